/*
 * Finishes building a report in code: it configures the remaining dialog controls, links every
 * band, text box and control to its page and parent, and fills each container from the bands up to
 * the report's page list. Form1 holds date, Pdv and VlrCupom range inputs with default values plus
 * OK and Cancel buttons, while Page1 holds page footer, title, group header, data, group footer
 * and footer bands. Once the tree is built it attaches render handlers, lists the sixteen
 * aggregate objects, and declares the Venda and Empresa data sources with typed columns drawn from
 * one SQL connection. Fields it uses but does not create, such as DataAte, DataDe, Page1, Form1,
 * the bands and the TextN boxes, must already hold instances before it runs.
 */
namespace Reports;

public partial class Report : Stimulsoft.Report.StiReport
{
	/// <summary>
	/// The first statement already dereferences DataAte, so calling this before that field is
	/// assigned throws NullReferenceException. Each control created from PdvDe onward is a fresh
	/// object on every call, replacing whatever the field held before.
	/// </summary>
	public void InitializeComponent2()
	{
		((Stimulsoft.Report.Components.StiComponent)DataAte).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88.0, 48.0, 152.0, 20.0);
		// HH is the 24-hour clock, so an afternoon time such as 3:40 PM shows as 15:40, and
		// seconds are included.
		DataAte.CustomFormat = "dd/MM/yyyy HH:mm:ss";
		((Stimulsoft.Report.Dialogs.StiReportControl)DataAte).ForeColor = System.Drawing.Color.Black;
		// The CustomFormat pattern set above is used only because Format is Custom; with the Long
		// or Short format of the WinForms date picker the pattern is ignored.
		DataAte.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		((Stimulsoft.Report.Dialogs.StiReportControl)DataAte).Location = new System.Drawing.Point(88, 48);
		// These bounds equal the WinForms DateTimePicker's own MinDateTime and MaxDateTime, so the
		// control offers its full supported range, and the Value set below has to lie between
		// them.
		DataAte.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
		DataAte.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
		((Stimulsoft.Report.StiBase)DataAte).Name = "DataAte";
		((Stimulsoft.Report.Dialogs.StiReportControl)DataAte).Size = new System.Drawing.Size(152, 20);
		// A fixed literal rather than the current time, so the picker opens on the same moment on
		// every run until something else assigns Value.
		DataAte.Value = new System.DateTime(2006, 3, 20, 15, 40, 21, 0);
		((Stimulsoft.Report.Dialogs.StiReportControl)DataAte).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		((Stimulsoft.Report.Components.StiComponent)DataAte).Guid = null;
		// Each new control follows the same sequence: construct, colour, place, name, default
		// text, font, Guid. Name is set to the field's own name, so the stored name and the field
		// name match.
		PdvDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
		((Stimulsoft.Report.Dialogs.StiReportControl)PdvDe).BackColor = System.Drawing.SystemColors.Window;
		((Stimulsoft.Report.Components.StiComponent)PdvDe).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88.0, 88.0, 152.0, 20.0);
		((Stimulsoft.Report.Dialogs.StiReportControl)PdvDe).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Dialogs.StiReportControl)PdvDe).Location = new System.Drawing.Point(88, 88);
		((Stimulsoft.Report.StiBase)PdvDe).Name = "PdvDe";
		((Stimulsoft.Report.Dialogs.StiReportControl)PdvDe).Size = new System.Drawing.Size(152, 20);
		// The Pdv range defaults to the text "1" here and "199" in PdvAte, so an untouched form
		// spans 1 to 199; both are plain strings, and any conversion to a number happens wherever
		// the text is read.
		PdvDe.Text = "1";
		((Stimulsoft.Report.Dialogs.StiReportControl)PdvDe).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		((Stimulsoft.Report.Components.StiComponent)PdvDe).Guid = null;
		PdvAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
		((Stimulsoft.Report.Dialogs.StiReportControl)PdvAte).BackColor = System.Drawing.SystemColors.Window;
		((Stimulsoft.Report.Components.StiComponent)PdvAte).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88.0, 120.0, 152.0, 20.0);
		((Stimulsoft.Report.Dialogs.StiReportControl)PdvAte).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Dialogs.StiReportControl)PdvAte).Location = new System.Drawing.Point(88, 120);
		((Stimulsoft.Report.StiBase)PdvAte).Name = "PdvAte";
		((Stimulsoft.Report.Dialogs.StiReportControl)PdvAte).Size = new System.Drawing.Size(152, 20);
		// Placed 32 units below PdvDe (y 120 against 88), on the same row as LabelControl6.
		PdvAte.Text = "199";
		((Stimulsoft.Report.Dialogs.StiReportControl)PdvAte).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		((Stimulsoft.Report.Components.StiComponent)PdvAte).Guid = null;
		// OK sits at the bottom-left (x 8, y 232); Cancel is at x 120 on the same row, so after
		// this button's 96-unit width (8 + 96 = 104) there is a 16-unit gap.
		ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
		((Stimulsoft.Report.Components.StiComponent)ButtonControl1).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 232.0, 96.0, 24.0);
		// DialogResult OK is the result the form reports when this button closes it, and the Click
		// handler attached a few lines down is subscribed in addition to that result.
		ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
		((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl1).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl1).Location = new System.Drawing.Point(8, 232);
		((Stimulsoft.Report.StiBase)ButtonControl1).Name = "ButtonControl1";
		((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl1).Size = new System.Drawing.Size(96, 24);
		// The ampersand marks O as the keyboard mnemonic, so Alt+O presses the button and the
		// ampersand itself is not drawn.
		ButtonControl1.Text = "&OK";
		((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		((Stimulsoft.Report.Components.StiComponent)ButtonControl1).Guid = null;
		ButtonControl1.Image = null;
		((Stimulsoft.Report.Components.StiComponent)ButtonControl1).Click += ButtonControl1_Click;
		// In this method no Click handler is attached to this button; it acts only through its
		// Cancel flag and its DialogResult.
		ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
		// Cancel flags this as the form's cancel button, paired with DialogResult Cancel as the
		// result it reports.
		ButtonControl2.Cancel = true;
		((Stimulsoft.Report.Components.StiComponent)ButtonControl2).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120.0, 232.0, 96.0, 24.0);
		ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl2).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl2).Location = new System.Drawing.Point(120, 232);
		((Stimulsoft.Report.StiBase)ButtonControl2).Name = "ButtonControl2";
		((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl2).Size = new System.Drawing.Size(96, 24);
		// As with OK, the ampersand makes C the mnemonic, so Alt+C presses it.
		ButtonControl2.Text = "&Cancelar";
		((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		((Stimulsoft.Report.Components.StiComponent)ButtonControl2).Guid = null;
		ButtonControl2.Image = null;
		// Labels sit in a left column at x 0 with y 16, 48, 88, 120, 160 and 192; those at 48, 88,
		// 120, 160 and 192 share the y of DataAte, PdvDe, PdvAte, VlrCupomDe and VlrCupomAte,
		// which is what lines each caption up with its input.
		LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl1).BackColor = System.Drawing.SystemColors.Control;
		((Stimulsoft.Report.Components.StiComponent)LabelControl1).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 16.0, 88.0, 24.0);
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl1).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl1).Location = new System.Drawing.Point(0, 16);
		((Stimulsoft.Report.StiBase)LabelControl1).Name = "LabelControl1";
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl1).Size = new System.Drawing.Size(88, 24);
		LabelControl1.Text = "Dt. Emissão De: ";
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		((Stimulsoft.Report.Components.StiComponent)LabelControl1).Guid = null;
		// Narrower than LabelControl1 (72 against 88), so a 16-unit gap is left before PdvDe at x
		// 88.
		LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl2).BackColor = System.Drawing.SystemColors.Control;
		((Stimulsoft.Report.Components.StiComponent)LabelControl2).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 88.0, 72.0, 24.0);
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl2).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl2).Location = new System.Drawing.Point(0, 88);
		((Stimulsoft.Report.StiBase)LabelControl2).Name = "LabelControl2";
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl2).Size = new System.Drawing.Size(72, 24);
		LabelControl2.Text = "Pdv De:";
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		((Stimulsoft.Report.Components.StiComponent)LabelControl2).Guid = null;
		// A caption below the buttons: they end at 232 + 24 = 256, and this label starts at y 264
		// and runs 152 units from x 8.
		LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl4).BackColor = System.Drawing.SystemColors.Control;
		((Stimulsoft.Report.Components.StiComponent)LabelControl4).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 264.0, 152.0, 16.0);
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl4).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl4).Location = new System.Drawing.Point(8, 264);
		((Stimulsoft.Report.StiBase)LabelControl4).Name = "LabelControl4";
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl4).Size = new System.Drawing.Size(152, 16);
		LabelControl4.Text = "(c) DRABERIX Solus Report";
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl4).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		((Stimulsoft.Report.Components.StiComponent)LabelControl4).Guid = null;
		// Although created after LabelControl4, this label takes y 48, the row of DataAte;
		// creation order plays no part in layout, only the coordinates do.
		LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl5).BackColor = System.Drawing.SystemColors.Control;
		((Stimulsoft.Report.Components.StiComponent)LabelControl5).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 48.0, 88.0, 24.0);
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl5).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl5).Location = new System.Drawing.Point(0, 48);
		((Stimulsoft.Report.StiBase)LabelControl5).Name = "LabelControl5";
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl5).Size = new System.Drawing.Size(88, 24);
		LabelControl5.Text = "Dt Emissão Até: ";
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl5).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		((Stimulsoft.Report.Components.StiComponent)LabelControl5).Guid = null;
		// Pairs with PdvAte at y 120 and is 72 wide like LabelControl2, leaving the same 16-unit
		// gap before x 88.
		LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl6).BackColor = System.Drawing.SystemColors.Control;
		((Stimulsoft.Report.Components.StiComponent)LabelControl6).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 120.0, 72.0, 24.0);
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl6).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl6).Location = new System.Drawing.Point(0, 120);
		((Stimulsoft.Report.StiBase)LabelControl6).Name = "LabelControl6";
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl6).Size = new System.Drawing.Size(72, 24);
		LabelControl6.Text = "Pdv Até: ";
		((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl6).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		((Stimulsoft.Report.Components.StiComponent)LabelControl6).Guid = null;
		// The VlrCupom boxes start at x 120 and are 96 wide, unlike the 152-wide boxes at x 88
		// above; their labels Label1 and Label2 are 112 wide, so x 120 leaves an 8-unit gap.
		VlrCupomDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
		((Stimulsoft.Report.Dialogs.StiReportControl)VlrCupomDe).BackColor = System.Drawing.SystemColors.Window;
		((Stimulsoft.Report.Components.StiComponent)VlrCupomDe).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120.0, 160.0, 96.0, 20.0);
		((Stimulsoft.Report.Dialogs.StiReportControl)VlrCupomDe).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Components.StiComponent)VlrCupomDe).Guid = "473b1eaa714a4b00bbb084205d8a5172";
		((Stimulsoft.Report.Dialogs.StiReportControl)VlrCupomDe).Location = new System.Drawing.Point(120, 160);
		((Stimulsoft.Report.StiBase)VlrCupomDe).Name = "VlrCupomDe";
		((Stimulsoft.Report.Dialogs.StiReportControl)VlrCupomDe).Size = new System.Drawing.Size(96, 20);
		// The VlrCupom range defaults to "0" here and "1000000" in VlrCupomAte; like the Pdv boxes
		// these are text, so 1000000 is only a string until some reader parses it.
		VlrCupomDe.Text = "0";
		((Stimulsoft.Report.Dialogs.StiReportControl)VlrCupomDe).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		VlrCupomAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
		((Stimulsoft.Report.Dialogs.StiReportControl)VlrCupomAte).BackColor = System.Drawing.SystemColors.Window;
		((Stimulsoft.Report.Components.StiComponent)VlrCupomAte).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120.0, 192.0, 96.0, 20.0);
		((Stimulsoft.Report.Dialogs.StiReportControl)VlrCupomAte).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Components.StiComponent)VlrCupomAte).Guid = "2a3a9baa46834f329c26523612a258b1";
		((Stimulsoft.Report.Dialogs.StiReportControl)VlrCupomAte).Location = new System.Drawing.Point(120, 192);
		((Stimulsoft.Report.StiBase)VlrCupomAte).Name = "VlrCupomAte";
		((Stimulsoft.Report.Dialogs.StiReportControl)VlrCupomAte).Size = new System.Drawing.Size(96, 20);
		VlrCupomAte.Text = "1000000";
		((Stimulsoft.Report.Dialogs.StiReportControl)VlrCupomAte).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		Label1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		((Stimulsoft.Report.Dialogs.StiReportControl)Label1).BackColor = System.Drawing.SystemColors.Control;
		((Stimulsoft.Report.Components.StiComponent)Label1).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 160.0, 112.0, 24.0);
		((Stimulsoft.Report.Dialogs.StiReportControl)Label1).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Components.StiComponent)Label1).Guid = "c03c115a8a2b40fe925d2e78b1c9d4ff";
		((Stimulsoft.Report.Dialogs.StiReportControl)Label1).Location = new System.Drawing.Point(0, 160);
		((Stimulsoft.Report.StiBase)Label1).Name = "Label1";
		((Stimulsoft.Report.Dialogs.StiReportControl)Label1).Size = new System.Drawing.Size(112, 24);
		Label1.Text = "Total do Cupom De: ";
		((Stimulsoft.Report.Dialogs.StiReportControl)Label1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		// Row y 192 matches VlrCupomAte, and the 32-unit step from Label1 at y 160 repeats the
		// step between the Pdv rows (88 to 120).
		Label2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		((Stimulsoft.Report.Dialogs.StiReportControl)Label2).BackColor = System.Drawing.SystemColors.Control;
		((Stimulsoft.Report.Components.StiComponent)Label2).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 192.0, 112.0, 24.0);
		((Stimulsoft.Report.Dialogs.StiReportControl)Label2).ForeColor = System.Drawing.Color.Black;
		((Stimulsoft.Report.Components.StiComponent)Label2).Guid = "3cd7705b10674494b62299e0d651c957";
		((Stimulsoft.Report.Dialogs.StiReportControl)Label2).Location = new System.Drawing.Point(0, 192);
		((Stimulsoft.Report.StiBase)Label2).Name = "Label2";
		((Stimulsoft.Report.Dialogs.StiReportControl)Label2).Size = new System.Drawing.Size(112, 24);
		Label2.Text = "Total do Cupom Até:";
		((Stimulsoft.Report.Dialogs.StiReportControl)Label2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		((Stimulsoft.Report.Components.StiPage)Form1).ExcelSheetValue = null;
		// Form1 uses the same 8-point font as the controls configured above, and its
		// ExcelSheetValue was just cleared.
		Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		// The new printer settings object is kept in the Report_PrinterSettings field and then
		// assigned to the base report's PrinterSettings.
		Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
		base.PrinterSettings = Report_PrinterSettings;
		((Stimulsoft.Report.Components.StiComponent)Page1).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Page1).Report = this;
		// Page1 has just been linked to itself as Page and to this report, and now takes the
		// watermark held in Page1_Watermark. The lines that follow give every band and text box a
		// Page, always Page1 on this side, and a Parent, which is the holding band for a text box
		// and Page1 for a band.
		Page1.Watermark = Page1_Watermark;
		((Stimulsoft.Report.Components.StiComponent)PageFooterBand1).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)PageFooterBand1).Parent = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text6).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text6).Parent = PageFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text7).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text7).Parent = PageFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text39).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text39).Parent = PageFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)ReportTitleBand1).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)ReportTitleBand1).Parent = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text13).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text13).Parent = ReportTitleBand1;
		((Stimulsoft.Report.Components.StiComponent)titulo).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)titulo).Parent = ReportTitleBand1;
		((Stimulsoft.Report.Components.StiComponent)Text2).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text2).Parent = ReportTitleBand1;
		((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand1).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand1).Parent = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text8).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text8).Parent = GroupHeaderBand1;
		((Stimulsoft.Report.Components.StiComponent)Text15).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text15).Parent = GroupHeaderBand1;
		((Stimulsoft.Report.Components.StiComponent)Text22).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text22).Parent = GroupHeaderBand1;
		((Stimulsoft.Report.Components.StiComponent)Text29).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text29).Parent = GroupHeaderBand1;
		((Stimulsoft.Report.Components.StiComponent)Text20).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text20).Parent = GroupHeaderBand1;
		((Stimulsoft.Report.Components.StiComponent)Text21).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text21).Parent = GroupHeaderBand1;
		((Stimulsoft.Report.Components.StiComponent)Text4).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text4).Parent = GroupHeaderBand1;
		((Stimulsoft.Report.Components.StiComponent)Text23).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text23).Parent = GroupHeaderBand1;
		((Stimulsoft.Report.Components.StiComponent)Text25).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text25).Parent = GroupHeaderBand1;
		((Stimulsoft.Report.Components.StiComponent)Text35).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text35).Parent = GroupHeaderBand1;
		((Stimulsoft.Report.Components.StiComponent)Text38).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text38).Parent = GroupHeaderBand1;
		((Stimulsoft.Report.Components.StiComponent)DataBandCupons).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)DataBandCupons).Parent = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text11).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text11).Parent = DataBandCupons;
		((Stimulsoft.Report.Components.StiComponent)Text18).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text18).Parent = DataBandCupons;
		((Stimulsoft.Report.Components.StiComponent)Text24).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text24).Parent = DataBandCupons;
		((Stimulsoft.Report.Components.StiComponent)Text16).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text16).Parent = DataBandCupons;
		((Stimulsoft.Report.Components.StiComponent)Text14).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text14).Parent = DataBandCupons;
		((Stimulsoft.Report.Components.StiComponent)Text19).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text19).Parent = DataBandCupons;
		((Stimulsoft.Report.Components.StiComponent)Text17).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text17).Parent = DataBandCupons;
		((Stimulsoft.Report.Components.StiComponent)Text36).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text36).Parent = DataBandCupons;
		((Stimulsoft.Report.Components.StiComponent)Text44).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text44).Parent = DataBandCupons;
		((Stimulsoft.Report.Components.StiComponent)GroupFooterBand1).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)GroupFooterBand1).Parent = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text1).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text1).Parent = GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text3).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text3).Parent = GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text9).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text9).Parent = GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text26).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text26).Parent = GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text27).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text27).Parent = GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text33).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text33).Parent = GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text12).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text12).Parent = GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text41).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text41).Parent = GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text42).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text42).Parent = GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text45).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text45).Parent = GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)FooterBand1).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)FooterBand1).Parent = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text10).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text10).Parent = FooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text30).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text30).Parent = FooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text31).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text31).Parent = FooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text32).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text32).Parent = FooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text28).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text28).Parent = FooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text34).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text34).Parent = FooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text40).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text40).Parent = FooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text37).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text37).Parent = FooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text43).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text43).Parent = FooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Text46).Page = Page1;
		((Stimulsoft.Report.Components.StiComponent)Text46).Parent = FooterBand1;
		((Stimulsoft.Report.Components.StiComponent)Form1).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)Form1).Report = this;
		((Stimulsoft.Report.Components.StiComponent)DataDe).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)DataDe).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)DataAte).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)DataAte).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)PdvDe).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)PdvDe).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)PdvAte).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)PdvAte).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)ButtonControl1).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)ButtonControl1).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)ButtonControl2).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)ButtonControl2).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)LabelControl1).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)LabelControl1).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)LabelControl2).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)LabelControl2).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)LabelControl4).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)LabelControl4).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)LabelControl5).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)LabelControl5).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)LabelControl6).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)LabelControl6).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)VlrCupomDe).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)VlrCupomDe).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)VlrCupomAte).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)VlrCupomAte).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)Label1).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)Label1).Parent = Form1;
		((Stimulsoft.Report.Components.StiComponent)Label2).Page = Form1;
		((Stimulsoft.Report.Components.StiComponent)Label2).Parent = Form1;
		// Render handlers are attached only after every component has its Page and Parent,
		// including Form1's controls, which point to Form1 rather than Page1. Each += adds one
		// more subscription, so running this method twice on the same report makes each handler
		// fire twice per event.
		GroupHeaderBand1.BeginRender += GroupHeaderBand1__BeginRender;
		GroupHeaderBand1.EndRender += GroupHeaderBand1__EndRender;
		// GroupHeaderBand1 and DataBandCupons each get BeginRender, EndRender and Rendering
		// handlers, the Rendering ones two lines down, six band subscriptions in all.
		DataBandCupons.BeginRender += DataBandCupons__BeginRender;
		DataBandCupons.EndRender += DataBandCupons__EndRender;
		GroupHeaderBand1.Rendering += GroupHeaderBand1__Rendering;
		DataBandCupons.Rendering += DataBandCupons__Rendering;
		// This handler is attached to the report's own EndRender rather than to a band's, so it
		// runs when the report as a whole finishes rendering, not once per band.
		base.EndRender += ReportWordsToEnd__EndRender;
		// Sixteen aggregate objects: eight named after text boxes in GroupFooterBand1 (Text1,
		// Text9, two for Text33, Text12, Text41, Text42, Text45) and eight named after boxes in
		// FooterBand1 (Text30, two for Text28, Text34, Text40, Text37, Text43, Text46). Text33 and
		// Text28 each have two, and Text12 and Text40 are counts where the rest are sums. Adding
		// or removing an aggregate means changing the array size as well as its entries.
		AggregateFunctions = new object[16]
		{
			Text1_Sum,
			Text9_Sum,
			Text33_Sum1,
			Text33_Sum2,
			Text12_Count,
			Text41_Sum,
			Text42_Sum,
			Text45_Sum,
			Text30_Sum,
			Text28_Sum1,
			Text28_Sum2,
			Text34_Sum,
			Text40_Count,
			Text37_Sum,
			Text43_Sum,
			Text46_Sum
		};
		((System.Collections.CollectionBase)((Stimulsoft.Report.Components.StiContainer)PageFooterBand1).Components).Clear();
		((Stimulsoft.Report.Components.StiContainer)PageFooterBand1).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[3] { Text6, Text7, Text39 });
		((System.Collections.CollectionBase)((Stimulsoft.Report.Components.StiContainer)ReportTitleBand1).Components).Clear();
		((Stimulsoft.Report.Components.StiContainer)ReportTitleBand1).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[3] { Text13, titulo, Text2 });
		((System.Collections.CollectionBase)((Stimulsoft.Report.Components.StiContainer)GroupHeaderBand1).Components).Clear();
		((Stimulsoft.Report.Components.StiContainer)GroupHeaderBand1).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[11]
		{
			Text8, Text15, Text22, Text29, Text20, Text21, Text4, Text23, Text25, Text35,
			Text38
		});
		((System.Collections.CollectionBase)((Stimulsoft.Report.Components.StiContainer)DataBandCupons).Components).Clear();
		((Stimulsoft.Report.Components.StiContainer)DataBandCupons).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[9] { Text11, Text18, Text24, Text16, Text14, Text19, Text17, Text36, Text44 });
		((System.Collections.CollectionBase)((Stimulsoft.Report.Components.StiContainer)GroupFooterBand1).Components).Clear();
		((Stimulsoft.Report.Components.StiContainer)GroupFooterBand1).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[10]
		{
			Text1, Text3, Text9, Text26, Text27, Text33, Text12, Text41, Text42, Text45
		});
		((System.Collections.CollectionBase)((Stimulsoft.Report.Components.StiContainer)FooterBand1).Components).Clear();
		((Stimulsoft.Report.Components.StiContainer)FooterBand1).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[10]
		{
			Text10, Text30, Text31, Text32, Text28, Text34, Text40, Text37, Text43, Text46
		});
		((System.Collections.CollectionBase)((Stimulsoft.Report.Components.StiContainer)Page1).Components).Clear();
		((Stimulsoft.Report.Components.StiContainer)Page1).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[6] { PageFooterBand1, ReportTitleBand1, GroupHeaderBand1, DataBandCupons, GroupFooterBand1, FooterBand1 });
		((System.Collections.CollectionBase)((Stimulsoft.Report.Components.StiContainer)Form1).Components).Clear();
		((Stimulsoft.Report.Components.StiContainer)Form1).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[15]
		{
			DataDe, DataAte, PdvDe, PdvAte, ButtonControl1, ButtonControl2, LabelControl1, LabelControl2, LabelControl4, LabelControl5,
			LabelControl6, VlrCupomDe, VlrCupomAte, Label1, Label2
		});
		((System.Collections.CollectionBase)base.Pages).Clear();
		// Every container's Components is cleared and then refilled: the band contents first, then
		// Page1's six bands, then Form1's 15 controls, so a repeated call replaces children
		// instead of duplicating them. The report's page list is cleared the same way and ends
		// with Page1 first and Form1 second.
		base.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[2] { Page1, Form1 });
		((Stimulsoft.Report.Dictionary.StiDataSource)Venda).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[10]
		{
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.TimeSpan)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("COO", "COO", "COO", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CANCELADO", "CANCELADO", "CANCELADO", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC", "VLRDESC", "VLRDESC", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRES", "VLRACRES", "VLRACRES", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOMANDA", "CODCOMANDA", "CODCOMANDA", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRCOMPRA", "VLRCOMPRA", "VLRCOMPRA", typeof(decimal))
		});
		// Venda is registered only after its ten columns are added. Each column repeats one name
		// three times, so it is reached by that same name however it is looked up, and its
		// declared type governs how values are read: the VLR columns are decimal, HREMISSAO is a
		// TimeSpan separate from the DTMOVTO date, and CANCELADO is a string, not a bool.
		base.DataSources.Add(Venda);
		((Stimulsoft.Report.Dictionary.StiDataSource)Empresa).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[2]
		{
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))
		});
		// Empresa carries two string columns, CODLOJA and FANTASIA; CODLOJA is typed string
		// although Venda's CODPDV and CODCOMANDA are int. Both sources get their Connecting
		// handlers last, after the connection they draw from has been added.
		base.DataSources.Add(Empresa);
		// The connection is registered under the name LanveNexConnection, and data sources that
		// refer to that name resolve through it. Renaming it here breaks that link, and the
		// server, catalog and credentials are read from this string at run time.
		base.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=dbserver.example\\sqlexpress;Initial Catalog=LanveNex_cerveja;User ID=DB_USER_PLACEHOLDER;Password=DB_PASSWORD_PLACEHOLDER", false));
		((Stimulsoft.Report.Dictionary.StiDataSource)Venda).Connecting += GetVenda_SqlCommand;
		((Stimulsoft.Report.Dictionary.StiDataSource)Empresa).Connecting += GetEmpresa_SqlCommand;
	}
}
