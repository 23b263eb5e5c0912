/*
 * Builds the printed layout and the criteria dialog of a Stimulsoft report in code, one component
 * at a time: each is created, positioned by a ClientRectangle, styled, and where its content or
 * look varies it is bound to a per-instance handler (GetValue, BeforePrint, GetHyperlink or Click)
 * that computes it while the report renders. InitializeComponent2 adjusts SystemText3, FooterBand1
 * and Page1, which it uses without creating, then builds the rest and ends by calling
 * InitializeComponent3. Two data bands read the same Financeiro_Resumo source with different sort
 * orders, one set of bands 27.7 wide and another 19 wide on Page2, each with group header and
 * footer bands. Form1 is a dialog page that gathers a filter choice, a name, a date range and
 * several from/to ranges, closed by OK or Cancel.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Títulos_Recebidos : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Must run after SystemText3, FooterBand1 and Page1 hold instances, because it sets their
        /// properties without creating them. Every other field it touches is given a new instance
        /// on its own line before any of its properties are set. Moving a property line above that
        /// line would set the property on the field's previous value, or throw a
        /// NullReferenceException if the field is still null.
        /// </summary>
        public void InitializeComponent2()
        {
            ((Stimulsoft.Report.Components.StiText)SystemText3).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)FooterBand1).Interaction = null;
            // Group header 27.7 wide and 1 high at y 12.6, with no GetValue handler attached in
            // this method, unlike GroupHeaderBand5. Its four texts form two rows: Text40 from y
            // 0.2 to 0.6, then Text55, Text39 and Text60 side by side from y 0.6 to 1.0, so the
            // lower row ends exactly at the band's height.
            this.GroupHeaderBand3 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand3).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 12.6, 27.7, 1);
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand3).Guid = "9a8554c0114d4fc18eac1ce5ad8d2a73";
            ((Stimulsoft.Report.StiBase)GroupHeaderBand3).Name = "GroupHeaderBand3";
            ((Stimulsoft.Report.Components.StiContainer)GroupHeaderBand3).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)GroupHeaderBand3).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // First heading cell, 2.8 wide at x 0, whose text comes from Text55__GetValue each
            // time it renders. The widths 2.8, 1.8 and 1.8 of this row recur in both footer bands
            // below, so headings stand over the same columns as the figures; widening one column
            // here means widening the matching footer cells too.
            this.Text55 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text55).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.6, 2.8, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text55).Guid = "f8bda8935cbb4b16957e1ae51afc7d54";
            ((Stimulsoft.Report.StiBase)Text55).Name = "Text55";
            ((Stimulsoft.Report.Components.StiSimpleText)Text55).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
            // Expression type marks the text as computed by the GetValue handler, as opposed to
            // the DataColumn and Totals types used by the footer cells further down.
            Text55.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            // Bottom alignment keeps the heading on the lower edge of its 0.4-high box, against
            // whatever prints right after this band.
            Text55.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            // StiBorderSides.None draws no edge, so the black colour, width 1, solid pen, the
            // drop-shadow switch (false) and shadow size 4 in the same constructor have no visible
            // effect until a side is turned on.
            Text55.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // Transparent fill lets anything behind the text show through; this band's cells have
            // no shading, unlike the DarkGray and Gainsboro cells of GroupHeaderBand7 and
            // GroupHeaderBand8.
            Text55.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Seven-point bold for headings; the footer cells below use the same 7-point size,
            // regular in GroupFooterBand3 and bold in GroupFooterBand5, so headings and totals
            // stand out from any regular cells.
            Text55.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text55).Interaction = null;
            // Zero inner margins give the text the full 2.8 width; any margin would be taken off
            // that width before the text is laid out.
            Text55.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text55.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The options turn off right-to-left, line limit and word wrap, keep angle 0, process
            // no hotkey prefix and do no trimming, so a text longer than its box is neither
            // wrapped onto a second line nor cut with an ellipsis, and an ampersand prints as
            // itself.
            Text55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Second heading cell at x 2.83, 1.8 wide, filled by Text39__GetValue and placed over
            // the second footer column that starts at x 2.8.
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text39).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.83, 0.6, 1.8, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text39).Guid = "a237d12d563f428ca33c178e00f54eca";
            // Right alignment puts the heading's last character at the cell's right edge, where
            // the right-aligned numbers in the footer cells below also end.
            Text39.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text39).Name = "Text39";
            ((Stimulsoft.Report.Components.StiSimpleText)Text39).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            Text39.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text39.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text39.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text39.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text39.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text39).Interaction = null;
            Text39.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text39.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text39.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Caption across the top row, 6.4 wide from x 0.03 and centred, so it sits over all
            // three heading cells; at 8 points it is the largest text in this band.
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text40).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.03, 0.2, 6.4, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text40).Guid = "d0751315c6554f89b9249e8d1922ade8";
            Text40.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            ((Stimulsoft.Report.StiBase)Text40).Name = "Text40";
            ((Stimulsoft.Report.Components.StiSimpleText)Text40).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            // Also an Expression, so the caption is whatever Text40__GetValue returns at render
            // time rather than a fixed string.
            Text40.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text40.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text40.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text40.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text40).Interaction = null;
            Text40.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text40.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text40.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Third heading cell at x 4.6; with width 1.8 it ends at x 6.4 (4.6 + 1.8), the right
            // end of the three-column block that the caption above spans.
            this.Text60 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text60).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.6, 0.6, 1.8, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text60).Guid = "49dea95bcc6441838f4eb8663117bffc";
            Text60.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text60).Name = "Text60";
            ((Stimulsoft.Report.Components.StiSimpleText)Text60).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
            Text60.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text60.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text60.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text60.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text60.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text60).Interaction = null;
            Text60.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text60.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text60.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand3).Interaction = null;
            // Group header with height 0, so it adds no vertical space to the page; its role is to
            // split rows into groups by the value GroupHeaderBand5__GetValue returns for each row.
            // When that value changes from one row to the next, the current group closes, its
            // footer prints, and a new group starts.
            this.GroupHeaderBand5 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand5).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 14.4, 27.7, 0);
            // Equal values group together only when the rows are adjacent, so the data band's sort
            // decides how many groups appear: values A, A, B give two groups, but A, B, A give
            // three, with A printed twice.
            GroupHeaderBand5.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand5__GetValue);
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand5).Guid = "764627d737ef4bd8ab9d4fc2019de829";
            ((Stimulsoft.Report.StiBase)GroupHeaderBand5).Name = "GroupHeaderBand5";
            ((Stimulsoft.Report.Components.StiContainer)GroupHeaderBand5).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)GroupHeaderBand5).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand5).Interaction = null;
            // Iterates Financeiro_Resumo once per row; with height 0 each row takes no space
            // unless something inside grows the band, so what shows on the page comes mainly from
            // the header and footer bands around it.
            this.DataBand3 = new Stimulsoft.Report.Components.StiDataBand();
            ((Stimulsoft.Report.Components.StiComponent)DataBand3).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 15.2, 27.7, 0);
            // The name has to match a data source registered in the report's dictionary; DataBand5
            // further down reads the same source with a different sort.
            DataBand3.DataSourceName = "Financeiro_Resumo";
            ((Stimulsoft.Report.Components.StiComponent)DataBand3).Guid = "255669c51d994ac886b5386aab1fcb57";
            // Asks the engine to move a whole group to the next page rather than split it at a
            // page break; a group taller than a full page cannot fit on one page and still has to
            // break.
            DataBand3.KeepGroupTogether = true;
            ((Stimulsoft.Report.StiBase)DataBand3).Name = "DataBand3";
            // The array is read as direction/column pairs, so this is one key, ascending by
            // DESCRICAO: rows C, A, B come out A, B, C. A second key means appending another pair,
            // as DataBand5 does with three.
            DataBand3.Sort = new string[] {
        "ASC",
        "DESCRICAO"};
            ((Stimulsoft.Report.Components.StiContainer)DataBand3).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)DataBand3).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // No data relation and no master component, so the band walks every row of its source
            // on its own instead of listing only the child rows of a current master row.
            DataBand3.DataRelationName = null;
            ((Stimulsoft.Report.Components.StiComponent)DataBand3).Interaction = null;
            DataBand3.MasterComponent = null;
            // Footer printed when a group ends, 0.4 high, with three cells at x 0, 2.8 and 4.6
            // under the heading columns. Each cell starts at y 0.08 with height 0.32, so it ends
            // exactly at 0.4 and leaves a 0.08 gap above the text.
            this.GroupFooterBand3 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            ((Stimulsoft.Report.Components.StiComponent)GroupFooterBand3).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 16, 27.7, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)GroupFooterBand3).Guid = "424d0b50f5024970bd71128c758f5e2b";
            ((Stimulsoft.Report.StiBase)GroupFooterBand3).Name = "GroupFooterBand3";
            ((Stimulsoft.Report.Components.StiContainer)GroupFooterBand3).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)GroupFooterBand3).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Text56_Conditions is bound to BeforePrint, so it runs each time this cell is about
            // to print and can change its look or visibility for that moment; recreating Text56
            // without rebinding both this handler and GetValue would lose the conditional styling
            // and the content.
            this.Text56 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text56).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.08, 2.8, 0.32);
            ((Stimulsoft.Report.Components.StiComponent)Text56).BeforePrint += new System.EventHandler(this.Text56_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)Text56).Guid = "0df23e35eaae4d699b775299dcda4033";
            ((Stimulsoft.Report.StiBase)Text56).Name = "Text56";
            ((Stimulsoft.Report.Components.StiSimpleText)Text56).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
            // Marked as a data-column text rather than an expression, though, as for every cell
            // here, its content still arrives through its own GetValue handler.
            Text56.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            Text56.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text56.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Regular weight, not bold, separates these per-group lines from the bold headings
            // above and the bold cells of GroupFooterBand5.
            Text56.Font = new System.Drawing.Font("Arial", 7f);
            ((Stimulsoft.Report.Components.StiComponent)Text56).Interaction = null;
            Text56.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text56.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text56.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Second footer cell, directly under the second heading column, carrying its own
            // BeforePrint handler Text57_Conditions.
            this.Text57 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text57).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.8, 0.08, 1.8, 0.32);
            ((Stimulsoft.Report.Components.StiComponent)Text57).BeforePrint += new System.EventHandler(this.Text57_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)Text57).Guid = "71e95179311f4865aca9da13a0780fb9";
            Text57.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text57).Name = "Text57";
            ((Stimulsoft.Report.Components.StiSimpleText)Text57).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
            // Totals type: the value is an aggregate over the rows of the group just closed, so
            // this cell shows one figure per group rather than one row's value.
            Text57.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            Text57.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text57.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text57.Font = new System.Drawing.Font("Arial", 7f);
            ((Stimulsoft.Report.Components.StiComponent)Text57).Interaction = null;
            Text57.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text57.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Reading the arguments as negative pattern, decimal separator, decimal digits, group
            // separator, group size, group-separator switch, local-settings switch and null
            // display: two decimals, groups of three, a space for null. The local-settings flag is
            // true here, so the machine's culture can take the place of the "." and "," given,
            // unlike the cells of GroupHeaderBand7 where it is false.
            Text57.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text57.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Third footer total under Text60, formatted as Text57; its BeforePrint handler
            // Text62_Conditions is separate, so conditional styling of the two totals is decided
            // independently.
            this.Text62 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text62).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.6, 0.08, 1.8, 0.32);
            ((Stimulsoft.Report.Components.StiComponent)Text62).BeforePrint += new System.EventHandler(this.Text62_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)Text62).Guid = "762c5d6ff0f04959a1a280cf2cf7325b";
            Text62.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text62).Name = "Text62";
            ((Stimulsoft.Report.Components.StiSimpleText)Text62).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text62__GetValue);
            // Also a Totals cell, so both numeric columns of this footer are aggregated by the
            // engine over the group rather than read from one row.
            Text62.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            Text62.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text62.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text62.Font = new System.Drawing.Font("Arial", 7f);
            ((Stimulsoft.Report.Components.StiComponent)Text62).Interaction = null;
            Text62.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text62.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same number format as Text57, so the two totals line up digit for digit in their
            // equally wide, right-aligned cells.
            Text62.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text62.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)GroupFooterBand3).Interaction = null;
            // Second footer band, 0.4 high, laid out like GroupFooterBand3 but with bold
            // Expression cells and no BeforePrint handlers, so nothing in this method changes
            // their look per print.
            this.GroupFooterBand5 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            ((Stimulsoft.Report.Components.StiComponent)GroupFooterBand5).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 17.2, 27.7, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)GroupFooterBand5).Guid = "8cdb48e2e1664aaabf1c317ef3bdae1c";
            ((Stimulsoft.Report.StiBase)GroupFooterBand5).Name = "GroupFooterBand5";
            ((Stimulsoft.Report.Components.StiContainer)GroupFooterBand5).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)GroupFooterBand5).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Caption in the first footer column, right-aligned so it ends at x 2.8, right where
            // the first figure's cell begins.
            this.Text58 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text58).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.08, 2.8, 0.32);
            ((Stimulsoft.Report.Components.StiComponent)Text58).Guid = "2eb3a7ae61af4c04a388fece9dbde213";
            Text58.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text58).Name = "Text58";
            ((Stimulsoft.Report.Components.StiSimpleText)Text58).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
            // An Expression, so this caption is whatever Text58__GetValue returns, which lets it
            // vary per footer instead of being fixed text.
            Text58.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text58.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text58.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text58.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text58).Interaction = null;
            Text58.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text58.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text58.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Bold counterpart of Text57 at x 2.8 with the same width and format; as an Expression
            // its figure comes wholly from Text59__GetValue, not from the Totals machinery used
            // one band up.
            this.Text59 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text59).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.8, 0.08, 1.8, 0.32);
            ((Stimulsoft.Report.Components.StiComponent)Text59).Guid = "7e95e52589fc4c78a942e8dfa822bba4";
            Text59.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text59).Name = "Text59";
            ((Stimulsoft.Report.Components.StiSimpleText)Text59).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
            Text59.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text59.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text59.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text59.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text59).Interaction = null;
            Text59.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text59.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The format is applied to the value the handler returns; a value that isn't numeric
            // would not get the two-decimal grouping.
            Text59.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text59.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Last cell of this footer at x 4.6, so the heading, the group total and this figure
            // stack in one column across the three bands.
            this.Text61 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text61).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.6, 0.08, 1.8, 0.32);
            ((Stimulsoft.Report.Components.StiComponent)Text61).Guid = "3b22abb108fe451d97e0493284d19b07";
            Text61.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text61).Name = "Text61";
            ((Stimulsoft.Report.Components.StiSimpleText)Text61).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text61__GetValue);
            Text61.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text61.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text61.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text61.Font = new System.Drawing.Font("Arial", 7f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text61).Interaction = null;
            Text61.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text61.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text61.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text61.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)GroupFooterBand5).Interaction = null;
            // No sheet-name expression for Excel export; with null the exporter falls back to its
            // own naming for Page1's sheet.
            Page1.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)Page1).Interaction = null;
            // A margin of 1 on each side takes 2 off both printable width and height, so a band
            // placed on Page1 can be no wider than PageWidth minus 2.
            Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // Watermark object for Page1 with a 100-point font and no image.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            Page1_Watermark.Image = null;
            // FromArgb(50, 0, 0, 0) is black at alpha 50 of 255, about 20% opacity (50 / 255 ≈
            // 0.196), so watermark text lies faintly over the page without hiding what is printed.
            Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            // A dialog page rather than a printed one, shown to collect criteria before the report
            // renders. Labels sit at x 8 and inputs at x 120, each input 96 wide, so every input
            // ends at x 216, inside the form's 272 width.
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            // SystemColors.Control follows the Windows colour scheme; the labels use the same
            // colour, so their boxes blend into the form background.
            Form1.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)Form1).Guid = "d81619ec4ce542ffb9fb4a4d22512cb6";
            Form1.Location = new System.Drawing.Point(0, 0);
            ((Stimulsoft.Report.StiBase)Form1).Name = "Form1";
            // The 496 height has to contain the lowest control, LabelControl7, which spans y 448
            // to 464; the buttons span y 416 to 440.
            Form1.Size = new System.Drawing.Size(272, 496);
            Form1.Text = "Informe os Critérios";
            // Start date picker at y 80, paired with DataFinal at y 112 and labelled by
            // LabelControl1 on the same row; nothing in this setup requires DataInicial to be
            // earlier than DataFinal.
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)DataInicial).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)DataInicial).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 80, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)DataInicial).ForeColor = System.Drawing.Color.Black;
            // Short format shows only the date; the time of day in Value stays in the value and
            // can't be seen or edited here, so any comparison that uses the full value includes
            // it.
            DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            ((Stimulsoft.Report.Dialogs.StiReportControl)DataInicial).Location = new System.Drawing.Point(120, 80);
            // These bounds are the widest range the WinForms DateTimePicker accepts; assigning a
            // Value outside them throws ArgumentOutOfRangeException.
            DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            ((Stimulsoft.Report.StiBase)DataInicial).Name = "DataInicial";
            ((Stimulsoft.Report.Dialogs.StiReportControl)DataInicial).Size = new System.Drawing.Size(96, 20);
            // A fixed literal rather than DateTime.Now, so the dialog opens on the same day every
            // run until the user picks another.
            DataInicial.Value = new System.DateTime(2006, 3, 20, 16, 24, 37, 0);
            ((Stimulsoft.Report.Dialogs.StiReportControl)DataInicial).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)DataInicial).Guid = null;
            // End date picker with the same bounds, format and initial value as DataInicial; since
            // both start equal, an unedited range covers a single day, and with identical time
            // parts a single instant if compared as full values.
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)DataFinal).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)DataFinal).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 112, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)DataFinal).ForeColor = System.Drawing.Color.Black;
            DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            ((Stimulsoft.Report.Dialogs.StiReportControl)DataFinal).Location = new System.Drawing.Point(120, 112);
            DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            ((Stimulsoft.Report.StiBase)DataFinal).Name = "DataFinal";
            ((Stimulsoft.Report.Dialogs.StiReportControl)DataFinal).Size = new System.Drawing.Size(96, 20);
            DataFinal.Value = new System.DateTime(2006, 3, 20, 16, 24, 37, 0);
            ((Stimulsoft.Report.Dialogs.StiReportControl)DataFinal).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)DataFinal).Guid = null;
            // Lower bound of a client range as free text, default "0"; with ClienteAte it spans
            // "0" to "9999999". The control holds a string and no numeric type is set on it here,
            // so any numeric meaning depends on how the value is read.
            this.ClienteDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)ClienteDe).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)ClienteDe).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 152, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)ClienteDe).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)ClienteDe).Location = new System.Drawing.Point(120, 152);
            ((Stimulsoft.Report.StiBase)ClienteDe).Name = "ClienteDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)ClienteDe).Size = new System.Drawing.Size(96, 20);
            ClienteDe.Text = "0";
            ((Stimulsoft.Report.Dialogs.StiReportControl)ClienteDe).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)ClienteDe).Guid = null;
            this.ClienteAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)ClienteAte).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)ClienteAte).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 184, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)ClienteAte).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)ClienteAte).Location = new System.Drawing.Point(120, 184);
            ((Stimulsoft.Report.StiBase)ClienteAte).Name = "ClienteAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)ClienteAte).Size = new System.Drawing.Size(96, 20);
            // Seven nines as the default upper bound: if the bounds are compared as numbers, a
            // code of 10000000 or more falls outside the untouched range.
            ClienteAte.Text = "9999999";
            ((Stimulsoft.Report.Dialogs.StiReportControl)ClienteAte).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)ClienteAte).Guid = null;
            // Payment-form range starting at "1", not "0" as the client range does, so a code 0
            // falls outside the untouched range if the bounds are compared as numbers.
            this.FormaDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)FormaDe).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)FormaDe).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 216, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)FormaDe).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)FormaDe).Location = new System.Drawing.Point(120, 216);
            ((Stimulsoft.Report.StiBase)FormaDe).Name = "FormaDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)FormaDe).Size = new System.Drawing.Size(96, 20);
            FormaDe.Text = "1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)FormaDe).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)FormaDe).Guid = null;
            this.FormaAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)FormaAte).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)FormaAte).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 248, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)FormaAte).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)FormaAte).Location = new System.Drawing.Point(120, 248);
            ((Stimulsoft.Report.StiBase)FormaAte).Name = "FormaAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)FormaAte).Size = new System.Drawing.Size(96, 20);
            // Two-digit ceiling: with numeric comparison, codes from 100 upward fall outside the
            // default range.
            FormaAte.Text = "99";
            ((Stimulsoft.Report.Dialogs.StiReportControl)FormaAte).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)FormaAte).Guid = null;
            // OK button at (40, 416). DialogResult OK closes the dialog with an OK result, and the
            // Click event also runs ButtonControl1_Click, which therefore sees the controls as the
            // user left them.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Components.StiComponent)ButtonControl1).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 416, 96, 24);
            ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            ((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl1).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl1).Location = new System.Drawing.Point(40, 416);
            ((Stimulsoft.Report.StiBase)ButtonControl1).Name = "ButtonControl1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl1).Size = new System.Drawing.Size(96, 24);
            // The ampersand marks the following letter as the keyboard mnemonic, so Alt+O presses
            // the button.
            ButtonControl1.Text = "&OK";
            ((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)ButtonControl1).Guid = null;
            ButtonControl1.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)ButtonControl1).Click += new System.EventHandler(this.ButtonControl1_Click);
            // Cancel button at (152, 416); with both buttons 96 wide, they span 40 to 136 and 152
            // to 248, a 16-pixel gap between them.
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Makes this the form's cancel button, so pressing Esc acts like clicking it; no Click
            // handler is attached to it in this method.
            ButtonControl2.Cancel = true;
            ((Stimulsoft.Report.Components.StiComponent)ButtonControl2).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 416, 96, 24);
            // A Cancel result tells the caller the user declined, as opposed to the OK result of
            // ButtonControl1.
            ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl2).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl2).Location = new System.Drawing.Point(152, 416);
            ((Stimulsoft.Report.StiBase)ButtonControl2).Name = "ButtonControl2";
            ((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl2).Size = new System.Drawing.Size(96, 24);
            ButtonControl2.Text = "&Cancelar";
            ((Stimulsoft.Report.Dialogs.StiReportControl)ButtonControl2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)ButtonControl2).Guid = null;
            ButtonControl2.Image = null;
            // Each label shares the y of the input it describes (80 for DataInicial, 112 for
            // DataFinal, and so on), so moving an input means moving its label to keep the row
            // aligned.
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl1).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl1).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 104, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl1).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl1).Location = new System.Drawing.Point(8, 80);
            ((Stimulsoft.Report.StiBase)LabelControl1).Name = "LabelControl1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl1).Size = new System.Drawing.Size(104, 24);
            LabelControl1.Text = "Data Inicial :";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)LabelControl1).Guid = null;
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl2).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl2).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 104, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl2).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl2).Location = new System.Drawing.Point(8, 112);
            ((Stimulsoft.Report.StiBase)LabelControl2).Name = "LabelControl2";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl2).Size = new System.Drawing.Size(104, 24);
            LabelControl2.Text = "Data Final : ";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)LabelControl2).Guid = null;
            // Narrower labels, 72 by 16, for the client rows; they end at x 80 (8 + 72), well
            // before the text boxes at x 120.
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl3).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl3).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 152, 72, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl3).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl3).Location = new System.Drawing.Point(8, 152);
            ((Stimulsoft.Report.StiBase)LabelControl3).Name = "LabelControl3";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl3).Size = new System.Drawing.Size(72, 16);
            LabelControl3.Text = "Cliente De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl3).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)LabelControl3).Guid = null;
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl4).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl4).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 184, 72, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl4).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl4).Location = new System.Drawing.Point(8, 184);
            ((Stimulsoft.Report.StiBase)LabelControl4).Name = "LabelControl4";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl4).Size = new System.Drawing.Size(72, 16);
            LabelControl4.Text = "Cliente Até:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl4).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)LabelControl4).Guid = null;
            // At 96 wide these labels end at x 104 (8 + 96), still 16 pixels short of the inputs
            // at x 120.
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl5).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl5).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 216, 96, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl5).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl5).Location = new System.Drawing.Point(8, 216);
            ((Stimulsoft.Report.StiBase)LabelControl5).Name = "LabelControl5";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl5).Size = new System.Drawing.Size(96, 24);
            LabelControl5.Text = "Forma Pgto. De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl5).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)LabelControl5).Guid = null;
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl6).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl6).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 248, 96, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl6).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl6).Location = new System.Drawing.Point(8, 248);
            ((Stimulsoft.Report.StiBase)LabelControl6).Name = "LabelControl6";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl6).Size = new System.Drawing.Size(96, 24);
            LabelControl6.Text = "Forma Pgto. Até:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl6).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)LabelControl6).Guid = null;
            // Footer label 152 wide at y 448, below both buttons; it ends at x 160 and y 464,
            // inside the 272 by 496 form.
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl7).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl7).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 448, 152, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl7).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl7).Location = new System.Drawing.Point(8, 448);
            ((Stimulsoft.Report.StiBase)LabelControl7).Name = "LabelControl7";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl7).Size = new System.Drawing.Size(152, 16);
            LabelControl7.Text = "(c) DRABERIX Solus Report";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl7).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)LabelControl7).Guid = null;
            // Another from/to text pair, "1" and "99", with OpeFinAte at y 312; the same
            // string-only handling applies as for the other range boxes.
            this.OpeFinDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)OpeFinDe).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)OpeFinDe).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 280, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)OpeFinDe).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)OpeFinDe).Location = new System.Drawing.Point(120, 280);
            ((Stimulsoft.Report.StiBase)OpeFinDe).Name = "OpeFinDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)OpeFinDe).Size = new System.Drawing.Size(96, 20);
            OpeFinDe.Text = "1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)OpeFinDe).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)OpeFinDe).Guid = null;
            this.OpeFinAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)OpeFinAte).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)OpeFinAte).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 312, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)OpeFinAte).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)OpeFinAte).Location = new System.Drawing.Point(120, 312);
            ((Stimulsoft.Report.StiBase)OpeFinAte).Name = "OpeFinAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)OpeFinAte).Size = new System.Drawing.Size(96, 20);
            OpeFinAte.Text = "99";
            ((Stimulsoft.Report.Dialogs.StiReportControl)OpeFinAte).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)OpeFinAte).Guid = null;
            // Labels the OpeFinDe row at y 280, matching that text box's y.
            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl10).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl10).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 280, 96, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl10).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl10).Location = new System.Drawing.Point(8, 280);
            ((Stimulsoft.Report.StiBase)LabelControl10).Name = "LabelControl10";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl10).Size = new System.Drawing.Size(96, 24);
            LabelControl10.Text = "Oper. Financ. De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl10).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)LabelControl10).Guid = null;
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl11).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl11).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 312, 96, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl11).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl11).Location = new System.Drawing.Point(8, 312);
            ((Stimulsoft.Report.StiBase)LabelControl11).Name = "LabelControl11";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl11).Size = new System.Drawing.Size(96, 24);
            LabelControl11.Text = "Oper. Financ. Até:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl11).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)LabelControl11).Guid = null;
            // Combo box at the top (y 16), labelled by LabelControl8, whose Text starts as
            // "DTPGTO".
            this.Data = new Stimulsoft.Report.Dialogs.StiComboBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)Data).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)Data).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 16, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)Data).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)Data).Location = new System.Drawing.Point(120, 16);
            ((Stimulsoft.Report.StiBase)Data).Name = "Data";
            ((Stimulsoft.Report.Dialogs.StiReportControl)Data).Size = new System.Drawing.Size(96, 20);
            Data.Text = "DTPGTO";
            ((Stimulsoft.Report.Dialogs.StiReportControl)Data).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)Data).Guid = null;
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl8).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl8).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 104, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl8).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl8).Guid = "3953a6d8e9e8407aac3b88d1c03f1cec";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl8).Location = new System.Drawing.Point(8, 16);
            ((Stimulsoft.Report.StiBase)LabelControl8).Name = "LabelControl8";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl8).Size = new System.Drawing.Size(104, 24);
            LabelControl8.Text = "Filtrar por :";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl8).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Another pair of range boxes, "0" and "99", at y 344 and 376; they are the last
            // inputs, and txtSitTituloAte ends at y 396, 20 pixels above the buttons at 416.
            this.txtSitTituloDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtSitTituloDe).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)txtSitTituloDe).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 344, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtSitTituloDe).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)txtSitTituloDe).Guid = "a3def271fe1041cc852a65986d8adb42";
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtSitTituloDe).Location = new System.Drawing.Point(120, 344);
            ((Stimulsoft.Report.StiBase)txtSitTituloDe).Name = "txtSitTituloDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtSitTituloDe).Size = new System.Drawing.Size(96, 20);
            txtSitTituloDe.Text = "0";
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtSitTituloDe).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.txtSitTituloAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtSitTituloAte).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)txtSitTituloAte).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 376, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtSitTituloAte).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)txtSitTituloAte).Guid = "7e11ae70c41c4fb7907591889c2fe4ff";
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtSitTituloAte).Location = new System.Drawing.Point(120, 376);
            ((Stimulsoft.Report.StiBase)txtSitTituloAte).Name = "txtSitTituloAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtSitTituloAte).Size = new System.Drawing.Size(96, 20);
            txtSitTituloAte.Text = "99";
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtSitTituloAte).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Labels for the last pair, 80 by 16, each on the same y as its text box.
            this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl12).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl12).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 344, 80, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl12).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl12).Guid = "ca8fdbceea404be6a23d657b328f72b9";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl12).Location = new System.Drawing.Point(8, 344);
            ((Stimulsoft.Report.StiBase)LabelControl12).Name = "LabelControl12";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl12).Size = new System.Drawing.Size(80, 16);
            LabelControl12.Text = "Sit. Título De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl12).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl13).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl13).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 376, 80, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl13).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)LabelControl13).Guid = "59f3c5c84bcc42d88b2460ddced066e4";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl13).Location = new System.Drawing.Point(8, 376);
            ((Stimulsoft.Report.StiBase)LabelControl13).Name = "LabelControl13";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl13).Size = new System.Drawing.Size(80, 16);
            LabelControl13.Text = "Sit. Título Até:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)LabelControl13).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Free-text input at y 48 that starts as an empty string, the only text box in the
            // dialog without a non-empty default.
            this.txtRazaoSocial = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtRazaoSocial).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)txtRazaoSocial).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 48, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtRazaoSocial).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)txtRazaoSocial).Guid = "564f3c31eee34554b606ab5bf0dff931";
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtRazaoSocial).Location = new System.Drawing.Point(120, 48);
            ((Stimulsoft.Report.StiBase)txtRazaoSocial).Name = "txtRazaoSocial";
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtRazaoSocial).Size = new System.Drawing.Size(96, 20);
            txtRazaoSocial.Text = "";
            ((Stimulsoft.Report.Dialogs.StiReportControl)txtRazaoSocial).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Labels txtRazaoSocial, 104 by 24 like the date labels, ending at x 112, 8 pixels
            // before the input.
            this.lblRazaoSocial = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)lblRazaoSocial).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)lblRazaoSocial).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 104, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)lblRazaoSocial).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)lblRazaoSocial).Guid = "0f22b1951ab643e79543491b4d00db99";
            ((Stimulsoft.Report.Dialogs.StiReportControl)lblRazaoSocial).Location = new System.Drawing.Point(8, 48);
            ((Stimulsoft.Report.StiBase)lblRazaoSocial).Name = "lblRazaoSocial";
            ((Stimulsoft.Report.Dialogs.StiReportControl)lblRazaoSocial).Size = new System.Drawing.Size(104, 24);
            lblRazaoSocial.Text = "Razão Social :";
            ((Stimulsoft.Report.Dialogs.StiReportControl)lblRazaoSocial).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiPage)Form1).ExcelSheetValue = null;
            // The form's font matches the 8-point font set on each control, so controls look the
            // same whether or not they keep their own font.
            Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Second printable page, 21 wide and 29.7 high, which is A4 portrait when the report
            // unit is the centimetre. Its bands below are 19 wide, 2 less than PageWidth.
            this.Page2 = new Stimulsoft.Report.Components.StiPage();
            ((Stimulsoft.Report.Components.StiComponent)Page2).Guid = "88bdac8e44b942d18768886fa3c96cd3";
            ((Stimulsoft.Report.StiBase)Page2).Name = "Page2";
            Page2.PageHeight = 29.7;
            Page2.PageWidth = 21;
            ((Stimulsoft.Report.Components.StiContainer)Page2).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)Page2).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Page footer from y 26.9 to 27.7 (26.9 + 0.8), 2 short of PageHeight 29.7; a page
            // footer prints at the bottom of every page of its page.
            this.PageFooterBand2 = new Stimulsoft.Report.Components.StiPageFooterBand();
            ((Stimulsoft.Report.Components.StiComponent)PageFooterBand2).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9, 19, 0.8);
            ((Stimulsoft.Report.Components.StiComponent)PageFooterBand2).Guid = "2c7523ceb2b94c8a871e5b73aed845a2";
            ((Stimulsoft.Report.StiBase)PageFooterBand2).Name = "PageFooterBand2";
            ((Stimulsoft.Report.Components.StiContainer)PageFooterBand2).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)PageFooterBand2).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Right-docked cell 4.2 wide; docking decides the position, and the x in
            // ClientRectangle already matches it (14.8 = 19 − 4.2).
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text37).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 0, 4.2, 0.8);
            ((Stimulsoft.Report.Components.StiComponent)Text37).DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            ((Stimulsoft.Report.Components.StiComponent)Text37).Guid = "3e3d94bb006c4f41822d2dba3e56b768";
            Text37.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text37).Name = "Text37";
            ((Stimulsoft.Report.Components.StiSimpleText)Text37).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            // Centred vertically in the 0.8-high footer, like its two neighbours, so all three sit
            // on one baseline.
            Text37.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text37.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text37.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text37.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text37).Interaction = null;
            Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text37.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Left-docked, 3.6 wide, with Text37 docked right and Text53 filling between: 3.6 +
            // 11.2 + 4.2 = 19, the band width. If the band grew to 21, Text53 would stretch to 21
            // − 3.6 − 4.2 = 13.2 while the docked sides keep their widths.
            this.Text52 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text52).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.6, 0.8);
            ((Stimulsoft.Report.Components.StiComponent)Text52).DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
            ((Stimulsoft.Report.Components.StiComponent)Text52).Guid = "afe6815f759a4d6e9bad6a3e0adb627c";
            ((Stimulsoft.Report.Components.StiComponent)Text52).GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text52__GetHyperlink);
            ((Stimulsoft.Report.StiBase)Text52).Name = "Text52";
            ((Stimulsoft.Report.Components.StiSimpleText)Text52).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
            // Besides its text, this cell gets a link target from Text52__GetHyperlink at render
            // time, so in viewers and exports that support links the text can be clicked.
            Text52.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text52.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text52.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text52.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text52.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text52).Interaction = null;
            Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text52.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Fill-docked middle cell, centred and 9-point bold, the largest text in the footer;
            // it also gets a link target from Text53__GetHyperlink.
            this.Text53 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text53).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0, 11.2, 0.8);
            ((Stimulsoft.Report.Components.StiComponent)Text53).DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
            ((Stimulsoft.Report.Components.StiComponent)Text53).Guid = "46a6f0aaad3d4ee9a67ec64bcaa074b0";
            Text53.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            ((Stimulsoft.Report.Components.StiComponent)Text53).GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text53__GetHyperlink);
            ((Stimulsoft.Report.StiBase)Text53).Name = "Text53";
            ((Stimulsoft.Report.Components.StiSimpleText)Text53).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
            Text53.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text53.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text53.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text53.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // At 9 points against 8 for the side cells, this text needs the most height, but still
            // fits the 0.8 band.
            Text53.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text53).Interaction = null;
            Text53.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text53.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text53.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)PageFooterBand2).Interaction = null;
            // Title band printed once at the start of the report, 1.4 high from y 0.4. Text30 (y 0
            // to 0.8) and Text31 (y 0.8 to 1.2) stack in the left 12.8 and Text54 sits top right
            // from x 15 to 19, leaving 0.2 unused at the bottom.
            this.ReportTitleBand2 = new Stimulsoft.Report.Components.StiReportTitleBand();
            ((Stimulsoft.Report.Components.StiComponent)ReportTitleBand2).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.4);
            ((Stimulsoft.Report.Components.StiComponent)ReportTitleBand2).Guid = "65e0e1a6b97642aeb1a05b1a464b5a5c";
            ((Stimulsoft.Report.StiBase)ReportTitleBand2).Name = "ReportTitleBand2";
            ((Stimulsoft.Report.Components.StiContainer)ReportTitleBand2).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)ReportTitleBand2).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // No Type is set on this text, unlike its neighbours, so it keeps the component's
            // default type while its content still comes from Text54__GetValue.
            this.Text54 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text54).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text54).Guid = "580ea6e1606349a2a382cb665fa6ee49";
            // Right alignment puts the text's end at x 19, the band's right edge.
            Text54.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text54).Name = "Text54";
            ((Stimulsoft.Report.Components.StiSimpleText)Text54).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
            Text54.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text54.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text54.Font = new System.Drawing.Font("Arial", 8f);
            ((Stimulsoft.Report.Components.StiComponent)Text54).Interaction = null;
            Text54.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text54.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text54.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Main title line, 18-point bold across 12.8, twice the 0.4 height of the caption line
            // under it.
            this.Text30 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text30).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 12.8, 0.8);
            ((Stimulsoft.Report.Components.StiComponent)Text30).Guid = "f7da15d663124d9a8ba56ad22cf7673e";
            ((Stimulsoft.Report.StiBase)Text30).Name = "Text30";
            ((Stimulsoft.Report.Components.StiSimpleText)Text30).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
            Text30.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text30.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text30.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text30.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // The largest font in this method; with wrapping off, a title wider than 12.8 runs
            // past its box instead of moving to a second line.
            Text30.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text30).Interaction = null;
            Text30.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text30.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text30.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Subtitle line directly under Text30, starting at y 0.8 where the title ends.
            this.Text31 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text31).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 12.8, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text31).Guid = "6aea93ea45f04b1aa98c7aa5b1fa3975";
            ((Stimulsoft.Report.StiBase)Text31).Name = "Text31";
            ((Stimulsoft.Report.Components.StiSimpleText)Text31).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            Text31.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text31.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text31.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text31.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text31).Interaction = null;
            Text31.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text31.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text31.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)ReportTitleBand2).Interaction = null;
            // Group header 0.6 high at y 2.6; no GetValue handler is attached to it in this
            // method, unlike GroupHeaderBand7 and GroupHeaderBand8.
            this.GroupHeaderBand4 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand4).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.6, 19, 0.6);
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand4).Guid = "c153a9131cad4ee4a821fd68b94dfdd9";
            ((Stimulsoft.Report.StiBase)GroupHeaderBand4).Name = "GroupHeaderBand4";
            ((Stimulsoft.Report.Components.StiContainer)GroupHeaderBand4).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)GroupHeaderBand4).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand4).Interaction = null;
            // Group header 1 high whose grouping value comes from GroupHeaderBand7__GetValue. Its
            // cells cover columns at x 6.2, 8.6 and 10.6: top row Text87 (6.2 to 10.6, two columns
            // wide) and Text66; bottom row Text86, Text32 and Text67, each 0.4 high, ending at y
            // 0.8 and leaving 0.2 blank.
            this.GroupHeaderBand7 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand7).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4, 19, 1);
            // When this band and GroupHeaderBand8 group the same rows, a change in the outer value
            // also closes the inner group, so the outer key must come earlier in the data band's
            // sort; otherwise one outer value can show up in several separate groups.
            GroupHeaderBand7.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand7__GetValue);
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand7).Guid = "456c67549919432ea0d8b4ee23a1b252";
            ((Stimulsoft.Report.StiBase)GroupHeaderBand7).Name = "GroupHeaderBand7";
            ((Stimulsoft.Report.Components.StiContainer)GroupHeaderBand7).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)GroupHeaderBand7).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Bottom-left cell of the block, x 6.2 to 8.6, the same column as Text88 and Text94 in
            // the bands that follow.
            this.Text86 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text86).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.2, 0.4, 2.4, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text86).Guid = "d7223e52545d4ec4a97725ae277df6cd";
            ((Stimulsoft.Report.StiBase)Text86).Name = "Text86";
            ((Stimulsoft.Report.Components.StiSimpleText)Text86).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text86__GetValue);
            Text86.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text86.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // DarkGray shading marks the outer group level; the inner group uses the lighter
            // Gainsboro and data rows have none.
            Text86.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            Text86.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text86).Interaction = null;
            Text86.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text86.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text86.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text87 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text87).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.2, 0, 4.4, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text87).Guid = "e1b7143502be4d2ca1dd2cb7ded27844";
            // Right-aligned across both its columns (6.2 to 10.6), so its text ends where the 8.6
            // column ends.
            Text87.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text87).Name = "Text87";
            ((Stimulsoft.Report.Components.StiSimpleText)Text87).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text87__GetValue);
            Text87.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text87.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text87.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            Text87.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text87).Interaction = null;
            Text87.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text87.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text87.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Number cell in the 8.6 column, 2 wide, under the right end of Text87.
            this.Text32 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text32).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.6, 0.4, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text32).Guid = "b9f1a4ccdf624100a9af6ccce2902867";
            Text32.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text32).Name = "Text32";
            // Rather than overflow its 2-wide cell, the 9-point bold text is scaled down until it
            // fits.
            Text32.ShrinkFontToFit = true;
            // Shrinking stops at 5 points; a value too wide even at that size is drawn at 5 points
            // regardless.
            Text32.ShrinkFontToFitMinimumSize = 5f;
            ((Stimulsoft.Report.Components.StiSimpleText)Text32).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            Text32.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text32.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text32.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            Text32.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text32).Interaction = null;
            Text32.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text32.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Reading the arguments as in Text57: "," for decimals and "." for groups, reversed
            // from the footer formats, and local settings off, so these separators apply and
            // 1234567.891 prints as 1.234.567,89.
            Text32.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            Text32.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Top-right cell of the block at x 10.6, 2 wide, beside Text87, without shrink-to-fit,
            // unlike Text67 under it.
            this.Text66 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text66).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text66).Guid = "b7f724917a1d452c9c81924b4b290db7";
            Text66.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text66).Name = "Text66";
            ((Stimulsoft.Report.Components.StiSimpleText)Text66).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text66__GetValue);
            Text66.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text66.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text66.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            Text66.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text66).Interaction = null;
            Text66.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text66.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text66.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Bottom-right cell, same format and shrink rule as Text32, so the two figures of this
            // row behave alike.
            this.Text67 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text67).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0.4, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text67).Guid = "595a5a3baba1479cb1e1ce7698385595";
            Text67.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text67).Name = "Text67";
            Text67.ShrinkFontToFit = true;
            Text67.ShrinkFontToFitMinimumSize = 5f;
            ((Stimulsoft.Report.Components.StiSimpleText)Text67).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text67__GetValue);
            Text67.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text67.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text67.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            Text67.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text67).Interaction = null;
            Text67.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text67.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text67.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            Text67.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand7).Interaction = null;
            // Inner group header 0.4 high, grouped by GroupHeaderBand8__GetValue. Its three cells
            // are Gainsboro, lighter than GroupHeaderBand7's DarkGray, so shading steps down from
            // outer group to inner group to plain data rows.
            this.GroupHeaderBand8 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand8).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.8, 19, 0.4);
            GroupHeaderBand8.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand8__GetValue);
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand8).Guid = "b15cf5f59f494d1b8c2e46aab37afa72";
            ((Stimulsoft.Report.StiBase)GroupHeaderBand8).Name = "GroupHeaderBand8";
            ((Stimulsoft.Report.Components.StiContainer)GroupHeaderBand8).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)GroupHeaderBand8).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Label cell of the inner group in the 6.2 column, 2.4 wide, marked as a data-column
            // text.
            this.Text88 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text88).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.2, 0, 2.4, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text88).Guid = "8091076024914fe2aba2ffc93f47471c";
            ((Stimulsoft.Report.StiBase)Text88).Name = "Text88";
            ((Stimulsoft.Report.Components.StiSimpleText)Text88).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text88__GetValue);
            Text88.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            Text88.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // Gainsboro is lighter than DarkGray, so the inner header reads as subordinate to the
            // outer one.
            Text88.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Gainsboro);
            Text88.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text88).Interaction = null;
            Text88.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text88.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text88.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Inner-group figure in the 8.6 column, shrinking from 8 points down to no less than 5
            // points to fit.
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text34).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.6, 0, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text34).Guid = "150425511b5b473eb6ce4819152327dc";
            Text34.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text34).Name = "Text34";
            Text34.ShrinkFontToFit = true;
            Text34.ShrinkFontToFitMinimumSize = 5f;
            ((Stimulsoft.Report.Components.StiSimpleText)Text34).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            Text34.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text34.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text34.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Gainsboro);
            Text34.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text34).Interaction = null;
            Text34.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text34.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text34.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            Text34.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Inner-group figure in the 10.6 column, formatted like Text34 so the two columns
            // print the same separators.
            this.Text69 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text69).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0, 2, 0.4);
            ((Stimulsoft.Report.Components.StiComponent)Text69).Guid = "a55305cf1ea243caba752a562f74b241";
            Text69.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text69).Name = "Text69";
            Text69.ShrinkFontToFit = true;
            Text69.ShrinkFontToFitMinimumSize = 5f;
            ((Stimulsoft.Report.Components.StiSimpleText)Text69).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text69__GetValue);
            Text69.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text69.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text69.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Gainsboro);
            Text69.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)Text69).Interaction = null;
            Text69.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text69.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text69.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            Text69.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)GroupHeaderBand8).Interaction = null;
            // Row band 0.4 high on the 19-wide layout, reading Financeiro_Resumo like DataBand3
            // but with a three-key sort; its cells start at x 6.2 and 8.6 under the group columns.
            this.DataBand5 = new Stimulsoft.Report.Components.StiDataBand();
            ((Stimulsoft.Report.Components.StiComponent)DataBand5).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 7, 19, 0.4);
            DataBand5.DataSourceName = "Financeiro_Resumo";
            ((Stimulsoft.Report.Components.StiComponent)DataBand5).Guid = "8b3b8ae3ebed4f709b114049aebf2ca2";
            // Keeps each group on one page where it fits, as for DataBand3.
            DataBand5.KeepGroupTogether = true;
            ((Stimulsoft.Report.StiBase)DataBand5).Name = "DataBand5";
            // Three ascending pairs: ANO first, then MES_INT among equal ANO, then DESCRICAO among
            // equal both. Rows (ANO, MES_INT, DESCRICAO) = (2, 1, B), (1, 3, A), (2, 1, A) come
            // out as (1, 3, A), (2, 1, A), (2, 1, B).
            DataBand5.Sort = new string[] {
        "ASC",
        "ANO",
        "ASC",
        "MES_INT",
        "ASC",
        "DESCRICAO"};
            ((Stimulsoft.Report.Components.StiContainer)DataBand5).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)DataBand5).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Per-row cell in the 6.2 column, offset 0.08 down in the 0.4 band like the footer
            // cells, with Text94_Conditions run before each print so its look can change per row.
            this.Text94 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text94).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.2, 0.08, 2.4, 0.32);
            ((Stimulsoft.Report.Components.StiComponent)Text94).BeforePrint += new System.EventHandler(this.Text94_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)Text94).Guid = "3be80e1f5f78448d84e1d8cda4619e4e";
            ((Stimulsoft.Report.StiBase)Text94).Name = "Text94";
            ((Stimulsoft.Report.Components.StiSimpleText)Text94).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text94__GetValue);
            // A data-column text whose value comes from Text94__GetValue for the current row.
            Text94.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            Text94.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text94.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Regular 8 points, against bold 8 points in the inner group header, so data rows read
            // as lighter than their group line.
            Text94.Font = new System.Drawing.Font("Arial", 8f);
            ((Stimulsoft.Report.Components.StiComponent)Text94).Interaction = null;
            Text94.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text94.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text94.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Per-row number cell in the 8.6 column, with its own BeforePrint handler
            // Text95_Conditions.
            this.Text95 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)Text95).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.6, 0.08, 2, 0.32);
            ((Stimulsoft.Report.Components.StiComponent)Text95).BeforePrint += new System.EventHandler(this.Text95_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)Text95).Guid = "5d22502de1b94ddcae9d2c18ca8605b0";
            Text95.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)Text95).Name = "Text95";
            // Shrinks from 8 points, not 9 as in the outer header, with the same 5-point floor.
            Text95.ShrinkFontToFit = true;
            Text95.ShrinkFontToFitMinimumSize = 5f;
            ((Stimulsoft.Report.Components.StiSimpleText)Text95).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text95__GetValue);
            Text95.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            Text95.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text95.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text95.Font = new System.Drawing.Font("Arial", 8f);
            ((Stimulsoft.Report.Components.StiComponent)Text95).Interaction = null;
            // Last step of the method: InitializeComponent3 runs only after every component
            // created above has been assigned.
            this.InitializeComponent3();
        }
    }
}
