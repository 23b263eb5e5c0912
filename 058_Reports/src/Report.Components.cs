/*
 * Completes the setup of a report that has one printable page and one dialog form. It first
 * finishes three labels and the form, then attaches every band and text box to Page1 and to its
 * parent band. It then hooks the rendering event handlers, registers the aggregate totals and
 * rebuilds the component lists of each band, the page, the form and the report's page collection.
 * Last, it fills the data dictionary with sixteen relations, twenty-two SQL data sources and their
 * columns, one database entry and one Connecting handler per source. Nearly every object it
 * touches is assigned rather than created here, so those fields must already hold objects.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Components;
namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Returns nothing and reads no data; it only assigns properties, subscribes events and
        /// fills collections on fields of this class. It must run after LabelControl4, Form1,
        /// Page1, Page1_Watermark, the bands, the TextN boxes, the _Sum and _Count aggregates, the
        /// relation objects and the data sources all hold instances. Each of these is dereferenced
        /// without a null check. A missing one throws NullReferenceException at that point, and
        /// every later step in the method is skipped.
        /// </summary>
        public void InitializeComponent3()
        {
            // 
            // LabelControl4
            // 
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            // LabelControl4 is configured but not constructed in this method, so it must already
            // exist. The Guid string serves as the component's identity and is kept exactly as
            // given.
            this.LabelControl4.Guid = "c203357e0c5c486ebb59ad28dd679ba5";
            // The position (8, 168) with size 72 x 16 puts this label lowest of the three labels
            // set in this method. The other two sit at y 72 and y 104, which is 32 units apart (72
            // + 32 = 104).
            this.LabelControl4.Location = new System.Drawing.Point(8, 168);
            this.LabelControl4.Name = "LabelControl4";
            // This label is 16 high, while LabelControl6 and LabelControl7 are 24 high. Changing
            // the height here does not move any other control.
            this.LabelControl4.Size = new System.Drawing.Size(72, 16);
            // The label text is shown on the form exactly as written, "Pdv Até:".
            this.LabelControl4.Text = "Pdv Até:";
            // Each label gets its own new Font instance of the same 8 point face. Changing the
            // font of one label therefore leaves the others untouched.
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl6
            // 
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl6 is created on the line above and then filled in. SystemColors.Control
            // makes its background follow the current Windows colour scheme instead of a fixed
            // colour.
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            // ClientRectangle and the Location and Size pair below describe the same box: x 8, y
            // 72, width 96, height 24. When moving or resizing the label, change both so the two
            // descriptions of its bounds stay equal.
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 72, 96, 24);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            // This is a fixed identity string for the component and is kept as given.
            this.LabelControl6.Guid = "af2c770bf1444021a162e5f7f8a8b319";
            this.LabelControl6.Location = new System.Drawing.Point(8, 72);
            this.LabelControl6.Name = "LabelControl6";
            // A width of 96 is wider than the 72 used for LabelControl4, which leaves room for the
            // longer caption below.
            this.LabelControl6.Size = new System.Drawing.Size(96, 24);
            // The caption is shown as written, "Cód. Operad. De:".
            this.LabelControl6.Text = "Cód. Operad. De:";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl7
            // 
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl7 is created fresh here, like LabelControl6, and gets the same
            // background and text colours.
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            // This is the same box as LabelControl6 shifted down 32 units: y 104 instead of 72,
            // with the same x 8, width 96 and height 24. Location and Size below repeat these
            // numbers and must change together with this rectangle.
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 104, 96, 24);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            // This is the component's fixed identity string, kept as given.
            this.LabelControl7.Guid = "9206f433e6064435a8ba1e644fab97ab";
            this.LabelControl7.Location = new System.Drawing.Point(8, 104);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(96, 24);
            // The caption is shown as written, "Cód. Operad. Até:".
            this.LabelControl7.Text = "Cód. Operad. Até:";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Form1
            // 
            this.Form1.ExcelSheetValue = null;
            // Form1 gets the same 8 point face as its labels, in its own Font instance. Its
            // ExcelSheetValue is cleared to null on the line before.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // A new StiPrinterSettings with default values is created here and assigned to
            // PrinterSettings three lines below. Any printer settings that property held before
            // are replaced.
            Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The report author and description are left null, so no text is stored for either.
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = Report_PrinterSettings;
            // A page is set as its own Page, and Report points it back to this report instance.
            // The watermark object assigned next must already exist.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // From here on every band gets Page = Page1 and Parent = Page1. Every text box gets
            // Page = Page1 and Parent = the band whose Components array lists it further down.
            // Moving a text box to another band means changing both its Parent here and the array
            // below.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.PageFooterBand1;
            // The report title band holds Text13, Text5 and Text9.
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.ReportTitleBand1;
            // GroupHeaderBand1 holds Text8 and Text15.
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeaderBand1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeaderBand1;
            // GroupHeaderBand3 holds Text1 and Text3.
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupHeaderBand3;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeaderBand3;
            // GroupHeaderBand2 holds eight text boxes, from Text10 through Text88.
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupHeaderBand2;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupHeaderBand2;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupHeaderBand2;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.GroupHeaderBand2;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.GroupHeaderBand2;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupHeaderBand2;
            this.Text86.Page = this.Page1;
            this.Text86.Parent = this.GroupHeaderBand2;
            this.Text88.Page = this.Page1;
            this.Text88.Parent = this.GroupHeaderBand2;
            // GroupHeaderBand4 and DataBand1 receive only their Page and Parent. No text box names
            // either of them as parent, and neither band has its Components list rebuilt below, so
            // whatever they already contain stays as it is.
            this.GroupHeaderBand4.Page = this.Page1;
            this.GroupHeaderBand4.Parent = this.Page1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            // GroupFooterBand4 holds six text boxes. Four of them carry aggregates in the
            // AggregateFunctions array: Text17, Text38, Text87 and Text89.
            this.GroupFooterBand4.Page = this.Page1;
            this.GroupFooterBand4.Parent = this.Page1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupFooterBand4;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupFooterBand4;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupFooterBand4;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.GroupFooterBand4;
            this.Text87.Page = this.Page1;
            this.Text87.Parent = this.GroupFooterBand4;
            this.Text89.Page = this.Page1;
            this.Text89.Parent = this.GroupFooterBand4;
            // GroupFooterBand1 holds 27 text boxes, more than any other band. Its aggregate boxes
            // are Text21, Text24, Text62, Text70 and Text79, and Text79 carries three separate
            // sums.
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupFooterBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupFooterBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupFooterBand1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupFooterBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupFooterBand1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupFooterBand1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupFooterBand1;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.GroupFooterBand1;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.GroupFooterBand1;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupFooterBand1;
            this.Text65.Page = this.Page1;
            this.Text65.Parent = this.GroupFooterBand1;
            this.Text64.Page = this.Page1;
            this.Text64.Parent = this.GroupFooterBand1;
            this.Text62.Page = this.Page1;
            this.Text62.Parent = this.GroupFooterBand1;
            this.Text63.Page = this.Page1;
            this.Text63.Parent = this.GroupFooterBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupFooterBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupFooterBand1;
            this.Text70.Page = this.Page1;
            this.Text70.Parent = this.GroupFooterBand1;
            this.Text71.Page = this.Page1;
            this.Text71.Parent = this.GroupFooterBand1;
            this.Text79.Page = this.Page1;
            this.Text79.Parent = this.GroupFooterBand1;
            this.Text80.Page = this.Page1;
            this.Text80.Parent = this.GroupFooterBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupFooterBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupFooterBand1;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.GroupFooterBand1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.GroupFooterBand1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GroupFooterBand1;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.GroupFooterBand1;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.GroupFooterBand1;
            // GroupFooterBand3 holds 13 text boxes. Text44, Text47, Text67 and Text90 carry
            // aggregates.
            this.GroupFooterBand3.Page = this.Page1;
            this.GroupFooterBand3.Parent = this.Page1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupFooterBand3;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.GroupFooterBand3;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.GroupFooterBand3;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.GroupFooterBand3;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.GroupFooterBand3;
            this.Text67.Page = this.Page1;
            this.Text67.Parent = this.GroupFooterBand3;
            this.Text69.Page = this.Page1;
            this.Text69.Parent = this.GroupFooterBand3;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.GroupFooterBand3;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.GroupFooterBand3;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.GroupFooterBand3;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.GroupFooterBand3;
            this.Text90.Page = this.Page1;
            this.Text90.Parent = this.GroupFooterBand3;
            this.Text91.Page = this.Page1;
            this.Text91.Parent = this.GroupFooterBand3;
            // GroupFooterBand2 holds 13 text boxes. Text29, Text32 and Text72 carry one sum each,
            // and Text73 carries three.
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupFooterBand2;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupFooterBand2;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupFooterBand2;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupFooterBand2;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupFooterBand2;
            this.Text77.Page = this.Page1;
            this.Text77.Parent = this.GroupFooterBand2;
            this.Text73.Page = this.Page1;
            this.Text73.Parent = this.GroupFooterBand2;
            this.Text78.Page = this.Page1;
            this.Text78.Parent = this.GroupFooterBand2;
            this.Text72.Page = this.Page1;
            this.Text72.Parent = this.GroupFooterBand2;
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.GroupFooterBand2;
            this.Text61.Page = this.Page1;
            this.Text61.Parent = this.GroupFooterBand2;
            this.Text66.Page = this.Page1;
            this.Text66.Parent = this.GroupFooterBand2;
            this.Text68.Page = this.Page1;
            this.Text68.Parent = this.GroupFooterBand2;
            // FooterBand1 holds 14 text boxes. Text37, Text40 and Text76 carry one sum each,
            // Text81 carries four, and Text12 carries the report's only count.
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.FooterBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.FooterBand1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.FooterBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.FooterBand1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.FooterBand1;
            this.Text75.Page = this.Page1;
            this.Text75.Parent = this.FooterBand1;
            this.Text82.Page = this.Page1;
            this.Text82.Parent = this.FooterBand1;
            this.Text81.Page = this.Page1;
            this.Text81.Parent = this.FooterBand1;
            this.Text76.Page = this.Page1;
            this.Text76.Parent = this.FooterBand1;
            this.Text74.Page = this.Page1;
            this.Text74.Parent = this.FooterBand1;
            this.Text83.Page = this.Page1;
            this.Text83.Parent = this.FooterBand1;
            this.Text84.Page = this.Page1;
            this.Text84.Parent = this.FooterBand1;
            this.Text85.Page = this.Page1;
            this.Text85.Parent = this.FooterBand1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            // 
            // Form1
            // 
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            // DataInicial with DataFinal, OperadorInicial with OperadorFinal, and PdvInicial with
            // PdvFinal come in Inicial/Final pairs. They are attached to Form1 in the same way as
            // the labels and buttons.
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.OperadorInicial.Page = this.Form1;
            this.OperadorInicial.Parent = this.Form1;
            this.OperadorFinal.Page = this.Form1;
            this.OperadorFinal.Parent = this.Form1;
            this.PdvInicial.Page = this.Form1;
            this.PdvInicial.Parent = this.Form1;
            this.PdvFinal.Page = this.Form1;
            this.PdvFinal.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            // LabelControl4, LabelControl6 and LabelControl7, finished at the top of this method,
            // are attached to the form only here, after their own properties are set.
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            // All four group headers and DataBand1 each get BeginRender, EndRender and Rendering
            // handlers, which are methods of this class. Subscribing with += adds a handler rather
            // than replacing one. Running this method twice would therefore make each handler fire
            // twice per event.
            this.GroupHeaderBand4.BeginRender += new System.EventHandler(this.GroupHeaderBand4__BeginRender);
            this.GroupHeaderBand4.EndRender += new System.EventHandler(this.GroupHeaderBand4__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            // DataBand1 is wired like the group headers: start and end of rendering here, and its
            // Rendering handler on the line after.
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // The Rendering handlers for the four headers are subscribed after those of DataBand1.
            // These are separate events from BeginRender and EndRender, so the order of these
            // lines does not change which handler answers which event.
            this.GroupHeaderBand4.Rendering += new System.EventHandler(this.GroupHeaderBand4__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            // This handler is attached to the report's own EndRender, not to a band's, so it is
            // the one hooked to the end of the whole report's rendering.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // This array lists all 29 aggregate objects the report keeps: 28 sums and one count.
            // Names ending in Sum1 to Sum4 belong to one text box that shows several totals. For
            // example, Text81 adds four entries and Text79 and Text73 add three each, giving 5 + 4
            // + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 3 + 4 + 3 + 3 = 29. Every entry belongs to a text box
            // inside a group footer or FooterBand1.
            this.AggregateFunctions = new object[] {
        this.Text17_Sum,
        this.Text87_Sum,
        this.Text89_Sum,
        this.Text37_Sum,
        this.Text40_Sum,
        this.Text81_Sum1,
        this.Text81_Sum2,
        this.Text81_Sum3,
        this.Text81_Sum4,
        this.Text76_Sum,
        this.Text12_Count,
        this.Text38_Sum,
        this.Text21_Sum,
        this.Text24_Sum,
        this.Text62_Sum,
        this.Text70_Sum,
        this.Text79_Sum1,
        this.Text79_Sum2,
        this.Text79_Sum3,
        this.Text44_Sum,
        this.Text47_Sum,
        this.Text67_Sum,
        this.Text90_Sum,
        this.Text29_Sum,
        this.Text32_Sum,
        this.Text73_Sum1,
        this.Text73_Sum2,
        this.Text73_Sum3,
        this.Text72_Sum};
            // Each Components list is cleared before AddRange, so it ends up holding exactly the
            // array given, in that order. Without the Clear, running this method again would leave
            // duplicate entries.
            this.PageFooterBand1.Components.Clear();
            // The three page footer boxes match the three whose Parent was set to PageFooterBand1
            // above.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text30});
            // These are the same three title boxes whose Parent was set to ReportTitleBand1.
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text9});
            // The two boxes here match the two Parent assignments for GroupHeaderBand1, as do
            // Text1 and Text3 in the next list for GroupHeaderBand3.
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text8,
            this.Text15});
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text3});
            // This list holds eight entries in the same order as their Parent assignments above.
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text10,
            this.Text19,
            this.Text31,
            this.Text33,
            this.Text34,
            this.Text39,
            this.Text86,
            this.Text88});
            // The six boxes here include all four GroupFooterBand4 boxes that carry aggregates.
            this.GroupFooterBand4.Components.Clear();
            this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text17,
            this.Text18,
            this.Text16,
            this.Text38,
            this.Text87,
            this.Text89});
            // This largest list holds 27 boxes. Its order differs from the numeric order of the
            // names; only the entries and their parent have to match the assignments above.
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text4,
            this.Text21,
            this.Text24,
            this.Text27,
            this.Text11,
            this.Text53,
            this.Text54,
            this.Text55,
            this.Text56,
            this.Text57,
            this.Text65,
            this.Text64,
            this.Text62,
            this.Text63,
            this.Text22,
            this.Text25,
            this.Text70,
            this.Text71,
            this.Text79,
            this.Text80,
            this.Text23,
            this.Text26,
            this.Text52,
            this.Text41,
            this.Text42,
            this.Text45,
            this.Text46});
            // This list holds thirteen boxes, the same set whose Parent is GroupFooterBand3.
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text36,
            this.Text44,
            this.Text47,
            this.Text50,
            this.Text51,
            this.Text67,
            this.Text69,
            this.Text48,
            this.Text49,
            this.Text58,
            this.Text59,
            this.Text90,
            this.Text91});
            // This list holds thirteen boxes, the same set whose Parent is GroupFooterBand2.
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text28,
            this.Text29,
            this.Text35,
            this.Text14,
            this.Text32,
            this.Text77,
            this.Text73,
            this.Text78,
            this.Text72,
            this.Text60,
            this.Text61,
            this.Text66,
            this.Text68});
            // These fourteen boxes include Text12, whose aggregate is the only count in
            // AggregateFunctions.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text2,
            this.Text37,
            this.Text43,
            this.Text20,
            this.Text40,
            this.Text75,
            this.Text82,
            this.Text81,
            this.Text76,
            this.Text74,
            this.Text83,
            this.Text84,
            this.Text85,
            this.Text12});
            // This array sets Page1's band list in this order: PageFooterBand1, the title, headers
            // 1, 3, 2 and 4, DataBand1, footers 4, 1, 3 and 2, and FooterBand1. Reordering the
            // array changes the sequence in which the bands appear in the page's list.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand1,
            this.GroupHeaderBand3,
            this.GroupHeaderBand2,
            this.GroupHeaderBand4,
            this.DataBand1,
            this.GroupFooterBand4,
            this.GroupFooterBand1,
            this.GroupFooterBand3,
            this.GroupFooterBand2,
            this.FooterBand1});
            // The form's list holds the same 15 controls whose Page and Parent were set to Form1
            // above.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.LabelControl5,
            this.ButtonControl1,
            this.ButtonControl2,
            this.DataInicial,
            this.DataFinal,
            this.OperadorInicial,
            this.OperadorFinal,
            this.PdvInicial,
            this.PdvFinal,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl6,
            this.LabelControl7});
            // Pages is rebuilt with exactly two entries, Page1 first and Form1 second. Form1 is
            // accepted into a StiPage array, so the dialog form sits in the same page collection
            // as the printable page.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // Sixteen relation objects are added to the dictionary, one per line. They must
            // already be built, since each is added as it is and Add receives whatever the field
            // holds.
            this.Dictionary.Relations.Add(this.ParentAbert);
            this.Dictionary.Relations.Add(this.ParentSangr);
            this.Dictionary.Relations.Add(this.ParentSupr);
            this.Dictionary.Relations.Add(this.ParentCancel);
            this.Dictionary.Relations.Add(this.ParentDescAcres);
            this.Dictionary.Relations.Add(this.ParentRecargaPDVRelacao);
            this.Dictionary.Relations.Add(this.ParentBaixaTituloPDVRelacao);
            this.Dictionary.Relations.Add(this.ParentRecargaOperRelacao);
            this.Dictionary.Relations.Add(this.ParentBaixaTituloOperRelacao);
            this.Dictionary.Relations.Add(this.ParentRecargaDiaRelacao);
            this.Dictionary.Relations.Add(this.ParentBaixaTituloDiaRelacao);
            this.Dictionary.Relations.Add(this.ParentAcresDescOper);
            this.Dictionary.Relations.Add(this.ParentAcresDescDia);
            this.Dictionary.Relations.Add(this.ParentAberturaOper);
            this.Dictionary.Relations.Add(this.ParentSangriaOper);
            this.Dictionary.Relations.Add(this.ParentSuprimentoOper);
            // VendasPdv is the widest source, with 10 columns. SOMAVENDA and TOTACRES are decimal,
            // TOTALCUPOM, CODFORMA, CODPDV, CODOPER and CODMOVIMENTO are int, DTMOVTO is DateTime,
            // and DESCRICAO and NOME are string. Its DTMOVTO, CODOPER and CODPDV columns also
            // appear, with the same types, in the PDV-level sources below.
            this.VendasPdv.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("SOMAVENDA", "SOMAVENDA", "SOMAVENDA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUPOM", "TOTALCUPOM", "TOTALCUPOM", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODMOVIMENTO", "CODMOVIMENTO", "CODMOVIMENTO", typeof(int))});
            // Each source is added to DataSources right after its columns are declared. The Type
            // given to each column is the type the dictionary records for it.
            this.DataSources.Add(this.VendasPdv);
            // Abertura, Sangria, Suprimento and Cancelamento share one shape: a single decimal
            // total followed by DTMOVTO, CODOPER and CODPDV.
            this.Abertura.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALABERTURA", "TOTALABERTURA", "TOTALABERTURA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.Abertura);
            this.Sangria.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALSANGRIA", "TOTALSANGRIA", "TOTALSANGRIA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.Sangria);
            this.Suprimento.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALSUPRIMENTO", "TOTALSUPRIMENTO", "TOTALSUPRIMENTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.Suprimento);
            this.Cancelamento.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTCANCEL", "TOTCANCEL", "TOTCANCEL", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.Cancelamento);
            // DescAcresc is the only one of these to carry two amounts, TOTACRES and TOTDESC, plus
            // the same three date, operator and PDV columns.
            this.DescAcresc.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESC", "TOTDESC", "TOTDESC", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.DescAcresc);
            // In TotalCupons the total is declared int, not decimal, so it holds a count rather
            // than an amount.
            this.TotalCupons.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUPONS", "TOTALCUPONS", "TOTALCUPONS", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.TotalCupons);
            // Empresa has two string columns and none of the date, operator or PDV columns used by
            // every other source.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // The Recarga and BaixaTitulo sources come at four levels, each dropping one column
            // from the one before. The PDV level has DTMOVTO, CODOPER, CODPDV and Total. The Oper
            // level drops CODPDV, the Dia level keeps only DTMOVTO and Total, and the Periodo
            // level has Total alone.
            this.RecargaPDV.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.RecargaPDV);
            this.BaixaTituloPDV.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.BaixaTituloPDV);
            // At the Oper level, RecargaOper and BaixaTituloOper keep DTMOVTO, CODOPER and Total.
            this.RecargaOper.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.RecargaOper);
            this.BaixaTituloOper.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.BaixaTituloOper);
            // At the Dia level, RecargaDia and BaixaTituloDia keep only DTMOVTO and Total.
            this.RecargaDia.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.RecargaDia);
            this.BaixaTituloDia.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.BaixaTituloDia);
            // At the Periodo level each source has a single decimal Total and no date or code
            // column.
            this.RecargaPeriodo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.RecargaPeriodo);
            this.BaixaTituloPeriodo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.BaixaTituloPeriodo);
            // AcresDescOper, AcresDescDia and AcresDescPeriodo narrow totacres and totdesc in the
            // same way: by operator and day, then by day, then with no key columns. Their column
            // names are registered in lower case exactly as written, unlike the upper-case names
            // in DescAcresc.
            this.AcresDescOper.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("totacres", "totacres", "totacres", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("totdesc", "totdesc", "totdesc", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("dtmovto", "dtmovto", "dtmovto", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("codoper", "codoper", "codoper", typeof(int))});
            this.DataSources.Add(this.AcresDescOper);
            this.AcresDescDia.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("totacres", "totacres", "totacres", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("totdesc", "totdesc", "totdesc", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("dtmovto", "dtmovto", "dtmovto", typeof(System.DateTime))});
            this.DataSources.Add(this.AcresDescDia);
            this.AcresDescPeriodo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("totacres", "totacres", "totacres", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("totdesc", "totdesc", "totdesc", typeof(decimal))});
            this.DataSources.Add(this.AcresDescPeriodo);
            // AberturaOper, SangriaOper and SuprimentoOper mirror Abertura, Sangria and Suprimento
            // at the operator level. Each keeps its decimal total with dtmovto and codoper, drops
            // the PDV column and uses lower-case names.
            this.AberturaOper.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("totalabertura", "totalabertura", "totalabertura", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("dtmovto", "dtmovto", "dtmovto", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("codoper", "codoper", "codoper", typeof(int))});
            this.DataSources.Add(this.AberturaOper);
            this.SangriaOper.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("totalsangria", "totalsangria", "totalsangria", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("dtmovto", "dtmovto", "dtmovto", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("codoper", "codoper", "codoper", typeof(int))});
            this.DataSources.Add(this.SangriaOper);
            this.SuprimentoOper.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("totalsuprimento", "totalsuprimento", "totalsuprimento", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("dtmovto", "dtmovto", "dtmovto", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("codoper", "codoper", "codoper", typeof(int))});
            this.DataSources.Add(this.SuprimentoOper);
            // This adds one SQL database entry whose connection string is a fixed literal. Running
            // the report against another server or catalog means changing this literal, or
            // replacing the entry before the data sources connect.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", @"Data Source=(local)\sqlexpress;Initial Catalog=LanveNex_torvetia;User ID=<user>;Password=<password>", false));
            // Each of the 22 sources gets exactly one Connecting handler named after it, and the
            // wiring is one to one. A new source needs its own line here and its own handler
            // method, or no handler of this class runs when it connects.
            this.VendasPdv.Connecting += new System.EventHandler(this.GetVendasPdv_SqlCommand);
            this.Abertura.Connecting += new System.EventHandler(this.GetAbertura_SqlCommand);
            this.Sangria.Connecting += new System.EventHandler(this.GetSangria_SqlCommand);
            this.Suprimento.Connecting += new System.EventHandler(this.GetSuprimento_SqlCommand);
            this.Cancelamento.Connecting += new System.EventHandler(this.GetCancelamento_SqlCommand);
            this.DescAcresc.Connecting += new System.EventHandler(this.GetDescAcresc_SqlCommand);
            this.TotalCupons.Connecting += new System.EventHandler(this.GetTotalCupons_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            // The PDV-level and Oper-level Recarga and BaixaTitulo sources each get their own
            // handler, even though their columns differ only by CODPDV.
            this.RecargaPDV.Connecting += new System.EventHandler(this.GetRecargaPDV_SqlCommand);
            this.BaixaTituloPDV.Connecting += new System.EventHandler(this.GetBaixaTituloPDV_SqlCommand);
            this.RecargaOper.Connecting += new System.EventHandler(this.GetRecargaOper_SqlCommand);
            this.BaixaTituloOper.Connecting += new System.EventHandler(this.GetBaixaTituloOper_SqlCommand);
            this.RecargaDia.Connecting += new System.EventHandler(this.GetRecargaDia_SqlCommand);
            this.BaixaTituloDia.Connecting += new System.EventHandler(this.GetBaixaTituloDia_SqlCommand);
            // The Periodo sources, which declare only a Total column, also get handlers of their
            // own.
            this.RecargaPeriodo.Connecting += new System.EventHandler(this.GetRecargaPeriodo_SqlCommand);
            this.BaixaTituloPeriodo.Connecting += new System.EventHandler(this.GetBaixaTituloPeriodo_SqlCommand);
            this.AcresDescOper.Connecting += new System.EventHandler(this.GetAcresDescOper_SqlCommand);
            this.AcresDescDia.Connecting += new System.EventHandler(this.GetAcresDescDia_SqlCommand);
            this.AcresDescPeriodo.Connecting += new System.EventHandler(this.GetAcresDescPeriodo_SqlCommand);
            // The last three handlers belong to the operator-level opening, withdrawal and supply
            // sources, completing the 22 subscriptions, one for each source added above.
            this.AberturaOper.Connecting += new System.EventHandler(this.GetAberturaOper_SqlCommand);
            this.SangriaOper.Connecting += new System.EventHandler(this.GetSangriaOper_SqlCommand);
            this.SuprimentoOper.Connecting += new System.EventHandler(this.GetSuprimentoOper_SqlCommand);
        }
    }
}
