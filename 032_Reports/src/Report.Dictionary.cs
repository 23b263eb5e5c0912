/*
 * Builds the full layout and data dictionary of a two-page landscape sales report, with a dialog
 * form placed between the pages. It sets properties on component objects that already exist as
 * fields of this partial StiReport subclass. Page one stacks header and data bands; each data band
 * is bound by name to one data source, and its text cells are bound to fields through braced
 * expressions. Page two holds a title band carrying a two-series chart. The work runs in a fixed
 * order: component properties first, then Clear-and-AddRange calls that attach cells to bands,
 * bands to pages and pages to the report, then data source columns, the database entry and the
 * Connecting handlers. The Parent and Page links set on each component must agree with the
 * collections built later, and the field names in expressions must match the declared columns.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Needs an object whose component fields already hold instances. It creates only the page
        /// two watermark and the printer settings itself. Every band, text cell, chart part, dialog
        /// control and data source is dereferenced with no null check, so running this before those
        /// fields are filled throws a NullReferenceException. Event subscriptions use +=, so
        /// running it twice on one instance attaches every handler twice. The collection steps use
        /// Clear first, so those steps do not duplicate entries on a second run.
        /// </summary>
        public void InitializeComponent3() {
            #region StiReport.Chart.Series Initializing
            // Sets the character placed between a value and its type in the chart-level label
            // object. The two series get their own label objects, bound further down, so this
            // setting reaches only the chart-wide labels.
            Chart1_SeriesLabels.ValueTypeSeparator = "-";
            // FromArgb takes alpha first. Alpha 238 of 255 gives a label background about 93
            // percent opaque (238 / 255 ≈ 0.93), tinted with red 238, green 236 and blue 225.
            Chart1_SeriesLabels.Brush = new StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(238)), ((System.Byte)(236)), ((System.Byte)(225))));
            // Arial at 7 points is the same size used by nearly every table cell on page one, so
            // chart labels print at the scale of the figures beside them.
            Chart1_SeriesLabels.Font = new System.Drawing.Font("Arial", 7F);
            #endregion
            #region StiReport.Chart.ChartTitle Initializing
            // Assigns a freshly constructed style object, so this chart holds its own style
            // instance rather than one shared with another component.
            Chart1.Style = new Stimulsoft.Report.Chart.StiStyle09();
            // Builds the whole title in one constructor call: bold 12-point Tahoma, an empty text
            // argument, and an opaque brush (alpha 255 with red 88, green 86, blue 75). The title
            // is centered and docked at the top.
            Chart1.Title = new Stimulsoft.Report.Chart.StiChartTitle(new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold), "", new StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(88)), ((System.Byte)(86)), ((System.Byte)(75)))), true, System.Drawing.StringAlignment.Center, Stimulsoft.Report.Chart.StiChartTitleDock.Top, 2, false);
            #endregion
            #region StiReport.Components.ReportTitleBand Initializing
            // Only the interaction setting is given here; ReportTitleBand2's guid, name, parent
            // and size are set in the Page2 region. The assignments touch independent properties,
            // so splitting them across regions does not change the outcome.
            ReportTitleBand2.Interaction = null;
            #endregion
            #region StiReport.Pages.Page Initializing
            // Page2 receives its export sheet value, interaction and margins here. The Page2
            // region assigns the same 1,1,1,1 margins again later, and both assignments agree, so
            // either one alone would leave the page with the same margins.
            Page2.ExcelSheetValue = null;
            Page2.Interaction = null;
            Page2.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            #endregion
            #region Page2.Watermark Initializing
            // Page2_Watermark must be created before the Page2 region reads it into
            // Page2.Watermark. If this block moved after that assignment, Page2 would receive
            // whatever the field held before, possibly null.
            Page2_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // A 100-point font sizes the watermark text as a page-scale overlay rather than body
            // text. With Image set to null, no picture is drawn behind the page content.
            Page2_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            Page2_Watermark.Image = null;
            // Alpha 50 of 255 makes the black watermark text roughly 20 percent opaque (50 / 255 ≈
            // 0.196), so it sits faintly behind whatever the page prints.
            Page2_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            #endregion
            #region StiReport Initializing
            // The new settings object is stored in a field before it is handed to the report. The
            // field and the report's PrinterSettings then refer to the same instance, so a change
            // made through either one is seen through the other.
            Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // Author and description are both set to null, so the report carries no metadata text
            // of its own in these two properties.
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            #endregion
            #region Page1 Initializing
            // Each page and band below gets a fixed Guid string next to its Name. Treat the guids
            // as opaque identifiers: copying a component means giving the copy a different guid as
            // well as a different name.
            Page1.Guid = "432b57e3bb654500ab95145965efe8d9";
            Page1.Name = "Page1";
            Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // Landscape orientation with width 297 and height 210 puts the long side horizontally.
            // Every band on this page is 277.2 wide, and the table columns below are laid out
            // against that width.
            Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            Page1.PageWidth = 297;
            Page1.PageHeight = 210;
            // Unlike Page2's watermark, Page1_Watermark is not created in this method. The field
            // must already hold the intended object when this line runs, or the page gets null.
            Page1.Watermark = this.Page1_Watermark;
            // A page points its Page property at itself and its Report at this instance. Each
            // component further down points its Page at the page that shows it and its Parent at
            // the band or container that holds it. Those links have to match the Components
            // collections filled in the Set Collections region.
            Page1.Page = Page1;
            Page1.Report = this;
            Page1.Interaction = null;
            // The page footer band is 6 high and spans the full 277.2 width. Its three cells sit
            // at top 0.2 with height 5, so they end at 5.2 and leave 0.8 of the band free
            // underneath.
            PageFooterBand1.Guid = "aa09c15a49d14c5c9b587bdd4faf79cc";
            PageFooterBand1.Name = "PageFooterBand1";
            PageFooterBand1.Page = Page1;
            PageFooterBand1.Parent = Page1;
            PageFooterBand1.Width = 277.2;
            PageFooterBand1.Height = 6;
            PageFooterBand1.Interaction = null;
            // Text6 gets a position, font and border but no Text in this method, so it prints
            // whatever its Text property holds at render time.
            Text6.Name = "Text6";
            Text6.Page = Page1;
            Text6.Parent = PageFooterBand1;
            // Text6 runs from 142.2 to 259.2 (142.2 + 117). It ends exactly where Text7 begins, so
            // the two footer cells abut without a gap.
            Text6.Left = 142.2;
            Text6.Top = 0.2;
            Text6.Width = 117;
            Text6.Height = 5;
            Text6.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            // StiBorderSides.None turns off all four edges, so the footer cells print without
            // frames. The table cells further down use All and are fully boxed.
            Text6.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text6.VertAlignment = Stimulsoft.Report.Components.StiVertAlignment.Center;
            Text6.Interaction = null;
            Text6.CanBreak = true;
            Text7.Name = "Text7";
            Text7.Page = Page1;
            Text7.Parent = PageFooterBand1;
            // Text7 spans 259.2 to 277.2 (259.2 + 18), which is the right edge of the 277.2-wide
            // band. Right alignment therefore pushes its content flush against the band's right
            // side.
            Text7.Left = 259.2;
            Text7.Top = 0.2;
            Text7.Width = 18;
            Text7.Height = 5;
            Text7.Font = new System.Drawing.Font("Arial", 7F);
            Text7.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text7.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text7.VertAlignment = Stimulsoft.Report.Components.StiVertAlignment.Center;
            Text7.Interaction = null;
            Text7.CanBreak = true;
            Text26.Name = "Text26";
            Text26.Page = Page1;
            Text26.Parent = PageFooterBand1;
            // {PageNumber} is a built-in system variable evaluated separately for each rendered
            // page, so every page's footer shows its own number rather than a fixed value.
            Text26.Text = "{PageNumber}";
            // Text26 covers 158.2 to 259.2 (158.2 + 101). That span lies inside Text6's 142.2 to
            // 259.2 and ends at the same edge where Text7 starts.
            Text26.Left = 158.2;
            Text26.Top = 0.2;
            Text26.Width = 101;
            Text26.Height = 5;
            Text26.Font = new System.Drawing.Font("Arial", 7F);
            Text26.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text26.VertAlignment = Stimulsoft.Report.Components.StiVertAlignment.Center;
            // HideZeros suppresses a zero result. CanGrow lets the cell enlarge for longer
            // content, and GrowToHeight stretches it to the full height of its band, so it keeps
            // level with neighbours that grew.
            Text26.HideZeros = true;
            Text26.CanGrow = true;
            Text26.GrowToHeight = true;
            Text26.Interaction = null;
            Text26.CanBreak = true;
            // The report title band prints once at the start of the report. It is 5.4 high and may
            // grow. Its three cells set no Left, Top or Width here, so they keep the component
            // defaults.
            ReportTitleBand1.Guid = "56a80de2afb74b98b67b3b4649bc02cd";
            ReportTitleBand1.Name = "ReportTitleBand1";
            ReportTitleBand1.Page = Page1;
            ReportTitleBand1.Parent = Page1;
            ReportTitleBand1.Width = 277.2;
            ReportTitleBand1.Height = 5.4;
            ReportTitleBand1.CanGrow = true;
            ReportTitleBand1.Interaction = null;
            Text13.Name = "Text13";
            Text13.Page = Page1;
            Text13.Parent = ReportTitleBand1;
            // Braced text is an expression, so this cell prints the DTMOVTO field of VENDASPDV
            // rather than the literal name. The field is declared further down as a DateTime
            // column.
            Text13.Text = "{VENDASPDV.DTMOVTO}";
            Text13.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Center;
            Text13.Font = new System.Drawing.Font("Arial", 9F);
            Text13.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text13.Interaction = null;
            Text5.Name = "Text5";
            Text5.Page = Page1;
            Text5.Parent = ReportTitleBand1;
            // Two braced fields joined by a literal space concatenate the company's FANTASIA and
            // CODLOJA columns, both declared as strings. If either value is empty, the separating
            // space still prints.
            Text5.Text = "{EMPRESA.FANTASIA} {EMPRESA.CODLOJA}";
            Text5.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Center;
            Text5.Font = new System.Drawing.Font("Arial", 9F);
            Text5.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text5.Interaction = null;
            Text9.Name = "Text9";
            Text9.Page = Page1;
            Text9.Parent = ReportTitleBand1;
            // Text with no braces prints exactly as written, so this heading needs no data source
            // row to render.
            Text9.Text = "Raio X do Dia";
            Text9.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Center;
            Text9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            Text9.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text9.Interaction = null;
            // Text34 is placed directly on Page1 instead of inside a band, with a literal dash as
            // its text. In the page collection it is listed between the report title band and the
            // first group header.
            Text34.Name = "Text34";
            Text34.Page = Page1;
            Text34.Parent = Page1;
            Text34.Text = "-";
            Text34.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Center;
            Text34.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text34.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text34.VertAlignment = Stimulsoft.Report.Components.StiVertAlignment.Center;
            Text34.CanGrow = true;
            Text34.GrowToHeight = true;
            Text34.Interaction = null;
            Text34.CanBreak = true;
            // GroupHeaderBand1 starts a new group each time {VENDASPDV.DTMOVTO} differs from the
            // previous row's value. With rows dated A, A, B it prints twice, once before the A
            // rows and once before B. Grouping follows runs of equal values, so an unsorted
            // sequence A, B, A yields three groups.
            GroupHeaderBand1.Guid = "4223f764811c4fef8bfc668df2786d71";
            GroupHeaderBand1.Name = "GroupHeaderBand1";
            GroupHeaderBand1.Page = Page1;
            GroupHeaderBand1.Parent = Page1;
            GroupHeaderBand1.Condition = "{VENDASPDV.DTMOVTO}";
            GroupHeaderBand1.Width = 277.2;
            GroupHeaderBand1.Height = 6;
            GroupHeaderBand1.Interaction = null;
            Text1.Name = "Text1";
            Text1.Page = Page1;
            Text1.Parent = GroupHeaderBand1;
            // The header cells here sit at Left 0, 78, 26, 52, 104, 130 and 156, a 26-unit grid,
            // and none sets a width. Whether neighbours overlap or leave gaps depends on the
            // default component width they keep.
            Text1.Text = "Data";
            Text1.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text1.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text1.Interaction = null;
            Text3.Name = "Text3";
            Text3.Page = Page1;
            Text3.Parent = GroupHeaderBand1;
            Text3.Text = "VLR.BRUTO";
            Text3.Left = 78;
            Text3.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text3.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text3.Interaction = null;
            Text4.Name = "Text4";
            Text4.Page = Page1;
            Text4.Parent = GroupHeaderBand1;
            Text4.Text = "ACRESCIMO";
            Text4.Left = 26;
            Text4.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text4.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text4.Interaction = null;
            Text10.Name = "Text10";
            Text10.Page = Page1;
            Text10.Parent = GroupHeaderBand1;
            Text10.Text = "DESCONTO";
            Text10.Left = 52;
            Text10.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text10.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text10.Interaction = null;
            Text14.Name = "Text14";
            Text14.Page = Page1;
            Text14.Parent = GroupHeaderBand1;
            Text14.Text = "VLR.LIQUIDO";
            Text14.Left = 104;
            Text14.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text14.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text14.Interaction = null;
            Text19.Name = "Text19";
            Text19.Page = Page1;
            Text19.Parent = GroupHeaderBand1;
            Text19.Text = "Nr. Cupons";
            Text19.Left = 130;
            Text19.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text19.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text19.Interaction = null;
            Text52.Name = "Text52";
            Text52.Page = Page1;
            Text52.Parent = GroupHeaderBand1;
            Text52.Text = "Valor do Dia";
            Text52.Left = 156;
            Text52.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text52.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text52.Interaction = null;
            // DataBand1 repeats once per VENDASPDV row. It directly follows GroupHeaderBand1 in
            // the page collection, so its rows are split into that band's date groups. Height 6
            // with CanGrow lets a row expand to fit its content, and CanBreak lets an expanded row
            // split across a page boundary instead of moving whole to the next page.
            DataBand1.Guid = "16c69bee067948d6a52cb0c95c99c381";
            DataBand1.Name = "DataBand1";
            DataBand1.Page = Page1;
            DataBand1.Parent = Page1;
            DataBand1.DataSourceName = "VENDASPDV";
            DataBand1.Width = 277.2;
            DataBand1.Height = 6;
            DataBand1.CanGrow = true;
            DataBand1.Interaction = null;
            DataBand1.CanBreak = true;
            Text17.Name = "Text17";
            Text17.Page = Page1;
            Text17.Parent = DataBand1;
            // The date cell is centered, while the money and count cells at 26 through 130 are
            // right-aligned, so digits of different lengths line up on their right edges down each
            // column.
            Text17.Text = "{VENDASPDV.DTMOVTO}";
            Text17.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Center;
            Text17.Font = new System.Drawing.Font("Arial", 7F);
            Text17.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text17.Interaction = null;
            Text22.Name = "Text22";
            Text22.Page = Page1;
            Text22.Parent = DataBand1;
            // Per the VENDASPDV column list at the end of this method, TOTBRUTO, TOTACRES, TOTDESC
            // and TOTLIQUIDO are decimal, CUPONS is int and DTMOVTO is DateTime. Renaming a column
            // there means renaming it in every braced expression that reads it.
            Text22.Text = "{VENDASPDV.TOTBRUTO}";
            Text22.Left = 26;
            Text22.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            // Unlike the page one cells in DataBand2 and below, the values in this band use the
            // bold 7-point font, the same weight as the header labels above them.
            Text22.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text22.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text22.Interaction = null;
            Text23.Name = "Text23";
            Text23.Page = Page1;
            Text23.Parent = DataBand1;
            Text23.Text = "{VENDASPDV.TOTACRES}";
            Text23.Left = 52;
            Text23.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text23.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text23.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text23.Interaction = null;
            Text24.Name = "Text24";
            Text24.Page = Page1;
            Text24.Parent = DataBand1;
            Text24.Text = "{VENDASPDV.TOTDESC}";
            Text24.Left = 78;
            Text24.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text24.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text24.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text24.Interaction = null;
            Text11.Name = "Text11";
            Text11.Page = Page1;
            Text11.Parent = DataBand1;
            Text11.Text = "{VENDASPDV.TOTLIQUIDO}";
            Text11.Left = 104;
            Text11.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text11.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text11.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text11.Interaction = null;
            Text18.Name = "Text18";
            Text18.Page = Page1;
            Text18.Parent = DataBand1;
            Text18.Text = "{VENDASPDV.CUPONS}";
            Text18.Left = 130;
            Text18.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text18.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text18.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text18.Interaction = null;
            // GroupHeaderBand2 groups on the same VENDASPDV date expression as GroupHeaderBand1.
            // It is the only band in this method with render event handlers attached to it.
            GroupHeaderBand2.Guid = "6aa61460136649b6b896af5f202e318f";
            GroupHeaderBand2.Name = "GroupHeaderBand2";
            GroupHeaderBand2.Page = Page1;
            GroupHeaderBand2.Parent = Page1;
            GroupHeaderBand2.Condition = "{VENDASPDV.DTMOVTO}";
            GroupHeaderBand2.Width = 277.2;
            GroupHeaderBand2.Height = 6;
            GroupHeaderBand2.Interaction = null;
            // Three handlers hook the band's render cycle: BeginRender fires before the band is
            // rendered, Rendering while it renders, and EndRender after it finishes. Code in them
            // runs for each occurrence of the group header. Because += adds to the delegate list,
            // the handlers run once per subscription.
            GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            Text12.Name = "Text12";
            Text12.Page = Page1;
            Text12.Parent = GroupHeaderBand2;
            Text12.Text = "Venda Bruta";
            Text12.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text12.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text12.Interaction = null;
            // TxtVendaBruta and TxtVendaLiq get a position, size and border but no Text in this
            // method, unlike the label cells beside them. What they print is whatever their Text
            // property holds when the band renders.
            TxtVendaBruta.Name = "TxtVendaBruta";
            TxtVendaBruta.Page = Page1;
            TxtVendaBruta.Parent = GroupHeaderBand2;
            // TxtVendaBruta spans 52 to 102 (52 + 50). It ends where the Text20 label begins at
            // 102, so the value box and the next label touch.
            TxtVendaBruta.Left = 52;
            TxtVendaBruta.Width = 50;
            TxtVendaBruta.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            TxtVendaBruta.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            TxtVendaBruta.Interaction = null;
            Text20.Name = "Text20";
            Text20.Page = Page1;
            Text20.Parent = GroupHeaderBand2;
            Text20.Text = "Venda Liquida";
            // Text20 spans 102 to 152 (102 + 50). TxtVendaLiq then starts at 154, leaving a 2-unit
            // gap, and ends at 186 (154 + 32).
            Text20.Left = 102;
            Text20.Width = 50;
            Text20.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text20.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text20.Interaction = null;
            TxtVendaLiq.Name = "TxtVendaLiq";
            TxtVendaLiq.Page = Page1;
            TxtVendaLiq.Parent = GroupHeaderBand2;
            TxtVendaLiq.Left = 154;
            TxtVendaLiq.Width = 32;
            TxtVendaLiq.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            TxtVendaLiq.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            TxtVendaLiq.Interaction = null;
            Text27.Name = "Text27";
            Text27.Page = Page1;
            Text27.Parent = GroupHeaderBand2;
            Text27.Text = "Nr.Cupons";
            Text27.Left = 104;
            Text27.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text27.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text27.Interaction = null;
            Text28.Name = "Text28";
            Text28.Page = Page1;
            Text28.Parent = GroupHeaderBand2;
            Text28.Text = "Ticket";
            Text28.Left = 130;
            Text28.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text28.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text28.Interaction = null;
            Text29.Name = "Text29";
            Text29.Page = Page1;
            Text29.Parent = GroupHeaderBand2;
            // The label contains a non-ASCII character, as does the Descrição heading further
            // down. The source file's encoding must be kept when editing, or these labels print
            // garbled.
            Text29.Text = "% Receb. Cartão";
            Text29.Left = 156;
            // From Left 156 with width 120, Text29 reaches 276, just inside the 277.2 band edge.
            Text29.Width = 120;
            Text29.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text29.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text29.Interaction = null;
            // DataBand2 repeats once per FORMAS row, with the same height, growth and page-break
            // settings as the other data bands on this page.
            DataBand2.Guid = "78e6fec96ffa4ae8ba58d0eccb430e88";
            DataBand2.Name = "DataBand2";
            DataBand2.Page = Page1;
            DataBand2.Parent = Page1;
            DataBand2.DataSourceName = "FORMAS";
            DataBand2.Width = 277.2;
            DataBand2.Height = 6;
            DataBand2.CanGrow = true;
            DataBand2.Interaction = null;
            DataBand2.CanBreak = true;
            Text16.Name = "Text16";
            Text16.Page = Page1;
            Text16.Parent = DataBand2;
            // Text16 sets no Left, so it sits at position 0, in the column under the Venda Bruta
            // label of GroupHeaderBand2.
            Text16.Text = "{VENDASPDV.TOTBRUTO}";
            Text16.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text16.Font = new System.Drawing.Font("Arial", 7F);
            Text16.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text16.Interaction = null;
            Text31.Name = "Text31";
            Text31.Page = Page1;
            Text31.Parent = DataBand2;
            Text31.Text = "{VENDASPDV.TOTLIQUIDO}";
            // Text31 spans 52 to 102, the same span as TxtVendaBruta in the header above.
            Text31.Left = 52;
            Text31.Width = 50;
            Text31.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text31.Font = new System.Drawing.Font("Arial", 7F);
            Text31.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text31.Interaction = null;
            Text32.Name = "Text32";
            Text32.Page = Page1;
            Text32.Parent = DataBand2;
            Text32.Text = "{VENDASPDV.CUPONS}";
            Text32.Left = 102;
            Text32.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text32.Font = new System.Drawing.Font("Arial", 7F);
            Text32.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text32.Interaction = null;
            Text36.Name = "Text36";
            Text36.Page = Page1;
            Text36.Parent = DataBand2;
            Text36.Text = "{VENDASPDV.VLR_TICKET_MEDIO}";
            Text36.Left = 130;
            Text36.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text36.Font = new System.Drawing.Font("Arial", 7F);
            Text36.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text36.Interaction = null;
            Text44.Name = "Text44";
            Text44.Page = Page1;
            Text44.Parent = DataBand2;
            // The subtraction sits inside one pair of braces, so it is evaluated as a single
            // expression per row. For example, TOTBRUTO 1000 and TOTLIQUIDO 900 print 100.
            Text44.Text = "{VENDASPDV.TOTBRUTO - VENDASPDV.TOTLIQUIDO}";
            Text44.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text44.Font = new System.Drawing.Font("Arial", 7F);
            Text44.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text44.Interaction = null;
            TextPercVendliq.Name = "TextPercVendliq";
            TextPercVendliq.Page = Page1;
            TextPercVendliq.Parent = DataBand2;
            TextPercVendliq.Text = "(({VENDASPDV.TOTBRUTO-VENDASPDV.TOTLIQUIDO})*100)/{VENDASPDV.TOTLIQUIDO}";
            TextPercVendliq.Left = 156;
            // TextPercVendliq spans 156 to 244 (156 + 88). Text21 starts at 244 with width 12, so
            // the percent-sign cell sits directly after the value and ends at 256.
            TextPercVendliq.Width = 88;
            TextPercVendliq.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            TextPercVendliq.Font = new System.Drawing.Font("Arial", 7F);
            TextPercVendliq.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            TextPercVendliq.Interaction = null;
            Text21.Name = "Text21";
            Text21.Page = Page1;
            Text21.Parent = DataBand2;
            Text21.Text = "%";
            Text21.Left = 244;
            Text21.Width = 12;
            Text21.Font = new System.Drawing.Font("Arial", 8F);
            Text21.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            // The lone % character is centered in its 12-wide cell. It uses the 8-point font, one
            // point larger than the value beside it.
            Text21.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Center;
            Text21.Interaction = null;
            // GroupHeaderBand4 groups on the FORMAS date column rather than the VENDASPDV one. Its
            // groups therefore follow runs of equal DTMOVTO values in FORMAS row order.
            GroupHeaderBand4.Guid = "ae541ad2a25d44a9a21d46cc2308d64c";
            GroupHeaderBand4.Name = "GroupHeaderBand4";
            GroupHeaderBand4.Page = Page1;
            GroupHeaderBand4.Parent = Page1;
            GroupHeaderBand4.Condition = "{FORMAS.DTMOVTO}";
            GroupHeaderBand4.Width = 277.2;
            GroupHeaderBand4.Height = 6;
            GroupHeaderBand4.Interaction = null;
            Text72.Name = "Text72";
            Text72.Page = Page1;
            Text72.Parent = GroupHeaderBand4;
            Text72.Text = "Codigo Forma";
            Text72.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text72.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text72.Interaction = null;
            Text62.Name = "Text62";
            Text62.Page = Page1;
            Text62.Parent = GroupHeaderBand4;
            Text62.Text = "Descrição";
            // Text62 spans 52 to 152 (52 + 100). Text64 starts 2 units later at 154 and runs to
            // 194 (154 + 40), where Text70 begins and extends to 274 (194 + 80). The labels thus
            // tile the row up to just short of the 277.2 band edge.
            Text62.Left = 52;
            Text62.Width = 100;
            Text62.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text62.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text62.Interaction = null;
            Text64.Name = "Text64";
            Text64.Page = Page1;
            Text64.Parent = GroupHeaderBand4;
            Text64.Text = "Valor c/Troco";
            Text64.Left = 154;
            Text64.Width = 40;
            Text64.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text64.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text64.Interaction = null;
            Text70.Name = "Text70";
            Text70.Page = Page1;
            Text70.Parent = GroupHeaderBand4;
            Text70.Text = "Valor";
            Text70.Left = 194;
            Text70.Width = 80;
            Text70.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text70.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text70.Interaction = null;
            // DataBand5 repeats once per CUPONSCANCELADOS row. Its three cells reuse the column
            // starts of the GroupHeaderBand4 labels: 0, 52 (with the same width of 100) and 194.
            DataBand5.Guid = "2eea1dd5692343cab49a03244273e0ee";
            DataBand5.Name = "DataBand5";
            DataBand5.Page = Page1;
            DataBand5.Parent = Page1;
            DataBand5.DataSourceName = "CUPONSCANCELADOS";
            DataBand5.Width = 277.2;
            DataBand5.Height = 6;
            DataBand5.CanGrow = true;
            DataBand5.Interaction = null;
            DataBand5.CanBreak = true;
            Text87.Name = "Text87";
            Text87.Page = Page1;
            Text87.Parent = DataBand5;
            Text87.Text = "{FORMAS.CODFORMA}";
            Text87.Font = new System.Drawing.Font("Arial", 7F);
            Text87.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text87.Interaction = null;
            Text71.Name = "Text71";
            Text71.Page = Page1;
            Text71.Parent = DataBand5;
            Text71.Text = "{FORMAS.DESCRICAO}";
            Text71.Left = 52;
            Text71.Width = 100;
            Text71.Font = new System.Drawing.Font("Arial", 7F);
            Text71.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text71.Interaction = null;
            Text73.Name = "Text73";
            Text73.Page = Page1;
            Text73.Parent = DataBand5;
            Text73.Text = "{FORMAS.SOMAVENDA}";
            Text73.Left = 194;
            Text73.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text73.Font = new System.Drawing.Font("Arial", 7F);
            Text73.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text73.Interaction = null;
            // GroupHeaderBand5 is 10 high instead of the 6 used by the other group headers, and it
            // groups on the ITENSCANCELADOS date column.
            GroupHeaderBand5.Guid = "96274ae40f0e47208e2fb4206f352752";
            GroupHeaderBand5.Name = "GroupHeaderBand5";
            GroupHeaderBand5.Page = Page1;
            GroupHeaderBand5.Parent = Page1;
            GroupHeaderBand5.Condition = "{ITENSCANCELADOS.DTMOVTO}";
            GroupHeaderBand5.Width = 277.2;
            GroupHeaderBand5.Height = 10;
            GroupHeaderBand5.Interaction = null;
            Text25.Name = "Text25";
            Text25.Page = Page1;
            Text25.Parent = GroupHeaderBand5;
            Text25.Text = "Data";
            Text25.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text25.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            // The LightGray brush fills the background of the three label cells in this band,
            // which sets the cancellation headings apart from the unfilled headers elsewhere on
            // the page.
            Text25.Brush = new StiSolidBrush(System.Drawing.Color.LightGray);
            Text25.Interaction = null;
            Text83.Name = "Text83";
            Text83.Page = Page1;
            Text83.Parent = GroupHeaderBand5;
            Text83.Text = "Total Cupons Cancelados";
            // Text83 spans 26 to 126 (26 + 100) and Text84 starts at 126, running to 246 (126 +
            // 120), so the two wide labels abut.
            Text83.Left = 26;
            Text83.Width = 100;
            Text83.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text83.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text83.Brush = new StiSolidBrush(System.Drawing.Color.LightGray);
            Text83.Interaction = null;
            Text84.Name = "Text84";
            Text84.Page = Page1;
            Text84.Parent = GroupHeaderBand5;
            Text84.Text = "Total Itens Cancelados";
            Text84.Left = 126;
            Text84.Width = 120;
            Text84.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text84.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text84.Brush = new StiSolidBrush(System.Drawing.Color.LightGray);
            Text84.Interaction = null;
            // DataBand7 repeats once per ITENSCANCELADOS row. Like every data band here, it is 6
            // high, can grow and can break across pages.
            DataBand7.Guid = "b859a23c2d674b3aa5782b54738655d8";
            DataBand7.Name = "DataBand7";
            DataBand7.Page = Page1;
            DataBand7.Parent = Page1;
            DataBand7.DataSourceName = "ITENSCANCELADOS";
            DataBand7.Width = 277.2;
            DataBand7.Height = 6;
            DataBand7.CanGrow = true;
            DataBand7.Interaction = null;
            DataBand7.CanBreak = true;
            Text86.Name = "Text86";
            Text86.Page = Page1;
            Text86.Parent = DataBand7;
            Text86.Text = "{CUPONSCANCELADOS.VLRTOTAL}";
            Text86.Left = 26;
            Text86.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text86.Font = new System.Drawing.Font("Arial", 7F);
            Text86.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text86.Interaction = null;
            Text89.Name = "Text89";
            Text89.Page = Page1;
            Text89.Parent = DataBand7;
            Text89.Text = "{ITENSCANCELADOS.TOTALITEM}";
            Text89.Left = 126;
            // Text89 starts at 126, the same left edge as the Total Itens Cancelados label, and
            // spans 126 to 174 (126 + 48).
            Text89.Width = 48;
            Text89.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text89.Font = new System.Drawing.Font("Arial", 7F);
            Text89.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text89.Interaction = null;
            // HeaderBand2 is 12 high and holds two rows of labels. Cells with no Top sit in the
            // first row from 0, and Text41 and Text15 set Top 6 to occupy a second row starting
            // halfway down.
            HeaderBand2.Guid = "b472b862295f45889d941ae80a5e3298";
            HeaderBand2.Name = "HeaderBand2";
            HeaderBand2.Page = Page1;
            HeaderBand2.Parent = Page1;
            HeaderBand2.Width = 277.2;
            HeaderBand2.Height = 12;
            HeaderBand2.Interaction = null;
            Text2.Name = "Text2";
            Text2.Page = Page1;
            Text2.Parent = HeaderBand2;
            Text2.Text = "Situacao Comandas";
            Text2.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text2.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text2.Interaction = null;
            Text8.Name = "Text8";
            Text8.Page = Page1;
            Text8.Parent = HeaderBand2;
            Text8.Text = "Comandas Abertas";
            // The first row tiles 60-wide cells from 52: 52 to 112, 112 to 172 and 172 to 232,
            // followed by the Qtde Cupons label at 232.
            Text8.Left = 52;
            Text8.Width = 60;
            Text8.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text8.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text8.Interaction = null;
            Text35.Name = "Text35";
            Text35.Page = Page1;
            Text35.Parent = HeaderBand2;
            Text35.Text = "Comandas Fechadas";
            Text35.Left = 112;
            Text35.Width = 60;
            Text35.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text35.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text35.Interaction = null;
            Text37.Name = "Text37";
            Text37.Page = Page1;
            Text37.Parent = HeaderBand2;
            Text37.Text = "Comandas Canceladas";
            Text37.Left = 172;
            Text37.Width = 60;
            Text37.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text37.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text37.Interaction = null;
            Text38.Name = "Text38";
            Text38.Page = Page1;
            Text38.Parent = HeaderBand2;
            Text38.Text = "Qtde Cupons";
            Text38.Left = 232;
            Text38.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text38.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text38.Interaction = null;
            Text41.Name = "Text41";
            Text41.Page = Page1;
            Text41.Parent = HeaderBand2;
            // Text41 starts one unit left of the cells above it (51 rather than 52) and spans 51
            // to 171 (51 + 120). Text15 starts at 172.
            Text41.Text = "Faturamento c/Viagem";
            Text41.Left = 51;
            Text41.Top = 6;
            Text41.Width = 120;
            Text41.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text41.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text41.Interaction = null;
            Text15.Name = "Text15";
            Text15.Page = Page1;
            Text15.Parent = HeaderBand2;
            Text15.Text = "Faturamento s/Viagem";
            Text15.Left = 172;
            Text15.Top = 6;
            Text15.Width = 120;
            Text15.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text15.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text15.Interaction = null;
            // DataBand6 repeats once per COMANDASCANCELAMENTO row. At height 12 it mirrors
            // HeaderBand2's two rows, so every value cell lands under the label with the same
            // Left, Top and Width.
            DataBand6.Guid = "f0669a5af4b942b0b07f09425dbd8a41";
            DataBand6.Name = "DataBand6";
            DataBand6.Page = Page1;
            DataBand6.Parent = Page1;
            DataBand6.DataSourceName = "COMANDASCANCELAMENTO";
            DataBand6.Width = 277.2;
            DataBand6.Height = 12;
            DataBand6.CanGrow = true;
            DataBand6.Interaction = null;
            DataBand6.CanBreak = true;
            Text53.Name = "Text53";
            Text53.Page = Page1;
            Text53.Parent = DataBand6;
            Text53.Text = "{PESSOAS.NRCOMANDAS_ABERTAS}";
            Text53.Left = 52;
            Text53.Width = 60;
            Text53.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text53.Font = new System.Drawing.Font("Arial", 7F);
            Text53.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text53.Interaction = null;
            Text60.Name = "Text60";
            Text60.Page = Page1;
            Text60.Parent = DataBand6;
            Text60.Text = "{PESSOAS.NRCOMANDAS_FECHADAS}";
            Text60.Left = 112;
            Text60.Width = 60;
            Text60.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text60.Font = new System.Drawing.Font("Arial", 7F);
            Text60.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text60.Interaction = null;
            Text65.Name = "Text65";
            Text65.Page = Page1;
            Text65.Parent = DataBand6;
            // QTCOMANDAS is read from COMANDASCANCELAMENTO, the band's own source, while the
            // neighbouring cells read PESSOAS fields.
            Text65.Text = "{COMANDASCANCELAMENTO.QTCOMANDAS}";
            Text65.Left = 172;
            Text65.Width = 60;
            Text65.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text65.Font = new System.Drawing.Font("Arial", 7F);
            Text65.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text65.Interaction = null;
            Text66.Name = "Text66";
            Text66.Page = Page1;
            Text66.Parent = DataBand6;
            Text66.Text = "{PESSOAS.NRCUPONS_DIA}";
            Text66.Left = 232;
            Text66.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text66.Font = new System.Drawing.Font("Arial", 7F);
            Text66.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text66.Interaction = null;
            Text74.Name = "Text74";
            Text74.Page = Page1;
            Text74.Parent = DataBand6;
            Text74.Text = "{PESSOAS.VLRTOTAL_VIAGEM}";
            Text74.Left = 51;
            // Top 6 places this value in the band's second row, under Text41, with the same 51
            // left edge and 120 width.
            Text74.Top = 6;
            Text74.Width = 120;
            Text74.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text74.Font = new System.Drawing.Font("Arial", 7F);
            Text74.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text74.Interaction = null;
            Text81.Name = "Text81";
            Text81.Page = Page1;
            Text81.Parent = DataBand6;
            Text81.Text = "{PESSOAS.VLRTOTAL_SEM_VIAGEM}";
            Text81.Left = 172;
            Text81.Top = 6;
            Text81.Width = 120;
            Text81.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text81.Font = new System.Drawing.Font("Arial", 7F);
            Text81.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text81.Interaction = null;
            // HeaderBand1 is 14 high. Its ten label cells step by 26 from Left 0, and each keeps
            // the default height because none is set here.
            HeaderBand1.Guid = "dd222143fe824fe7bbbf9a51f60e46f5";
            HeaderBand1.Name = "HeaderBand1";
            HeaderBand1.Page = Page1;
            HeaderBand1.Parent = Page1;
            HeaderBand1.Width = 277.2;
            HeaderBand1.Height = 14;
            HeaderBand1.Interaction = null;
            Text39.Name = "Text39";
            Text39.Page = Page1;
            Text39.Parent = HeaderBand1;
            Text39.Text = "Venda Produtos/Serv";
            Text39.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text39.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text39.Interaction = null;
            Text40.Name = "Text40";
            Text40.Page = Page1;
            Text40.Parent = HeaderBand1;
            Text40.Text = "Ticket Medio";
            Text40.Left = 52;
            Text40.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text40.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text40.Interaction = null;
            Text42.Name = "Text42";
            Text42.Page = Page1;
            Text42.Parent = HeaderBand1;
            Text42.Text = "Quantidade";
            Text42.Left = 104;
            Text42.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text42.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text42.Interaction = null;
            Text54.Name = "Text54";
            Text54.Page = Page1;
            Text54.Parent = HeaderBand1;
            Text54.Text = "Fat. Comissionado";
            Text54.Left = 130;
            Text54.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text54.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text54.Interaction = null;
            Text55.Name = "Text55";
            Text55.Page = Page1;
            Text55.Parent = HeaderBand1;
            Text55.Text = "Outros Faturamentos";
            Text55.Left = 156;
            Text55.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text55.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text55.Interaction = null;
            Text56.Name = "Text56";
            Text56.Page = Page1;
            Text56.Parent = HeaderBand1;
            Text56.Text = "Perc.";
            Text56.Left = 182;
            Text56.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text56.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text56.Interaction = null;
            Text57.Name = "Text57";
            Text57.Page = Page1;
            Text57.Parent = HeaderBand1;
            Text57.Text = "Lucro Bruto";
            Text57.Left = 208;
            Text57.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text57.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text57.Interaction = null;
            Text58.Name = "Text58";
            Text58.Page = Page1;
            Text58.Parent = HeaderBand1;
            Text58.Text = "Perc.";
            Text58.Left = 234;
            Text58.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text58.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text58.Interaction = null;
            Text59.Name = "Text59";
            Text59.Page = Page1;
            Text59.Parent = HeaderBand1;
            Text59.Text = "Lucro Liquido";
            Text59.Left = 260;
            Text59.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text59.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text59.Interaction = null;
            Text30.Name = "Text30";
            Text30.Page = Page1;
            Text30.Parent = HeaderBand1;
            Text30.Text = "Perc.";
            Text30.Left = 286;
            Text30.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text30.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text30.Interaction = null;
            // DataBand3 repeats once per PRODUTOS row. Its nine value cells reuse the 26-unit grid
            // of the HeaderBand1 labels so each value prints under its heading.
            DataBand3.Guid = "f07b79551768457c83d14e86bc3973d5";
            DataBand3.Name = "DataBand3";
            DataBand3.Page = Page1;
            DataBand3.Parent = Page1;
            DataBand3.DataSourceName = "PRODUTOS";
            DataBand3.Width = 277.2;
            DataBand3.Height = 6;
            DataBand3.CanGrow = true;
            DataBand3.Interaction = null;
            DataBand3.CanBreak = true;
            Text45.Name = "Text45";
            Text45.Page = Page1;
            Text45.Parent = DataBand3;
            Text45.Text = "{VENDASPDV.TOTLIQUIDO}";
            Text45.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text45.Font = new System.Drawing.Font("Arial", 7F);
            Text45.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text45.Interaction = null;
            Text46.Name = "Text46";
            Text46.Page = Page1;
            Text46.Parent = DataBand3;
            Text46.Text = "{VENDASPDV.VLR_TICKET_MEDIO}";
            Text46.Left = 52;
            Text46.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text46.Font = new System.Drawing.Font("Arial", 7F);
            Text46.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text46.Interaction = null;
            Text47.Name = "Text47";
            Text47.Page = Page1;
            Text47.Parent = DataBand3;
            Text47.Text = "{VENDASPDV.CUPONS}";
            Text47.Left = 104;
            Text47.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text47.Font = new System.Drawing.Font("Arial", 7F);
            Text47.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text47.Interaction = null;
            Text48.Name = "Text48";
            Text48.Page = Page1;
            Text48.Parent = DataBand3;
            // FATURAMENTOHORA.VLRTOTAL is declared as a decimal vlrtotal column in the
            // FaturamentoHora source at the end of this method.
            Text48.Text = "{FATURAMENTOHORA.VLRTOTAL}";
            Text48.Left = 130;
            Text48.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text48.Font = new System.Drawing.Font("Arial", 7F);
            Text48.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text48.Interaction = null;
            Text49.Name = "Text49";
            Text49.Page = Page1;
            Text49.Parent = DataBand3;
            // The whole difference is one braced expression, so it is evaluated as a number. With
            // TOTLIQUIDO 900, FATURAMENTOHORA.VLRTOTAL 100 and CUSTOVENDA.TOTALVENDA 500 it prints
            // 300 (900 − 100 − 500).
            Text49.Text = "{VENDASPDV.TOTLIQUIDO - FATURAMENTOHORA.VLRTOTAL - CUSTOVENDA.TOTALVENDA}";
            Text49.Left = 156;
            Text49.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text49.Font = new System.Drawing.Font("Arial", 7F);
            Text49.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text49.Interaction = null;
            Text43.Name = "Text43";
            Text43.Page = Page1;
            Text43.Parent = DataBand3;
            Text43.Text = "({VENDASPDV.TOTLIQUIDO - FATURAMENTOHORA.VLRTOTAL - CUSTOVENDA.TOTALVENDA} * 100)/{VENDASPDV.TOTLIQUIDO}";
            Text43.Left = 182;
            Text43.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text43.Font = new System.Drawing.Font("Arial", 7F);
            Text43.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text43.Interaction = null;
            Text33.Name = "Text33";
            Text33.Page = Page1;
            Text33.Parent = DataBand3;
            // Prints liquid sales minus the cost-source total. With TOTLIQUIDO 900 and
            // CUSTOVENDA.TOTALVENDA 500 the cell shows 400.
            Text33.Text = "{VENDASPDV.TOTLIQUIDO - CUSTOVENDA.TOTALVENDA}";
            Text33.Left = 208;
            Text33.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text33.Font = new System.Drawing.Font("Arial", 7F);
            Text33.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text33.Interaction = null;
            Text50.Name = "Text50";
            Text50.Page = Page1;
            Text50.Parent = DataBand3;
            Text50.Text = "((({VENDASPDV.TOTLIQUIDO- CUSTOVENDA.TOTALVENDA})-{FATURAMENTOHORA.VLRTOTAL})*100)/{VENDASPDV.TOTLIQUIDO}";
            Text50.Left = 234;
            Text50.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text50.Font = new System.Drawing.Font("Arial", 7F);
            Text50.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text50.Interaction = null;
            Text51.Name = "Text51";
            Text51.Page = Page1;
            Text51.Parent = DataBand3;
            // Text51 uses the same expression as Text33, so with the same inputs (900 and 500) it
            // also prints 400, in the column at 260.
            Text51.Text = "{VENDASPDV.TOTLIQUIDO - CUSTOVENDA.TOTALVENDA}";
            Text51.Left = 260;
            Text51.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text51.Font = new System.Drawing.Font("Arial", 7F);
            Text51.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text51.Interaction = null;
            // GroupHeaderBand3 groups on PRODUTOS.LUCRATIVIDADE, a decimal column. A new group
            // starts whenever the value changes from one row to the next, so the sequence 5, 5, 3,
            // 5 yields three groups: 5, then 3, then 5 again.
            GroupHeaderBand3.Guid = "7baf93be75d6486ebceeecef685ab660";
            GroupHeaderBand3.Name = "GroupHeaderBand3";
            GroupHeaderBand3.Page = Page1;
            GroupHeaderBand3.Parent = Page1;
            GroupHeaderBand3.Condition = "{PRODUTOS.LUCRATIVIDADE}";
            GroupHeaderBand3.Width = 277.2;
            GroupHeaderBand3.Height = 6;
            GroupHeaderBand3.Interaction = null;
            Text67.Name = "Text67";
            Text67.Page = Page1;
            Text67.Parent = GroupHeaderBand3;
            Text67.Text = "Produto";
            Text67.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text67.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text67.Interaction = null;
            Text75.Name = "Text75";
            Text75.Page = Page1;
            Text75.Parent = GroupHeaderBand3;
            Text75.Text = "Qtde";
            Text75.Left = 52;
            Text75.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text75.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text75.Interaction = null;
            Text61.Name = "Text61";
            Text61.Page = Page1;
            Text61.Parent = GroupHeaderBand3;
            Text61.Text = "Custo";
            Text61.Left = 104;
            Text61.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text61.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text61.Interaction = null;
            Text63.Name = "Text63";
            Text63.Page = Page1;
            Text63.Parent = GroupHeaderBand3;
            Text63.Text = "Venda";
            Text63.Left = 156;
            Text63.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text63.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text63.Interaction = null;
            // DataBand4 repeats once per CUSTOVENDA row. It is the last band listed on Page1,
            // directly after GroupHeaderBand3.
            DataBand4.Guid = "72b527c5539d45a3a3caaf1c1ffcf130";
            DataBand4.Name = "DataBand4";
            DataBand4.Page = Page1;
            DataBand4.Parent = Page1;
            DataBand4.DataSourceName = "CUSTOVENDA";
            DataBand4.Width = 277.2;
            DataBand4.Height = 6;
            DataBand4.CanGrow = true;
            DataBand4.Interaction = null;
            DataBand4.CanBreak = true;
            Text78.Name = "Text78";
            Text78.Page = Page1;
            Text78.Parent = DataBand4;
            Text78.Text = "{PRODUTOS.PRODUTO}";
            Text78.Font = new System.Drawing.Font("Arial", 7F);
            Text78.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text78.Interaction = null;
            Text82.Name = "Text82";
            Text82.Page = Page1;
            Text82.Parent = DataBand4;
            Text82.Text = "{PRODUTOS.TOTALQTDE}";
            Text82.Left = 52;
            Text82.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text82.Font = new System.Drawing.Font("Arial", 7F);
            Text82.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text82.Interaction = null;
            Text76.Name = "Text76";
            Text76.Page = Page1;
            Text76.Parent = DataBand4;
            Text76.Text = "{PRODUTOS.TOTALCUSTO}";
            Text76.Left = 104;
            Text76.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text76.Font = new System.Drawing.Font("Arial", 7F);
            Text76.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text76.Interaction = null;
            Text79.Name = "Text79";
            Text79.Page = Page1;
            Text79.Parent = DataBand4;
            Text79.Text = "{PRODUTOS.TOTALVENDA}";
            Text79.Left = 156;
            Text79.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text79.Font = new System.Drawing.Font("Arial", 7F);
            Text79.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text79.Interaction = null;
            // Form1 is a dialog form 272 wide and 154 high. Like the pages, its Page property
            // points at itself, and its controls name it or the group box as their Parent.
            Form1.Guid = "99316cee7b6f49589f56dbae29e1fba6";
            Form1.Name = "Form1";
            Form1.Interaction = null;
            Form1.Page = this.Form1;
            Form1.Report = this;
            Form1.Width = 272;
            Form1.Height = 154;
            LabelControl5.Name = "LabelControl5";
            LabelControl5.Page = this.Form1;
            LabelControl5.Parent = Form1;
            LabelControl5.Text = "Raio X do Dia";
            LabelControl5.Left = 59;
            LabelControl5.Top = 53;
            LabelControl5.Width = 158;
            LabelControl5.Height = 29;
            LabelControl5.Font = new System.Drawing.Font("Arial", 14F);
            LabelControl5.Interaction = null;
            // The group box spans 12 to 258 (12 + 246) across the 272-wide form, leaving 14 on the
            // right.
            GroupBoxControl1.Name = "GroupBoxControl1";
            GroupBoxControl1.Page = this.Form1;
            GroupBoxControl1.Parent = Form1;
            GroupBoxControl1.Text = "Periodo";
            GroupBoxControl1.Left = 12;
            GroupBoxControl1.Top = 8;
            GroupBoxControl1.Width = 246;
            GroupBoxControl1.Height = 32;
            GroupBoxControl1.Interaction = null;
            DataInicial.Name = "DataInicial";
            DataInicial.Page = this.Form1;
            DataInicial.Parent = GroupBoxControl1;
            // DataInicial's Parent is the group box, so Left 184 and Top 16 are measured inside
            // it. The control spans 184 to 240 (184 + 56), within the group box's 246 width.
            DataInicial.Left = 184;
            DataInicial.Top = 16;
            DataInicial.Width = 56;
            DataInicial.Height = 16;
            DataInicial.Interaction = null;
            DataInicial.Text = "";
            LabelControl1.Name = "LabelControl1";
            LabelControl1.Page = this.Form1;
            LabelControl1.Parent = GroupBoxControl1;
            LabelControl1.Text = "Data";
            LabelControl1.Left = 172;
            LabelControl1.Top = 8;
            LabelControl1.Height = 16;
            LabelControl1.Interaction = null;
            // Both buttons are 60 wide and 24 high on the same row at Top 112, with Ok starting at
            // 70 and Cancelar at 128.
            ButtonControl1.Name = "ButtonControl1";
            ButtonControl1.Page = this.Form1;
            ButtonControl1.Parent = Form1;
            ButtonControl1.Text = "Ok";
            ButtonControl1.Left = 70;
            ButtonControl1.Top = 112;
            ButtonControl1.Width = 60;
            ButtonControl1.Height = 24;
            ButtonControl1.Interaction = null;
            ButtonControl2.Name = "ButtonControl2";
            ButtonControl2.Page = this.Form1;
            ButtonControl2.Parent = Form1;
            ButtonControl2.Text = "Cancelar";
            ButtonControl2.Left = 128;
            ButtonControl2.Top = 112;
            ButtonControl2.Width = 60;
            ButtonControl2.Height = 24;
            ButtonControl2.Interaction = null;
            #endregion
            #region Page2 Initializing
            // Page2 repeats Page1's geometry: landscape, 297 by 210, with 1-unit margins. Its
            // bands are also 277.2 wide.
            Page2.Guid = "9f1adb81e6ef4ca4b0b26bac4ed23eb6";
            Page2.Name = "Page2";
            Page2.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            Page2.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            Page2.PageWidth = 297;
            Page2.PageHeight = 210;
            // Reads the watermark object created in the Page2.Watermark region near the top of
            // this method.
            Page2.Watermark = this.Page2_Watermark;
            Page2.Page = Page2;
            Page2.Report = this;
            // The second page footer mirrors Page1's footer: a 6-high band with three cells at top
            // 0.2 and height 5.
            PageFooterBand2.Guid = "3ef435827bb641ba842f9c9d644c7abf";
            PageFooterBand2.Name = "PageFooterBand2";
            PageFooterBand2.Page = Page2;
            PageFooterBand2.Parent = Page2;
            PageFooterBand2.Width = 277.2;
            PageFooterBand2.Height = 6;
            PageFooterBand2.Interaction = null;
            Text85.Name = "Text85";
            Text85.Page = Page2;
            Text85.Parent = PageFooterBand2;
            Text85.Left = 142.2;
            Text85.Top = 0.2;
            Text85.Width = 117;
            Text85.Height = 5;
            Text85.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            Text85.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text85.VertAlignment = Stimulsoft.Report.Components.StiVertAlignment.Center;
            Text85.Interaction = null;
            Text85.CanBreak = true;
            Text88.Name = "Text88";
            Text88.Page = Page2;
            Text88.Parent = PageFooterBand2;
            Text88.Left = 259.2;
            Text88.Top = 0.2;
            Text88.Width = 18;
            Text88.Height = 5;
            Text88.Font = new System.Drawing.Font("Arial", 7F);
            Text88.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text88.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Right;
            Text88.VertAlignment = Stimulsoft.Report.Components.StiVertAlignment.Center;
            Text88.Interaction = null;
            Text88.CanBreak = true;
            Text91.Name = "Text91";
            Text91.Page = Page2;
            Text91.Parent = PageFooterBand2;
            Text91.Text = "{PageNumber}";
            // Text91 spans 156.2 to 257.2 (156.2 + 101). That is 2 units left of Page1's
            // page-number cell, which ends at 259.2.
            Text91.Left = 156.2;
            Text91.Top = 0.2;
            Text91.Width = 101;
            Text91.Height = 5;
            Text91.Font = new System.Drawing.Font("Arial", 7F);
            Text91.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text91.VertAlignment = Stimulsoft.Report.Components.StiVertAlignment.Center;
            Text91.HideZeros = true;
            Text91.CanGrow = true;
            Text91.GrowToHeight = true;
            Text91.Interaction = null;
            Text91.CanBreak = true;
            // ReportTitleBand2 is only 3.4 high but can grow. The chart inside it starts at Top 9
            // and is 117 tall, reaching 126, so the band has to grow to hold it.
            ReportTitleBand2.Guid = "e9117cefcc3c425e9199abfe0cb687a4";
            ReportTitleBand2.Name = "ReportTitleBand2";
            ReportTitleBand2.Page = Page2;
            ReportTitleBand2.Parent = Page2;
            ReportTitleBand2.Width = 277.2;
            ReportTitleBand2.Height = 3.4;
            ReportTitleBand2.CanGrow = true;
            Text92.Name = "Text92";
            Text92.Page = Page2;
            Text92.Parent = ReportTitleBand2;
            Text92.Text = "{VENDASPDV.DTMOVTO}";
            Text92.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Center;
            Text92.Font = new System.Drawing.Font("Arial", 9F);
            Text92.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text92.Interaction = null;
            Text93.Name = "Text93";
            Text93.Page = Page2;
            Text93.Parent = ReportTitleBand2;
            Text93.Text = "{EMPRESA.FANTASIA} {EMPRESA.CODLOJA}";
            Text93.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Center;
            Text93.Font = new System.Drawing.Font("Arial", 9F);
            Text93.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text93.Interaction = null;
            Text94.Name = "Text94";
            Text94.Page = Page2;
            Text94.Parent = ReportTitleBand2;
            Text94.Text = "Maiores Vendas por Produto";
            Text94.HorAlignment = Stimulsoft.Report.Components.StiTextHorAlignment.Center;
            Text94.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            Text94.Border = new Stimulsoft.Report.Components.StiBorder(Stimulsoft.Report.Components.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Report.Components.StiPenStyle.Solid, false, 0, System.Drawing.Color.Black);
            Text94.Interaction = null;
            // Chart1 is linked to its area, legend and label objects here. Those objects point
            // back to Chart1 in the regions that follow, completing two-way references both sides
            // need.
            Chart1.Guid = "8b012444aeb84b1f926402019ef56cd3";
            Chart1.Area = Chart1_Area;
            Chart1.Legend = this.Chart1_Legend;
            Chart1.Name = "Chart1";
            Chart1.Page = Page2;
            Chart1.Parent = ReportTitleBand2;
            Chart1.SeriesLabels = this.Chart1_SeriesLabels;
            // The chart spans 26 to 266 (26 + 240) across the 277.2-wide band.
            Chart1.Left = 26;
            Chart1.Top = 9;
            Chart1.Width = 240;
            Chart1.Height = 117;
            #endregion
            #region Chart1.Area Initializing
            // Sets the area's back-reference to the chart, matching the Chart1.Area assignment
            // above.
            this.Chart1_Area.Chart = this.Chart1;
            #endregion
            #region Chart1.Legend Initializing
            Chart1_Legend.Chart = Chart1;
            #endregion
            #region Item131 Initializing
            // Item131 and Item132 are series that each get their own label object. They are added
            // to Chart1.Series only in the Set Collections region, so the chart has no series
            // until then.
            Item131.Chart = this.Chart1;
            Item131.SeriesLabels = this.Item131_SeriesLabels;
            #endregion
            #region Item131.SeriesLabels Initializing
            Item131_SeriesLabels.Chart = Chart1;
            #endregion
            #region Item132 Initializing
            Item132.Chart = this.Chart1;
            Item132.SeriesLabels = this.Item132_SeriesLabels;
            #endregion
            #region Item132.SeriesLabels Initializing
            Item132_SeriesLabels.Chart = Chart1;
            #endregion
            #region StiReport.Chart.Series Binding
            // Binds the chart-level label object to Chart1, after its separator, brush and font
            // were set at the top of the method.
            Chart1_SeriesLabels.Chart = this.Chart1;
            #endregion
            // Subscribes a handler to the report-wide EndRender event, which fires after the whole
            // report has been rendered. Because += accumulates, repeated runs add repeated calls.
            this.EndRender += ReportWordsToEnd__EndRender;


            // Three aggregate function objects are collected into one array and assigned as a
            // whole, replacing any previous AggregateFunctions array rather than appending to it.
            object[] TmpAggregateFunctions = new object[] {this.TextPercVendliq_Sum1, this.TextPercVendliq_Sum2, this.Text21_Sum};
            this.AggregateFunctions = TmpAggregateFunctions;
            #region Set Collections
            // Each collection is cleared before AddRange, so it ends up holding exactly the listed
            // components in the listed order. Without Clear, running this method again would add
            // every component a second time.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text26});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text9});
            this.GroupHeaderBand1.Components.Clear();
            // The seven header cells go in the same order they were configured above. Their
            // drawing positions come from their Left values, not from this order.
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text3,
            this.Text4,
            this.Text10,
            this.Text14,
            this.Text19,
            this.Text52});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text17,
            this.Text22,
            this.Text23,
            this.Text24,
            this.Text11,
            this.Text18});
            this.GroupHeaderBand2.Components.Clear();
            // The group header's seven cells include the two value boxes that receive no Text in
            // this method, alongside the static labels.
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.TxtVendaBruta,
            this.Text20,
            this.TxtVendaLiq,
            this.Text27,
            this.Text28,
            this.Text29});
            this.DataBand2.Components.Clear();
            // DataBand2's collection holds all seven configured cells, including the percentage
            // cell and the percent-sign cell beside it.
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text16,
            this.Text31,
            this.Text32,
            this.Text36,
            this.Text44,
            this.TextPercVendliq,
            this.Text21});
            this.GroupHeaderBand4.Components.Clear();
            this.GroupHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text72,
            this.Text62,
            this.Text64,
            this.Text70});
            this.DataBand5.Components.Clear();
            this.DataBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text87,
            this.Text71,
            this.Text73});
            this.GroupHeaderBand5.Components.Clear();
            this.GroupHeaderBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text25,
            this.Text83,
            this.Text84});
            this.DataBand7.Components.Clear();
            this.DataBand7.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text86,
            this.Text89});
            this.HeaderBand2.Components.Clear();
            this.HeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text2,
            this.Text8,
            this.Text35,
            this.Text37,
            this.Text38,
            this.Text41,
            this.Text15});
            this.DataBand6.Components.Clear();
            this.DataBand6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text53,
            this.Text60,
            this.Text65,
            this.Text66,
            this.Text74,
            this.Text81});
            this.HeaderBand1.Components.Clear();
            this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text39,
            this.Text40,
            this.Text42,
            this.Text54,
            this.Text55,
            this.Text56,
            this.Text57,
            this.Text58,
            this.Text59,
            this.Text30});
            this.DataBand3.Components.Clear();
            // DataBand3 gets all nine value cells, matching the nine computed and field columns
            // configured for the PRODUTOS band.
            this.DataBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text45,
            this.Text46,
            this.Text47,
            this.Text48,
            this.Text49,
            this.Text43,
            this.Text33,
            this.Text50,
            this.Text51});
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text67,
            this.Text75,
            this.Text61,
            this.Text63});
            this.DataBand4.Components.Clear();
            // Only the components listed here become children of DataBand4. A cell that is
            // configured with Parent DataBand4 but left out of this list is not rendered with the
            // band.
            this.DataBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text78,
            this.Text82,
            this.Text76});
            // Bands set no Top of their own, so this list fixes the order they follow on the page.
            // Each group header sits directly before the data band it groups, and the header bands
            // come before their data bands. Moving a group header away from its data band changes
            // which rows it splits.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.Text34,
            this.GroupHeaderBand1,
            this.DataBand1,
            this.GroupHeaderBand2,
            this.DataBand2,
            this.GroupHeaderBand4,
            this.DataBand5,
            this.GroupHeaderBand5,
            this.DataBand7,
            this.HeaderBand2,
            this.DataBand6,
            this.HeaderBand1,
            this.DataBand3,
            this.GroupHeaderBand3,
            this.DataBand4});
            // The group box gets its two controls before it is itself added to Form1, so the
            // form's collection receives a fully populated container.
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.LabelControl1});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.LabelControl5,
            this.GroupBoxControl1,
            this.ButtonControl1,
            this.ButtonControl2});
            this.PageFooterBand2.Components.Clear();
            this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text85,
            this.Text88,
            this.Text91});
            // Adds the two series to the chart. Their Chart and SeriesLabels links were set
            // earlier, so they are fully bound when they join the collection.
            this.Chart1.Series.Clear();
            this.Chart1.Series.AddRange(new Stimulsoft.Report.Chart.StiSeries[] {
            this.Item131,
            this.Item132});
            this.ReportTitleBand2.Components.Clear();
            this.ReportTitleBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text92,
            this.Text93,
            this.Text94,
            this.Chart1});
            // Page2 holds just two bands: the footer and the title band, which carries the chart
            // and three text cells.
            this.Page2.Components.Clear();
            this.Page2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand2,
            this.ReportTitleBand2});
            // The report's pages in order are Page1, Form1 and Page2. Stimulsoft treats a form in
            // the Pages collection as a dialog rather than a printed page, so the output has two
            // printed pages with the form between them in the list.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1,
            this.Page2});
            #endregion
            #region StiReport.DataSources
            // Each StiDataColumn receives the same string three times, as its source name, its
            // name and its alias, plus the CLR type the engine uses for the value. CUPONS is int,
            // DTMOVTO is DateTime and the money columns are decimal, so expressions that subtract
            // or compare them work on those types.
            this.VendasPdv.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("CUPONS", "CUPONS", "CUPONS", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBRUTO", "TOTBRUTO", "TOTBRUTO", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESC", "TOTDESC", "TOTDESC", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTLIQUIDO", "TOTLIQUIDO", "TOTLIQUIDO", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime))});
            // A data source is added to the dictionary only after its columns are filled, so it
            // enters the collection with its full column list.
            this.DataSources.Add(this.VendasPdv);
            // Both Empresa columns are strings, which is why the title expressions can concatenate
            // FANTASIA and CODLOJA with a literal space.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // Formas declares its own DTMOVTO DateTime column, which GroupHeaderBand4 groups on.
            this.Formas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("SOMAVENDA", "SOMAVENDA", "SOMAVENDA", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.Formas);
            // LUCRATIVIDADE is declared decimal, so GroupHeaderBand3 compares decimal values when
            // it decides where a new group starts.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("LUCRATIVIDADE", "LUCRATIVIDADE", "LUCRATIVIDADE", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("PRODUTO", "PRODUTO", "PRODUTO", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string))});
            this.DataSources.Add(this.Produtos);
            // CustoVenda mixes upper- and lower-case column names (codbarra, descricao).
            // Expressions have to spell them with the same case as declared here.
            this.CustoVenda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("IDVDAPDV", "IDVDAPDV", "IDVDAPDV", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVENDA", "PRECOVENDA", "PRECOVENDA", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("codbarra", "codbarra", "codbarra", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("descricao", "descricao", "descricao", typeof(string))});
            this.DataSources.Add(this.CustoVenda);
            // CuponsCancelados and ItensCancelados each declare a single decimal column, and those
            // are the only fields the cancellation cells read from them.
            this.CuponsCancelados.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal))});
            this.DataSources.Add(this.CuponsCancelados);
            this.ItensCancelados.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal))});
            this.DataSources.Add(this.ItensCancelados);
            // Pessoas declares four lower-case columns, three of them int counts and one decimal
            // total.
            this.Pessoas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("nrcupons", "nrcupons", "nrcupons", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("vlrtotal", "vlrtotal", "vlrtotal", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("nrpessoas", "nrpessoas", "nrpessoas", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("qtdcomandas", "qtdcomandas", "qtdcomandas", typeof(int))});
            this.DataSources.Add(this.Pessoas);
            // ComandasCancelamento declares a single decimal column under the lower-case name
            // vlrtotal.
            this.ComandasCancelamento.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("vlrtotal", "vlrtotal", "vlrtotal", typeof(decimal))});
            this.DataSources.Add(this.ComandasCancelamento);
            // FaturamentoHora has a decimal total and an hremissao column typed as short.
            this.FaturamentoHora.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("vlrtotal", "vlrtotal", "vlrtotal", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("hremissao", "hremissao", "hremissao", typeof(short))});
            this.DataSources.Add(this.FaturamentoHora);
            #endregion
            #region Databases
            // Registers one SQL database in the dictionary under a single name used as both name
            // and alias. The connection string is written inline, so pointing the report at
            // another server or catalog means editing this line.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=(LOCAL);Initial Catalog=LanveNex_seltelix;User ID=draberix;Password=<password>", false));
            #endregion
            #region DataSources connecting
            // Each of the ten data sources gets one handler on its Connecting event, which fires
            // before that source is opened. A handler can therefore adjust the source before its
            // data is read. The subscriptions use +=, so a repeated run would call each handler
            // twice per connection.
            this.VendasPdv.Connecting += new System.EventHandler(this.GetVendasPdv_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.Formas.Connecting += new System.EventHandler(this.GetFormas_SqlCommand);
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.CustoVenda.Connecting += new System.EventHandler(this.GetCustoVenda_SqlCommand);
            this.CuponsCancelados.Connecting += new System.EventHandler(this.GetCuponsCancelados_SqlCommand);
            this.ItensCancelados.Connecting += new System.EventHandler(this.GetItensCancelados_SqlCommand);
            this.Pessoas.Connecting += new System.EventHandler(this.GetPessoas_SqlCommand);
            this.ComandasCancelamento.Connecting += new System.EventHandler(this.GetComandasCancelamento_SqlCommand);
            this.FaturamentoHora.Connecting += new System.EventHandler(this.GetFaturamentoHora_SqlCommand);
            #endregion
        }
    }
}
