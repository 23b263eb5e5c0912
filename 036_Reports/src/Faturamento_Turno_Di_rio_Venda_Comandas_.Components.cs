/*
 * Finishes building a StiReport subclass: the last total and footer text boxes, a page watermark,
 * a criteria dialog with two date pickers and OK/Cancel buttons, and the data dictionary. After
 * the properties are set, every band and control is tied to its page and parent, render events and
 * aggregate objects are registered, and each band, the page, the group box and the form get their
 * component lists rebuilt. The data sources then receive their column schemas, the SQL database is
 * added, and each source gets a Connecting handler. Fields such as Page1, MasterBand and most Text
 * components are read here without being created, so they must already exist when this method
 * runs.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using System.Drawing;
    
    public partial class Faturamento_Turno_Diário_Venda_Comandas_ : StiReport
    {
        /// <summary>
        /// Run it once per report instance, after every component it reads has been created. The +=
        /// subscriptions and the dictionary Add calls would repeat on a second call, so handlers
        /// would be subscribed twice and the dictionary entries added again.
        /// </summary>
        public void InitializeComponent2()
        {
			// Text62 is configured here but not constructed, so it must be non-null on entry. It
			// is one of the eight text boxes placed in TotalizadorDataBand further down.
			this.Text62.Guid = "574578f5b2b2409cb8a0aad7c7df7476";
			this.Text62.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text62.Name = "Text62";
			// The shown value comes from the Text62__GetValue handler, which the engine raises
			// while rendering. To change what this box prints, change that handler, not a property
			// here.
			this.Text62.GetValue += new StiGetValueEventHandler(this.Text62__GetValue);
			this.Text62.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			// StiBorderSides.None means no border line is drawn, so the color, width, style and
			// shadow arguments have no visible effect until some sides are enabled.
			this.Text62.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text62.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text62.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			// A null Interaction leaves the text without drill-down, bookmark or hyperlink
			// behavior.
			this.Text62.Interaction = null;
			this.Text62.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text62.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// The arguments give '.' and ',' as separators, two decimal digits and groups of
			// three. Text64 and Text65 repeat this format exactly. Text37 differs only in the
			// digit count (0) and the seventh argument.
			this.Text62.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text62.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text64
			// 
			this.Text64 = new Stimulsoft.Report.Components.StiText();
			// Text64 spans x 4.8 to 6.8 (4.8 + 2) on row y 0 with the band's 0.4 height. That
			// leaves a 0.4 gap before Text65, which starts at 7.2.
			this.Text64.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.8, 0, 2, 0.4);
			this.Text64.Guid = "755c045fff74427db7e9d71fe3b839fb";
			this.Text64.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text64.Name = "Text64";
			this.Text64.GetValue += new StiGetValueEventHandler(this.Text64__GetValue);
			this.Text64.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text64.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text64.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text64.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text64.Interaction = null;
			this.Text64.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text64.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text64.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text64.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text65
			// 
			this.Text65 = new Stimulsoft.Report.Components.StiText();
			// Text65 runs from 7.2 to 9.4 (7.2 + 2.2), the right-most of the three bold totals
			// configured here.
			this.Text65.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.2, 0, 2.2, 0.4);
			this.Text65.Guid = "5914cb9b34454687a4cc205eb65c0dab";
			this.Text65.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text65.Name = "Text65";
			this.Text65.GetValue += new StiGetValueEventHandler(this.Text65__GetValue);
			this.Text65.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			// Text65 is the only one of these three totals that sets VertAlignment, placing its
			// text at the bottom of the 0.4-high box.
			this.Text65.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text65.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text65.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text65.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text65.Interaction = null;
			this.Text65.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text65.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text65.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text65.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// With no data relation and no master component, TotalizadorDataBand is not driven by
			// another band's rows. DetailDataBand, by contrast, is tied to MasterBand below.
			this.TotalizadorDataBand.DataRelationName = null;
			this.TotalizadorDataBand.Interaction = null;
			this.TotalizadorDataBand.MasterComponent = null;
			// FooterBand2 sits at y 12.2 with height 0.4 and spans the full 19-unit layout width.
			// It holds only Text37.
			this.FooterBand2 = new Stimulsoft.Report.Components.StiFooterBand();
			this.FooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 12.2, 19, 0.4);
			this.FooterBand2.Guid = "d9805fa28bea40608f06f327459a818a";
			this.FooterBand2.Name = "FooterBand2";
			// PrintAtBottom places the footer at the bottom of the page instead of directly after
			// the last data row. PrintOnAllPages repeats it on each page.
			this.FooterBand2.PrintAtBottom = true;
			this.FooterBand2.PrintOnAllPages = true;
			this.FooterBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.FooterBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text37
			// 
			this.Text37 = new Stimulsoft.Report.Components.StiText();
			// Text37 fills the whole footer row (19 wide, 0.4 high) but is right-aligned and not
			// bold, so its value prints in regular weight at the band's right edge.
			this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.4);
			this.Text37.Guid = "839ec7a8e50c4e42becc98183ed89892";
			this.Text37.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text37.Name = "Text37";
			this.Text37.GetValue += new StiGetValueEventHandler(this.Text37__GetValue);
			this.Text37.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text37.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text37.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text37.Font = new System.Drawing.Font("Arial", 8F);
			this.Text37.Interaction = null;
			this.Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text37.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// The third argument is zero here against two on the totals, so this value prints
			// without a fractional part.
			this.Text37.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 0, ",", 3, true, false, " ");
			this.Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.FooterBand2.Interaction = null;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			// Margins of 1 on every side. With bands 19 wide, the layout plus left and right
			// margins comes to 21 units across (1 + 19 + 1).
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			// 
			// Page1_Watermark
			// 
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			// Color.FromArgb takes alpha first, so this is black at alpha 50 of 255, about 20%
			// opacity, in 100 pt Arial.
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte) (50)), ((System.Byte) (0)), ((System.Byte) (0)), ((System.Byte) (0))));
			// 
			// Form1
			// 
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "f1d912859fba427790cb06de2bc817f2";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			// The 344 by 205 size contains the group box and the button row: both end at x 328 and
			// the buttons' bottom is at y 176 (152 + 24).
			this.Form1.Size = new System.Drawing.Size(344, 205);
			this.Form1.Text = "Informe os Critérios";
			// 
			// LabelControl5
			// 
			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 160, 136, 16);
			this.LabelControl5.ForeColor = System.Drawing.Color.Black;
			this.LabelControl5.Guid = "e27a5012f08547d288ab6f54187c87ce";
			this.LabelControl5.Location = new System.Drawing.Point(8, 160);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(136, 16);
			this.LabelControl5.Text = "(c) DRABERIX Solus Report";
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// GroupBoxControl1
			// 
			this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 320, 144);
			this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl1.Guid = "4a18c31399c94d03a3324e3abfeb5888";
			this.GroupBoxControl1.Location = new System.Drawing.Point(8, 0);
			this.GroupBoxControl1.Name = "GroupBoxControl1";
			this.GroupBoxControl1.Size = new System.Drawing.Size(320, 144);
			// Empty caption, so the box draws only its frame around the pickers.
			this.GroupBoxControl1.Text = "";
			// 
			// DataInicial
			// 
			this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
			this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 48, 96, 20);
			this.DataInicial.ForeColor = System.Drawing.Color.Black;
			// Short format shows only the date, yet Value keeps a time of day. Code reading
			// DataInicial.Value gets that time part unless it removes it.
			this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataInicial.Guid = "d70587bcfeba4a4eac8dbe9b51957ab7";
			this.DataInicial.Location = new System.Drawing.Point(152, 48);
			// These limits equal the standard WinForms DateTimePicker range. No ordering between
			// DataInicial and DataFinal is enforced by these settings.
			this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataInicial.Name = "DataInicial";
			this.DataInicial.Size = new System.Drawing.Size(96, 20);
			// Both pickers start at the identical design-time timestamp, so an untouched dialog
			// passes the same moment as start and end.
			this.DataInicial.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
			this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// DataFinal
			// 
			this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
			this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 80, 96, 20);
			this.DataFinal.ForeColor = System.Drawing.Color.Black;
			this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataFinal.Guid = "1102fffa2f0f4ef5b70fae286226203f";
			this.DataFinal.Location = new System.Drawing.Point(152, 80);
			this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataFinal.Name = "DataFinal";
			this.DataFinal.Size = new System.Drawing.Size(96, 20);
			this.DataFinal.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
			this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl1
			// 
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			// Labels sit at x 72 and are 72 wide, ending at 144. That leaves an 8-pixel gap before
			// the pickers at x 152, and each label shares its picker's y.
			this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(72, 48, 72, 16);
			this.LabelControl1.ForeColor = System.Drawing.Color.Black;
			this.LabelControl1.Guid = "8c95d34d83ba4135bdf2a903f9421a88";
			this.LabelControl1.Location = new System.Drawing.Point(72, 48);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(72, 16);
			this.LabelControl1.Text = "Data Inicial : ";
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl2
			// 
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(72, 80, 72, 16);
			this.LabelControl2.ForeColor = System.Drawing.Color.Black;
			this.LabelControl2.Guid = "e8d5294e18474d31992e0429fd121391";
			this.LabelControl2.Location = new System.Drawing.Point(72, 80);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(72, 16);
			this.LabelControl2.Text = "Data Final : ";
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// The group box font is set after its child controls, matching the 8 pt font every
			// control in the dialog uses.
			this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// ButtonControl1
			// 
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 152, 96, 24);
			// DialogResult.OK makes a click close the form with an OK result. ButtonControl1_Click
			// is also subscribed below, so that handler runs on the same click.
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Guid = "cb1600bb32474bd69247d321bf8ab1e7";
			this.ButtonControl1.Location = new System.Drawing.Point(128, 152);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			// The ampersand makes O the access key (Alt+O) and is not drawn.
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl1.Image = null;
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			// 
			// ButtonControl2
			// 
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Cancel marks this as the form's cancel button, and DialogResult.Cancel is the result
			// it closes with. Unlike OK, it has no Click handler.
			this.ButtonControl2.Cancel = true;
			// Its right edge is 232 + 96 = 328, the same as the group box (8 + 320).
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(232, 152, 96, 24);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Guid = "9a8fe317199046a59dbecce637c6d782";
			this.ButtonControl2.Location = new System.Drawing.Point(232, 152);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			// The ampersand makes C the access key, so Alt+C triggers Cancelar.
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.Image = null;
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// Faturamento_Turno_Diário_Venda_Comandas__PrinterSettings
			// 
			this.Faturamento_Turno_Diário_Venda_Comandas__PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.PrinterSettings = this.Faturamento_Turno_Diário_Venda_Comandas__PrinterSettings;
			// A page is its own Page. Every band and text below sets Page to Page1 and Parent to
			// its containing band, matching the Components lists built afterwards, so moving a
			// component between bands requires changing both places.
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageFooterBand1;
			this.Text44.Page = this.Page1;
			this.Text44.Parent = this.PageFooterBand1;
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageFooterBand1;
			this.ReportTitleBand1.Page = this.Page1;
			this.ReportTitleBand1.Parent = this.Page1;
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.ReportTitleBand1;
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.ReportTitleBand1;
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.ReportTitleBand1;
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			this.HeaderBand1.Page = this.Page1;
			this.HeaderBand1.Parent = this.Page1;
			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.HeaderBand1;
			this.Text4.Page = this.Page1;
			this.Text4.Parent = this.HeaderBand1;
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.HeaderBand1;
			this.Text19.Page = this.Page1;
			this.Text19.Parent = this.HeaderBand1;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.HeaderBand1;
			this.Text26.Page = this.Page1;
			this.Text26.Parent = this.HeaderBand1;
			this.Text27.Page = this.Page1;
			this.Text27.Parent = this.HeaderBand1;
			this.Text35.Page = this.Page1;
			this.Text35.Parent = this.HeaderBand1;
			this.MasterBand.Page = this.Page1;
			this.MasterBand.Parent = this.Page1;
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.MasterBand;
			this.Text22.Page = this.Page1;
			this.Text22.Parent = this.MasterBand;
			this.Text23.Page = this.Page1;
			this.Text23.Parent = this.MasterBand;
			this.Text18.Page = this.Page1;
			this.Text18.Parent = this.MasterBand;
			this.Text14.Page = this.Page1;
			this.Text14.Parent = this.MasterBand;
			this.Text36.Page = this.Page1;
			this.Text36.Parent = this.MasterBand;
			this.Text42.Page = this.Page1;
			this.Text42.Parent = this.MasterBand;
			this.Text16.Page = this.Page1;
			this.Text16.Parent = this.MasterBand;
			this.FooterBand1.Page = this.Page1;
			this.FooterBand1.Parent = this.Page1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.FooterBand1;
			this.Text20.Page = this.Page1;
			this.Text20.Parent = this.FooterBand1;
			// MasterComponent makes DetailDataBand a detail of MasterBand, so it renders under
			// each MasterBand row. Its Parent stays Page1 because master-detail nesting comes from
			// MasterComponent, not from Parent.
			this.DetailDataBand.MasterComponent = this.MasterBand;
			this.DetailDataBand.Page = this.Page1;
			this.DetailDataBand.Parent = this.Page1;
			this.Text33.Page = this.Page1;
			this.Text33.Parent = this.DetailDataBand;
			this.Text21.Page = this.Page1;
			this.Text21.Parent = this.DetailDataBand;
			this.Text38.Page = this.Page1;
			this.Text38.Parent = this.DetailDataBand;
			this.Text39.Page = this.Page1;
			this.Text39.Parent = this.DetailDataBand;
			this.Text43.Page = this.Page1;
			this.Text43.Parent = this.DetailDataBand;
			this.Text45.Page = this.Page1;
			this.Text45.Parent = this.DetailDataBand;
			this.Text51.Page = this.Page1;
			this.Text51.Parent = this.DetailDataBand;
			this.Text52.Page = this.Page1;
			this.Text52.Parent = this.DetailDataBand;
			this.HeaderBand2.Page = this.Page1;
			this.HeaderBand2.Parent = this.Page1;
			this.Text28.Page = this.Page1;
			this.Text28.Parent = this.HeaderBand2;
			this.Text30.Page = this.Page1;
			this.Text30.Parent = this.HeaderBand2;
			this.Text31.Page = this.Page1;
			this.Text31.Parent = this.HeaderBand2;
			this.Text32.Page = this.Page1;
			this.Text32.Parent = this.HeaderBand2;
			this.Text47.Page = this.Page1;
			this.Text47.Parent = this.HeaderBand2;
			this.Text49.Page = this.Page1;
			this.Text49.Parent = this.HeaderBand2;
			this.Text50.Page = this.Page1;
			this.Text50.Parent = this.HeaderBand2;
			this.Text67.Page = this.Page1;
			this.Text67.Parent = this.HeaderBand2;
			// TotalizadorDataBand is parented directly to the page, and the eight total texts,
			// including Text62, Text64 and Text65, take it as Parent.
			this.TotalizadorDataBand.Page = this.Page1;
			this.TotalizadorDataBand.Parent = this.Page1;
			this.Text54.Page = this.Page1;
			this.Text54.Parent = this.TotalizadorDataBand;
			this.Text55.Page = this.Page1;
			this.Text55.Parent = this.TotalizadorDataBand;
			this.Text58.Page = this.Page1;
			this.Text58.Parent = this.TotalizadorDataBand;
			this.Text59.Page = this.Page1;
			this.Text59.Parent = this.TotalizadorDataBand;
			this.Text61.Page = this.Page1;
			this.Text61.Parent = this.TotalizadorDataBand;
			this.Text62.Page = this.Page1;
			this.Text62.Parent = this.TotalizadorDataBand;
			this.Text64.Page = this.Page1;
			this.Text64.Parent = this.TotalizadorDataBand;
			this.Text65.Page = this.Page1;
			this.Text65.Parent = this.TotalizadorDataBand;
			this.FooterBand2.Page = this.Page1;
			this.FooterBand2.Parent = this.Page1;
			this.Text37.Page = this.Page1;
			this.Text37.Parent = this.FooterBand2;
			// Form1 is its own Page too. The pickers and their labels take GroupBoxControl1 as
			// Parent but still Form1 as Page.
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			this.LabelControl5.Page = this.Form1;
			this.LabelControl5.Parent = this.Form1;
			this.GroupBoxControl1.Page = this.Form1;
			this.GroupBoxControl1.Parent = this.Form1;
			this.DataInicial.Page = this.Form1;
			this.DataInicial.Parent = this.GroupBoxControl1;
			this.DataFinal.Page = this.Form1;
			this.DataFinal.Parent = this.GroupBoxControl1;
			this.LabelControl1.Page = this.Form1;
			this.LabelControl1.Parent = this.GroupBoxControl1;
			this.LabelControl2.Page = this.Form1;
			this.LabelControl2.Parent = this.GroupBoxControl1;
			this.ButtonControl1.Page = this.Form1;
			this.ButtonControl1.Parent = this.Form1;
			this.ButtonControl2.Page = this.Form1;
			this.ButtonControl2.Parent = this.Form1;
			// MasterBand and TotalizadorDataBand are the only bands given BeginRender, Rendering
			// and EndRender handlers. Subscribing Rendering after the other two does not change
			// when each event fires.
			this.MasterBand.BeginRender += new System.EventHandler(this.MasterBand__BeginRender);
			this.MasterBand.EndRender += new System.EventHandler(this.MasterBand__EndRender);
			this.TotalizadorDataBand.BeginRender += new System.EventHandler(this.TotalizadorDataBand__BeginRender);
			this.TotalizadorDataBand.EndRender += new System.EventHandler(this.TotalizadorDataBand__EndRender);
			this.MasterBand.Rendering += new System.EventHandler(this.MasterBand__Rendering);
			this.TotalizadorDataBand.Rendering += new System.EventHandler(this.TotalizadorDataBand__Rendering);
			// Report-level EndRender handler, raised when rendering of the whole report finishes.
			this.EndRender += new System.EventHandler(this.Faturamento_Turno_Diário_Venda_Comandas_WordsToEnd__EndRender);
			// Sixteen aggregate objects are registered with the report: one count for Text12 and
			// fifteen sums for the HeaderBand2 texts. The sums split as three on Text28, one each
			// on Text30, Text31, Text32 and Text47, and four each on Text49 and Text50 (3 + 1 + 1
			// + 1 + 1 + 4 + 4 = 15).
			this.AggregateFunctions = new System.Object[] {
        this.Text12_Count,
        this.Text28_Sum1,
        this.Text28_Sum2,
        this.Text28_Sum3,
        this.Text30_Sum,
        this.Text31_Sum,
        this.Text32_Sum,
        this.Text47_Sum,
        this.Text49_Sum2,
        this.Text49_Sum3,
        this.Text49_Sum4,
        this.Text49_Sum5,
        this.Text50_Sum2,
        this.Text50_Sum3,
        this.Text50_Sum4,
        this.Text50_Sum5};
			// Each container is cleared before AddRange, so its list holds exactly the components
			// named here, in this order.
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text6,
        this.Text44,
        this.Text7});
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text13,
        this.Text5,
        this.Text9});
			this.HeaderBand1.Components.Clear();
			this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text15,
        this.Text4,
        this.Text10,
        this.Text19,
        this.Text11,
        this.Text26,
        this.Text27,
        this.Text35});
			// The same eight texts whose Parent was set to MasterBand above. Keep this list and
			// those Parent assignments in step.
			this.MasterBand.Components.Clear();
			this.MasterBand.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text8,
        this.Text22,
        this.Text23,
        this.Text18,
        this.Text14,
        this.Text36,
        this.Text42,
        this.Text16});
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text12,
        this.Text20});
			// DetailDataBand's eight texts, matching the Parent assignments above.
			this.DetailDataBand.Components.Clear();
			this.DetailDataBand.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text33,
        this.Text21,
        this.Text38,
        this.Text39,
        this.Text43,
        this.Text45,
        this.Text51,
        this.Text52});
			this.HeaderBand2.Components.Clear();
			this.HeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text28,
        this.Text30,
        this.Text31,
        this.Text32,
        this.Text47,
        this.Text49,
        this.Text50,
        this.Text67});
			// The eight total texts, whose Parent was set to TotalizadorDataBand above. Text62,
			// Text64 and Text65 are the last three.
			this.TotalizadorDataBand.Components.Clear();
			this.TotalizadorDataBand.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text54,
        this.Text55,
        this.Text58,
        this.Text59,
        this.Text61,
        this.Text62,
        this.Text64,
        this.Text65});
			this.FooterBand2.Components.Clear();
			this.FooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text37});
			this.Page1.Components.Clear();
			// Band order on the page runs page footer, title, group header, then HeaderBand1,
			// MasterBand and FooterBand1, then DetailDataBand, then HeaderBand2,
			// TotalizadorDataBand and FooterBand2. Stimulsoft pairs headers with the data band
			// that follows and footers with the one that precedes, so reordering changes which
			// data a header or footer belongs to.
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.PageFooterBand1,
        this.ReportTitleBand1,
        this.GroupHeaderBand1,
        this.HeaderBand1,
        this.MasterBand,
        this.FooterBand1,
        this.DetailDataBand,
        this.HeaderBand2,
        this.TotalizadorDataBand,
        this.FooterBand2});
			// The group box owns both pickers and both labels. The buttons and the small label
			// belong to the form directly.
			this.GroupBoxControl1.Components.Clear();
			this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.DataInicial,
        this.DataFinal,
        this.LabelControl1,
        this.LabelControl2});
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.LabelControl5,
        this.GroupBoxControl1,
        this.ButtonControl1,
        this.ButtonControl2});
			// The report's pages are exactly Page1 and Form1, in that order. Form1, being a
			// StiForm, acts as a dialog rather than a printed page.
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
        this.Page1,
        this.Form1});
			// Adds the ParentComandasPdvRel relation object to the report dictionary, where bands
			// can use it for master-detail navigation.
			this.Dictionary.Relations.Add(this.ParentComandasPdvRel);
			// ComandasPdv schema with nine columns. Each StiDataColumn passes the same name to all
			// three of its name parameters plus a .NET type: counts are int, money columns are
			// decimal, and dtmovto is DateTime.
			this.ComandasPdv.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
        new Stimulsoft.Report.Dictionary.StiDataColumn("totnrcupons", "totnrcupons", "totnrcupons", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totvenda", "totvenda", "totvenda", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totacres", "totacres", "totacres", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totdesc", "totdesc", "totdesc", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("dtmovto", "dtmovto", "dtmovto", typeof(System.DateTime)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("vlrtotalcomandas", "vlrtotalcomandas", "vlrtotalcomandas", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("nrpessoas", "nrpessoas", "nrpessoas", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("qtdcomandas", "qtdcomandas", "qtdcomandas", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("nrcuponscomandasfechadas", "nrcuponscomandasfechadas", "nrcuponscomandasfechadas", typeof(int))});
			this.DataSources.Add(this.ComandasPdv);
			// Empresa has just two string columns, CODLOJA and FANTASIA.
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
        new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			this.DataSources.Add(this.Empresa);
			// TotalVendas repeats ComandasPdv's columns without dtmovto, eight in all.
			this.TotalVendas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
        new Stimulsoft.Report.Dictionary.StiDataColumn("totnrcupons", "totnrcupons", "totnrcupons", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totvenda", "totvenda", "totvenda", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totacres", "totacres", "totacres", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totdesc", "totdesc", "totdesc", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("vlrtotalcomandas", "vlrtotalcomandas", "vlrtotalcomandas", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("nrpessoas", "nrpessoas", "nrpessoas", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("qtdcomandas", "qtdcomandas", "qtdcomandas", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("nrcuponscomandasfechadas", "nrcuponscomandasfechadas", "nrcuponscomandasfechadas", typeof(int))});
			this.DataSources.Add(this.TotalVendas);
			// ComandasPdvTurno adds a descricao string in front of ComandasPdv's nine columns, ten
			// in all.
			this.ComandasPdvTurno.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
        new Stimulsoft.Report.Dictionary.StiDataColumn("descricao", "descricao", "descricao", typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totnrcupons", "totnrcupons", "totnrcupons", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totvenda", "totvenda", "totvenda", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totacres", "totacres", "totacres", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totdesc", "totdesc", "totdesc", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("dtmovto", "dtmovto", "dtmovto", typeof(System.DateTime)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("vlrtotalcomandas", "vlrtotalcomandas", "vlrtotalcomandas", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("nrpessoas", "nrpessoas", "nrpessoas", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("qtdcomandas", "qtdcomandas", "qtdcomandas", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("nrcuponscomandasfechadas", "nrcuponscomandasfechadas", "nrcuponscomandasfechadas", typeof(int))});
			this.DataSources.Add(this.ComandasPdvTurno);
			// TotalComandasPdvTurno matches ComandasPdvTurno without dtmovto, nine columns.
			this.TotalComandasPdvTurno.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
        new Stimulsoft.Report.Dictionary.StiDataColumn("descricao", "descricao", "descricao", typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totnrcupons", "totnrcupons", "totnrcupons", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totvenda", "totvenda", "totvenda", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totacres", "totacres", "totacres", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("totdesc", "totdesc", "totdesc", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("vlrtotalcomandas", "vlrtotalcomandas", "vlrtotalcomandas", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("nrpessoas", "nrpessoas", "nrpessoas", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("qtdcomandas", "qtdcomandas", "qtdcomandas", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("nrcuponscomandasfechadas", "nrcuponscomandasfechadas", "nrcuponscomandasfechadas", typeof(int))});
			this.DataSources.Add(this.TotalComandasPdvTurno);
			// Registers a SQL Server database named LanveNexConnection. The compiler joins the two
			// string literals into one connection string. Integrated Security=False means the
			// login uses the user ID and password in the string rather than Windows credentials.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "User ID=YOUR_DB_USER;Data Source=(local)\\SQLEXPRESS;Initial Catalog=LANVENEX_NFE;Integrated Security=F" +
					"alse;Password=YOUR_DB_PASSWORD", false));
			// Each of the five data sources gets its own Connecting handler, matched one to one.
			// The handler is raised when that source starts connecting, before its rows are read.
			this.ComandasPdv.Connecting += new System.EventHandler(this.GetComandasPdv_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			this.TotalVendas.Connecting += new System.EventHandler(this.GetTotalVendas_SqlCommand);
			this.ComandasPdvTurno.Connecting += new System.EventHandler(this.GetComandasPdvTurno_SqlCommand);
			this.TotalComandasPdvTurno.Connecting += new System.EventHandler(this.GetTotalComandasPdvTurno_SqlCommand);
        }
    }
}
