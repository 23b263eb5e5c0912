/*
 * Sets up a Stimulsoft report's whole object tree in one pass: a parameter dialog page with two
 * date pickers and two pairs of range text boxes, one style, the print bands and their texts,
 * aggregate totals, render event handlers and four SQL-backed data sources. Dialog controls are
 * configured first. Then every component gets its Page and Parent links, and each container's
 * Components list is cleared and refilled to match those links. Page1 holds the printed layout and
 * Form1 the dialog, and both go into Pages. Each data source has its own Connecting handler and
 * all of them share one named SQL database entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Gauge;
using Stimulsoft.Report.Components.Text;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base.Json.Linq;
using Stimulsoft.Report.Components.Table;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Design;
using System.Data.SqlClient;

namespace Reports
{
	/// <summary>
	/// Summary source for Reports.Relatório.
	/// </summary>
	public partial class Relatório : Stimulsoft.Report.StiReport
	{
		
		public void InitializeComponent2()
		{
			// DtMovtoDe is configured but not constructed in this method, so the field must
			// already hold an instance when InitializeComponent2 runs, or this first assignment
			// throws NullReferenceException.
			this.DtMovtoDe.BackColor = System.Drawing.SystemColors.Window;
			// ClientRectangle and Location carry the same origin (160, 24), and Size repeats the
			// 96 by 20 of the rectangle; edit them together so the two descriptions of the
			// control's bounds agree.
			this.DtMovtoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 24, 96, 20);
			this.DtMovtoDe.ForeColor = System.Drawing.Color.Black;
			// Short format shows only the date, but the Value set below keeps a nonzero time of
			// day, so anything reading Value gets that time even though the user never sees it.
			this.DtMovtoDe.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			// Each control in this method has a distinct Guid; a copied control needs a new value
			// so the two stay distinguishable.
			this.DtMovtoDe.Guid = "e40332086ec741bfaa1a2b552349a00e";
			this.DtMovtoDe.Location = new System.Drawing.Point(160, 24);
			this.DtMovtoDe.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DtMovtoDe.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DtMovtoDe.Name = "DtMovtoDe";
			this.DtMovtoDe.Size = new System.Drawing.Size(96, 20);
			// The default is a fixed moment rather than the current date, so the dialog opens on
			// that value until the user picks another one.
			this.DtMovtoDe.Value = new System.DateTime(2006, 3, 12, 12, 45, 21, 0);
			this.DtMovtoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// DtMovtoAte
			// 
			this.DtMovtoAte = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			// The second picker uses the same x, width and height as the first, 32 units lower (y
			// 56 against 24), and starts on the identical Value, so both pickers open equal.
			this.DtMovtoAte.BackColor = System.Drawing.SystemColors.Window;
			this.DtMovtoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 56, 96, 20);
			this.DtMovtoAte.ForeColor = System.Drawing.Color.Black;
			this.DtMovtoAte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DtMovtoAte.Guid = "285e9b41f7ca4f0594e7d7a5e3043321";
			this.DtMovtoAte.Location = new System.Drawing.Point(160, 56);
			this.DtMovtoAte.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DtMovtoAte.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DtMovtoAte.Name = "DtMovtoAte";
			this.DtMovtoAte.Size = new System.Drawing.Size(96, 20);
			this.DtMovtoAte.Value = new System.DateTime(2006, 3, 12, 12, 45, 21, 0);
			this.DtMovtoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// PdvInicial
			// 
			this.PdvInicial = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			// PdvInicial is the first text box row at y 88; the rows below it step by 24 units
			// (112, 136, 160), closer than the 32-unit gap between the two pickers.
			this.PdvInicial.BackColor = System.Drawing.SystemColors.Window;
			this.PdvInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 88, 96, 20);
			this.PdvInicial.ForeColor = System.Drawing.Color.Black;
			this.PdvInicial.Guid = "06bd22746c1b4bfead057116b4341002";
			this.PdvInicial.Location = new System.Drawing.Point(160, 88);
			this.PdvInicial.Name = "PdvInicial";
			this.PdvInicial.Size = new System.Drawing.Size(96, 20);
			// Text is a string, so the default bound "1" reaches any consumer as text and must be
			// parsed there; nothing in this setup restricts input to digits or checks that the
			// start is not above the end.
			this.PdvInicial.Text = "1";
			this.PdvInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// PdvFinal
			// 
			this.PdvFinal = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.PdvFinal.BackColor = System.Drawing.SystemColors.Window;
			this.PdvFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 112, 96, 20);
			this.PdvFinal.ForeColor = System.Drawing.Color.Black;
			this.PdvFinal.Guid = "b6c8457794f64829be1c300a57b1b768";
			this.PdvFinal.Location = new System.Drawing.Point(160, 112);
			this.PdvFinal.Name = "PdvFinal";
			this.PdvFinal.Size = new System.Drawing.Size(96, 20);
			// With PdvInicial at "1", this default "99" gives an initial range of 1 through 99.
			this.PdvFinal.Text = "99";
			this.PdvFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl6
			// 
			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
			// The label starts at x 56 and is 88 wide, so it ends at 144 and leaves a 16-unit gap
			// before the text box at x 160; its height is 16 against the box's 20 on the same y of
			// 136.
			this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(56, 136, 88, 16);
			this.LabelControl6.ForeColor = System.Drawing.Color.Black;
			this.LabelControl6.Guid = "d2c2a23ca3fb46998a5439053ae385b7";
			this.LabelControl6.Location = new System.Drawing.Point(56, 136);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new System.Drawing.Size(88, 16);
			this.LabelControl6.Text = "Operador De:";
			this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// txtOperDe
			// 
			this.txtOperDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.txtOperDe.BackColor = System.Drawing.SystemColors.Window;
			this.txtOperDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 136, 96, 20);
			this.txtOperDe.ForeColor = System.Drawing.Color.Black;
			this.txtOperDe.Guid = "1c8d4e6754234e59bb32022fb25e7ab6";
			this.txtOperDe.Location = new System.Drawing.Point(160, 136);
			this.txtOperDe.Name = "txtOperDe";
			this.txtOperDe.Size = new System.Drawing.Size(96, 20);
			// Same pattern as the PDV pair: the defaults "1" here and "99" in txtOperAte form the
			// initial range, both held as strings.
			this.txtOperDe.Text = "1";
			this.txtOperDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl7
			// 
			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(56, 160, 88, 16);
			this.LabelControl7.ForeColor = System.Drawing.Color.Black;
			this.LabelControl7.Guid = "e8912b63bf2f47b39a08613b821d1a5b";
			this.LabelControl7.Location = new System.Drawing.Point(56, 160);
			this.LabelControl7.Name = "LabelControl7";
			this.LabelControl7.Size = new System.Drawing.Size(88, 16);
			this.LabelControl7.Text = "Operador Até:";
			this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// txtOperAte
			// 
			this.txtOperAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.txtOperAte.BackColor = System.Drawing.SystemColors.Window;
			// txtOperAte is the last row at y 160; it ends at 180, which leaves 12 units before
			// the buttons at y 192.
			this.txtOperAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 160, 96, 20);
			this.txtOperAte.ForeColor = System.Drawing.Color.Black;
			this.txtOperAte.Guid = "e6cf541baaf14f80ac6a2e788ede2a69";
			this.txtOperAte.Location = new System.Drawing.Point(160, 160);
			this.txtOperAte.Name = "txtOperAte";
			this.txtOperAte.Size = new System.Drawing.Size(96, 20);
			this.txtOperAte.Text = "99";
			this.txtOperAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// GroupBoxControl1
			// 
			this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl5
			// 
			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			// LabelControl5 sits at (8, 224) and is later parented directly to Form1 rather than
			// the group box, below the button row that ends at 192 + 24 = 216.
			this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 224, 152, 16);
			this.LabelControl5.ForeColor = System.Drawing.Color.Black;
			this.LabelControl5.Guid = "f6767aee4feb4ee0963bcfb91b72cbe3";
			this.LabelControl5.Location = new System.Drawing.Point(8, 224);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(152, 16);
			this.LabelControl5.Text = "(c) DRABERIX Solus Report";
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// ButtonControl1
			// 
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 192, 96, 24);
			// Besides closing the dialog with an OK result, this button raises Click, which is
			// routed to ButtonControl1_Click below.
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Guid = "fa7f4cfa1f9b4e15a2a95aff0ead55ba";
			this.ButtonControl1.Image = null;
			this.ButtonControl1.Location = new System.Drawing.Point(128, 192);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			// The ampersand makes the following letter the keyboard access key, so Alt+O activates
			// OK and Alt+C activates Cancelar.
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			// 
			// ButtonControl2
			// 
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Cancel marks this as the form's cancel button, and its DialogResult of Cancel is the
			// result the dialog reports when it is used.
			this.ButtonControl2.Cancel = true;
			// The OK button spans x 128 to 224 and this one starts at 232, which leaves an 8-unit
			// gap between the two buttons on the row at y 192.
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(232, 192, 96, 24);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Guid = "e9c2379ae400480dbfc99bceb81b92ef";
			this.ButtonControl2.Image = null;
			this.ButtonControl2.Location = new System.Drawing.Point(232, 192);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.Text = "&Cancelar";
			// 
			// Form1
			// 
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// StiPrinterSettings
			// 
			this.Relatório_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			// 
			// Relatório
			// 
			this.StyleStyle1 = new Stimulsoft.Report.StiStyle();
			// 
			// Style1
			// 
			StiSolidBrush StyleStyle1_Brush1 = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// The border arguments are sides, color, width 1, pen style, drop shadow off, shadow
			// size 4 and shadow brush; because the sides are None, nothing is drawn despite the
			// color and width.
			StiBorder StyleStyle1__Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1f, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, StyleStyle1_Brush1);
			this.StyleStyle1.Border = StyleStyle1__Border;
			StiSolidBrush StyleStyle1_Brush2 = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.WhiteSmoke);
			// WhiteSmoke fills the background of components that use Style1, while TextBrush below
			// keeps the text black in Arial 8.
			this.StyleStyle1.Brush = StyleStyle1_Brush2;
			this.StyleStyle1.Font = new System.Drawing.Font("Arial", 8F);
			this.StyleStyle1.Image = null;
			StiSolidBrush StyleStyle1_Brush3 = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.StyleStyle1.TextBrush = StyleStyle1_Brush3;
			this.StyleStyle1.Name = "Style1";
			// 
			// Relatório
			// 
			this.PrinterSettings = Relatório_PrinterSettings;
			// 
			// Page1
			// 
			this.Page1.Page = Page1;
			// Page1_Watermark, like the bands and texts linked below, is used without being
			// created in this method, so all of them must already exist before this runs.
			this.Page1.Report = this;
			this.Page1.Watermark = Page1_Watermark;
			// Each component gets both Page (always Page1 in this block) and Parent (the band or
			// page that holds it); Parent has to name the same container whose Components list
			// receives the item further down, or the back-links and the tree disagree.
			this.PageFooterBand1.Page = Page1;
			this.PageFooterBand1.Parent = Page1;
			this.Text6.Page = Page1;
			this.Text6.Parent = PageFooterBand1;
			this.Text7.Page = Page1;
			this.Text7.Parent = PageFooterBand1;
			this.Text36.Page = Page1;
			this.Text36.Parent = PageFooterBand1;
			this.ReportTitleBand1.Page = Page1;
			this.ReportTitleBand1.Parent = Page1;
			this.Text13.Page = Page1;
			this.Text13.Parent = ReportTitleBand1;
			this.Text5.Page = Page1;
			this.Text5.Parent = ReportTitleBand1;
			this.Text9.Page = Page1;
			this.Text9.Parent = ReportTitleBand1;
			this.Text15.Page = Page1;
			this.Text15.Parent = ReportTitleBand1;
			this.Text16.Page = Page1;
			this.Text16.Parent = ReportTitleBand1;
			this.GroupHeaderBand1.Page = Page1;
			this.GroupHeaderBand1.Parent = Page1;
			this.Text1.Page = Page1;
			this.Text1.Parent = GroupHeaderBand1;
			this.Text2.Page = Page1;
			this.Text2.Parent = GroupHeaderBand1;
			this.Text3.Page = Page1;
			this.Text3.Parent = GroupHeaderBand1;
			this.Text8.Page = Page1;
			this.Text8.Parent = GroupHeaderBand1;
			this.Text4.Page = Page1;
			this.Text4.Parent = GroupHeaderBand1;
			// DataForma_CODOPER and DataForma_NOME are parented to GroupHeaderBand1, not to the
			// DataForma band, so they print once per group header rather than once per data row.
			this.DataForma_CODOPER.Page = Page1;
			this.DataForma_CODOPER.Parent = GroupHeaderBand1;
			this.DataForma_NOME.Page = Page1;
			this.DataForma_NOME.Parent = GroupHeaderBand1;
			this.Text17.Page = Page1;
			this.Text17.Parent = GroupHeaderBand1;
			this.Text18.Page = Page1;
			this.Text18.Parent = GroupHeaderBand1;
			this.DataForma.Page = Page1;
			this.DataForma.Parent = Page1;
			this.DataForma_DESCRICAO.Page = Page1;
			this.DataForma_DESCRICAO.Parent = DataForma;
			this.DataForma_VLRFORMA.Page = Page1;
			this.DataForma_VLRFORMA.Parent = DataForma;
			this.DataForma_VLRINFORMADO.Page = Page1;
			this.DataForma_VLRINFORMADO.Parent = DataForma;
			this.Text63.Page = Page1;
			this.Text63.Parent = DataForma;
			this.GroupFooterBand1.Page = Page1;
			this.GroupFooterBand1.Parent = Page1;
			this.Text10.Page = Page1;
			this.Text10.Parent = GroupFooterBand1;
			this.Text11.Page = Page1;
			this.Text11.Parent = GroupFooterBand1;
			this.Text12.Page = Page1;
			this.Text12.Parent = GroupFooterBand1;
			this.Text14.Page = Page1;
			this.Text14.Parent = GroupFooterBand1;
			this.GroupHeaderBand2.Page = Page1;
			this.GroupHeaderBand2.Parent = Page1;
			this.Text31.Page = Page1;
			this.Text31.Parent = GroupHeaderBand2;
			this.Text32.Page = Page1;
			this.Text32.Parent = GroupHeaderBand2;
			this.Text33.Page = Page1;
			this.Text33.Parent = GroupHeaderBand2;
			this.Text34.Page = Page1;
			this.Text34.Parent = GroupHeaderBand2;
			this.Text35.Page = Page1;
			this.Text35.Parent = GroupHeaderBand2;
			this.Text24.Page = Page1;
			this.Text24.Parent = GroupHeaderBand2;
			this.Text25.Page = Page1;
			this.Text25.Parent = GroupHeaderBand2;
			this.Text26.Page = Page1;
			this.Text26.Parent = GroupHeaderBand2;
			// GroupHeaderBand2 is the only band here that holds a line primitive, and the line
			// takes the same Page and Parent links as the texts.
			this.HorizontalLinePrimitive1.Page = Page1;
			this.HorizontalLinePrimitive1.Parent = GroupHeaderBand2;
			this.DataBand1.Page = Page1;
			this.DataBand1.Parent = Page1;
			this.Text27.Page = Page1;
			this.Text27.Parent = DataBand1;
			this.Text28.Page = Page1;
			this.Text28.Parent = DataBand1;
			this.Text29.Page = Page1;
			this.Text29.Parent = DataBand1;
			this.Text23.Page = Page1;
			this.Text23.Parent = DataBand1;
			this.FooterBand1.Page = Page1;
			this.FooterBand1.Parent = Page1;
			this.Text22.Page = Page1;
			this.Text22.Parent = FooterBand1;
			this.Text30.Page = Page1;
			this.Text30.Parent = FooterBand1;
			this.Text37.Page = Page1;
			this.Text37.Parent = FooterBand1;
			this.Text38.Page = Page1;
			this.Text38.Parent = FooterBand1;
			// 
			// Form1
			// 
			this.Form1.Page = Form1;
			// Form1 links back to this report just as Page1 does. Its twelve input controls and
			// labels are parented to GroupBoxControl1, while LabelControl5 and both buttons sit
			// directly on Form1.
			this.Form1.Report = this;
			this.GroupBoxControl1.Page = Form1;
			this.GroupBoxControl1.Parent = Form1;
			this.LabelControl1.Page = Form1;
			this.LabelControl1.Parent = GroupBoxControl1;
			this.LabelControl2.Page = Form1;
			this.LabelControl2.Parent = GroupBoxControl1;
			this.LabelControl3.Page = Form1;
			this.LabelControl3.Parent = GroupBoxControl1;
			this.LabelControl4.Page = Form1;
			this.LabelControl4.Parent = GroupBoxControl1;
			this.DtMovtoDe.Page = Form1;
			this.DtMovtoDe.Parent = GroupBoxControl1;
			this.DtMovtoAte.Page = Form1;
			this.DtMovtoAte.Parent = GroupBoxControl1;
			this.PdvInicial.Page = Form1;
			this.PdvInicial.Parent = GroupBoxControl1;
			this.PdvFinal.Page = Form1;
			this.PdvFinal.Parent = GroupBoxControl1;
			this.LabelControl6.Page = Form1;
			this.LabelControl6.Parent = GroupBoxControl1;
			this.txtOperDe.Page = Form1;
			this.txtOperDe.Parent = GroupBoxControl1;
			this.LabelControl7.Page = Form1;
			this.LabelControl7.Parent = GroupBoxControl1;
			this.txtOperAte.Page = Form1;
			this.txtOperAte.Parent = GroupBoxControl1;
			this.LabelControl5.Page = Form1;
			this.LabelControl5.Parent = Form1;
			this.ButtonControl1.Page = Form1;
			this.ButtonControl1.Parent = Form1;
			this.ButtonControl2.Page = Form1;
			this.ButtonControl2.Parent = Form1;
			// GroupHeaderBand1 and DataBand1 each get BeginRender, EndRender and Rendering
			// handlers; Begin and End bracket the band's output, and Rendering fires as each
			// instance of the band renders.
			this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
			this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			// The report-level EndRender handler runs once rendering of the whole report finishes,
			// after the band handlers wired above.
			this.EndRender += new System.EventHandler(this.RelatórioWordsToEnd__EndRender);
			// Lists the eight aggregate objects the engine tracks while rendering; Text12 and
			// Text38 each own two of them (Sum3/Sum4 and Sum1/Sum2), so each of those texts draws
			// on two separate totals.
			this.AggregateFunctions = new object[] {
					this.Text10_Sum,
					this.Text11_Sum,
					this.Text12_Sum3,
					this.Text12_Sum4,
					this.Text30_Sum,
					this.Text37_Sum,
					this.Text38_Sum1,
					this.Text38_Sum2};
			// 
			// Add to PageFooterBand1.Components
			// 
			this.PageFooterBand1.Components.Clear();
			// Clear comes before AddRange, so each container ends up holding exactly the listed
			// components even if it already had some; the same Clear-then-AddRange pattern repeats
			// for every container below.
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text6,
					this.Text7,
					this.Text36});
			// 
			// Add to ReportTitleBand1.Components
			// 
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text13,
					this.Text5,
					this.Text9,
					this.Text15,
					this.Text16});
			// 
			// Add to GroupHeaderBand1.Components
			// 
			this.GroupHeaderBand1.Components.Clear();
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text1,
					this.Text2,
					this.Text3,
					this.Text8,
					this.Text4,
					this.DataForma_CODOPER,
					this.DataForma_NOME,
					this.Text17,
					this.Text18});
			// 
			// Add to DataForma.Components
			// 
			this.DataForma.Components.Clear();
			// DataForma's row content holds DataForma_DESCRICAO, DataForma_VLRFORMA,
			// DataForma_VLRINFORMADO and Text63, matching the Parent links set above.
			this.DataForma.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.DataForma_DESCRICAO,
					this.DataForma_VLRFORMA,
					this.DataForma_VLRINFORMADO,
					this.Text63});
			// 
			// Add to GroupFooterBand1.Components
			// 
			this.GroupFooterBand1.Components.Clear();
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text10,
					this.Text11,
					this.Text12,
					this.Text14});
			// 
			// Add to GroupHeaderBand2.Components
			// 
			this.GroupHeaderBand2.Components.Clear();
			this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text31,
					this.Text32,
					this.Text33,
					this.Text34,
					this.Text35,
					this.Text24,
					this.Text25,
					this.Text26,
					this.HorizontalLinePrimitive1});
			// 
			// Add to DataBand1.Components
			// 
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text27,
					this.Text28,
					this.Text29,
					this.Text23});
			// 
			// Add to FooterBand1.Components
			// 
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text22,
					this.Text30,
					this.Text37,
					this.Text38});
			// 
			// Add to Page1.Components
			// 
			this.Page1.Components.Clear();
			// Band order in this list matters for the data bands: GroupHeaderBand1 comes before
			// DataForma and GroupFooterBand1 after it, while GroupHeaderBand2 and FooterBand1
			// bracket DataBand1, which is how each header and footer attaches to its data band.
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.PageFooterBand1,
					this.ReportTitleBand1,
					this.GroupHeaderBand1,
					this.DataForma,
					this.GroupFooterBand1,
					this.GroupHeaderBand2,
					this.DataBand1,
					this.FooterBand1});
			// 
			// Add to GroupBoxControl1.Components
			// 
			this.GroupBoxControl1.Components.Clear();
			// The group box receives its controls in a fixed order: labels first, then the two
			// pickers, the PDV boxes and the operator labels and boxes.
			this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.LabelControl1,
					this.LabelControl2,
					this.LabelControl3,
					this.LabelControl4,
					this.DtMovtoDe,
					this.DtMovtoAte,
					this.PdvInicial,
					this.PdvFinal,
					this.LabelControl6,
					this.txtOperDe,
					this.LabelControl7,
					this.txtOperAte});
			// 
			// Add to Form1.Components
			// 
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.GroupBoxControl1,
					this.LabelControl5,
					this.ButtonControl1,
					this.ButtonControl2});
			// 
			// Add to Pages
			// 
			this.Pages.Clear();
			// Both the printed page and the dialog form go into Pages, so the dialog is part of
			// the report itself.
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
					this.Page1,
					this.Form1});
			// 
			// Add to Styles
			// 
			this.Styles.Clear();
			// Style1 is the only style registered, so it is the only style name that components
			// can refer to.
			this.Styles.AddRange(new Stimulsoft.Report.StiBaseStyle[] {
					this.StyleStyle1});
			// 
			// Empresa
			// 
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			// Unlike the Components lists, Columns.AddRange and DataSources.Add append without
			// clearing, so a second call to this method on the same instance would duplicate the
			// columns and the sources.
			this.DataSources.Add(this.Empresa);
			// 
			// Forma
			// 
			this.Forma.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRFORMA", "VLRFORMA", "VLRFORMA", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTALVENDAFORMA", "VLRTOTALVENDAFORMA", "VLRTOTALVENDAFORMA", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRINFORMADO", "VLRINFORMADO", "VLRINFORMADO", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRSANGRIAFORMA", "VLRSANGRIAFORMA", "VLRSANGRIAFORMA", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRSUPRIMENTOFORMA", "VLRSUPRIMENTOFORMA", "VLRSUPRIMENTOFORMA", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRRECARGA", "VLRRECARGA", "VLRRECARGA", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTALCANCELADOS", "VLRTOTALCANCELADOS", "VLRTOTALCANCELADOS", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("NRCANCELAMENTOS", "NRCANCELAMENTOS", "NRCANCELAMENTOS", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int))});
			// The types declared here are the types that expressions and sums see: the money
			// columns are decimal, CODOPER, CODFORMA and NRCANCELAMENTOS are int, and DTMOVTO is
			// DateTime.
			this.DataSources.Add(this.Forma);
			// 
			// RecargaBaixaTitulo
			// 
			this.RecargaBaixaTitulo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
					new Stimulsoft.Report.Dictionary.StiDataColumn("BAIXATITULO", "BAIXATITULO", "BAIXATITULO", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("RECARGA", "RECARGA", "RECARGA", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("PDV", "PDV", "PDV", typeof(int))});
			// RecargaBaixaTitulo carries its own DTMOVTO and an int PDV column, so it can be
			// matched against the date pickers and the PDV text boxes once their strings are
			// parsed.
			this.DataSources.Add(this.RecargaBaixaTitulo);
			// 
			// totalPeriodo
			// 
			this.totalPeriodo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRINFORMADO", "VLRINFORMADO", "VLRINFORMADO", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRFORMA", "VLRFORMA", "VLRFORMA", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int))});
			// totalPeriodo repeats six of Forma's columns with identical names and types, so
			// expressions written against those columns read the same on either source.
			this.DataSources.Add(this.totalPeriodo);
			// All four sources reach the server through this one named SQL database entry, whose
			// connection string is a literal, so pointing the report at another server means
			// changing this line.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "User ID=draberix;Data Source=(local);Initial Catalog=LANVENEX_cafe;Integrated Security=False;Password=<password>", false));
			// Connecting fires before a source opens its connection, so each source's own handler
			// runs before that source's data is read; the handler names pair one-to-one with
			// Empresa, Forma, RecargaBaixaTitulo and totalPeriodo.
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			this.Forma.Connecting += new System.EventHandler(this.GetForma_SqlCommand);
			this.RecargaBaixaTitulo.Connecting += new System.EventHandler(this.GetRecargaBaixaTitulo_SqlCommand);
			this.totalPeriodo.Connecting += new System.EventHandler(this.GettotalPeriodo_SqlCommand);
		}	
	}
}
