/*
 * Builds part of a Stimulsoft report's object tree in code. It finishes the header, detail and
 * footer bands that summarise Financeiro_Resumo on the second page, then links every band, text
 * cell and form control to its page and parent. It also subscribes render and value events,
 * registers the aggregate totals and fills each container's child list in display order. Finally
 * it declares the data sources with their typed columns and attaches a query hook to each one. The
 * steps are ordered so that each component exists before its properties are set, and each data
 * source gets its columns before it joins the dictionary.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    public partial class Titulos_Pagos : StiReport
    {
        /// <summary>
        /// Assumes that every field it touches but does not create already holds an instance, for
        /// example Text61, GroupHeaderBand7, Page1, Page2, Form1 and the data source objects; the
        /// first assignment through a null field throws NullReferenceException. It creates the
        /// components from Text62 onward that it styles itself, plus the second page's watermark
        /// and the printer settings.
        /// </summary>
        public void InitializeComponent3()
        {
            // Completes Text61's styling with black text and plain text options; its link to
            // GroupHeaderBand7 and Page2 is made in the wiring section further down.
            this.Text61.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text61.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text62 is instantiated immediately before its properties are assigned; moving any of
            // the assignments above this line would dereference null.
            this.Text62 = new StiText();

            // 
            // Text62
            // 
            this.Text62.ClientRectangle = new RectangleD(10.6D, 0.4D, 2D, 0.4D);
            // Every component gets a Guid string of its own; copying a block like this to make a
            // new cell without changing the Guid leaves two components with the same identity.
            this.Text62.Guid = "2ebea0047a56406f841ddc38abc40c2e";
            // Right alignment keeps the digits of numeric totals aligned on their last character
            // down the column.
            this.Text62.HorAlignment = StiTextHorAlignment.Right;
            this.Text62.Name = "Text62";
            // A total too wide for the 2-unit cell is drawn in a smaller font, from the 9pt set
            // below down to no less than the 5pt minimum on the next line.
            this.Text62.ShrinkFontToFit = true;
            this.Text62.ShrinkFontToFitMinimumSize = 5F;
            // The text shown is produced by Text62__GetValue each time the cell renders, so the
            // design-time text plays no part in the printed value.
            this.Text62.GetValue += new StiGetValueEventHandler(this.Text62__GetValue);
            // As a Totals cell its value is an accumulated figure; the matching Text62_Sum
            // aggregate is one of the entries registered in AggregateFunctions below.
            this.Text62.Type = StiSystemTextType.Totals;
            this.Text62.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            // DarkGray with bold 9pt is the style of the totals in GroupHeaderBand7 and
            // GroupFooterBand3, while the GroupHeaderBand8 totals use the lighter Gainsboro and
            // 8pt, so the outer group levels stand out from the inner one.
            this.Text62.Brush = new StiSolidBrush(System.Drawing.Color.DarkGray);
            this.Text62.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // A null Interaction means no drill-down, bookmark or sort action is attached to this
            // cell.
            this.Text62.Interaction = null;
            // Zero margins let right-aligned text reach the cell's edge, which keeps it flush with
            // the detail values printed in the same column.
            this.Text62.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text62.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // Uses the same number-format arguments as Text64, Text65, Text75 and Text76, so these
            // totals print in one consistent style.
            this.Text62.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text62.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // GroupHeaderBand7
            // 
            this.GroupHeaderBand7.Interaction = null;
            // 
            // GroupHeaderBand8
            // 
            this.GroupHeaderBand8 = new StiGroupHeaderBand();

            // 
            // GroupHeaderBand8
            // 
            this.GroupHeaderBand8.ClientRectangle = new RectangleD(0D, 5.8D, 19D, 0.4D);
            // The group condition comes from GroupHeaderBand8__GetValue: DataBand5 rows that
            // return the same value share one header, and a change in the value starts a new group
            // with fresh totals.
            this.GroupHeaderBand8.GetValue += new StiValueEventHandler(this.GroupHeaderBand8__GetValue);
            this.GroupHeaderBand8.Guid = "aab97b2a29834c25bb33882f54a2ae0a";
            this.GroupHeaderBand8.Name = "GroupHeaderBand8";
            this.GroupHeaderBand8.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            // A transparent band background lets the Gainsboro cell brushes below provide the only
            // shading in this header row.
            this.GroupHeaderBand8.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            // Text63 is created before its block of assignments, in the same way as Text62.
            this.Text63 = new StiText();

            // 
            // Text63
            // 
            this.Text63.ClientRectangle = new RectangleD(6.2D, 0D, 2.4D, 0.4D);
            // Sets the column grid used on this page. Text63 spans x 6.2 to 8.6 (width 2.4),
            // Text64 starts at 8.6 and Text65 at 10.6, each 2 wide, so the three cells abut and
            // end at 12.6 inside the 19-wide band. DataBand5 and GroupFooterBand3 reuse the same x
            // positions so values line up vertically.
            this.Text63.Guid = "f85272e3db784c92b7aaaf5e167723a4";
            this.Text63.Name = "Text63";
            // The label text comes from Text63__GetValue, and the Expression type on the next line
            // means the cell shows a computed value for each group rather than an accumulated
            // total.
            this.Text63.GetValue += new StiGetValueEventHandler(this.Text63__GetValue);
            this.Text63.Type = StiSystemTextType.Expression;
            this.Text63.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            // Gainsboro shading marks this as the inner group level, lighter than the DarkGray of
            // GroupHeaderBand7's totals.
            this.Text63.Brush = new StiSolidBrush(System.Drawing.Color.Gainsboro);
            this.Text63.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text63.Interaction = null;
            this.Text63.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text63.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text63.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text64 = new StiText();

            // 
            // Text64
            // 
            this.Text64.ClientRectangle = new RectangleD(8.6D, 0D, 2D, 0.4D);
            this.Text64.Guid = "2ee4439ae9df4da29a4a96d290b14f81";
            this.Text64.HorAlignment = StiTextHorAlignment.Right;
            this.Text64.Name = "Text64";
            // Same shrink rule as Text62: an 8pt total that does not fit its 2-unit cell shrinks
            // down to 5pt at most.
            this.Text64.ShrinkFontToFit = true;
            this.Text64.ShrinkFontToFitMinimumSize = 5F;
            // The value shown comes from Text64__GetValue, while the Totals type on the next line
            // ties the cell to its Text64_Sum aggregate.
            this.Text64.GetValue += new StiGetValueEventHandler(this.Text64__GetValue);
            this.Text64.Type = StiSystemTextType.Totals;
            this.Text64.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text64.Brush = new StiSolidBrush(System.Drawing.Color.Gainsboro);
            this.Text64.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text64.Interaction = null;
            this.Text64.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text64.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // Same formatting arguments as the other header and footer totals, so group sums and
            // grand sums read alike.
            this.Text64.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text64.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text65 is created before its block, completing the third column of GroupHeaderBand8
            // at x 10.6.
            this.Text65 = new StiText();

            // 
            // Text65
            // 
            this.Text65.ClientRectangle = new RectangleD(10.6D, 0D, 2D, 0.4D);
            this.Text65.Guid = "7de2784d4a9b4870ab650f8f6effabf1";
            this.Text65.HorAlignment = StiTextHorAlignment.Right;
            this.Text65.Name = "Text65";
            this.Text65.ShrinkFontToFit = true;
            this.Text65.ShrinkFontToFitMinimumSize = 5F;
            // Text65__GetValue supplies the printed value, and the cell's running figure is the
            // Text65_Sum aggregate in AggregateFunctions.
            this.Text65.GetValue += new StiGetValueEventHandler(this.Text65__GetValue);
            this.Text65.Type = StiSystemTextType.Totals;
            this.Text65.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text65.Brush = new StiSolidBrush(System.Drawing.Color.Gainsboro);
            this.Text65.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text65.Interaction = null;
            this.Text65.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text65.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text65.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text65.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // GroupHeaderBand8
            // 
            this.GroupHeaderBand8.Interaction = null;
            // 
            // DataBand5
            // 
            this.DataBand5 = new StiDataBand();
            // 
            // Text68
            // 
            this.Text68 = new StiText();
            // 
            // Text72
            // 
            this.Text72 = new StiText();
            // 
            // Text73
            // 
            this.Text73 = new StiText();

            // 
            // DataBand5
            // 
            this.DataBand5.ClientRectangle = new RectangleD(0D, 7D, 19D, 0.4D);
            // The band is bound by name to the Financeiro_Resumo source declared near the end of
            // this method; renaming either one without the other leaves the band without data.
            this.DataBand5.DataSourceName = "Financeiro_Resumo";
            this.DataBand5.Guid = "12c5f09ab5e24302a751612efbecb590";
            // KeepGroupTogether asks the engine to keep each group's header, rows and footer
            // together on one page when they fit there.
            this.DataBand5.KeepGroupTogether = true;
            this.DataBand5.Name = "DataBand5";
            // The Sort array alternates a direction with a column: ascending ANO, then ascending
            // MES_INT, then ascending DESCRICAO. The int column MES_INT gives numeric order, so
            // month 2 comes before 10, whereas comparing the strings "10" and "2" would put "10"
            // first.
            this.DataBand5.Sort = new string[] {
        "ASC",
        "ANO",
        "ASC",
        "MES_INT",
        "ASC",
        "DESCRICAO"};
            // No border sides are drawn; the brush, width and style arguments have no visible
            // effect while the sides are None.
            this.DataBand5.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.DataBand5.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            // Text68 starts 0.08 down and is 0.32 high, so 0.08 + 0.32 = 0.4 ends exactly at the
            // 0.4 band height, leaving a small gap above each detail row.
            this.Text68.ClientRectangle = new RectangleD(6.2D, 0.08D, 2.4D, 0.32D);
            // Text68_Conditions runs before every print of the cell, once per DataBand5 row, so
            // whatever it changes on the cell applies to the current row only.
            this.Text68.BeforePrint += new System.EventHandler(this.Text68_Conditions);
            this.Text68.Guid = "bdebe1b71a85441697ef844cbea9f058";
            this.Text68.Name = "Text68";
            // Each row's text comes from Text68__GetValue; as an Expression cell it is evaluated
            // per row and accumulates nothing.
            this.Text68.GetValue += new StiGetValueEventHandler(this.Text68__GetValue);
            this.Text68.Type = StiSystemTextType.Expression;
            this.Text68.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text68.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            // Regular 8pt, not bold, sets detail rows apart from the bold totals above and below
            // them.
            this.Text68.Font = new System.Drawing.Font("Arial", 8F);
            this.Text68.Interaction = null;
            this.Text68.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text68.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text68.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text72 takes the x 8.6, width 2 column, the same as Text64 above and Text75 below,
            // so row values sit under their group total.
            this.Text72.ClientRectangle = new RectangleD(8.6D, 0.08D, 2D, 0.32D);
            // As with Text68, conditional handling in Text72_Conditions is applied before each row
            // prints the cell.
            this.Text72.BeforePrint += new System.EventHandler(this.Text72_Conditions);
            this.Text72.Guid = "a1ddfd653d05433b997e3ca09acc499c";
            this.Text72.HorAlignment = StiTextHorAlignment.Right;
            this.Text72.Name = "Text72";
            this.Text72.ShrinkFontToFit = true;
            this.Text72.ShrinkFontToFitMinimumSize = 5F;
            // The per-row number shown here is produced by Text72__GetValue; the header and footer
            // Totals cells in the same column hold the sums.
            this.Text72.GetValue += new StiGetValueEventHandler(this.Text72__GetValue);
            this.Text72.Type = StiSystemTextType.Expression;
            this.Text72.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text72.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text72.Font = new System.Drawing.Font("Arial", 8F);
            this.Text72.Interaction = null;
            this.Text72.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text72.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // The two separator strings are swapped compared with the totals' format, and the
            // seventh argument is true instead of false; keep this in mind when changing the
            // format of either the detail rows or the totals.
            this.Text72.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text72.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text73 fills the x 10.6 column shared with Text65 and Text76.
            this.Text73.ClientRectangle = new RectangleD(10.6D, 0D, 2D, 0.32D);
            // Text73_Conditions runs before each print of the cell, in the same way as the other
            // two detail cells.
            this.Text73.BeforePrint += new System.EventHandler(this.Text73_Conditions);
            this.Text73.Guid = "24714625a73d4dd1958e658b57c45ff2";
            this.Text73.HorAlignment = StiTextHorAlignment.Right;
            this.Text73.Name = "Text73";
            this.Text73.ShrinkFontToFit = true;
            this.Text73.ShrinkFontToFitMinimumSize = 5F;
            // Text73__GetValue supplies each row's value in the last column.
            this.Text73.GetValue += new StiGetValueEventHandler(this.Text73__GetValue);
            this.Text73.Type = StiSystemTextType.Expression;
            this.Text73.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text73.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text73.Font = new System.Drawing.Font("Arial", 8F);
            this.Text73.Interaction = null;
            this.Text73.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text73.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // Uses the same arguments as Text72, so both numeric detail columns format alike.
            this.Text73.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text73.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // With no relation name and, below, no master component, DataBand5 iterates
            // Financeiro_Resumo on its own rather than following the current row of another band.
            this.DataBand5.DataRelationName = null;
            this.DataBand5.Interaction = null;
            this.DataBand5.MasterComponent = null;
            // 
            // GroupFooterBand6
            // 
            this.GroupFooterBand6 = new StiGroupFooterBand();
            // 
            // GroupFooterBand7
            // 
            this.GroupFooterBand7 = new StiGroupFooterBand();
            // 
            // GroupFooterBand3
            // 
            this.GroupFooterBand3 = new StiGroupFooterBand();
            // 
            // Text74
            // 
            this.Text74 = new StiText();
            // 
            // Text75
            // 
            this.Text75 = new StiText();
            // 
            // Text76
            // 
            this.Text76 = new StiText();

            // 
            // GroupFooterBand6
            // 
            this.GroupFooterBand6.ClientRectangle = new RectangleD(0D, 8.2D, 19D, 0.2D);
            // GroupFooterBand6 and GroupFooterBand7 are 0.2 high and get no child components in
            // this method, so each prints as a thin blank strip when its group ends.
            this.GroupFooterBand6.Guid = "98204b3c59c6428f916f11616501a6d0";
            this.GroupFooterBand6.Name = "GroupFooterBand6";
            this.GroupFooterBand6.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.GroupFooterBand6.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.GroupFooterBand6.Interaction = null;
            // 
            // GroupFooterBand7
            // 
            this.GroupFooterBand7.ClientRectangle = new RectangleD(0D, 9.2D, 19D, 0.2D);
            // Positioned at y 9.2, between GroupFooterBand6 at 8.2 and GroupFooterBand3 at 10.2,
            // which matches the footer order in Page2's component list.
            this.GroupFooterBand7.Guid = "54193d07233e46bcaa783f7d9c7c0f0b";
            this.GroupFooterBand7.Name = "GroupFooterBand7";
            this.GroupFooterBand7.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.GroupFooterBand7.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.GroupFooterBand7.Interaction = null;
            // 
            // GroupFooterBand3
            // 
            this.GroupFooterBand3.ClientRectangle = new RectangleD(0D, 10.2D, 19D, 0.4D);
            // GroupFooterBand3 is 0.4 high and carries Text74 to Text76, the footer row of totals
            // in the shared column grid.
            this.GroupFooterBand3.Guid = "984d1b98e2f544f5b08353cea7371952";
            this.GroupFooterBand3.Name = "GroupFooterBand3";
            this.GroupFooterBand3.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.GroupFooterBand3.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            // Unlike Text63 in the header, which uses the default alignment, this label cell at x
            // 6.2 is right-aligned.
            this.Text74.ClientRectangle = new RectangleD(6.2D, 0D, 2.4D, 0.4D);
            this.Text74.Guid = "a9af498c69e642f0b4d532c4ae047b65";
            this.Text74.HorAlignment = StiTextHorAlignment.Right;
            this.Text74.Name = "Text74";
            // Text74 is a Totals cell whose value comes from Text74__GetValue; it has no
            // TextFormat, so its value prints without the number formatting used by Text75 and
            // Text76.
            this.Text74.GetValue += new StiGetValueEventHandler(this.Text74__GetValue);
            this.Text74.Type = StiSystemTextType.Totals;
            this.Text74.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            // DarkGray bold 9pt matches the style of Text62 in GroupHeaderBand7.
            this.Text74.Brush = new StiSolidBrush(System.Drawing.Color.DarkGray);
            this.Text74.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text74.Interaction = null;
            this.Text74.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text74.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text74.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text75.ClientRectangle = new RectangleD(8.6D, 0D, 2D, 0.4D);
            this.Text75.Guid = "28d00229b60140e289d30fb87c5f4b45";
            this.Text75.HorAlignment = StiTextHorAlignment.Right;
            this.Text75.Name = "Text75";
            this.Text75.ShrinkFontToFit = true;
            this.Text75.ShrinkFontToFitMinimumSize = 5F;
            // Text75__GetValue supplies the printed value, and the Text75_Sum aggregate holds the
            // running sum.
            this.Text75.GetValue += new StiGetValueEventHandler(this.Text75__GetValue);
            this.Text75.Type = StiSystemTextType.Totals;
            this.Text75.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text75.Brush = new StiSolidBrush(System.Drawing.Color.DarkGray);
            this.Text75.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text75.Interaction = null;
            this.Text75.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text75.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // Same format as the header totals, so a footer figure and a header figure print in
            // the same style.
            this.Text75.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text75.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text76.ClientRectangle = new RectangleD(10.6D, 0D, 2D, 0.4D);
            this.Text76.Guid = "37434798aa8f41659639aceb4e9ade65";
            this.Text76.HorAlignment = StiTextHorAlignment.Right;
            this.Text76.Name = "Text76";
            this.Text76.ShrinkFontToFit = true;
            this.Text76.ShrinkFontToFitMinimumSize = 5F;
            // Text76 completes the footer row at x 10.6, with its Text76_Sum aggregate registered
            // below.
            this.Text76.GetValue += new StiGetValueEventHandler(this.Text76__GetValue);
            this.Text76.Type = StiSystemTextType.Totals;
            this.Text76.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text76.Brush = new StiSolidBrush(System.Drawing.Color.DarkGray);
            this.Text76.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text76.Interaction = null;
            this.Text76.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text76.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text76.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text76.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // GroupFooterBand3
            // 
            this.GroupFooterBand3.Interaction = null;
            // No per-page Excel sheet expression and no interaction are set for Page2.
            this.Page2.ExcelSheetValue = null;
            this.Page2.Interaction = null;
            // Page2 gets a margin of 1 on each side; the 19-wide bands are laid out inside these
            // margins.
            this.Page2.Margins = new StiMargins(1D, 1D, 1D, 1D);
            // The watermark uses 100pt Arial, no image and a black brush with alpha 50 of 255,
            // about 20% opacity; it is attached to Page2 in the wiring section below.
            this.Page2_Watermark = new StiWatermark();
            this.Page2_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page2_Watermark.Image = null;
            this.Page2_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // One printer settings object is created and assigned to the report's PrinterSettings,
            // so later changes made through either reference affect the same object.
            this.Titulos_Pagos_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Titulos_Pagos_PrinterSettings;
            // A page's Page property refers to the page itself and Report links it back to this
            // report. Each component below follows the same pattern: Page names the page it
            // appears on, and Parent names its direct container, which is a band for text cells
            // and the page for bands.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // PageFooterBand1 sits directly on Page1, and its three cells (Text6, Text7, Text39)
            // are parented to it below.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ReportTitleBand1;
            // GroupHeaderBand1 and the cells after it up to Text25 make up the same group header
            // that is filled with these cells at the Components step.
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeaderBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupHeaderBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupHeaderBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupHeaderBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeaderBand1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupHeaderBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupHeaderBand1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupHeaderBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeaderBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupHeaderBand1;
            // DataBand1's detail cells, Text11 through Text17, are parented to the band, so they
            // repeat once per data row.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.DataBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DataBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.DataBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.DataBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.DataBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.DataBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.DataBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.DataBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DataBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupFooterBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupFooterBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupFooterBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupFooterBand1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.GroupFooterBand1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.SystemText2.Page = this.Page1;
            this.SystemText2.Parent = this.FooterBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.FooterBand1;
            this.SystemText1.Page = this.Page1;
            this.SystemText1.Parent = this.FooterBand1;
            this.SystemText3.Page = this.Page1;
            this.SystemText3.Parent = this.FooterBand1;
            // GroupHeaderBand3 receives four cells. GroupHeaderBand5 and DataBand3 are linked to
            // Page1 but get no children in this method.
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.GroupHeaderBand3;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GroupHeaderBand3;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.GroupHeaderBand3;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.GroupHeaderBand3;
            this.GroupHeaderBand5.Page = this.Page1;
            this.GroupHeaderBand5.Parent = this.Page1;
            this.DataBand3.Page = this.Page1;
            this.DataBand3.Parent = this.Page1;
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.GroupFooterBand2;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.GroupFooterBand2;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.GroupFooterBand2;
            this.GroupFooterBand5.Page = this.Page1;
            this.GroupFooterBand5.Parent = this.Page1;
            this.Text77.Page = this.Page1;
            this.Text77.Parent = this.GroupFooterBand5;
            this.Text78.Page = this.Page1;
            this.Text78.Parent = this.GroupFooterBand5;
            this.Text79.Page = this.Page1;
            this.Text79.Parent = this.GroupFooterBand5;
            // Form1 is also a page of the report: it references itself as Page, and every control
            // below has Form1 as both Page and Parent because the controls sit directly on it.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.CodFornDe.Page = this.Form1;
            this.CodFornDe.Parent = this.Form1;
            this.LkpCodFornDe.Page = this.Form1;
            this.LkpCodFornDe.Parent = this.Form1;
            this.CodFornAte.Page = this.Form1;
            this.CodFornAte.Parent = this.Form1;
            this.LkpCodFornAte.Page = this.Form1;
            this.LkpCodFornAte.Parent = this.Form1;
            this.FormaDe.Page = this.Form1;
            this.FormaDe.Parent = this.Form1;
            this.FormaAte.Page = this.Form1;
            this.FormaAte.Parent = this.Form1;
            this.OpeFinDe.Page = this.Form1;
            this.OpeFinDe.Parent = this.Form1;
            this.OpeFinAte.Page = this.Form1;
            this.OpeFinAte.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.Form1;
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.Form1;
            this.Data.Page = this.Form1;
            this.Data.Parent = this.Form1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;
            this.cmbOrder.Page = this.Form1;
            this.cmbOrder.Parent = this.Form1;
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.Form1;
            // Page2 is wired the same way as Page1, and its watermark field now points to the
            // watermark object created above.
            this.Page2.Page = this.Page2;
            this.Page2.Report = this;
            this.Page2.Watermark = this.Page2_Watermark;
            this.PageFooterBand2.Page = this.Page2;
            this.PageFooterBand2.Parent = this.Page2;
            this.Text51.Page = this.Page2;
            this.Text51.Parent = this.PageFooterBand2;
            this.Text52.Page = this.Page2;
            this.Text52.Parent = this.PageFooterBand2;
            this.Text53.Page = this.Page2;
            this.Text53.Parent = this.PageFooterBand2;
            this.ReportTitleBand2.Page = this.Page2;
            this.ReportTitleBand2.Parent = this.Page2;
            this.Text55.Page = this.Page2;
            this.Text55.Parent = this.ReportTitleBand2;
            this.Text56.Page = this.Page2;
            this.Text56.Parent = this.ReportTitleBand2;
            this.Text57.Page = this.Page2;
            this.Text57.Parent = this.ReportTitleBand2;
            // Text54 through Text71 are parented to Page2 itself instead of a band, so no band
            // iteration repeats them. Several of them (Text46, Text67, Text48, Text69, Text466,
            // Text71) have Sum aggregates registered below.
            this.Text54.Page = this.Page2;
            this.Text54.Parent = this.Page2;
            this.Text37.Page = this.Page2;
            this.Text37.Parent = this.Page2;
            this.Text38.Page = this.Page2;
            this.Text38.Parent = this.Page2;
            this.Text86.Page = this.Page2;
            this.Text86.Parent = this.Page2;
            this.Text87.Page = this.Page2;
            this.Text87.Parent = this.Page2;
            this.Text46.Page = this.Page2;
            this.Text46.Parent = this.Page2;
            this.Text66.Page = this.Page2;
            this.Text66.Parent = this.Page2;
            this.Text67.Page = this.Page2;
            this.Text67.Parent = this.Page2;
            this.Text88.Page = this.Page2;
            this.Text88.Parent = this.Page2;
            this.Text48.Page = this.Page2;
            this.Text48.Parent = this.Page2;
            this.Text69.Page = this.Page2;
            this.Text69.Parent = this.Page2;
            this.Text94.Page = this.Page2;
            this.Text94.Parent = this.Page2;
            this.Text95.Page = this.Page2;
            this.Text95.Parent = this.Page2;
            this.Text70.Page = this.Page2;
            this.Text70.Parent = this.Page2;
            this.Text50.Page = this.Page2;
            this.Text50.Parent = this.Page2;
            this.Text466.Page = this.Page2;
            this.Text466.Parent = this.Page2;
            this.Text71.Page = this.Page2;
            this.Text71.Parent = this.Page2;
            this.GroupHeaderBand4.Page = this.Page2;
            this.GroupHeaderBand4.Parent = this.Page2;
            this.GroupHeaderBand7.Page = this.Page2;
            this.GroupHeaderBand7.Parent = this.Page2;
            // GroupHeaderBand7 holds Text58 to Text62; Text60 and Text62 are Totals cells shown in
            // the header, ahead of the rows they sum.
            this.Text58.Page = this.Page2;
            this.Text58.Parent = this.GroupHeaderBand7;
            this.Text59.Page = this.Page2;
            this.Text59.Parent = this.GroupHeaderBand7;
            this.Text60.Page = this.Page2;
            this.Text60.Parent = this.GroupHeaderBand7;
            this.Text61.Page = this.Page2;
            this.Text61.Parent = this.GroupHeaderBand7;
            this.Text62.Page = this.Page2;
            this.Text62.Parent = this.GroupHeaderBand7;
            // GroupHeaderBand8 and its three cells, styled at the top of this method, are placed
            // on Page2 here.
            this.GroupHeaderBand8.Page = this.Page2;
            this.GroupHeaderBand8.Parent = this.Page2;
            this.Text63.Page = this.Page2;
            this.Text63.Parent = this.GroupHeaderBand8;
            this.Text64.Page = this.Page2;
            this.Text64.Parent = this.GroupHeaderBand8;
            this.Text65.Page = this.Page2;
            this.Text65.Parent = this.GroupHeaderBand8;
            // The three detail cells are parented to DataBand5, so they repeat once for each
            // Financeiro_Resumo row.
            this.DataBand5.Page = this.Page2;
            this.DataBand5.Parent = this.Page2;
            this.Text68.Page = this.Page2;
            this.Text68.Parent = this.DataBand5;
            this.Text72.Page = this.Page2;
            this.Text72.Parent = this.DataBand5;
            this.Text73.Page = this.Page2;
            this.Text73.Parent = this.DataBand5;
            // All three group footers are children of Page2, not of a group header; their position
            // in Page2's component list determines where they print.
            this.GroupFooterBand6.Page = this.Page2;
            this.GroupFooterBand6.Parent = this.Page2;
            this.GroupFooterBand7.Page = this.Page2;
            this.GroupFooterBand7.Parent = this.Page2;
            this.GroupFooterBand3.Page = this.Page2;
            this.GroupFooterBand3.Parent = this.Page2;
            this.Text74.Page = this.Page2;
            this.Text74.Parent = this.GroupFooterBand3;
            this.Text75.Page = this.Page2;
            this.Text75.Parent = this.GroupFooterBand3;
            this.Text76.Page = this.Page2;
            this.Text76.Parent = this.GroupFooterBand3;
            // BeginRender and EndRender handlers run around a component's render pass, and the
            // Rendering subscriptions below run during it. Each band subscribes handlers named
            // after itself, so renaming a band means renaming its handlers too.
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand5.BeginRender += new System.EventHandler(this.GroupHeaderBand5__BeginRender);
            this.GroupHeaderBand5.EndRender += new System.EventHandler(this.GroupHeaderBand5__EndRender);
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            // The report object itself also gets BeginRender, EndRender and Rendering handlers, in
            // addition to the per-band ones.
            this.BeginRender += new System.EventHandler(this.__BeginRender);
            this.EndRender += new System.EventHandler(this.__EndRender);
            this.GroupHeaderBand7.BeginRender += new System.EventHandler(this.GroupHeaderBand7__BeginRender);
            this.GroupHeaderBand7.EndRender += new System.EventHandler(this.GroupHeaderBand7__EndRender);
            this.GroupHeaderBand8.BeginRender += new System.EventHandler(this.GroupHeaderBand8__BeginRender);
            this.GroupHeaderBand8.EndRender += new System.EventHandler(this.GroupHeaderBand8__EndRender);
            this.GroupHeaderBand4.BeginRender += new System.EventHandler(this.GroupHeaderBand4__BeginRender);
            this.GroupHeaderBand4.EndRender += new System.EventHandler(this.GroupHeaderBand4__EndRender);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.GroupHeaderBand5.Rendering += new System.EventHandler(this.GroupHeaderBand5__Rendering);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.Rendering += new System.EventHandler(this.__Rendering);
            this.GroupHeaderBand7.Rendering += new System.EventHandler(this.GroupHeaderBand7__Rendering);
            this.GroupHeaderBand8.Rendering += new System.EventHandler(this.GroupHeaderBand8__Rendering);
            this.GroupHeaderBand4.Rendering += new System.EventHandler(this.GroupHeaderBand4__Rendering);
            // This is a second EndRender subscriber on the report; multicast delegates call
            // __EndRender first and then Titulos_PagosWordsToEnd__EndRender, in subscription
            // order.
            this.EndRender += new System.EventHandler(this.Titulos_PagosWordsToEnd__EndRender);
            // Registers every aggregate object with the report, including the Sum aggregates
            // behind the Page2 totals; a new totals cell needs its aggregate added to this array
            // as well.
            this.AggregateFunctions = new object[] {
        this.Text1_Count,
        this.Text3_Sum,
        this.Text36_Sum,
        this.Text40_Sum,
        this.Text12_Count,
        this.SystemText2_Sum,
        this.SystemText1_Sum,
        this.SystemText3_Sum,
        this.Text47_Sum,
        this.Text49_Sum,
        this.Text78_Sum,
        this.Text79_Sum,
        this.Text46_Sum,
        this.Text67_Sum,
        this.Text48_Sum,
        this.Text69_Sum,
        this.Text466_Sum,
        this.Text71_Sum,
        this.Text60_Sum,
        this.Text62_Sum,
        this.Text64_Sum,
        this.Text65_Sum,
        this.Text75_Sum,
        this.Text76_Sum};
            // Each child collection is cleared before it is filled, so running this method a
            // second time leaves one copy of each child instead of duplicates.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text39});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text2});
            // The order in this list is the order of the header's children; it does not change
            // where a cell is placed, because that comes from its ClientRectangle.
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text15,
            this.Text22,
            this.Text23,
            this.Text24,
            this.Text26,
            this.Text27,
            this.Text28,
            this.Text29,
            this.Text16,
            this.Text32,
            this.Text35,
            this.Text30,
            this.Text25});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text11,
            this.Text14,
            this.Text18,
            this.Text19,
            this.Text20,
            this.Text21,
            this.Text8,
            this.Text9,
            this.Text31,
            this.Text34,
            this.Text10,
            this.Text17});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text3,
            this.Text4,
            this.Text36,
            this.Text40});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.SystemText2,
            this.Text33,
            this.SystemText1,
            this.SystemText3});
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text41,
            this.Text42,
            this.Text43,
            this.Text44});
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text45,
            this.Text47,
            this.Text49});
            this.GroupFooterBand5.Components.Clear();
            this.GroupFooterBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text77,
            this.Text78,
            this.Text79});
            // Page1's bands are listed in order: page footer, title, then GroupHeaderBand1,
            // DataBand1, GroupFooterBand1 and FooterBand1, followed by the second group, data and
            // footer set.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand1,
            this.DataBand1,
            this.GroupFooterBand1,
            this.FooterBand1,
            this.GroupHeaderBand3,
            this.GroupHeaderBand5,
            this.DataBand3,
            this.GroupFooterBand2,
            this.GroupFooterBand5});
            // The Data choices "DTPGTO" and "DTVENC" are the names of the two DateTime columns
            // declared in Financeiro below, so the selected item can be used directly as a column
            // name.
            this.Data.Items.Clear();
            this.Data.Items.AddRange(new string[] {
            "DTPGTO",
            "DTVENC"});
            // cmbOrder offers the same two column names as Data; keep both lists in step with the
            // Financeiro column names.
            this.cmbOrder.Items.Clear();
            this.cmbOrder.Items.AddRange(new string[] {
            "DTPGTO",
            "DTVENC"});
            // Every control that was given Form1 as Parent above is added here to the form's
            // component collection.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.DataFinal,
            this.CodFornDe,
            this.LkpCodFornDe,
            this.CodFornAte,
            this.LkpCodFornAte,
            this.FormaDe,
            this.FormaAte,
            this.OpeFinDe,
            this.OpeFinAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7,
            this.LabelControl10,
            this.LabelControl11,
            this.Data,
            this.LabelControl8,
            this.cmbOrder,
            this.LabelControl9});
            this.PageFooterBand2.Components.Clear();
            this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text51,
            this.Text52,
            this.Text53});
            this.ReportTitleBand2.Components.Clear();
            this.ReportTitleBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text55,
            this.Text56,
            this.Text57});
            this.GroupHeaderBand7.Components.Clear();
            this.GroupHeaderBand7.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text58,
            this.Text59,
            this.Text60,
            this.Text61,
            this.Text62});
            this.GroupHeaderBand8.Components.Clear();
            this.GroupHeaderBand8.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text63,
            this.Text64,
            this.Text65});
            this.DataBand5.Components.Clear();
            this.DataBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text68,
            this.Text72,
            this.Text73});
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text74,
            this.Text75,
            this.Text76});
            // GroupHeaderBand4, GroupHeaderBand7 and GroupHeaderBand8 are listed before DataBand5,
            // and GroupFooterBand6, GroupFooterBand7 and GroupFooterBand3 after it. Their
            // positions in this list, together with their y coordinates, decide where each header
            // and footer prints around DataBand5's rows.
            this.Page2.Components.Clear();
            this.Page2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand2,
            this.ReportTitleBand2,
            this.Text54,
            this.Text37,
            this.Text38,
            this.Text86,
            this.Text87,
            this.Text46,
            this.Text66,
            this.Text67,
            this.Text88,
            this.Text48,
            this.Text69,
            this.Text94,
            this.Text95,
            this.Text70,
            this.Text50,
            this.Text466,
            this.Text71,
            this.GroupHeaderBand4,
            this.GroupHeaderBand7,
            this.GroupHeaderBand8,
            this.DataBand5,
            this.GroupFooterBand6,
            this.GroupFooterBand7,
            this.GroupFooterBand3});
            // The report's page list holds Page1, the dialog Form1 and Page2, in that order.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1,
            this.Page2});
            // Adds the ParentForn relation to the dictionary, so a band or expression can refer to
            // it by name.
            this.Dictionary.Relations.Add(this.ParentForn);
            // Each column passes the same string three times, so its name, alias and source name
            // agree; the Type argument sets the .NET type used for the column's values, here int
            // for CODFORN.
            this.LstForn.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            // A data source is added to the dictionary only after its columns are filled; the
            // other three sources follow the same order.
            this.DataSources.Add(this.LstForn);
            // Financeiro carries the DTVENC, DTEMISSAO and DTPGTO DateTime columns, the amount
            // columns typed as decimal, and CODFORN as int, the same type it has in LstForn.
            this.Financeiro.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTPGTO", "DTPGTO", "DTPGTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRINICIAL", "VLRINICIAL", "VLRINICIAL", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRJUROS", "VLRJUROS", "VLRJUROS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRPAGO", "VLRPAGO", "VLRPAGO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HISTORICO", "HISTORICO", "HISTORICO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STATUS", "STATUS", "STATUS", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO1", "DESCRICAO1", "DESCRICAO1", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODUSUARIO", "CODUSUARIO", "CODUSUARIO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("USER_NAME", "USER_NAME", "USER_NAME", typeof(string))});
            this.DataSources.Add(this.Financeiro);
            // In Empresa, CODLOJA is declared as a string, unlike the int code columns in the
            // other sources.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // Financeiro_Resumo provides ANO and MES_INT as int, which DataBand5 sorts on, the
            // text MES, and the decimal totals TOTALFORMA and TOTALPAGO.
            this.Financeiro_Resumo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("ANO", "ANO", "ANO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MES_INT", "MES_INT", "MES_INT", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MES", "MES", "MES", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALFORMA", "TOTALFORMA", "TOTALFORMA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALPAGO", "TOTALPAGO", "TOTALPAGO", typeof(decimal))});
            this.DataSources.Add(this.Financeiro_Resumo);
            // Registers one SQL database entry in the report dictionary under a connection name,
            // alongside the four data sources declared above.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=203.0.113.10;Initial Catalog=LanveNex_map;User ID=report_user;Password=YOUR_PASSWORD", false));

			#region BeforeConnectEvents

			// Each data source's Connecting event is wired to its own handler, so any change the
			// handler makes to the source takes effect before that source fetches its rows.
			this.LstForn.Connecting += new EventHandler(GetLstForn_SqlCommand);
			this.Financeiro.Connecting += new EventHandler(GetFinanceiro_SqlCommand);
			this.Empresa.Connecting += new EventHandler(GetEmpresa_SqlCommand);
			this.Financeiro_Resumo.Connecting += new EventHandler(GetFinanceiro_Resumo_SqlCommand);

			#endregion
        }
    }
}
