/*
 * Finishes building a Stimulsoft report in code. It creates and lays out most of the dialog form's
 * controls: paired text boxes with labels for lower and upper codes, a sorting panel with two list
 * boxes and four image buttons, and two radio buttons. It then points every report and dialog
 * component at its page and parent, fills each container's Components list, and registers the two
 * pages, two data sources and one SQL database. Control runs straight through with no branching.
 * Behavior lives in event handlers that are only attached here: form load, button clicks, band
 * rendering, report end and data-source connecting. The state shared with the rest of the partial
 * class is its component fields, which this method both creates and reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Vendas_PDV___Operador_Itens_Sintético : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Runs as a later setup stage. It sets properties on fields it never constructs, such as
        /// DataFinal, Page1, Form1, the bands, the Text components, LabelControl5, ButtonControl1,
        /// ButtonControl2 and DataInicial. Those fields must already hold objects, or the first
        /// assignment that touches one throws NullReferenceException. Only the Components lists and
        /// Pages are cleared before refilling. A second call would therefore attach every event
        /// handler again and add the data columns, data sources and database again.
        /// </summary>
        public void InitializeComponent2()
        {
            // DataFinal is configured but not created here, so it must already exist when this
            // method starts. Short format shows the date without the time part.
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal.Guid = "5a00591c015a46f1816bfac90394b2d4";
            // Row y=32 is the second row of the form, aligned with LabelControl4 at (8, 32). Input
            // controls start at x=112: the labels take x=8 to 104, which leaves an 8-pixel gap.
            this.DataFinal.Location = new System.Drawing.Point(112, 32);
            // MaxDate and MinDate bound what the picker accepts. Any preset Value, including the
            // one below, has to stay inside this range when either is changed.
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            // Initial value shown until the user picks another date. Both the bounds and this
            // value are built with a zero time of day, so only the date part matters with the
            // Short format set above.
            this.DataFinal.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Each text box is built the same way: create, set colors, rectangle, Guid, position,
            // Name, size, default Text and font. Copying this block for a new field means changing
            // every one of these values, not just the field name.
            this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle repeats Location and Size as (x, y, width, height). Here (112, 104,
            // 96, 20) matches Point(112, 104) and Size(96, 20). Every control in this method keeps
            // the two in agreement, so a move or resize must update both.
            this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 104D, 96D, 20D);
            this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
            // Every control gets its own Guid string, and no two in this method share one. Reusing
            // a copied Guid would give two components the same identifier.
            this.CodBarraDe.Guid = "e96c4ec2995a49a18dd717a9e2d83ebf";
            this.CodBarraDe.Location = new System.Drawing.Point(112, 104);
            // The Name string is identical to the field name for each control in this method. Keep
            // them equal when renaming.
            this.CodBarraDe.Name = "CodBarraDe";
            this.CodBarraDe.Size = new System.Drawing.Size(96, 20);
            // Pre-filled lower value for the bar-code row at y=104. The control holds text, so the
            // default is a string and not a number, and any numeric use depends on how that text
            // is later read.
            this.CodBarraDe.Text = "0";
            this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 128D, 96D, 20D);
            this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
            this.CodBarraAte.Guid = "fc78503ac15647e184262df2e8a83cbb";
            this.CodBarraAte.Location = new System.Drawing.Point(112, 128);
            this.CodBarraAte.Name = "CodBarraAte";
            this.CodBarraAte.Size = new System.Drawing.Size(96, 20);
            // Upper default of thirteen nines. Together with the "0" above it, the default pair
            // runs from 0 to the largest 13-digit value when the text is read as a number.
            this.CodBarraAte.Text = "9999999999999";
            this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodPdvDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodPdvDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 152D, 96D, 20D);
            this.CodPdvDe.ForeColor = System.Drawing.Color.Black;
            this.CodPdvDe.Guid = "dd99b9a52ffe489494eacaeae3f0c964";
            this.CodPdvDe.Location = new System.Drawing.Point(112, 152);
            this.CodPdvDe.Name = "CodPdvDe";
            this.CodPdvDe.Size = new System.Drawing.Size(96, 20);
            // The PDV pair defaults to 1 through 199, on rows y=152 and y=176, the last two rows
            // of the left column.
            this.CodPdvDe.Text = "1";
            this.CodPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodPdvAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodPdvAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 176D, 96D, 20D);
            this.CodPdvAte.ForeColor = System.Drawing.Color.Black;
            this.CodPdvAte.Guid = "2aead7eed4184d4cb5aec8ffb3b0b031";
            this.CodPdvAte.Location = new System.Drawing.Point(112, 176);
            this.CodPdvAte.Name = "CodPdvAte";
            this.CodPdvAte.Size = new System.Drawing.Size(96, 20);
            // Upper PDV default, placed 24 pixels below its lower partner like every pair on the
            // form.
            this.CodPdvAte.Text = "199";
            this.CodPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Labels use the Control background and a height of 16, while text boxes use Window
            // and a height of 20. Both start on the same y, so a label's text sits at the top of
            // its row.
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 152D, 96D, 16D);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Guid = "4532eac4f0604b97aba074f6ca16920b";
            this.LabelControl1.Location = new System.Drawing.Point(8, 152);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 16);
            // The label text shows the visible caption. It sits at y=152 to line up with CodPdvDe
            // at (112, 152).
            this.LabelControl1.Text = "Nr. Pdv De :";
            this.LabelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 176D, 96D, 16D);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Guid = "b39665b86dfc41da88d40b203e7bd901";
            this.LabelControl2.Location = new System.Drawing.Point(8, 176);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 16);
            this.LabelControl2.Text = "Nr. Pdv Até :";
            this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl3 takes the top row y=8, and LabelControl4 below takes y=32 beside
            // DataFinal. Together they caption the date range.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 8D, 96D, 16D);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Guid = "8d2f1a14bedf48cc9e0b2a59d7158c46";
            this.LabelControl3.Location = new System.Drawing.Point(8, 8);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(96, 16);
            // Caption for the first date row. No input control for row y=8 is created in this
            // method.
            this.LabelControl3.Text = "Data Movto. De :";
            this.LabelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 32D, 96D, 16D);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Guid = "07e7d47e840f41a095dec29de45f7b43";
            this.LabelControl4.Location = new System.Drawing.Point(8, 32);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            this.LabelControl4.Text = "Data Movto. Até :";
            this.LabelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            // Bar-code captions sit on rows y=104 and y=128, level with CodBarraDe and
            // CodBarraAte.
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 104D, 96D, 16D);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Guid = "56ca2020d8b143568fc15e8b3ecc4e2c";
            this.LabelControl6.Location = new System.Drawing.Point(8, 104);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 16);
            this.LabelControl6.Text = "Cod. Barra De :";
            this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 128D, 96D, 16D);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Guid = "59bbee941194412eb919c20bcdabf4ba";
            this.LabelControl7.Location = new System.Drawing.Point(8, 128);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(96, 16);
            this.LabelControl7.Text = "Cod. Barra Até :";
            this.LabelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Controls are created in a different order than they appear. Top to bottom, the left
            // column is dates (8, 32), operator (56, 80), bar code (104, 128) and PDV (152, 176).
            // Each step is 24 pixels: a 20-pixel box plus a 4-pixel gap.
            this.CodOperDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodOperDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodOperDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 56D, 96D, 20D);
            this.CodOperDe.ForeColor = System.Drawing.Color.Black;
            this.CodOperDe.Guid = "b21074354eb54047b5ae58c47b3a8fe7";
            this.CodOperDe.Location = new System.Drawing.Point(112, 56);
            this.CodOperDe.Name = "CodOperDe";
            this.CodOperDe.Size = new System.Drawing.Size(96, 20);
            // Operator codes default to the range 1 through 999, as text.
            this.CodOperDe.Text = "1";
            this.CodOperDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodOperAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodOperAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodOperAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 80D, 96D, 20D);
            this.CodOperAte.ForeColor = System.Drawing.Color.Black;
            this.CodOperAte.Guid = "c5c3c936fa80474ab5f488ec605a84e6";
            this.CodOperAte.Location = new System.Drawing.Point(112, 80);
            this.CodOperAte.Name = "CodOperAte";
            this.CodOperAte.Size = new System.Drawing.Size(96, 20);
            this.CodOperAte.Text = "999";
            this.CodOperAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            // Operator captions at y=56 and y=80 pair with CodOperDe and CodOperAte.
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 56D, 96D, 16D);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            this.LabelControl8.Guid = "d1abfd71f7ba45ecab2c31e7733beffe";
            this.LabelControl8.Location = new System.Drawing.Point(8, 56);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(96, 16);
            this.LabelControl8.Text = "Cod. Oper De :";
            this.LabelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 80D, 96D, 16D);
            this.LabelControl9.ForeColor = System.Drawing.Color.Black;
            this.LabelControl9.Guid = "0f37eec24eee4c228dad36d41a2a23c1";
            this.LabelControl9.Location = new System.Drawing.Point(8, 80);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(96, 16);
            this.LabelControl9.Text = "Cod. Oper Até :";
            this.LabelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Boxes in the right column are 56 wide at x=328, so they end at 384. That equals the
            // right edge of both group boxes, 8 + 376 = 384, which keeps the form's right margin
            // straight.
            this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328D, 104D, 56D, 20D);
            this.CodGrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoDe.Guid = "65f48b1de9c042ecbe514b6497df4503";
            this.CodGrupoDe.Location = new System.Drawing.Point(328, 104);
            this.CodGrupoDe.Name = "CodGrupoDe";
            this.CodGrupoDe.Size = new System.Drawing.Size(56, 20);
            // Group codes default to 1 through 99999, on rows y=104 and y=128 of the right column.
            this.CodGrupoDe.Text = "1";
            this.CodGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328D, 128D, 56D, 20D);
            this.CodGrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoAte.Guid = "59d97cfc7426466ca2cd27ab0e92e465";
            this.CodGrupoAte.Location = new System.Drawing.Point(328, 128);
            this.CodGrupoAte.Name = "CodGrupoAte";
            this.CodGrupoAte.Size = new System.Drawing.Size(56, 20);
            this.CodGrupoAte.Text = "99999";
            this.CodGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodSubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubgrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubgrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328D, 152D, 56D, 20D);
            this.CodSubgrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodSubgrupoDe.Guid = "93830c0ea391434b81aaa5ab016c426c";
            this.CodSubgrupoDe.Location = new System.Drawing.Point(328, 152);
            this.CodSubgrupoDe.Name = "CodSubgrupoDe";
            this.CodSubgrupoDe.Size = new System.Drawing.Size(56, 20);
            // Unlike the group, PDV, operator and gender pairs, which start at "1", the subgroup
            // lower default is "0". Like the bar-code pair, it starts from zero.
            this.CodSubgrupoDe.Text = "0";
            this.CodSubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodSubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubgrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubgrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328D, 176D, 56D, 20D);
            this.CodSubgrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodSubgrupoAte.Guid = "478d34c9654e4bd7b4009c6cfb2dfb50";
            this.CodSubgrupoAte.Location = new System.Drawing.Point(328, 176);
            this.CodSubgrupoAte.Name = "CodSubgrupoAte";
            this.CodSubgrupoAte.Size = new System.Drawing.Size(56, 20);
            this.CodSubgrupoAte.Text = "99999";
            this.CodSubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Subgroup captions are 112 wide from x=216, ending exactly at x=328 where their boxes
            // begin. The group and gender captions are only 104 wide and stop 8 pixels short.
            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 152D, 112D, 16D);
            this.LabelControl10.ForeColor = System.Drawing.Color.Black;
            this.LabelControl10.Guid = "5af2642f3438474f9c4da5920d39264e";
            this.LabelControl10.Location = new System.Drawing.Point(216, 152);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(112, 16);
            this.LabelControl10.Text = "Cod. Subgrupo De :";
            this.LabelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 176D, 112D, 16D);
            this.LabelControl11.ForeColor = System.Drawing.Color.Black;
            this.LabelControl11.Guid = "99037caef7324dc29ae0468473843349";
            this.LabelControl11.Location = new System.Drawing.Point(216, 176);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new System.Drawing.Size(112, 16);
            this.LabelControl11.Text = "Cod. Subgrupo Até :";
            this.LabelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl12.BackColor = System.Drawing.SystemColors.Control;
            // Group captions at (216, 104) and (216, 128) pair with CodGrupoDe and CodGrupoAte.
            this.LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 104D, 104D, 16D);
            this.LabelControl12.ForeColor = System.Drawing.Color.Black;
            this.LabelControl12.Guid = "143d3d6025014467a0b7fb65351b15ce";
            this.LabelControl12.Location = new System.Drawing.Point(216, 104);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new System.Drawing.Size(104, 16);
            this.LabelControl12.Text = "Cod. Grupo De :";
            this.LabelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl13.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 128D, 104D, 16D);
            this.LabelControl13.ForeColor = System.Drawing.Color.Black;
            this.LabelControl13.Guid = "56b5ef97848a4a3ca00b5f9284b8e94c";
            this.LabelControl13.Location = new System.Drawing.Point(216, 128);
            this.LabelControl13.Name = "LabelControl13";
            this.LabelControl13.Size = new System.Drawing.Size(104, 16);
            this.LabelControl13.Text = "Cod. Grupo Até :";
            this.LabelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The gender pair fills the top two rows of the right column (y=56 and y=80). The
            // right column has no rows at y=8 or y=32, which hold only the date range on the left.
            this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328D, 56D, 56D, 20D);
            this.CodGeneroDe.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroDe.Guid = "122ddeeb9caa42189e84000cb889b6b0";
            this.CodGeneroDe.Location = new System.Drawing.Point(328, 56);
            this.CodGeneroDe.Name = "CodGeneroDe";
            this.CodGeneroDe.Size = new System.Drawing.Size(56, 20);
            // Gender codes default to 1 through 999.
            this.CodGeneroDe.Text = "1";
            this.CodGeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328D, 80D, 56D, 20D);
            this.CodGeneroAte.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroAte.Guid = "2060b87ec1b543009a5c41ad57fde8bf";
            this.CodGeneroAte.Location = new System.Drawing.Point(328, 80);
            this.CodGeneroAte.Name = "CodGeneroAte";
            this.CodGeneroAte.Size = new System.Drawing.Size(56, 20);
            this.CodGeneroAte.Text = "999";
            this.CodGeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl14.BackColor = System.Drawing.SystemColors.Control;
            // Gender captions sit on the same rows as CodGeneroDe and CodGeneroAte.
            this.LabelControl14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 56D, 104D, 16D);
            this.LabelControl14.ForeColor = System.Drawing.Color.Black;
            this.LabelControl14.Guid = "630cc03e0fc0423fb999b899a71309ee";
            this.LabelControl14.Location = new System.Drawing.Point(216, 56);
            this.LabelControl14.Name = "LabelControl14";
            this.LabelControl14.Size = new System.Drawing.Size(104, 16);
            this.LabelControl14.Text = "Cod. Gênero De :";
            this.LabelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl15 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl15.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 80D, 104D, 16D);
            this.LabelControl15.ForeColor = System.Drawing.Color.Black;
            this.LabelControl15.Guid = "f5b6ff6c47c8435db881e7317cdb8789";
            this.LabelControl15.Location = new System.Drawing.Point(216, 80);
            this.LabelControl15.Name = "LabelControl15";
            this.LabelControl15.Size = new System.Drawing.Size(104, 16);
            this.LabelControl15.Text = "Cod. Gênero Até :";
            this.LabelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The sorting panel starts at y=208, 12 pixels below the last input row, which ends at
            // 176 + 20 = 196. It is 184 high, so it ends at 392.
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 208D, 376D, 184D);
            this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl1.Guid = "20c147ad4f234498afb829183be16bf9";
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 208);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(376, 184);
            this.GroupBoxControl1.Text = "Ordenar por:";
            // Both list boxes are 160 by 160 at (8, 16) and (208, 16). These coordinates only fit
            // within the 376 by 184 group box, which is set as their Parent below. The left box
            // ends at x=168 and the right at 368.
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 160D, 160D);
            this.lbSortingColumns.Guid = "1c12f800c47549dab8292fb51d98b79c";
            this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(160, 160);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208D, 16D, 160D, 160D);
            this.lbAvailableColumns.Guid = "5ccbba22fe6f45fc81edd8ea8b873ba6";
            this.lbAvailableColumns.Location = new System.Drawing.Point(208, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(160, 160);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The four 24 by 24 buttons sit at x=176, centered in the 40-pixel gap between the
            // list boxes (168 to 208) with 8 pixels on each side. They are stacked at y=32, 64, 96
            // and 128, 32 pixels apart.
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176D, 32D, 24D, 24D);
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            this.btLeftAll.Guid = "b6250d9826ef488aa286cfed5f1f224b";
            // The image is built from the embedded string by StiImageConverter.StringToImage. Text
            // is empty, so the button shows only the picture.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeftAll.Location = new System.Drawing.Point(176, 32);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Each arrow button gets its own Click handler from the partial class. The four
            // handlers are separate methods, so moving items between the list boxes depends on
            // them and not on anything set here.
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176D, 64D, 24D, 24D);
            this.btLeft.ForeColor = System.Drawing.Color.Black;
            this.btLeft.Guid = "f2728aefc215484fb40f5b9bb351a97f";
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btLeft.Location = new System.Drawing.Point(176, 64);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Second button in the stack, at y=64, wired to btLeft_Click.
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176D, 96D, 24D, 24D);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Guid = "68e4c9dfeee642f3b92ed55fb7bf3951";
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRight.Location = new System.Drawing.Point(176, 96);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Third button, at y=96, wired to btRight_Click.
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176D, 128D, 24D, 24D);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Guid = "7a5d531a0f6f4fe78e63b81d8b514119";
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.btRightAll.Location = new System.Drawing.Point(176, 128);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Last button, at y=128. It ends at 152, well inside the 160-high list boxes.
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            // The panel's font is set only after its children are built. All controls end up with
            // the same 8-point font.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The sort-direction panel starts 8 pixels below the sorting panel (392 + 8 = 400). It
            // is 40 high and ends at y=440, the lowest edge on the form.
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 400D, 376D, 40D);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Guid = "19ca9fce225d4147b874cc25d3d68ca1";
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 400);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(376, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            // Ascending starts checked and Descending does not, so ascending is the initial choice
            // when the form opens.
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 96D, 16D);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Guid = "8b84c8aaa0e14983b19a58119c6e6800";
            this.rbAscending.Location = new System.Drawing.Point(8, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            // Placed at x=208, in line with lbAvailableColumns in the panel above, so the two
            // options line up with the two list boxes.
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208D, 16D, 96D, 16D);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Guid = "af75518d65674a6e9514b89c54c06dd8";
            this.rbDescending.Location = new System.Drawing.Point(208, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1 itself is created elsewhere in the class. Here only its font, a null Excel
            // sheet value and its load handler are set.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1_LoadForm runs when the dialog loads, so any setup it does happens after every
            // property in this method is in place.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // A new printer-settings object is stored in its own field and also made the report's
            // PrinterSettings, so both references point to the same instance.
            this.Vendas_PDV___Operador_Itens_Sintético_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Vendas_PDV___Operador_Itens_Sintético_PrinterSettings;
            // A page's Page property points at itself, and Report ties the page back to this
            // report instance.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // Every report component gets Page = Page1 and Parent = the band that holds it. Each
            // Parent chosen here matches the Components list the same component is added to
            // further down.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.ReportTitleBand1;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.ReportTitleBand1;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.ReportTitleBand1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.ReportTitleBand1;
            // The group header band holds nine text components: Text9, 16, 2, 4, 11, 14, 17, 30
            // and 42.
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GroupHeaderBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeaderBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupHeaderBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeaderBand1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GroupHeaderBand1;
            // DBProduto sits directly on Page1 and holds seven text components.
            this.DBProduto.Page = this.Page1;
            this.DBProduto.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DBProduto;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.DBProduto;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.DBProduto;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.DBProduto;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.DBProduto;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.DBProduto;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DBProduto;
            // The group footer holds nine text components. Several of them are tied to the
            // aggregate objects registered below.
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupFooterBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupFooterBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupFooterBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupFooterBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupFooterBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupFooterBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupFooterBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupFooterBand1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupFooterBand1;
            // FooterBand1 holds nine text components that mirror the group footer.
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.FooterBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.FooterBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.FooterBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.FooterBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.FooterBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.FooterBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.FooterBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.FooterBand1;
            // Dialog controls use the form as their Page, just as report components use Page1.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.Form1;
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.Form1;
            this.CodPdvDe.Page = this.Form1;
            this.CodPdvDe.Parent = this.Form1;
            this.CodPdvAte.Page = this.Form1;
            this.CodPdvAte.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.CodOperDe.Page = this.Form1;
            this.CodOperDe.Parent = this.Form1;
            this.CodOperAte.Page = this.Form1;
            this.CodOperAte.Parent = this.Form1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.Form1;
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.Form1;
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.Form1;
            this.CodSubgrupoDe.Page = this.Form1;
            this.CodSubgrupoDe.Parent = this.Form1;
            this.CodSubgrupoAte.Page = this.Form1;
            this.CodSubgrupoAte.Parent = this.Form1;
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.Form1;
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.Form1;
            this.LabelControl12.Page = this.Form1;
            this.LabelControl12.Parent = this.Form1;
            this.LabelControl13.Page = this.Form1;
            this.LabelControl13.Parent = this.Form1;
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.Form1;
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.Form1;
            this.LabelControl14.Page = this.Form1;
            this.LabelControl14.Parent = this.Form1;
            this.LabelControl15.Page = this.Form1;
            this.LabelControl15.Parent = this.Form1;
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            // Controls inside a group box keep Form1 as Page but take the group box as Parent.
            // That matches their being added to the group box's Components list and not to
            // Form1's.
            this.lbSortingColumns.Page = this.Form1;
            this.lbSortingColumns.Parent = this.GroupBoxControl1;
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl1;
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl1;
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl1;
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl1;
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl1;
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.Form1;
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            // Both the group header and the DBProduto data band get BeginRender, EndRender and
            // Rendering handlers. Logic that reacts to each band's output lives in those methods.
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DBProduto.BeginRender += new System.EventHandler(this.DBProduto__BeginRender);
            this.DBProduto.EndRender += new System.EventHandler(this.DBProduto__EndRender);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DBProduto.Rendering += new System.EventHandler(this.DBProduto__Rendering);
            // A report-level EndRender handler, separate from the band handlers, runs when the
            // whole report finishes rendering.
            this.EndRender += new System.EventHandler(this.Vendas_PDV___Operador_Itens_SintéticoWordsToEnd__EndRender);
            // Registers 18 aggregate objects, nine for the group footer and nine for the report
            // footer, mirrored one to one: Text20/Text12 count, Text8/Text18 sum, Text10/Text19
            // three sums each, Text28/Text24 sum, Text31/Text32 two sums each, and Text35/Text37
            // sum. That is 1 + 1 + 3 + 1 + 2 + 1 = 9 per footer. Adding a total in one footer
            // means adding its object here too.
            this.AggregateFunctions = new object[] {
        this.Text20_Count,
        this.Text8_Sum,
        this.Text10_Sum1,
        this.Text10_Sum2,
        this.Text10_Sum3,
        this.Text28_Sum,
        this.Text31_Sum1,
        this.Text31_Sum2,
        this.Text35_Sum,
        this.Text12_Count,
        this.Text18_Sum,
        this.Text19_Sum1,
        this.Text19_Sum2,
        this.Text19_Sum3,
        this.Text24_Sum,
        this.Text32_Sum1,
        this.Text32_Sum2,
        this.Text37_Sum};
            // Each container's list is cleared before AddRange, so rerunning this block does not
            // add duplicates. The pattern repeats for every band, page, group box and the form
            // below.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text15});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text53,
            this.Text55,
            this.Text56,
            this.Text54});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text9,
            this.Text16,
            this.Text2,
            this.Text4,
            this.Text11,
            this.Text14,
            this.Text17,
            this.Text30,
            this.Text42});
            this.DBProduto.Components.Clear();
            this.DBProduto.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text3,
            this.Text25,
            this.Text26,
            this.Text29,
            this.Text45,
            this.Text23});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text27,
            this.Text20,
            this.Text8,
            this.Text10,
            this.Text21,
            this.Text22,
            this.Text28,
            this.Text31,
            this.Text35});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text33,
            this.Text18,
            this.Text19,
            this.Text34,
            this.Text36,
            this.Text24,
            this.Text32,
            this.Text37});
            // Page1 receives its six bands in this order: page footer, report title, group header,
            // data band, group footer, footer.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand1,
            this.DBProduto,
            this.GroupFooterBand1,
            this.FooterBand1});
            // Each group box lists exactly the children whose Parent was set to it above: six in
            // the sorting panel and two radio buttons.
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.lbSortingColumns,
            this.lbAvailableColumns,
            this.btLeftAll,
            this.btLeft,
            this.btRight,
            this.btRightAll});
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.rbAscending,
            this.rbDescending});
            // Form1 lists 33 direct children. The controls inside the group boxes are not in this
            // list; they belong to GroupBoxControl1 and GroupBoxControl2.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.LabelControl5,
            this.ButtonControl1,
            this.ButtonControl2,
            this.DataInicial,
            this.DataFinal,
            this.CodBarraDe,
            this.CodBarraAte,
            this.CodPdvDe,
            this.CodPdvAte,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl6,
            this.LabelControl7,
            this.CodOperDe,
            this.CodOperAte,
            this.LabelControl8,
            this.LabelControl9,
            this.CodGrupoDe,
            this.CodGrupoAte,
            this.CodSubgrupoDe,
            this.CodSubgrupoAte,
            this.LabelControl10,
            this.LabelControl11,
            this.LabelControl12,
            this.LabelControl13,
            this.CodGeneroDe,
            this.CodGeneroAte,
            this.LabelControl14,
            this.LabelControl15,
            this.GroupBoxControl1,
            this.GroupBoxControl2});
            // The array is typed StiPage[], so Form1 is held as a page alongside Page1. Both are
            // replaced in one step after clearing.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // Vda gets seven typed columns: three strings, three decimals and one int. The same
            // text is passed for every naming argument of each column. Any text bound to a column
            // name must match these strings, and the source's data has to convert to the declared
            // types.
            this.Vda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTQTDE", "TOTQTDE", "TOTQTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTCUSTO", "TOTCUSTO", "TOTCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVENDA", "TOTVENDA", "TOTVENDA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // The columns are added before the source joins DataSources, so it is registered with
            // its full column list.
            this.DataSources.Add(this.Vda);
            // Empresa has two string columns and is registered the same way as Vda.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // Adds one SQL database entry whose connection string is fixed in this line. Both data
            // sources are filled through a database connection at run time, not from this method.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=LanveNex_LANMELIO;User ID=<db-user>;Password=<db-password>", false));
            // Each source's Connecting event gets its own handler, attached last, after the
            // columns, sources and database exist. Whatever those handlers set for the query takes
            // effect when each source connects, not when this method runs.
            this.Vda.Connecting += new System.EventHandler(this.GetVda_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
