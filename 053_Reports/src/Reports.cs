/*
 * Builds, in a single method of a partial Stimulsoft report class, a parameter dialog and the
 * wiring that ties the report's bands, text components and data sources together.
 * InitializeComponent2 first creates the Form1 dialog controls and lays them out: two date
 * pickers, paired ...De/...Ate text boxes, a two-list sort picker with arrow buttons, and a pair
 * of order radio buttons. It then sets Page and Parent on report bands and Text components that
 * already exist as fields, and fills each container's Components collection in a fixed sequence.
 * Next it subscribes the dialog, band and report event handlers and hands the report its aggregate
 * objects. Last, it declares the Vda and Empresa data sources with typed columns and a SQL
 * database, and routes their Connecting events to GetVda_SqlCommand and GetEmpresa_SqlCommand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// Summary description for Vendas_PDV___Operador_Itens_Analítico.
    /// </summary>
    public partial class Vendas_PDV___Operador_Itens_Analítico : Stimulsoft.Report.StiReport
    {

        #region Component Designer generated code	

        /// <summary>
        /// Runs as one pass in this order: create the dialog controls, set their properties, set
        /// Page and Parent, subscribe render events, register aggregates, fill every Components
        /// collection, then declare data sources. It constructs only the 41 Form1 controls on the
        /// next line. Form1, Page1, its bands, the Text and SystemText components, Page1_Watermark,
        /// Vda, Empresa and the aggregate fields are only referenced, so each must already hold an
        /// instance when this runs, or the first member access on it throws NullReferenceException.
        /// Calling it twice resubscribes the handlers on the bands, Form1, the data sources and the
        /// report itself, so those events would then run their handlers twice.
        /// </summary>
        public void InitializeComponent2()
        {
            // Creates all 41 dialog controls before any property is set, because later blocks
            // refer to controls created further along this line; for example, GroupBoxControl1's
            // block runs before its children's blocks, and their Parent assignments need it to
            // exist. Each control created here is later added to exactly one Components
            // collection: 33 to Form1, 6 to GroupBoxControl1 and 2 to GroupBoxControl2, which adds
            // up to 41. A new control needs an entry here, a property block, a Page/Parent block
            // and a place in one of those collections.
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();			this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();			this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();			this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();			this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();			this.CodPdvDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();			this.CodPdvAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.CodOperDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();			this.CodOperAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();			this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();			this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();			this.CodSubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();			this.CodSubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();			this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();			this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();			this.LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.LabelControl15 = new Stimulsoft.Report.Dialogs.StiLabelControl();			this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();			this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();			this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();			this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();			this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();			this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();			this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();			this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();			this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();			this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            // 
            // LabelControl5
            // 
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            // ClientRectangle and the Location/Size pair carry the same x, y, width and height,
            // here 8, 464, 152 and 16. Every control in this method sets both forms, so moving or
            // resizing a control means changing both, or the two descriptions of its bounds will
            // disagree.
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 464D, 152D, 16D);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Guid = "18c8b4d6ee124c1cba660027bb0d481c";
            this.LabelControl5.Location = new System.Drawing.Point(8, 464);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(152, 16);
            // This caption sits at the bottom-left of Form1, level with the two buttons: its y of
            // 464 plus its height of 16 ends at 480, the same bottom edge as the buttons, whose y
            // of 456 plus height 24 also gives 480.
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // ButtonControl1
            // 
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184D, 456D, 96D, 24D);
            // DialogResult.OK is the result Form1 closes with when this button is pressed;
            // ButtonControl1_Click, subscribed a few lines down, runs on the same click.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Guid = "9853661f73a244a48725ad5068f6df49";
            // OK sits at x 184 and, with width 96, ends at 280, leaving 8 units before Cancel at
            // 288. Cancel ends at 384, which is the right edge shared by both group boxes (8 +
            // 376) and by the right-hand text boxes (328 + 56).
            this.ButtonControl1.Location = new System.Drawing.Point(184, 456);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Image = null;
            // This is the only Click handler on the two dialog buttons; ButtonControl2 gets a
            // DialogResult but no Click subscription in this method.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);			// 
            // ButtonControl2
            // 
            this.ButtonControl2.Cancel = true;
            // Cancel, set on the line above, marks this as the form's cancel button, and
            // DialogResult.Cancel is the result it closes Form1 with.
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(288D, 456D, 96D, 24D);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Guid = "8300cf45a3b54dec9b430189758e6861";
            this.ButtonControl2.Location = new System.Drawing.Point(288, 456);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Image = null;			// 
            // DataInicial
            // 
            this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
            // The left-column inputs all start at x 112 with width 96. Their rows step down by 24
            // units: the date pickers at 8 and 32, the Oper boxes at 56 and 80, the CodBarra boxes
            // at 104 and 128, and the CodPdv boxes at 152 and 176. Each row is 20 units tall,
            // which leaves a 4-unit gap between rows.
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 8D, 96D, 20D);
            this.DataInicial.ForeColor = System.Drawing.Color.Black;
            // The Short format shows only the date part, so the user cannot pick a time of day in
            // this control.
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataInicial.Guid = "359c8999f9174104b44d7a271d5c5fc2";
            this.DataInicial.Location = new System.Drawing.Point(112, 8);
            // MinDate and MaxDate bound which values the picker will accept; DataFinal below uses
            // the same pair.
            this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(96, 20);
            // Value is a fixed constant, not the current day, so the picker opens on that same day
            // on every run unless something sets it before Form1 is shown.
            this.DataInicial.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // DataFinal
            // 
            this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 32D, 96D, 20D);
            this.DataFinal.ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal.Guid = "42fe3ae1b8004961a85a5b7dfcc01349";
            this.DataFinal.Location = new System.Drawing.Point(112, 32);
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            // DataFinal starts on the same Value as DataInicial, so two untouched pickers describe
            // a span of one single day.
            this.DataFinal.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // CodBarraDe
            // 
            this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
            // The CodBarra pair is placed on rows 104 and 128 of the left column, below the Oper
            // pair, even though this pair is created and configured before the Oper pair; only the
            // coordinates decide where a control appears.
            this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 104D, 96D, 20D);
            this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
            this.CodBarraDe.Guid = "3d8f8855d44042ddb3f54ed23d0febf9";
            this.CodBarraDe.Location = new System.Drawing.Point(112, 104);
            this.CodBarraDe.Name = "CodBarraDe";
            this.CodBarraDe.Size = new System.Drawing.Size(96, 20);
            // Text is a string property, so this default reaches any code that reads the control
            // as the text "0", not as a number.
            this.CodBarraDe.Text = "0";
            this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // CodBarraAte
            // 
            this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 128D, 96D, 20D);
            this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
            this.CodBarraAte.Guid = "920f2dcf73a741fa9257f0c799b42937";
            this.CodBarraAte.Location = new System.Drawing.Point(112, 128);
            this.CodBarraAte.Name = "CodBarraAte";
            this.CodBarraAte.Size = new System.Drawing.Size(96, 20);
            // The default upper bound is thirteen nines, so with the "0" above, the untouched pair
            // spans every value of up to thirteen digits.
            this.CodBarraAte.Text = "9999999999999";
            this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // CodPdvDe
            // 
            this.CodPdvDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 152D, 96D, 20D);
            this.CodPdvDe.ForeColor = System.Drawing.Color.Black;
            this.CodPdvDe.Guid = "b04c74077f1d424092ed9a160e96db40";
            this.CodPdvDe.Location = new System.Drawing.Point(112, 152);
            this.CodPdvDe.Name = "CodPdvDe";
            this.CodPdvDe.Size = new System.Drawing.Size(96, 20);
            // The CodPdv pair defaults to "1" through "199"; CodPdvAte below holds the upper
            // value.
            this.CodPdvDe.Text = "1";
            this.CodPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // CodPdvAte
            // 
            this.CodPdvAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 176D, 96D, 20D);
            this.CodPdvAte.ForeColor = System.Drawing.Color.Black;
            this.CodPdvAte.Guid = "a192ef84bc0a45c795acd8b8598bf9f6";
            this.CodPdvAte.Location = new System.Drawing.Point(112, 176);
            this.CodPdvAte.Name = "CodPdvAte";
            this.CodPdvAte.Size = new System.Drawing.Size(96, 20);
            // CodPdvAte is the last row of the left column, ending at 176 + 20 = 196, which is 12
            // units above GroupBoxControl1 at 208.
            this.CodPdvAte.Text = "199";
            this.CodPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl1
            // 
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            // Left-column labels sit at x 8 with width 96, so they end at 104 and leave an 8-unit
            // gap before the inputs at 112. Each label shares its row's y with the input beside
            // it, here 152 with CodPdvDe.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 152D, 96D, 20D);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Guid = "4cae9453b47b4d10b632da3f39d4d4b4";
            this.LabelControl1.Location = new System.Drawing.Point(8, 152);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 20);
            this.LabelControl1.Text = "Nr. Pdv De :";
            // MiddleLeft centers the caption vertically within the 20-unit height, so it lines up
            // with the text in the box beside it.
            this.LabelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl2
            // 
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 176D, 96D, 20D);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Guid = "1917b959b0994cf39b3211422112dfd5";
            this.LabelControl2.Location = new System.Drawing.Point(8, 176);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 20);
            this.LabelControl2.Text = "Nr. Pdv Até :";
            this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl3
            // 
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl3 labels the DataInicial row and LabelControl4 labels the DataFinal row;
            // these two are placed one unit off the common grid (y 9, and x 9 with y 33).
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 9D, 96D, 20D);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Guid = "75f862e81b3f42ddbc8df83297d3ab8a";
            this.LabelControl3.Location = new System.Drawing.Point(8, 9);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(96, 20);
            this.LabelControl3.Text = "Data Movto. De :";
            this.LabelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl4
            // 
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9D, 33D, 96D, 20D);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Guid = "9e33e8a24b6846d9a39cab3a39b25708";
            this.LabelControl4.Location = new System.Drawing.Point(9, 33);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 20);
            this.LabelControl4.Text = "Data Movto. Até :";
            this.LabelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl6
            // 
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 104D, 96D, 20D);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Guid = "252d0a64f41a4b1dab2a044dc28a0b9e";
            this.LabelControl6.Location = new System.Drawing.Point(8, 104);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 20);
            this.LabelControl6.Text = "Cod. Barra De :";
            this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl7
            // 
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 128D, 96D, 20D);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Guid = "6b89b530de0c41c9af8a0b94fce9f145";
            this.LabelControl7.Location = new System.Drawing.Point(8, 128);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(96, 20);
            this.LabelControl7.Text = "Cod. Barra Até :";
            this.LabelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // CodOperDe
            // 
            this.CodOperDe.BackColor = System.Drawing.SystemColors.Window;
            // The Oper pair fills rows 56 and 80 of the left column, between the date pickers and
            // the CodBarra pair, with defaults "1" and "999".
            this.CodOperDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 56D, 96D, 20D);
            this.CodOperDe.ForeColor = System.Drawing.Color.Black;
            this.CodOperDe.Guid = "a560676afcb8442b8ad504162fd975db";
            this.CodOperDe.Location = new System.Drawing.Point(112, 56);
            this.CodOperDe.Name = "CodOperDe";
            this.CodOperDe.Size = new System.Drawing.Size(96, 20);
            this.CodOperDe.Text = "1";
            this.CodOperDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // CodOperAte
            // 
            this.CodOperAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodOperAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 80D, 96D, 20D);
            this.CodOperAte.ForeColor = System.Drawing.Color.Black;
            this.CodOperAte.Guid = "0d55fecf6dcd4ce185e36e96ff557367";
            this.CodOperAte.Location = new System.Drawing.Point(112, 80);
            this.CodOperAte.Name = "CodOperAte";
            this.CodOperAte.Size = new System.Drawing.Size(96, 20);
            // Upper default of the Oper pair; it is three digits wide, like CodGeneroAte further
            // down.
            this.CodOperAte.Text = "999";
            this.CodOperAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl8
            // 
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl8 and LabelControl9 share rows 56 and 80 with CodOperDe and CodOperAte.
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 56D, 96D, 20D);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            this.LabelControl8.Guid = "47aa88cabb614ccaab252d3f0a6c27fc";
            this.LabelControl8.Location = new System.Drawing.Point(8, 56);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(96, 20);
            this.LabelControl8.Text = "Cod. Oper De :";
            this.LabelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl9
            // 
            this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 80D, 96D, 20D);
            this.LabelControl9.ForeColor = System.Drawing.Color.Black;
            this.LabelControl9.Guid = "22a0795eb8a64c1e992124f44cf4b38e";
            this.LabelControl9.Location = new System.Drawing.Point(8, 80);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(96, 20);
            this.LabelControl9.Text = "Cod. Oper Até :";
            this.LabelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // CodGrupoDe
            // 
            this.CodGrupoDe.BackColor = System.Drawing.SystemColors.Window;
            // Right-column inputs start at x 328 and are 56 wide, so they end at 384, matching the
            // right edge of the group boxes. Their labels start at 216, which is 8 units past the
            // end of the left inputs (112 + 96 = 208).
            this.CodGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328D, 104D, 56D, 20D);
            this.CodGrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoDe.Guid = "ebde2d12bc7e42eeaa7f04b0cabc9528";
            this.CodGrupoDe.Location = new System.Drawing.Point(328, 104);
            this.CodGrupoDe.Name = "CodGrupoDe";
            this.CodGrupoDe.Size = new System.Drawing.Size(56, 20);
            // The CodGrupo pair defaults to "1" through "99999", on rows 104 and 128 beside the
            // CodBarra pair.
            this.CodGrupoDe.Text = "1";
            this.CodGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // CodGrupoAte
            // 
            this.CodGrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328D, 128D, 56D, 20D);
            this.CodGrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoAte.Guid = "2dc249153849476ea0b9b9324a2af18c";
            this.CodGrupoAte.Location = new System.Drawing.Point(328, 128);
            this.CodGrupoAte.Name = "CodGrupoAte";
            this.CodGrupoAte.Size = new System.Drawing.Size(56, 20);
            this.CodGrupoAte.Text = "99999";
            this.CodGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // CodSubgrupoDe
            // 
            this.CodSubgrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubgrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328D, 152D, 56D, 20D);
            this.CodSubgrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodSubgrupoDe.Guid = "d084d3bc59a448928ab7573897519275";
            this.CodSubgrupoDe.Location = new System.Drawing.Point(328, 152);
            this.CodSubgrupoDe.Name = "CodSubgrupoDe";
            this.CodSubgrupoDe.Size = new System.Drawing.Size(56, 20);
            // Unlike CodGrupoDe, whose lower default is "1", the CodSubgrupo pair starts at "0"
            // and runs to "99999".
            this.CodSubgrupoDe.Text = "0";
            this.CodSubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // CodSubgrupoAte
            // 
            this.CodSubgrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubgrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328D, 176D, 56D, 20D);
            this.CodSubgrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodSubgrupoAte.Guid = "fbbf074daca44f2d92832e9bbd4b4dcf";
            this.CodSubgrupoAte.Location = new System.Drawing.Point(328, 176);
            this.CodSubgrupoAte.Name = "CodSubgrupoAte";
            this.CodSubgrupoAte.Size = new System.Drawing.Size(56, 20);
            this.CodSubgrupoAte.Text = "99999";
            this.CodSubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl10
            // 
            this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
            // The Subgrupo labels are 112 wide, so 216 + 112 ends exactly at 328, where the inputs
            // begin, with no gap. The Grupo and Gênero labels are 104 wide and leave 8 units.
            this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 152D, 112D, 20D);
            this.LabelControl10.ForeColor = System.Drawing.Color.Black;
            this.LabelControl10.Guid = "ef938c481ede4cc4b8a45b0157ea4496";
            this.LabelControl10.Location = new System.Drawing.Point(216, 152);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(112, 20);
            this.LabelControl10.Text = "Cod. Subgrupo De :";
            this.LabelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl11
            // 
            this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 176D, 112D, 20D);
            this.LabelControl11.ForeColor = System.Drawing.Color.Black;
            this.LabelControl11.Guid = "d1021f279bc5498493ba19f5ef60c1dc";
            this.LabelControl11.Location = new System.Drawing.Point(216, 176);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new System.Drawing.Size(112, 20);
            this.LabelControl11.Text = "Cod. Subgrupo Até :";
            this.LabelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl12
            // 
            this.LabelControl12.BackColor = System.Drawing.SystemColors.Control;
            // 216 + 104 = 320, so there are 8 units between this label and CodGrupoDe at 328.
            this.LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 104D, 104D, 20D);
            this.LabelControl12.ForeColor = System.Drawing.Color.Black;
            this.LabelControl12.Guid = "cc7f6271ac6a4b8ba485638979eb2447";
            this.LabelControl12.Location = new System.Drawing.Point(216, 104);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new System.Drawing.Size(104, 20);
            this.LabelControl12.Text = "Cod. Grupo De :";
            this.LabelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl13
            // 
            this.LabelControl13.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 128D, 104D, 20D);
            this.LabelControl13.ForeColor = System.Drawing.Color.Black;
            this.LabelControl13.Guid = "a2a1d1e2a27f4296a78c0c2860e395e2";
            this.LabelControl13.Location = new System.Drawing.Point(216, 128);
            this.LabelControl13.Name = "LabelControl13";
            this.LabelControl13.Size = new System.Drawing.Size(104, 20);
            this.LabelControl13.Text = "Cod. Grupo Até :";
            this.LabelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // CodGeneroDe
            // 
            this.CodGeneroDe.BackColor = System.Drawing.SystemColors.Window;
            // The CodGenero pair takes rows 56 and 80 of the right column, beside the Oper pair,
            // with defaults "1" and "999". The right column has no inputs on rows 8 and 32, where
            // only the date pickers sit.
            this.CodGeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328D, 56D, 56D, 20D);
            this.CodGeneroDe.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroDe.Guid = "1890022deb9e4c8cb916d3349344ee09";
            this.CodGeneroDe.Location = new System.Drawing.Point(328, 56);
            this.CodGeneroDe.Name = "CodGeneroDe";
            this.CodGeneroDe.Size = new System.Drawing.Size(56, 20);
            this.CodGeneroDe.Text = "1";
            this.CodGeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // CodGeneroAte
            // 
            this.CodGeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328D, 80D, 56D, 20D);
            this.CodGeneroAte.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroAte.Guid = "193548e148bd4e118fd0101b372c8b64";
            this.CodGeneroAte.Location = new System.Drawing.Point(328, 80);
            this.CodGeneroAte.Name = "CodGeneroAte";
            this.CodGeneroAte.Size = new System.Drawing.Size(56, 20);
            this.CodGeneroAte.Text = "999";
            this.CodGeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl14
            // 
            this.LabelControl14.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 56D, 104D, 20D);
            this.LabelControl14.ForeColor = System.Drawing.Color.Black;
            this.LabelControl14.Guid = "cbce22106b92459a8a5342f988cc8a90";
            this.LabelControl14.Location = new System.Drawing.Point(216, 56);
            this.LabelControl14.Name = "LabelControl14";
            this.LabelControl14.Size = new System.Drawing.Size(104, 20);
            this.LabelControl14.Text = "Cod. Gênero De :";
            this.LabelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // LabelControl15
            // 
            this.LabelControl15.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 80D, 104D, 20D);
            this.LabelControl15.ForeColor = System.Drawing.Color.Black;
            this.LabelControl15.Guid = "79237f7db255489d87bee43396acb028";
            this.LabelControl15.Location = new System.Drawing.Point(216, 80);
            this.LabelControl15.Name = "LabelControl15";
            this.LabelControl15.Size = new System.Drawing.Size(104, 20);
            this.LabelControl15.Text = "Cod. Gênero Até :";
            this.LabelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
            // This box spans y 208 to 392 (208 + 184). GroupBoxControl2 starts at 400, 8 units
            // lower, and ends at 440, which leaves room for the buttons at 456.
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 208D, 376D, 184D);
            this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl1.Guid = "de86a37757f64d6e9df0d7be04d92335";
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 208);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(376, 184);
            this.GroupBoxControl1.Text = "Ordenar por:";			// 
            // lbSortingColumns
            // 
            this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
            // These coordinates are relative to GroupBoxControl1, which becomes the list's parent
            // further down. Taken as Form1 coordinates, (8, 16) would overlap LabelControl3 at (8,
            // 9), so the list really appears at about (16, 224) on the form.
            this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 160D, 160D);
            this.lbSortingColumns.Guid = "183c0b4dbc0d4bc9b8c5decd4573070f";
            this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(160, 160);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // lbAvailableColumns
            // 
            this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
            // The two lists mirror each other: lbSortingColumns runs from x 8 to 168, and this one
            // runs from 208 to 368, with the arrow buttons in the 40-unit gap between them.
            this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208D, 16D, 160D, 160D);
            this.lbAvailableColumns.Guid = "aadb09be2ea3446f896cd0fddfa9bba2";
            this.lbAvailableColumns.Location = new System.Drawing.Point(208, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(160, 160);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // btLeftAll
            // 
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176D, 32D, 24D, 24D);
            // The four arrow buttons share x 176 and width 24, which fills 176 to 200 and leaves 8
            // units on each side, next to the lists ending at 168 and starting at 208. Vertically
            // they step by 32 units: 32, 64, 96 and 128.
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            this.btLeftAll.Guid = "67b5dd8b74cd43868566e44a16b3a49e";
            // The button's image is built from an embedded encoded string, and Text is left empty,
            // so the image alone labels the button. The other three arrow buttons follow the same
            // pattern.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeftAll.Location = new System.Drawing.Point(176, 32);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Each arrow button gets its own handler (btLeftAll_Click, btLeft_Click, btRight_Click
            // and btRightAll_Click) rather than sharing one handler.
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);			// 
            // btLeft
            // 
            this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176D, 64D, 24D, 24D);
            this.btLeft.ForeColor = System.Drawing.Color.Black;
            this.btLeft.Guid = "1a62e91f5ea840099e1304231fa5fed9";
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btLeft.Location = new System.Drawing.Point(176, 64);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);			// 
            // btRight
            // 
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176D, 96D, 24D, 24D);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Guid = "5074abbd15814e508eb20886f43d6bcb";
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRight.Location = new System.Drawing.Point(176, 96);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btRight.Click += new System.EventHandler(this.btRight_Click);			// 
            // btRightAll
            // 
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176D, 128D, 24D, 24D);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Guid = "f2e6830fef334477bcb5f4382865e2e4";
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.btRightAll.Location = new System.Drawing.Point(176, 128);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            // GroupBoxControl1's font is set here, after its children's blocks; where a property
            // assignment sits in this method does not matter, because the group box already exists
            // from the creation line.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // GroupBoxControl2
            // 
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            // This box spans the full 376-unit width below the sort lists and holds only the two
            // radio buttons.
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 400D, 376D, 40D);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Guid = "8db04f82ec1f462c89e7f5ee0db805a6";
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 400);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(376, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";			// 
            // rbAscending
            // 
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            // Ascending starts checked and rbDescending is never set here, so with an untouched
            // dialog Ascending is the selected order. Both radio buttons are parented to
            // GroupBoxControl2.
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 96D, 16D);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Guid = "dc6d300d6fe64059a1f14acda5f1253b";
            this.rbAscending.Location = new System.Drawing.Point(8, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // rbDescending
            // 
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            // rbDescending sits at x 208 inside its box, the same x as lbAvailableColumns inside
            // GroupBoxControl1, so the right-hand controls line up across the two boxes.
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208D, 16D, 96D, 16D);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Guid = "6ea196684e7d45e09a2cdc88a54cd7b5";
            this.rbDescending.Location = new System.Drawing.Point(208, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);			// 
            // Form1
            // 
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1_LoadForm runs when Form1 loads. Because the dialog controls' defaults are set
            // earlier in this method, anything that handler writes to them replaces those
            // defaults.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);			// 
            // Vendas_PDV___Operador_Itens_Analítico_PrinterSettings
            // 
            this.Vendas_PDV___Operador_Itens_Analítico_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // A fresh StiPrinterSettings is stored in its own field and also assigned as the
            // report's PrinterSettings, so both names refer to the same object.
            this.PrinterSettings = this.Vendas_PDV___Operador_Itens_Analítico_PrinterSettings;			// 
            // Page1
            // 
            this.Page1.Page = this.Page1;
            // A page is its own Page, here and for Form1 further down, and it is tied back to this
            // report through Report.
            this.Page1.Report = this;
            // Page1_Watermark is attached by reference and is not created here, so it must already
            // exist before this line runs.
            this.Page1.Watermark = this.Page1_Watermark;			// 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Page = this.Page1;
            // Each band gets Page1 as both Page and Parent, while each Text component gets Page1
            // as Page but its band as Parent. A component's Parent should match the Components
            // collection it is added to further down.
            this.PageFooterBand1.Parent = this.Page1; 
            // 
            // Text6
            // 
            this.Text6.Page = this.Page1;
            // Text6, Text7 and Text15 form the page footer, matching the three entries later added
            // to PageFooterBand1.Components.
            this.Text6.Parent = this.PageFooterBand1;
            // 
            // Text7
            // 
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            // 
            // Text15
            // 
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.PageFooterBand1;			// 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1; 
            // 
            // Text13
            // 
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            // 
            // Text5
            // 
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            // 
            // Text53
            // 
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.ReportTitleBand1;
            // 
            // Text55
            // 
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.ReportTitleBand1;
            // 
            // Text56
            // 
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.ReportTitleBand1;
            // 
            // Text54
            // 
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.ReportTitleBand1;
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Page = this.Page1;
            // The twelve Text components parented below are exactly the twelve later added to
            // GroupHeaderBand1.Components, and in the same sequence.
            this.GroupHeaderBand1.Parent = this.Page1; 
            // 
            // Text9
            // 
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand1;
            // 
            // Text16
            // 
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand1;
            // 
            // Text2
            // 
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GroupHeaderBand1;
            // 
            // Text4
            // 
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeaderBand1;
            // 
            // Text11
            // 
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand1;
            // 
            // Text14
            // 
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand1;
            // 
            // Text17
            // 
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupHeaderBand1;
            // 
            // Text30
            // 
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeaderBand1;
            // 
            // Text42
            // 
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GroupHeaderBand1;
            // 
            // Text28
            // 
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeaderBand1;
            // 
            // Text35
            // 
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupHeaderBand1;
            // 
            // Text38
            // 
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.GroupHeaderBand1;
            // 
            // DBProduto
            // 
            this.DBProduto.Page = this.Page1;
            // DBProduto holds ten Text components; the band also gets BeginRender, EndRender and
            // Rendering handlers further down.
            this.DBProduto.Parent = this.Page1;
            // 
            // Text1
            // 
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DBProduto;
            // 
            // Text3
            // 
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.DBProduto;
            // 
            // Text32
            // 
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.DBProduto;
            // 
            // Text37
            // 
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.DBProduto;
            // 
            // Text39
            // 
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.DBProduto;
            // 
            // Text23
            // 
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DBProduto;
            // 
            // Text25
            // 
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.DBProduto;
            // 
            // Text26
            // 
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.DBProduto;
            // 
            // Text29
            // 
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.DBProduto;
            // 
            // Text45
            // 
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.DBProduto;
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1.Page = this.Page1;
            // Besides its Text components, GroupFooterBand1 parents SystemText1; its Text31,
            // Text10, SystemText1, Text8 and Text20 each have aggregate fields in
            // AggregateFunctions.
            this.GroupFooterBand1.Parent = this.Page1; 
            // 
            // Text21
            // 
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupFooterBand1;
            // 
            // Text22
            // 
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupFooterBand1;
            // 
            // Text31
            // 
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupFooterBand1;
            // 
            // Text10
            // 
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupFooterBand1;
            // 
            // SystemText1
            // 
            this.SystemText1.Page = this.Page1;
            this.SystemText1.Parent = this.GroupFooterBand1;
            // 
            // Text8
            // 
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupFooterBand1;
            // 
            // Text27
            // 
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupFooterBand1;
            // 
            // Text20
            // 
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupFooterBand1;
            // 
            // FooterBand1
            // 
            this.FooterBand1.Page = this.Page1;
            // FooterBand1 mirrors GroupFooterBand1: Text12, Text18, Text19, SystemText2 and Text24
            // each have aggregate fields in the same array.
            this.FooterBand1.Parent = this.Page1; 
            // 
            // Text12
            // 
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            // 
            // Text34
            // 
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.FooterBand1;
            // 
            // Text36
            // 
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.FooterBand1;
            // 
            // Text18
            // 
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.FooterBand1;
            // 
            // Text19
            // 
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.FooterBand1;
            // 
            // SystemText2
            // 
            this.SystemText2.Page = this.Page1;
            this.SystemText2.Parent = this.FooterBand1;
            // 
            // Text24
            // 
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.FooterBand1;
            // 
            // Text33
            // 
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.FooterBand1;
            // 
            // Form1
            // 
            this.Form1.Page = this.Form1;
            // Form1 is wired like Page1: it is its own Page, and it is tied back to this report
            // through Report.
            this.Form1.Report = this;			// 
            // LabelControl5
            // 
            this.LabelControl5.Page = this.Form1;
            // Dialog controls take Form1 as Page. Their Parent is Form1 for top-level controls, or
            // a group box for the ones nested inside it.
            this.LabelControl5.Parent = this.Form1;			// 
            // ButtonControl1
            // 
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;			// 
            // ButtonControl2
            // 
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;			// 
            // DataInicial
            // 
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;			// 
            // DataFinal
            // 
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;			// 
            // CodBarraDe
            // 
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.Form1;			// 
            // CodBarraAte
            // 
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.Form1;			// 
            // CodPdvDe
            // 
            this.CodPdvDe.Page = this.Form1;
            this.CodPdvDe.Parent = this.Form1;			// 
            // CodPdvAte
            // 
            this.CodPdvAte.Page = this.Form1;
            this.CodPdvAte.Parent = this.Form1;			// 
            // LabelControl1
            // 
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;			// 
            // LabelControl2
            // 
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;			// 
            // LabelControl3
            // 
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;			// 
            // LabelControl4
            // 
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;			// 
            // LabelControl6
            // 
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;			// 
            // LabelControl7
            // 
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;			// 
            // CodOperDe
            // 
            this.CodOperDe.Page = this.Form1;
            this.CodOperDe.Parent = this.Form1;			// 
            // CodOperAte
            // 
            this.CodOperAte.Page = this.Form1;
            this.CodOperAte.Parent = this.Form1;			// 
            // LabelControl8
            // 
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;			// 
            // LabelControl9
            // 
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.Form1;			// 
            // CodGrupoDe
            // 
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.Form1;			// 
            // CodGrupoAte
            // 
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.Form1;			// 
            // CodSubgrupoDe
            // 
            this.CodSubgrupoDe.Page = this.Form1;
            this.CodSubgrupoDe.Parent = this.Form1;			// 
            // CodSubgrupoAte
            // 
            this.CodSubgrupoAte.Page = this.Form1;
            this.CodSubgrupoAte.Parent = this.Form1;			// 
            // LabelControl10
            // 
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.Form1;			// 
            // LabelControl11
            // 
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.Form1;			// 
            // LabelControl12
            // 
            this.LabelControl12.Page = this.Form1;
            this.LabelControl12.Parent = this.Form1;			// 
            // LabelControl13
            // 
            this.LabelControl13.Page = this.Form1;
            this.LabelControl13.Parent = this.Form1;			// 
            // CodGeneroDe
            // 
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.Form1;			// 
            // CodGeneroAte
            // 
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.Form1;			// 
            // LabelControl14
            // 
            this.LabelControl14.Page = this.Form1;
            this.LabelControl14.Parent = this.Form1;			// 
            // LabelControl15
            // 
            this.LabelControl15.Page = this.Form1;
            this.LabelControl15.Parent = this.Form1;			// 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;			// 
            // lbSortingColumns
            // 
            this.lbSortingColumns.Page = this.Form1;
            // Parent is GroupBoxControl1, yet Page is still Form1; a nested control's Page is the
            // containing form, not its immediate container.
            this.lbSortingColumns.Parent = this.GroupBoxControl1;			// 
            // lbAvailableColumns
            // 
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl1;			// 
            // btLeftAll
            // 
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl1;			// 
            // btLeft
            // 
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl1;			// 
            // btRight
            // 
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl1;			// 
            // btRightAll
            // 
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl1;
            //
            //GroupBoxControl2
            //
            this.GroupBoxControl2.Page = this.Form1;
            // GroupBoxControl2 sits directly on Form1, and its two radio buttons below take it as
            // their Parent.
            this.GroupBoxControl2.Parent = this.Form1;
            //
            //rbAscending
            //
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            //
            //rbDescending
            //
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;			// 
            // 
            GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            // Both GroupHeaderBand1 and DBProduto get handlers for all three of BeginRender,
            // EndRender and Rendering, six subscriptions in all. Renaming a handler means changing
            // it here as well.
            GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            DBProduto.BeginRender += new System.EventHandler(this.DBProduto__BeginRender);
            DBProduto.EndRender += new System.EventHandler(this.DBProduto__EndRender);
            GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            DBProduto.Rendering += new System.EventHandler(this.DBProduto__Rendering);
            // This subscribes to the report's own EndRender event, through this, unlike the
            // band-level subscriptions just above.
            this.EndRender += new System.EventHandler(this.Vendas_PDV___Operador_Itens_AnalíticoWordsToEnd__EndRender);
            // Hands the report its 16 aggregate objects. The first eight belong to components of
            // GroupFooterBand1 (Text31, Text10, SystemText1 ×3, Text8 ×2, Text20) and the last
            // eight to components of FooterBand1 (Text12, Text18, Text19, SystemText2 ×3, Text24
            // ×2). An aggregate field that is left out of this array is never given to the report.
            this.AggregateFunctions = new object[] {
        this.Text31_Sum,
        this.Text10_Sum,
        this.SystemText1_Sum1,
        this.SystemText1_Sum2,
        this.SystemText1_Sum3,
        this.Text8_Sum1,
        this.Text8_Sum2,
        this.Text20_Count,
        this.Text12_Count,
        this.Text18_Sum,
        this.Text19_Sum,
        this.SystemText2_Sum1,
        this.SystemText2_Sum2,
        this.SystemText2_Sum3,
        this.Text24_Sum1,
        this.Text24_Sum2}; 
            //
            //PageFooterBand 1
            //
            this.PageFooterBand1.Components.Clear();
            // Each Components collection is cleared before AddRange, so it ends up holding exactly
            // the listed components, even if it already had entries.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6, 
            this.Text7, 
            this.Text15});
            //
            //ReportTitleBand1
            //
            this.ReportTitleBand1.Components.Clear();
            // Six title texts, the same ones whose Parent was set to ReportTitleBand1 above.
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13, 
            this.Text5, 
            this.Text53, 
            this.Text55, 
            this.Text56, 
            this.Text54});
            //
            //GroupHeaderBand1
            //
            this.GroupHeaderBand1.Components.Clear();
            // The sequence follows the Page/Parent blocks above; keep new header texts in both
            // places.
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text9, 
            this.Text16, 
            this.Text2, 
            this.Text4, 
            this.Text11, 
            this.Text14, 
            this.Text17, 
            this.Text30, 
            this.Text42, 
            this.Text28, 
            this.Text35, 
            this.Text38});
            //
            //DBProduto
            //
            this.DBProduto.Components.Clear();
            // These ten components are the contents of the data band, matching the ten Parent
            // assignments to DBProduto.
            this.DBProduto.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1, 
            this.Text3, 
            this.Text32, 
            this.Text37, 
            this.Text39, 
            this.Text23, 
            this.Text25, 
            this.Text26, 
            this.Text29, 
            this.Text45});
            //
            //GroupFooterBand1
            //
            this.GroupFooterBand1.Components.Clear();
            // The group footer components, which include SystemText1 and the texts whose
            // aggregates come first in AggregateFunctions.
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text21, 
            this.Text22, 
            this.Text31, 
            this.Text10, 
            this.SystemText1, 
            this.Text8, 
            this.Text27, 
            this.Text20});
            //
            //FooterBand1
            //
            this.FooterBand1.Components.Clear();
            // The report footer components, whose aggregates fill the second half of
            // AggregateFunctions.
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12, 
            this.Text34, 
            this.Text36, 
            this.Text18, 
            this.Text19, 
            this.SystemText2, 
            this.Text24, 
            this.Text33});
            //
            //Page1
            //
            this.Page1.Components.Clear();
            // GroupHeaderBand1, DBProduto and GroupFooterBand1 are added in that sequence.
            // Stimulsoft matches group headers and footers to a data band by their position among
            // the page's components, so reordering these three changes which band the group wraps.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1, 
            this.ReportTitleBand1, 
            this.GroupHeaderBand1, 
            this.DBProduto, 
            this.GroupFooterBand1, 
            this.FooterBand1});
            // Clearing Pages first leaves exactly two pages: the printable Page1 and the dialog
            // Form1.
            this.Pages.Clear();
            // Form1 sits in Pages next to Page1; in Stimulsoft a form in the pages collection is
            // shown as a dialog when the report runs, not printed.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1, 
            this.Form1}); 
            //
            //GroupBoxControl1
            //
            this.GroupBoxControl1.Components.Clear();
            // The two lists and four arrow buttons live only in this collection, not in
            // Form1.Components, matching their Parent of GroupBoxControl1.
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.lbSortingColumns, 
            this.lbAvailableColumns, 
            this.btLeftAll, 
            this.btLeft, 
            this.btRight, 
            this.btRightAll});
            //
            //GroupBoxControl2
            //
            this.GroupBoxControl2.Components.Clear();
            // Only the two radio buttons go into GroupBoxControl2, in line with their Parent
            // assignments above.
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.rbAscending, 
            this.rbDescending});
            //
            //Form1
            //
            this.Form1.Components.Clear();
            // 33 top-level controls. The eight controls nested in the two group boxes are reached
            // through those boxes, which are the last two entries here.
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
            this.GroupBoxControl2});			// 
            // 
            // Vda
            // 
            this.DataSources.Add(this.Vda);
            // Vda's ten columns each pass one identical string as all three name arguments, plus a
            // .NET type. QTDE, PRECOCUSTO and TOTALITEM are decimal; CODOPER, CODPDV and COO are
            // int; HREMISSAO is TimeSpan; the rest are strings. A result column that does not fit
            // its declared type would not match this declaration.
            this.Vda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.TimeSpan)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("COO", "COO", "COO", typeof(int))}); 
            // 
            // Empresa
            // 
            this.DataSources.Add(this.Empresa);
            // Empresa declares only two columns, and both are strings, including CODLOJA.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))}); 
            // 
            // 
            // 
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=LanveNex_LANMELIO;User ID=YOUR_USER;Password=YOUR_PASSWORD", false));
            // The database added just above is registered with a literal connection string, and
            // the two Connecting subscriptions route each data source's connection through its own
            // handler: GetVda_SqlCommand for Vda and GetEmpresa_SqlCommand for Empresa.
            this.Vda.Connecting += new System.EventHandler(this.GetVda_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }

        #endregion
    }
}
