/*
 * Builds the report's object graph in one pass: it constructs and lays out the dialog controls of
 * an input form, links every band, text component and control to its page and parent, and
 * subscribes render, selection and click handlers. It then registers the running totals, fills
 * each band, page and form collection in a fixed order, and declares the data sources with their
 * typed columns, a SQL database and a Connecting handler per source. The bands, text components,
 * Page1, Form1, LabelControl1, LabelControl2 and the data source fields are only configured here,
 * never constructed, so those fields must already hold objects when the method runs. The steps go
 * in this order: control properties, then Page and Parent links, then handlers and aggregates,
 * then collections, then the data dictionary.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.CrossTab;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Dashboard;
namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Runs straight through with no branches or checks. Each block sets one component's
        /// properties and later blocks refer back to those same fields, so a control must be
        /// assigned before it is linked or added. Because every collection is cleared before it is
        /// refilled, each one ends up holding exactly the members listed here and no leftovers.
        /// </summary>
        public void InitializeComponent2() {
			// 
			// LabelControl2
			// 
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl6
			// 
			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			// Each label uses the system Control color as its background, so it blends with the
			// form. Text boxes and lookups use the Window color instead.
			this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
			// ClientRectangle and Location plus Size describe the same box. Here (88, 48, 24, 16)
			// matches Point(88, 48) and Size(24, 16). Change both together, or the two
			// descriptions of the control's place will disagree.
			this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 48, 24, 16);
			this.LabelControl6.ForeColor = System.Drawing.Color.Black;
			this.LabelControl6.Guid = "78f37169eb44416eaa1becc332e95a20";
			this.LabelControl6.Location = new System.Drawing.Point(88, 48);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new System.Drawing.Size(24, 16);
			// This label sits on the row at y = 48. That is the same row as VendedorDe at x = 120
			// and cmbVendedorDe at x = 168.
			this.LabelControl6.Text = "De:";
			this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl8
			// 
			this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
			// The label spans x = 16 to 72. That leaves a gap before the De/Até labels, which
			// start at x = 88.
			this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 112, 56, 16);
			this.LabelControl8.ForeColor = System.Drawing.Color.Black;
			this.LabelControl8.Guid = "dcb409e8d2ae4d6db1f8077a89991dee";
			this.LabelControl8.Location = new System.Drawing.Point(16, 112);
			this.LabelControl8.Name = "LabelControl8";
			this.LabelControl8.Size = new System.Drawing.Size(56, 16);
			// This heading covers two rows: GeneroDe at y = 112 and GeneroAte at y = 144. The same
			// 32-pixel row step runs down the whole form, from y = 16 to y = 272.
			this.LabelControl8.Text = "Gênero";
			this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl14
			// 
			this.LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl14.BackColor = System.Drawing.SystemColors.Control;
			// Placed at y = 112, the same row as GeneroDe, so it labels the first box of the
			// Gênero pair.
			this.LabelControl14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 112, 24, 16);
			this.LabelControl14.ForeColor = System.Drawing.Color.Black;
			this.LabelControl14.Guid = "9cbab7c83d204d2585836a31a0ebe253";
			this.LabelControl14.Location = new System.Drawing.Point(88, 112);
			this.LabelControl14.Name = "LabelControl14";
			this.LabelControl14.Size = new System.Drawing.Size(24, 16);
			this.LabelControl14.Text = "De:";
			this.LabelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl16
			// 
			this.LabelControl16 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl16.BackColor = System.Drawing.SystemColors.Control;
			// Placed at y = 144, the same row as GeneroAte, the second box of the Gênero pair.
			this.LabelControl16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 144, 24, 16);
			this.LabelControl16.ForeColor = System.Drawing.Color.Black;
			this.LabelControl16.Guid = "e0f30e568de24b48880e05bb1d7dc42f";
			this.LabelControl16.Location = new System.Drawing.Point(88, 144);
			this.LabelControl16.Name = "LabelControl16";
			this.LabelControl16.Size = new System.Drawing.Size(24, 16);
			this.LabelControl16.Text = "Até:";
			this.LabelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl7
			// 
			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
			// Heads the two Grupo rows, GrupoDe at y = 176 and GrupoAte at y = 208.
			this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 176, 56, 16);
			this.LabelControl7.ForeColor = System.Drawing.Color.Black;
			this.LabelControl7.Guid = "48241efbfbef41b79a5dd261e2326c57";
			this.LabelControl7.Location = new System.Drawing.Point(16, 176);
			this.LabelControl7.Name = "LabelControl7";
			this.LabelControl7.Size = new System.Drawing.Size(56, 16);
			this.LabelControl7.Text = "Grupo";
			this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl15
			// 
			this.LabelControl15 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl15.BackColor = System.Drawing.SystemColors.Control;
			// The order of the blocks in this method does not decide where a control appears. This
			// Até label is set before LabelControl17 but sits below it, at y = 208 against y =
			// 176.
			this.LabelControl15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 208, 24, 16);
			this.LabelControl15.ForeColor = System.Drawing.Color.Black;
			this.LabelControl15.Guid = "98b322f72ed04b929735caed7e656c90";
			this.LabelControl15.Location = new System.Drawing.Point(88, 208);
			this.LabelControl15.Name = "LabelControl15";
			this.LabelControl15.Size = new System.Drawing.Size(24, 16);
			this.LabelControl15.Text = "Até:";
			this.LabelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl17
			// 
			this.LabelControl17 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl17.BackColor = System.Drawing.SystemColors.Control;
			// At y = 176 this labels GrupoDe, the first box of the Grupo pair.
			this.LabelControl17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 176, 24, 16);
			this.LabelControl17.ForeColor = System.Drawing.Color.Black;
			this.LabelControl17.Guid = "f73d53ac040340d5807ebd4dc0ff2c40";
			this.LabelControl17.Location = new System.Drawing.Point(88, 176);
			this.LabelControl17.Name = "LabelControl17";
			this.LabelControl17.Size = new System.Drawing.Size(24, 16);
			this.LabelControl17.Text = "De:";
			this.LabelControl17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl4
			// 
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			// x = 240 puts this label in the gap between DataInicial, which ends at 120 + 96 =
			// 216, and DataFinal, which starts at 280.
			this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 16, 32, 16);
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Guid = "dea7dc42961146bc9dd333913e6b2ff5";
			this.LabelControl4.Location = new System.Drawing.Point(240, 16);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(32, 16);
			this.LabelControl4.Text = "Até :";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl18
			// 
			this.LabelControl18 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl18.BackColor = System.Drawing.SystemColors.Control;
			// The De label for the date row. It stands just left of DataInicial at x = 120.
			this.LabelControl18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 24, 16);
			this.LabelControl18.ForeColor = System.Drawing.Color.Black;
			this.LabelControl18.Guid = "404814a613414c6695f14800ec4ef10c";
			this.LabelControl18.Location = new System.Drawing.Point(88, 16);
			this.LabelControl18.Name = "LabelControl18";
			this.LabelControl18.Size = new System.Drawing.Size(24, 16);
			this.LabelControl18.Text = "De:";
			this.LabelControl18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl3
			// 
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			// Starts at x = 8 rather than 16 and is 64 wide, so the longer heading ends at 72.
			// That matches the right edge of the other headings (16 + 56 = 72).
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 64, 16);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Guid = "d3906c5575924758879690d2e930e5c7";
			this.LabelControl3.Location = new System.Drawing.Point(8, 16);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(64, 16);
			this.LabelControl3.Text = "Data Movto";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl10
			// 
			this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
			// At y = 240 this labels CodBarraDe.
			this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 240, 24, 16);
			this.LabelControl10.ForeColor = System.Drawing.Color.Black;
			this.LabelControl10.Guid = "7ea1b6e0d0884b2a8e893fb2d3fff72e";
			this.LabelControl10.Location = new System.Drawing.Point(88, 240);
			this.LabelControl10.Name = "LabelControl10";
			this.LabelControl10.Size = new System.Drawing.Size(24, 16);
			this.LabelControl10.Text = "De:";
			this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl11
			// 
			this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
			// At y = 272 this labels CodBarraAte, the last input row before the buttons.
			this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 272, 24, 16);
			this.LabelControl11.ForeColor = System.Drawing.Color.Black;
			this.LabelControl11.Guid = "5d14b8b44c6745d9a678ecd0dafc276b";
			this.LabelControl11.Location = new System.Drawing.Point(88, 272);
			this.LabelControl11.Name = "LabelControl11";
			this.LabelControl11.Size = new System.Drawing.Size(24, 16);
			this.LabelControl11.Text = "Até:";
			this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl19
			// 
			this.LabelControl19 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl19.BackColor = System.Drawing.SystemColors.Control;
			// This heading is 64 wide, unlike the 56 of the Gênero and Grupo headings, to fit its
			// longer text.
			this.LabelControl19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 240, 64, 16);
			this.LabelControl19.ForeColor = System.Drawing.Color.Black;
			this.LabelControl19.Location = new System.Drawing.Point(16, 240);
			this.LabelControl19.Name = "LabelControl19";
			this.LabelControl19.Size = new System.Drawing.Size(64, 16);
			this.LabelControl19.Text = "Cod. Barra ";
			this.LabelControl19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl19.Guid = null;
			// 
			// LabelControl5
			// 
			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			// Spans y = 312 to 328. The buttons at y = 304 are 24 high and also end at 328, so the
			// bottom edges line up across the form's last row.
			this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 312, 152, 16);
			this.LabelControl5.ForeColor = System.Drawing.Color.Black;
			this.LabelControl5.Guid = "d7db774a36504743b23324a6f0e60711";
			this.LabelControl5.Location = new System.Drawing.Point(8, 312);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(152, 16);
			this.LabelControl5.Text = "(c) DRABERIX Solus Report";
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// DataInicial
			// 
			this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
			this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 16, 96, 20);
			this.DataInicial.ForeColor = System.Drawing.Color.Black;
			// The Short format shows only the date part, so the form asks for no time of day.
			this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataInicial.Guid = "ba6cce014b32419dacb5b9286b59f51c";
			this.DataInicial.Location = new System.Drawing.Point(120, 16);
			// MinDate and MaxDate set the range the picker accepts. The default Value assigned
			// below lies inside that range.
			this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataInicial.Name = "DataInicial";
			this.DataInicial.Size = new System.Drawing.Size(96, 20);
			// The default is a fixed literal, not the current date. The form opens on it unless
			// the value is changed before the form is shown.
			this.DataInicial.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
			this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// DataFinal
			// 
			this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
			// DataFinal repeats DataInicial's size at x = 280. It ends at 280 + 96 = 376, the
			// right edge shared by every lookup (168 + 208 = 376) and by ButtonControl2 (280 + 96
			// = 376).
			this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(280, 16, 96, 20);
			this.DataFinal.ForeColor = System.Drawing.Color.Black;
			this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataFinal.Guid = "7051c7dd05144825a503b57441003c45";
			this.DataFinal.Location = new System.Drawing.Point(280, 16);
			this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataFinal.Name = "DataFinal";
			this.DataFinal.Size = new System.Drawing.Size(96, 20);
			this.DataFinal.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
			this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// VendedorDe
			// 
			this.VendedorDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.VendedorDe.BackColor = System.Drawing.SystemColors.Window;
			this.VendedorDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 48, 40, 20);
			this.VendedorDe.ForeColor = System.Drawing.Color.Black;
			this.VendedorDe.Guid = "8614d1ff53c345dc92724f62de98ccca";
			this.VendedorDe.Location = new System.Drawing.Point(120, 48);
			this.VendedorDe.Name = "VendedorDe";
			this.VendedorDe.Size = new System.Drawing.Size(40, 20);
			// The De boxes for Vendedor, Gênero and Grupo all default to "1" and their Até boxes
			// to "999". Each pair therefore starts out spanning codes 1 to 999.
			this.VendedorDe.Text = "1";
			// VendedorDe is the only text box in this method with a TextBinding. It ties its text
			// to the CODIGO column of LstVendedores, the same column that cmbVendedorDe uses for
			// its keys.
			this.VendedorDe.TextBinding = "LstVendedores.CODIGO";
			this.VendedorDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// cmbVendedorDe
			// 
			this.cmbVendedorDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.cmbVendedorDe.BackColor = System.Drawing.SystemColors.Window;
			this.cmbVendedorDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 48, 208, 20);
			// DropDownList lets the user pick only entries from the bound list. Free text cannot
			// be typed into the lookup.
			this.cmbVendedorDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// The open list is 300 wide, against the box's 208, so longer descriptions show in
			// full while choosing.
			this.cmbVendedorDe.DropDownWidth = 300;
			this.cmbVendedorDe.ForeColor = System.Drawing.Color.Black;
			this.cmbVendedorDe.Guid = "d61648d48b0a4acb82a8773dda4cd328";
			// Items show the DESCRICAO text. KeysBinding pairs each item with its CODIGO value, an
			// int in the LstVendedores columns declared below.
			this.cmbVendedorDe.ItemsBinding = "LstVendedores.DESCRICAO";
			this.cmbVendedorDe.KeysBinding = "LstVendedores.CODIGO";
			this.cmbVendedorDe.Location = new System.Drawing.Point(168, 48);
			this.cmbVendedorDe.Name = "cmbVendedorDe";
			this.cmbVendedorDe.Size = new System.Drawing.Size(208, 20);
			this.cmbVendedorDe.Text = "LookUpBox";
			this.cmbVendedorDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Each of the six lookups subscribes its own SelectedIndexChanged handler. None of the
			// text boxes subscribes one.
			this.cmbVendedorDe.SelectedIndexChanged += new System.EventHandler(this.cmbVendedorDe_SelectedIndexChanged);
			// 
			// VendedorAte
			// 
			this.VendedorAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.VendedorAte.BackColor = System.Drawing.SystemColors.Window;
			this.VendedorAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 80, 40, 20);
			this.VendedorAte.ForeColor = System.Drawing.Color.Black;
			this.VendedorAte.Guid = "80b4a21a632b4517aa8418a1ddff4847";
			this.VendedorAte.Location = new System.Drawing.Point(120, 80);
			this.VendedorAte.Name = "VendedorAte";
			this.VendedorAte.Size = new System.Drawing.Size(40, 20);
			// The Até box has no TextBinding, unlike VendedorDe. Its text stays "999" until it is
			// edited or set by code.
			this.VendedorAte.Text = "999";
			this.VendedorAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// cmbVendedorAte
			// 
			this.cmbVendedorAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.cmbVendedorAte.BackColor = System.Drawing.SystemColors.Window;
			this.cmbVendedorAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 80, 208, 20);
			this.cmbVendedorAte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVendedorAte.DropDownWidth = 300;
			this.cmbVendedorAte.ForeColor = System.Drawing.Color.Black;
			this.cmbVendedorAte.Guid = "edbe09c5f2fa4610bb52b931bc90d1f7";
			this.cmbVendedorAte.ItemsBinding = "LstVendedores.DESCRICAO";
			this.cmbVendedorAte.KeysBinding = "LstVendedores.CODIGO";
			this.cmbVendedorAte.Location = new System.Drawing.Point(168, 80);
			this.cmbVendedorAte.Name = "cmbVendedorAte";
			this.cmbVendedorAte.Size = new System.Drawing.Size(208, 20);
			this.cmbVendedorAte.Text = "LookUpBox";
			this.cmbVendedorAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cmbVendedorAte.SelectedIndexChanged += new System.EventHandler(this.cmbVendedorAte_SelectedIndexChanged);
			// 
			// GeneroDe
			// 
			this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.GeneroDe.BackColor = System.Drawing.SystemColors.Window;
			this.GeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 112, 40, 20);
			this.GeneroDe.ForeColor = System.Drawing.Color.Black;
			this.GeneroDe.Guid = "554e3eadaaf446afb8f221f6676fe18a";
			this.GeneroDe.Location = new System.Drawing.Point(120, 112);
			this.GeneroDe.Name = "GeneroDe";
			this.GeneroDe.Size = new System.Drawing.Size(40, 20);
			// The text boxes hold plain strings. Nothing in this method limits their input to
			// digits.
			this.GeneroDe.Text = "1";
			this.GeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// cmbGeneroDe
			// 
			this.cmbGeneroDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.cmbGeneroDe.BackColor = System.Drawing.SystemColors.Window;
			this.cmbGeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 112, 208, 20);
			this.cmbGeneroDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGeneroDe.DropDownWidth = 300;
			this.cmbGeneroDe.ForeColor = System.Drawing.Color.Black;
			this.cmbGeneroDe.Guid = "1dca8fb3d35644a6b2a1d191cf14c106";
			// The Gênero lookups read both their items and their keys from LstGeneros, which has
			// the same CODIGO and DESCRICAO shape as the vendor list.
			this.cmbGeneroDe.ItemsBinding = "LstGeneros.DESCRICAO";
			this.cmbGeneroDe.KeysBinding = "LstGeneros.CODIGO";
			this.cmbGeneroDe.Location = new System.Drawing.Point(168, 112);
			this.cmbGeneroDe.Name = "cmbGeneroDe";
			this.cmbGeneroDe.Size = new System.Drawing.Size(208, 20);
			this.cmbGeneroDe.Text = "LookUpBox";
			this.cmbGeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cmbGeneroDe.SelectedIndexChanged += new System.EventHandler(this.cmbGeneroDe_SelectedIndexChanged);
			// 
			// GeneroAte
			// 
			this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.GeneroAte.BackColor = System.Drawing.SystemColors.Window;
			this.GeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 144, 40, 20);
			this.GeneroAte.ForeColor = System.Drawing.Color.Black;
			this.GeneroAte.Guid = "e3fad936b0dc412c9df6a9d0230b8f7f";
			this.GeneroAte.Location = new System.Drawing.Point(120, 144);
			this.GeneroAte.Name = "GeneroAte";
			this.GeneroAte.Size = new System.Drawing.Size(40, 20);
			this.GeneroAte.Text = "999";
			this.GeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// cmbGeneroAte
			// 
			this.cmbGeneroAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.cmbGeneroAte.BackColor = System.Drawing.SystemColors.Window;
			this.cmbGeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 144, 208, 20);
			this.cmbGeneroAte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGeneroAte.DropDownWidth = 300;
			this.cmbGeneroAte.ForeColor = System.Drawing.Color.Black;
			this.cmbGeneroAte.Guid = "b9d0695d951340159488047da7bb2be5";
			this.cmbGeneroAte.ItemsBinding = "LstGeneros.DESCRICAO";
			this.cmbGeneroAte.KeysBinding = "LstGeneros.CODIGO";
			this.cmbGeneroAte.Location = new System.Drawing.Point(168, 144);
			this.cmbGeneroAte.Name = "cmbGeneroAte";
			this.cmbGeneroAte.Size = new System.Drawing.Size(208, 20);
			this.cmbGeneroAte.Text = "LookUpBox";
			this.cmbGeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cmbGeneroAte.SelectedIndexChanged += new System.EventHandler(this.cmbGeneroAte_SelectedIndexChanged);
			// 
			// GrupoDe
			// 
			this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.GrupoDe.BackColor = System.Drawing.SystemColors.Window;
			this.GrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 176, 40, 20);
			this.GrupoDe.ForeColor = System.Drawing.Color.Black;
			this.GrupoDe.Guid = "56b3e0dbbfcc4ee491faac7e52914bb5";
			this.GrupoDe.Location = new System.Drawing.Point(120, 176);
			this.GrupoDe.Name = "GrupoDe";
			this.GrupoDe.Size = new System.Drawing.Size(40, 20);
			this.GrupoDe.Text = "1";
			this.GrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// cmbGrupoDe
			// 
			this.cmbGrupoDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.cmbGrupoDe.BackColor = System.Drawing.SystemColors.Window;
			this.cmbGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 176, 208, 20);
			this.cmbGrupoDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGrupoDe.DropDownWidth = 300;
			this.cmbGrupoDe.ForeColor = System.Drawing.Color.Black;
			this.cmbGrupoDe.Guid = "e37df608790b4614ad2779eb74576ad9";
			// The Grupo lookups use LstGrupos in the same way the Gênero lookups use LstGeneros.
			this.cmbGrupoDe.ItemsBinding = "LstGrupos.DESCRICAO";
			this.cmbGrupoDe.KeysBinding = "LstGrupos.CODIGO";
			this.cmbGrupoDe.Location = new System.Drawing.Point(168, 176);
			this.cmbGrupoDe.Name = "cmbGrupoDe";
			this.cmbGrupoDe.Size = new System.Drawing.Size(208, 20);
			this.cmbGrupoDe.Text = "LookUpBox";
			this.cmbGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cmbGrupoDe.SelectedIndexChanged += new System.EventHandler(this.cmbGrupoDe_SelectedIndexChanged);
			// 
			// GrupoAte
			// 
			this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.GrupoAte.BackColor = System.Drawing.SystemColors.Window;
			this.GrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 208, 40, 20);
			this.GrupoAte.ForeColor = System.Drawing.Color.Black;
			this.GrupoAte.Guid = "b4c22f2dd2604dcf857f0638a8d91d88";
			this.GrupoAte.Location = new System.Drawing.Point(120, 208);
			this.GrupoAte.Name = "GrupoAte";
			this.GrupoAte.Size = new System.Drawing.Size(40, 20);
			this.GrupoAte.Text = "999";
			this.GrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// cmbGrupoAte
			// 
			this.cmbGrupoAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.cmbGrupoAte.BackColor = System.Drawing.SystemColors.Window;
			this.cmbGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 208, 208, 20);
			this.cmbGrupoAte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGrupoAte.DropDownWidth = 300;
			this.cmbGrupoAte.ForeColor = System.Drawing.Color.Black;
			this.cmbGrupoAte.Guid = "2a4a09d5cfc343a8bb24e5a37cf8061a";
			this.cmbGrupoAte.ItemsBinding = "LstGrupos.DESCRICAO";
			this.cmbGrupoAte.KeysBinding = "LstGrupos.CODIGO";
			this.cmbGrupoAte.Location = new System.Drawing.Point(168, 208);
			this.cmbGrupoAte.Name = "cmbGrupoAte";
			this.cmbGrupoAte.Size = new System.Drawing.Size(208, 20);
			this.cmbGrupoAte.Text = "LookUpBox";
			this.cmbGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cmbGrupoAte.SelectedIndexChanged += new System.EventHandler(this.cmbGrupoAte_SelectedIndexChanged);
			// 
			// CodBarraDe
			// 
			this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
			// At 144 wide, the CodBarra boxes are much wider than the 40-pixel code boxes, to fit
			// long codes. No lookup sits beside them.
			this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 240, 144, 20);
			this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
			this.CodBarraDe.Guid = "d66bd13c5940499faf02c5ddd0d00761";
			this.CodBarraDe.Location = new System.Drawing.Point(120, 240);
			this.CodBarraDe.Name = "CodBarraDe";
			this.CodBarraDe.Size = new System.Drawing.Size(144, 20);
			this.CodBarraDe.Text = "0";
			this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// CodBarraAte
			// 
			this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
			this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 272, 144, 20);
			this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
			this.CodBarraAte.Guid = "fdfecca91de34d5cb693381080eeae52";
			this.CodBarraAte.Location = new System.Drawing.Point(120, 272);
			this.CodBarraAte.Name = "CodBarraAte";
			this.CodBarraAte.Size = new System.Drawing.Size(144, 20);
			// This default is 13 digits. It is kept as text, and the codbarra column below is a
			// string too. As an int it would overflow, since int tops out at 2147483647, which has
			// 10 digits.
			this.CodBarraAte.Text = "9999999999999";
			this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// ButtonControl1
			// 
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176, 304, 96, 24);
			// DialogResult.OK closes the form with an OK result when the button is pressed. The
			// button also subscribes ButtonControl1_Click.
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Guid = "5476e279245c45e0adbcd87b0fa2bc8e";
			this.ButtonControl1.Location = new System.Drawing.Point(176, 304);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			// The ampersand makes the following letter the button's keyboard access key. It is not
			// shown as a character.
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			// 
			// ButtonControl2
			// 
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// ButtonControl2 sets no Click handler. It only ends the form with the Cancel result
			// given on the line below.
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(280, 304, 96, 24);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Guid = "24a7cc19f8ed443aa13957b24aaf8895";
			this.ButtonControl2.Location = new System.Drawing.Point(280, 304);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.Image = null;
			// 
			// Form1
			// 
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// Report
			// 
			this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.ReportAuthor = null;
			this.ReportDescription = null;
			this.PrinterSettings = this.Report_PrinterSettings;
			// 
			// Page1
			// 
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			// The watermark comes from the Page1_Watermark field, so that field must already be
			// set.
			this.Page1.Watermark = this.Page1_Watermark;
			// 
			// PageHeaderBand1
			// 
			this.PageHeaderBand1.Page = this.Page1;
			this.PageHeaderBand1.Parent = this.Page1;
			// 
			// Text13
			// 
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.PageHeaderBand1;
			// 
			// Text5
			// 
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.PageHeaderBand1;
			// 
			// Text34
			// 
			this.Text34.Page = this.Page1;
			this.Text34.Parent = this.PageHeaderBand1;
			// 
			// Text27
			// 
			this.Text27.Page = this.Page1;
			this.Text27.Parent = this.PageHeaderBand1;
			// 
			// PageFooterBand1
			// 
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			// 
			// Text6
			// 
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageFooterBand1;
			// 
			// Text7
			// 
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageFooterBand1;
			// 
			// Text1
			// 
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.PageFooterBand1;
			// 
			// GroupHeaderBand2
			// 
			this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
			this.GroupHeaderBand2.Page = this.Page1;
			this.GroupHeaderBand2.Parent = this.Page1;
			this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
			// 
			// Text8
			// 
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.GroupHeaderBand2;
			// 
			// Text15
			// 
			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.GroupHeaderBand2;
			// 
			// Text20
			// 
			this.Text20.Page = this.Page1;
			this.Text20.Parent = this.GroupHeaderBand2;
			// 
			// Text26
			// 
			this.Text26.Page = this.Page1;
			this.Text26.Parent = this.GroupHeaderBand2;
			// 
			// Text29
			// 
			this.Text29.Page = this.Page1;
			this.Text29.Parent = this.GroupHeaderBand2;
			// 
			// Text10
			// 
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.GroupHeaderBand2;
			// 
			// Text44
			// 
			this.Text44.Page = this.Page1;
			this.Text44.Parent = this.GroupHeaderBand2;
			// 
			// Text22
			// 
			this.Text22.Page = this.Page1;
			this.Text22.Parent = this.GroupHeaderBand2;
			// 
			// Text46
			// 
			this.Text46.Page = this.Page1;
			this.Text46.Parent = this.GroupHeaderBand2;
			// 
			// Text3
			// 
			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.GroupHeaderBand2;
			// 
			// Text14
			// 
			this.Text14.Page = this.Page1;
			this.Text14.Parent = this.GroupHeaderBand2;
			// 
			// Text28
			// 
			this.Text28.Page = this.Page1;
			this.Text28.Parent = this.GroupHeaderBand2;
			// 
			// GroupHeaderBand1
			// 
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			// 
			// GroupHeaderBand3
			// 
			this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
			this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
			this.GroupHeaderBand3.Page = this.Page1;
			this.GroupHeaderBand3.Parent = this.Page1;
			this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
			// 
			// DataBand1
			// 
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			// 
			// GroupFooterBand3
			// 
			this.GroupFooterBand3.Page = this.Page1;
			this.GroupFooterBand3.Parent = this.Page1;
			// 
			// Text19
			// 
			this.Text19.Page = this.Page1;
			this.Text19.Parent = this.GroupFooterBand3;
			// 
			// Text16
			// 
			this.Text16.Page = this.Page1;
			this.Text16.Parent = this.GroupFooterBand3;
			// 
			// Text18
			// 
			this.Text18.Page = this.Page1;
			this.Text18.Parent = this.GroupFooterBand3;
			// 
			// Text2
			// 
			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.GroupFooterBand3;
			// 
			// Text43
			// 
			this.Text43.Page = this.Page1;
			this.Text43.Parent = this.GroupFooterBand3;
			// 
			// Text23
			// 
			this.Text23.Page = this.Page1;
			this.Text23.Parent = this.GroupFooterBand3;
			// 
			// Text52
			// 
			this.Text52.Page = this.Page1;
			this.Text52.Parent = this.GroupFooterBand3;
			// 
			// Text9
			// 
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.GroupFooterBand3;
			// 
			// Text21
			// 
			this.Text21.Page = this.Page1;
			this.Text21.Parent = this.GroupFooterBand3;
			// 
			// Text30
			// 
			this.Text30.Page = this.Page1;
			this.Text30.Parent = this.GroupFooterBand3;
			// 
			// GroupFooterBand1
			// 
			this.GroupFooterBand1.Page = this.Page1;
			this.GroupFooterBand1.Parent = this.Page1;
			// 
			// GroupFooterBand2
			// 
			this.GroupFooterBand2.Page = this.Page1;
			this.GroupFooterBand2.Parent = this.Page1;
			// 
			// Text33
			// 
			this.Text33.Page = this.Page1;
			this.Text33.Parent = this.GroupFooterBand2;
			// 
			// Text36
			// 
			this.Text36.Page = this.Page1;
			this.Text36.Parent = this.GroupFooterBand2;
			// 
			// Text37
			// 
			this.Text37.Page = this.Page1;
			this.Text37.Parent = this.GroupFooterBand2;
			// 
			// Text25
			// 
			this.Text25.Page = this.Page1;
			this.Text25.Parent = this.GroupFooterBand2;
			// 
			// Text4
			// 
			this.Text4.Page = this.Page1;
			this.Text4.Parent = this.GroupFooterBand2;
			// 
			// Text17
			// 
			this.Text17.Page = this.Page1;
			this.Text17.Parent = this.GroupFooterBand2;
			// 
			// Text31
			// 
			this.Text31.Page = this.Page1;
			this.Text31.Parent = this.GroupFooterBand2;
			// 
			// FooterBand1
			// 
			this.FooterBand1.Page = this.Page1;
			this.FooterBand1.Parent = this.Page1;
			// 
			// Text12
			// 
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.FooterBand1;
			// 
			// Text32
			// 
			this.Text32.Page = this.Page1;
			this.Text32.Parent = this.FooterBand1;
			// 
			// Text40
			// 
			this.Text40.Page = this.Page1;
			this.Text40.Parent = this.FooterBand1;
			// 
			// Text11
			// 
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.FooterBand1;
			// 
			// Text24
			// 
			this.Text24.Page = this.Page1;
			this.Text24.Parent = this.FooterBand1;
			// 
			// Text35
			// 
			this.Text35.Page = this.Page1;
			this.Text35.Parent = this.FooterBand1;
			// 
			// Text38
			// 
			this.Text38.Page = this.Page1;
			this.Text38.Parent = this.FooterBand1;
			// 
			// Form1
			// 
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			// 
			// LabelControl1
			// 
			this.LabelControl1.Page = this.Form1;
			this.LabelControl1.Parent = this.Form1;
			// 
			// LabelControl2
			// 
			this.LabelControl2.Page = this.Form1;
			this.LabelControl2.Parent = this.Form1;
			// 
			// LabelControl6
			// 
			this.LabelControl6.Page = this.Form1;
			this.LabelControl6.Parent = this.Form1;
			// 
			// LabelControl8
			// 
			this.LabelControl8.Page = this.Form1;
			this.LabelControl8.Parent = this.Form1;
			// 
			// LabelControl14
			// 
			this.LabelControl14.Page = this.Form1;
			this.LabelControl14.Parent = this.Form1;
			// 
			// LabelControl16
			// 
			this.LabelControl16.Page = this.Form1;
			this.LabelControl16.Parent = this.Form1;
			// 
			// LabelControl7
			// 
			this.LabelControl7.Page = this.Form1;
			this.LabelControl7.Parent = this.Form1;
			// 
			// LabelControl15
			// 
			this.LabelControl15.Page = this.Form1;
			this.LabelControl15.Parent = this.Form1;
			// 
			// LabelControl17
			// 
			this.LabelControl17.Page = this.Form1;
			this.LabelControl17.Parent = this.Form1;
			// 
			// LabelControl4
			// 
			this.LabelControl4.Page = this.Form1;
			this.LabelControl4.Parent = this.Form1;
			// 
			// LabelControl18
			// 
			this.LabelControl18.Page = this.Form1;
			this.LabelControl18.Parent = this.Form1;
			// 
			// LabelControl3
			// 
			this.LabelControl3.Page = this.Form1;
			this.LabelControl3.Parent = this.Form1;
			// 
			// LabelControl10
			// 
			this.LabelControl10.Page = this.Form1;
			this.LabelControl10.Parent = this.Form1;
			// 
			// LabelControl11
			// 
			this.LabelControl11.Page = this.Form1;
			this.LabelControl11.Parent = this.Form1;
			// 
			// LabelControl19
			// 
			this.LabelControl19.Page = this.Form1;
			this.LabelControl19.Parent = this.Form1;
			// 
			// LabelControl5
			// 
			this.LabelControl5.Page = this.Form1;
			this.LabelControl5.Parent = this.Form1;
			// 
			// DataInicial
			// 
			this.DataInicial.Page = this.Form1;
			this.DataInicial.Parent = this.Form1;
			// 
			// DataFinal
			// 
			this.DataFinal.Page = this.Form1;
			this.DataFinal.Parent = this.Form1;
			// 
			// VendedorDe
			// 
			this.VendedorDe.Page = this.Form1;
			this.VendedorDe.Parent = this.Form1;
			// 
			// cmbVendedorDe
			// 
			this.cmbVendedorDe.Page = this.Form1;
			this.cmbVendedorDe.Parent = this.Form1;
			// 
			// VendedorAte
			// 
			this.VendedorAte.Page = this.Form1;
			this.VendedorAte.Parent = this.Form1;
			// 
			// cmbVendedorAte
			// 
			this.cmbVendedorAte.Page = this.Form1;
			this.cmbVendedorAte.Parent = this.Form1;
			// 
			// GeneroDe
			// 
			this.GeneroDe.Page = this.Form1;
			this.GeneroDe.Parent = this.Form1;
			// 
			// cmbGeneroDe
			// 
			this.cmbGeneroDe.Page = this.Form1;
			this.cmbGeneroDe.Parent = this.Form1;
			// 
			// GeneroAte
			// 
			this.GeneroAte.Page = this.Form1;
			this.GeneroAte.Parent = this.Form1;
			// 
			// cmbGeneroAte
			// 
			this.cmbGeneroAte.Page = this.Form1;
			this.cmbGeneroAte.Parent = this.Form1;
			// 
			// GrupoDe
			// 
			this.GrupoDe.Page = this.Form1;
			this.GrupoDe.Parent = this.Form1;
			// 
			// cmbGrupoDe
			// 
			this.cmbGrupoDe.Page = this.Form1;
			this.cmbGrupoDe.Parent = this.Form1;
			// 
			// GrupoAte
			// 
			this.GrupoAte.Page = this.Form1;
			this.GrupoAte.Parent = this.Form1;
			// 
			// cmbGrupoAte
			// 
			this.cmbGrupoAte.Page = this.Form1;
			this.cmbGrupoAte.Parent = this.Form1;
			// 
			// CodBarraDe
			// 
			this.CodBarraDe.Page = this.Form1;
			this.CodBarraDe.Parent = this.Form1;
			// 
			// CodBarraAte
			// 
			this.CodBarraAte.Page = this.Form1;
			this.CodBarraAte.Parent = this.Form1;
			// 
			// ButtonControl1
			// 
			this.ButtonControl1.Page = this.Form1;
			this.ButtonControl1.Parent = this.Form1;
			// 
			// ButtonControl2
			// 
			this.ButtonControl2.Page = this.Form1;
			this.ButtonControl2.Parent = this.Form1;
			
			// The report-level EndRender handler is subscribed after all component links are in
			// place.
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
			// The array size must equal the number of totals listed. There are 6 from
			// GroupFooterBand3, 5 from GroupFooterBand2 and 5 from FooterBand1, so 16 entries at
			// indexes 0 to 15. Adding a total means growing the array as well as adding the line.
			object[] tempVar = new object[16];
			// Entries are grouped by band in the same order the footers appear in Page1's
			// component list: GroupFooterBand3, then GroupFooterBand2, then FooterBand1.
			tempVar[0] = this.Text19_Sum;
			tempVar[1] = this.Text2_Sum;
			tempVar[2] = this.Text52_Sum;
			tempVar[3] = this.Text9_Sum;
			tempVar[4] = this.Text21_Sum;
			tempVar[5] = this.Text30_Sum;
			tempVar[6] = this.Text36_Sum;
			tempVar[7] = this.Text25_Sum;
			tempVar[8] = this.Text4_Sum;
			tempVar[9] = this.Text17_Sum;
			tempVar[10] = this.Text31_Sum;
			tempVar[11] = this.Text40_Sum;
			tempVar[12] = this.Text11_Sum;
			tempVar[13] = this.Text24_Sum;
			tempVar[14] = this.Text35_Sum;
			tempVar[15] = this.Text38_Sum;
			// The whole array replaces the report's aggregate list at once. A total left out of
			// the array is not registered with the report.
			this.AggregateFunctions = tempVar;
			
			// Clearing first means PageHeaderBand1 holds only these four children afterwards, even
			// if the collection already had entries.
			this.PageHeaderBand1.Components.Clear();
			this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.Text13, this.Text5, this.Text34, this.Text27});
			
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.Text6, this.Text7, this.Text1});
			
			this.GroupHeaderBand2.Components.Clear();
			// The twelve children are added in the same order their Page and Parent links were set
			// above.
			this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.Text8, this.Text15, this.Text20, this.Text26, this.Text29, this.Text10, this.Text44, this.Text22, this.Text46, this.Text3, this.Text14, this.Text28});
			
			this.GroupFooterBand3.Components.Clear();
			// The order here matches the Parent assignments above, with Text19 first and Text30
			// last.
			this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.Text19, this.Text16, this.Text18, this.Text2, this.Text43, this.Text23, this.Text52, this.Text9, this.Text21, this.Text30});
			
			this.GroupFooterBand2.Components.Clear();
			this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.Text33, this.Text36, this.Text37, this.Text25, this.Text4, this.Text17, this.Text31});
			
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.Text12, this.Text32, this.Text40, this.Text11, this.Text24, this.Text35, this.Text38});
			
			this.Page1.Components.Clear();
			// The band order here is the page's layout order. The headers come as
			// GroupHeaderBand2, 1, 3, then DataBand1, then the footers as 3, 1, 2. The footers run
			// in reverse of the headers, so the innermost group's footer follows the data band
			// first. Reordering any band changes how the groups nest.
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.PageHeaderBand1, this.PageFooterBand1, this.GroupHeaderBand2, this.GroupHeaderBand1, this.GroupHeaderBand3, this.DataBand1, this.GroupFooterBand3, this.GroupFooterBand1, this.GroupFooterBand2, this.FooterBand1});
			
			this.Form1.Components.Clear();
			// This list holds every control given Form1 as its parent above, labels first and
			// buttons last. A control added to the form must appear both here and in a Parent
			// assignment.
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.LabelControl1, this.LabelControl2, this.LabelControl6, this.LabelControl8, this.LabelControl14, this.LabelControl16, this.LabelControl7, this.LabelControl15, this.LabelControl17, this.LabelControl4, this.LabelControl18, this.LabelControl3, this.LabelControl10, this.LabelControl11, this.LabelControl19, this.LabelControl5, this.DataInicial, this.DataFinal, this.VendedorDe, this.cmbVendedorDe, this.VendedorAte, this.cmbVendedorAte, this.GeneroDe, this.cmbGeneroDe, this.GeneroAte, this.cmbGeneroAte, this.GrupoDe, this.cmbGrupoDe, this.GrupoAte, this.cmbGrupoAte, this.CodBarraDe, this.CodBarraAte, this.ButtonControl1, this.ButtonControl2});
			
			this.Pages.Clear();
			// The report gets exactly two pages, the printable Page1 and the dialog Form1.
			// Anything previously in Pages is removed first.
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] { this.Page1, this.Form1});

			// Each column takes its name three times and a .NET type. The money and quantity
			// values are decimal, codvendedor is int and codbarra is string, so long barcodes keep
			// their leading zeros and avoid int's 10-digit limit. Expressions refer to these
			// columns by name, so a rename here has to be repeated wherever the column is used.
			this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {new Stimulsoft.Report.Dictionary.StiDataColumn("codbarra", "codbarra", "codbarra", typeof(string))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("vendaBruta", "vendaBruta", "vendaBruta", typeof(decimal))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("desconto", "desconto", "desconto", typeof(decimal))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("acrescimo", "acrescimo", "acrescimo", typeof(decimal))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("vendaliquida", "vendaliquida", "vendaliquida", typeof(decimal))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("totalqtde", "totalqtde", "totalqtde", typeof(decimal))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("vlrcomissao", "vlrcomissao", "vlrcomissao", typeof(decimal))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("produto", "produto", "produto", typeof(string))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("unidade", "unidade", "unidade", typeof(string))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("codvendedor", "codvendedor", "codvendedor", typeof(int))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("perctaxa_serv", "perctaxa_serv", "perctaxa_serv", typeof(decimal))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("nome", "nome", "nome", typeof(string))});
			// The source is added to DataSources only after its columns are in place, so it joins
			// the dictionary complete.
			this.DataSources.Add(this.Produtos);
			
			// Empresa declares just two string columns. CODLOJA is typed as a string here, unlike
			// the int CODIGO of the lookup lists.
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			this.DataSources.Add(this.Empresa);
			
			// CODIGO is an int. It is the key that cmbVendedorDe and cmbVendedorAte bind through
			// KeysBinding, while DESCRICAO supplies their visible items.
			this.LstVendedores.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
			this.DataSources.Add(this.LstVendedores);
			
			// LstGeneros has the same two-column shape as LstVendedores and backs the two Gênero
			// lookups.
			this.LstGeneros.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
			this.DataSources.Add(this.LstGeneros);
			
			// LstGrupos has the same shape and backs the two Grupo lookups. It is the last of the
			// five sources added to DataSources.
			this.LstGrupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int))
			, new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
			this.DataSources.Add(this.LstGrupos);			
			// The data sources refer to this database by the name "LanveNexConnection". Renaming it
			// here without renaming it in each data source breaks every query.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=192.168.1.140;Initial Catalog=LanveNex_NFe;User ID=draberix;Password=<password>", false));
			// Each of the five data sources subscribes a handler to its Connecting event. These
			// are wired last, after every source and the database are registered in the
			// dictionary.
			this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			this.LstVendedores.Connecting += new System.EventHandler(this.GetLstVendedores_SqlCommand);
			this.LstGeneros.Connecting += new System.EventHandler(this.GetLstGeneros_SqlCommand);
			this.LstGrupos.Connecting += new System.EventHandler(this.GetLstGrupos_SqlCommand);
		}
		#endregion StiReport Designer generated code - do not modify
        }
}
