// Stand-in for the Stimulsoft report engine: the plain render loop. It walks each page's bands over the data
// rows (report title, page header/footer, headers, groups, data bands with their details, footers, summary; a
// sub-report's page where the sub-report stands),
// raises the components' events, and puts copies of the printed texts, with their final Text, on the rendered
// pages; cross-tabs and charts are printed as texts. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.CrossTab;
using Stimulsoft.Report.CrossTab.Core;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Engine
{
    public class StiEngine
    {
        // A printed text waiting for its value (StoreToPrinted), and where it was printed.
        private class StoredText
        {
            public StiSimpleText Source;
            public StiSimpleText Copy;
            public int PageNumber;
            public int Line;
            // The row each data source stood on there: a deferred value that reads a column gets that row's.
            public List<KeyValuePair<StiDataSource, DataRow>> CurrentRows;
        }

        // A data band with the bands printed around it.
        private class DataUnit
        {
            public StiDataBand Band;
            public List<StiBand> Headers = new List<StiBand>();
            public List<StiGroupHeaderBand> Groups = new List<StiGroupHeaderBand>();
            public List<StiGroupFooterBand> GroupFooters = new List<StiGroupFooterBand>();
            public List<StiBand> Footers = new List<StiBand>();
            public List<DataUnit> Details = new List<DataUnit>();
        }

        private static readonly Regex Expression = new Regex(@"\{([^{}]*)\}");
        private static readonly Regex PageCount = new Regex(@"\{\s*(PageNofM|TotalPageCount)\s*\}");

        private readonly StiReport report;
        private readonly List<StoredText> stored = new List<StoredText>();
        private readonly List<StoredText> lateExpressions = new List<StoredText>();
        private List<StoredText> storedNow;
        private List<StiComponent> printedNow;
        private StiPage sourcePage;
        private StiPage page;
        private double y;
        private double contentStart;
        // Where the band being placed ends: a cross-tab's or chart's lines may run past its height.
        private double bottom;
        // The getters that a data band's EndRender gave its deferred texts (SetText), kept until that band renders
        // again: a deferred text printed after the band ended (in a summary) takes its value from them at once.
        private readonly Dictionary<StiSimpleText, KeyValuePair<StiDataBand, StiGetValue>> endedTexts = new Dictionary<StiSimpleText, KeyValuePair<StiDataBand, StiGetValue>>();
        private StiDataBand endingBand;

        public StiEngine(StiReport report)
        {
            this.report = report;
        }

        public void Render()
        {
            report.RenderedPages.Clear();
            report.Time = DateTime.Now;
            report.PageNumber = 0;
            report.TotalPageCount = 0;
            foreach (StiPage reportPage in report.Pages)
                SetReport(reportPage);
            foreach (StiDataSource source in report.DataSources)
                if (!source.IsConnected)
                    source.Connect();
            report.InvokeBeginRender();
            foreach (StiPage reportPage in report.Pages)
                if (!(reportPage is StiForm) && reportPage.Enabled && !IsSubReportPage(reportPage))
                    RenderPage(reportPage);
            report.TotalPageCount = report.RenderedPages.Count;
            report.InvokeEndRender();
            foreach (var late in lateExpressions)
                WithPlace(late, () => late.Copy.Text = Expand(late.Source, late.Copy.Text, true));
            foreach (var text in stored)
                text.Copy.Text = text.Copy.Text?.Replace("#%#", "");
            stored.Clear();
        }

        private void SetReport(StiComponent component)
        {
            component.Report = report;
            if (component is StiContainer container)
                foreach (StiComponent child in container.Components)
                    SetReport(child);
        }

        // Gives each stored copy of the text the value getValue produces, as at the place it was printed.
        internal void SetText(StiSimpleText text, StiGetValue getValue)
        {
            foreach (var waiting in stored.Where(s => s.Source == text).ToList())
            {
                WithPlace(waiting, () => waiting.Copy.Text = getValue(waiting.Copy));
                waiting.Copy.TextValue = waiting.Copy.Text;
                stored.Remove(waiting);
            }
            if (endingBand != null)
                endedTexts[text] = new KeyValuePair<StiDataBand, StiGetValue>(endingBand, getValue);
        }

        // A page that a sub-report shows: its bands are rendered where the sub-report is printed.
        private bool IsSubReportPage(StiPage reportPage)
        {
            return report.Pages.Cast<StiPage>().Any(p => SubReportsIn(p).Any(s => s.SubReportPage == reportPage));
        }

        private static IEnumerable<StiSubReport> SubReportsIn(StiContainer container)
        {
            foreach (StiComponent component in container.Components)
            {
                if (component is StiSubReport subReport)
                    yield return subReport;
                if (component is StiContainer inner)
                    foreach (var nested in SubReportsIn(inner))
                        yield return nested;
            }
        }

        private void WithPlace(StoredText text, Action action)
        {
            int pageNumber = report.PageNumber, line = report.Line;
            var currentRows = text.CurrentRows.Select(r => new KeyValuePair<StiDataSource, DataRow>(r.Key, r.Key.CurrentRow)).ToList();
            report.PageNumber = text.PageNumber;
            report.Line = text.Line;
            foreach (var row in text.CurrentRows)
                row.Key.CurrentRow = row.Value;
            try
            {
                action();
            }
            finally
            {
                report.PageNumber = pageNumber;
                report.Line = line;
                foreach (var row in currentRows)
                    row.Key.CurrentRow = row.Value;
            }
        }

        private void RenderPage(StiPage reportPage)
        {
            sourcePage = reportPage;
            page = null;
            // The page's BeforePrint comes before its bands (a report may switch bands on or off there).
            reportPage.InvokeBeforePrint(reportPage, EventArgs.Empty);
            if (SwitchedItselfOff(reportPage))
                return;
            NewPage();
            RenderBands(reportPage);
            FinishPage();
        }

        // Renders the bands of a page, or of a sub-report's page at the place of the sub-report: a data band whose
        // master stands elsewhere (the band holding the sub-report) walks the rows of that master's current row.
        private void RenderBands(StiPage bandsPage)
        {
            var units = new List<DataUnit>();
            var before = new List<StiBand>();
            var components = bandsPage.Components.Cast<StiComponent>().ToList();
            for (int i = 0; i < components.Count; i++)
            {
                var component = components[i];
                if (component is StiGroupHeaderBand || component is StiHeaderBand)
                    before.Add((StiBand)component);
                else if (component is StiDataBand band)
                {
                    var unit = new DataUnit { Band = band };
                    unit.Groups.AddRange(before.OfType<StiGroupHeaderBand>());
                    unit.Headers.AddRange(before.Where(b => b is StiHeaderBand));
                    before.Clear();
                    while (i + 1 < components.Count && (components[i + 1] is StiGroupFooterBand || components[i + 1] is StiFooterBand))
                    {
                        i++;
                        if (components[i] is StiGroupFooterBand groupFooter)
                            unit.GroupFooters.Add(groupFooter);
                        else
                            unit.Footers.Add((StiBand)components[i]);
                    }
                    units.Add(unit);
                }
            }
            foreach (var unit in units)
                if (unit.Band.MasterComponent != null)
                    units.FirstOrDefault(master => master.Band == unit.Band.MasterComponent)?.Details.Add(unit);

            // A detail whose master stands elsewhere (on a sub-report's page) stands on that master row's first related
            // row before the page's texts print, as a detail on its master's page does.
            foreach (var detail in units.Where(u => u.Band.MasterComponent is StiDataBand && !units.Any(master => master.Band == u.Band.MasterComponent) && u.Band.DataSource != null))
                StandOnFirstRelatedRow(detail.Band);
            foreach (var title in components.OfType<StiReportTitleBand>())
                PrintBand(title);
            foreach (var component in components.Where(c => !(c is StiBand) && c.Enabled && !OutsidePage(c, bandsPage)))
                PrintBand(component);
            foreach (var unit in units.Where(u => !units.Any(master => master.Band == u.Band.MasterComponent)))
                RenderUnit(unit);
            foreach (var summary in components.OfType<StiReportSummaryBand>())
                PrintBand(summary);
        }

        // A detail's source stands on its master row's first related row, or on no row when there is none.
        private void StandOnFirstRelatedRow(StiDataBand detail)
        {
            var first = RowsOf(detail).FirstOrDefault();
            detail.DataSource.CurrentRow = first;
            detail.DataSource.OnNoRow = first == null;
        }

        // A component standing on the page beyond its printable width or height is not seen on the page.
        private static bool OutsidePage(StiComponent component, StiPage bandsPage)
        {
            double width = bandsPage.PageWidth - bandsPage.Margins.Left - bandsPage.Margins.Right;
            double height = bandsPage.PageHeight - bandsPage.Margins.Top - bandsPage.Margins.Bottom;
            return (width > 0 && component.Left >= width) || (height > 0 && component.Top >= height);
        }

        private void RenderUnit(DataUnit unit)
        {
            var band = unit.Band;
            var source = band.DataSource;
            var rows = RowsOf(band);
            foreach (var ended in endedTexts.Where(t => t.Value.Key == band).ToList())
                endedTexts.Remove(ended.Key);
            if (source == null)
                return;
            // A band with no rows still begins and ends its render: its totals print their sum over no rows.
            if (rows.Count == 0)
            {
                band.InvokeBeginRender();
                endingBand = band;
                band.InvokeEndRender();
                endingBand = null;
                return;
            }
            int line = report.Line;
            int groupCount = unit.Groups.Count;
            var keys = new object[groupCount];
            band.InvokeBeginRender();
            source.CurrentRow = rows[0];
            foreach (var header in unit.Headers)
                PrintBand(header);
            for (int i = 0; i < rows.Count; i++)
            {
                source.CurrentRow = rows[i];
                var rowKeys = unit.Groups.Select(GroupKey).ToArray();
                int level = 0;
                if (i > 0)
                {
                    while (level < groupCount && Equals(rowKeys[level], keys[level]))
                        level++;
                    source.CurrentRow = rows[i - 1];
                    report.Line = i;
                    CloseGroups(unit, level, true);
                    source.CurrentRow = rows[i];
                }
                keys = rowKeys;
                report.Line = i + 1;
                // The details' sources stand on this row's first related row (or on none) before the master renders.
                foreach (var detail in unit.Details.Where(d => d.Band.DataSource != null))
                    StandOnFirstRelatedRow(detail.Band);
                for (int k = level; k < groupCount; k++)
                {
                    unit.Groups[k].InvokeBeginRender();
                    PrintBand(unit.Groups[k]);
                }
                foreach (var group in unit.Groups)
                    group.InvokeRendering();
                band.InvokeRendering();
                report.InvokeRendering();
                PrintBand(band);
                foreach (var detail in unit.Details)
                    RenderUnit(detail);
                report.Line = i + 1;
            }
            source.CurrentRow = rows[rows.Count - 1];
            CloseGroups(unit, 0, false);
            foreach (var footer in unit.Footers)
                PrintBand(footer);
            for (int k = groupCount - 1; k >= 0; k--)
                unit.Groups[k].InvokeEndRender();
            endingBand = band;
            band.InvokeEndRender();
            endingBand = null;
            report.Line = line;
        }

        // Prints the footers of the groups from the innermost down to level, each followed by its group's EndRender
        // (after the last row, the groups end after the data band's footers).
        private void CloseGroups(DataUnit unit, int level, bool endRender)
        {
            int groupCount = unit.Groups.Count;
            for (int k = groupCount - 1; k >= level; k--)
            {
                int footer = groupCount - 1 - k;
                if (footer < unit.GroupFooters.Count)
                    PrintBand(unit.GroupFooters[footer]);
                if (endRender)
                    unit.Groups[k].InvokeEndRender();
            }
        }

        private object GroupKey(StiGroupHeaderBand group)
        {
            if (group.HasGetValue)
            {
                var e = new StiValueEventArgs();
                group.InvokeGetValue(group, e);
                return e.Value;
            }
            return group.Condition == null ? null : Expand(null, group.Condition, true);
        }

        // The rows a data band walks: its source's rows (those of the master's current row for a detail band),
        // ordered by its groups and its Sort.
        internal List<DataRow> RowsOf(StiDataBand band)
        {
            var source = band.DataSource;
            if (source?.DataTable == null)
                return new List<DataRow>();
            IEnumerable<DataRow> rows = source.DataTable.Rows.Cast<DataRow>();
            if (band.MasterComponent is StiDataBand master && !string.IsNullOrEmpty(band.DataRelationName))
            {
                var relation = report.Dictionary.Relations[band.DataRelationName];
                var masterRow = master.DataSource?.CurrentRow;
                if (relation != null)
                    rows = rows.Where(row => masterRow != null && relation.Matches(masterRow, row));
            }
            var list = rows.ToList();
            var sortKeys = new List<(Func<DataRow, object> key, bool descending)>();
            foreach (var group in GroupsOf(band).Where(g => g.SortDirection != StiGroupSortDirection.None))
                sortKeys.Add((row => { source.CurrentRow = row; return GroupKey(group); }, group.SortDirection == StiGroupSortDirection.Descending));
            var sort = band.Sort ?? new string[0];
            for (int i = 0; i + 1 < sort.Length; i += 2)
            {
                string direction = sort[i], column = sort[i + 1];
                if (string.IsNullOrEmpty(column))
                    continue;
                if (column.StartsWith("{") && column.EndsWith("}"))
                {
                    var method = report.GetType().GetMethod(column.Substring(1, column.Length - 2));
                    if (method != null)
                        sortKeys.Add((row => { source.CurrentRow = row; return method.Invoke(report, null); }, direction == "DESC"));
                }
                else
                {
                    string name = column.Contains(".") ? column.Substring(column.LastIndexOf('.') + 1) : column;
                    sortKeys.Add((row => StiDataRow.ValueOf(row, name), direction == "DESC"));
                }
            }
            var current = source.CurrentRow;
            if (sortKeys.Count > 0)
            {
                var keyed = list.Select((row, index) => (row, index, keys: sortKeys.Select(k => k.key(row)).ToArray())).ToList();
                keyed.Sort((a, b) =>
                {
                    for (int k = 0; k < sortKeys.Count; k++)
                    {
                        int order = Compare(a.keys[k], b.keys[k]);
                        if (order != 0)
                            return sortKeys[k].descending ? -order : order;
                    }
                    return a.index.CompareTo(b.index);
                });
                list = keyed.Select(k => k.row).ToList();
            }
            source.CurrentRow = current;
            return list;
        }

        private IEnumerable<StiGroupHeaderBand> GroupsOf(StiDataBand band)
        {
            var components = (band.Parent ?? band.Page)?.Components.Cast<StiComponent>().ToList() ?? new List<StiComponent>();
            int index = components.IndexOf(band);
            var groups = new List<StiGroupHeaderBand>();
            for (int i = index - 1; i >= 0 && (components[i] is StiGroupHeaderBand || components[i] is StiHeaderBand); i--)
                if (components[i] is StiGroupHeaderBand group)
                    groups.Insert(0, group);
            return groups;
        }

        private static int Compare(object a, object b)
        {
            bool aNull = a == null || a == DBNull.Value, bNull = b == null || b == DBNull.Value;
            if (aNull || bNull)
                return aNull == bNull ? 0 : aNull ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable comparable)
                return comparable.CompareTo(b);
            if (IsNumber(a) && IsNumber(b))
                return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        private static bool IsNumber(object value) => value is int || value is long || value is short || value is decimal || value is double || value is float || value is byte;

        private void NewPage()
        {
            FinishPage();
            page = (StiPage)sourcePage.Clone();
            page.PageNumber = report.RenderedPages.Count + 1;
            report.PageNumber = page.PageNumber;
            report.RenderedPages.Add(page);
            y = 0;
            foreach (var header in sourcePage.Components.OfType<StiPageHeaderBand>())
                PrintBand(header);
            contentStart = y;
        }

        private void FinishPage()
        {
            if (page == null)
                return;
            report.PageNumber = page.PageNumber;
            double footersHeight = sourcePage.Components.OfType<StiPageFooterBand>().Where(f => f.Enabled).Sum(f => f.Height);
            y = Math.Max(y, BodyHeight() - footersHeight);
            foreach (var footer in sourcePage.Components.OfType<StiPageFooterBand>())
                Place(footer);
            page = null;
        }

        private double BodyHeight()
        {
            double height = sourcePage.PageHeight - sourcePage.Margins.Top - sourcePage.Margins.Bottom;
            return height > 0 ? height : double.MaxValue / 2;
        }

        // Prints a band (or a lone component) at the current place, on a new page when it does not fit. The
        // report's SaveState / RestoreState keep its values when the band is printed again on the new page.
        private void PrintBand(StiComponent band)
        {
            if (!band.Enabled)
                return;
            string stateName = band.Name ?? "band";
            report.SaveState(stateName);
            double footersHeight = sourcePage.Components.OfType<StiPageFooterBand>().Where(f => f.Enabled).Sum(f => f.Height);
            bool printed = Place(band);
            if (printed && y > BodyHeight() - footersHeight && y - band.Height > contentStart && !(band is StiPageHeaderBand))
            {
                Unplace();
                report.RestoreState(stateName);
                NewPage();
                Place(band);
            }
            report.States.ClearState(stateName);
            if (printed && band is StiContainer container)
                foreach (var subReport in container.Components.OfType<StiSubReport>().Where(s => s.Enabled && s.SubReportPage != null))
                    RenderBands(subReport.SubReportPage);
        }

        private bool Place(StiComponent band)
        {
            storedNow = new List<StoredText>();
            printedNow = new List<StiComponent>();
            if (band is StiBand)
            {
                var copy = (StiComponent)band.Clone();
                copy.InvokeBeforePrint(copy, EventArgs.Empty);
                if (!copy.Enabled)
                    return false;
                if (SwitchedItselfOff(band))
                    return false;
                // A data band inside this band (or a container of it) grows it by its rows after the first: what stands
                // below it moves down.
                var nested = NestedDataBands((StiBand)band, 0).FirstOrDefault(d => d.Key.Enabled && d.Key.DataSource != null);
                double grown = nested.Key == null ? 0 : Math.Max(0, RowsOf(nested.Key).Count - 1) * nested.Key.Height;
                bottom = y + band.Height + grown;
                foreach (StiComponent child in ((StiBand)band).Components)
                    PrintComponent(child, band.Left, y + (nested.Key != null && child.Top >= nested.Value + nested.Key.Height ? grown : 0));
                copy.InvokeAfterPrint(copy, EventArgs.Empty);
                y = bottom;
            }
            else
            {
                bottom = y;
                PrintComponent(band, 0, 0);
                y = bottom;
            }
            stored.AddRange(storedNow);
            return true;
        }

        // The data bands within a band's plain containers, each with its top within the band.
        private static IEnumerable<KeyValuePair<StiDataBand, double>> NestedDataBands(StiContainer container, double top)
        {
            foreach (StiComponent child in container.Components)
                if (child is StiDataBand data)
                    yield return new KeyValuePair<StiDataBand, double>(data, top + data.Top);
                else if (child.GetType() == typeof(StiContainer))
                    foreach (var inner in NestedDataBands((StiContainer)child, top + child.Top))
                        yield return inner;
        }

        // Takes back what the last Place printed.
        private void Unplace()
        {
            foreach (var printed in printedNow)
                page.Components.Remove(printed);
            foreach (var text in storedNow)
                stored.Remove(text);
            lateExpressions.RemoveAll(late => printedNow.Contains(late.Copy));
        }

        private void PrintComponent(StiComponent component, double left, double top)
        {
            if (!component.Enabled)
                return;
            var copy = (StiComponent)component.Clone();
            copy.InvokeBeforePrint(copy, EventArgs.Empty);
            if (!copy.Enabled)
                return;
            if (copy is StiSimpleText text)
                text.Text = TextOf((StiSimpleText)component, text);
            if (component.GetType() == typeof(StiContainer))
                foreach (StiComponent child in ((StiContainer)component).Components)
                    PrintComponent(child, left + component.Left, top + component.Top);
            // A data band inside a container (a detail printed within another band) prints its components once
            // per row, each row under the one before.
            if (component is StiDataBand nested && nested.DataSource != null)
            {
                var rows = RowsOf(nested);
                var current = nested.DataSource.CurrentRow;
                for (int i = 0; i < rows.Count; i++)
                {
                    nested.DataSource.CurrentRow = rows[i];
                    foreach (StiComponent child in nested.Components)
                        PrintComponent(child, left + component.Left, top + component.Top + i * component.Height);
                }
                nested.DataSource.CurrentRow = current;
            }
            if (component is StiCrossTab crossTab)
                PrintCrossTab(crossTab, left + component.Left, top + component.Top);
            if (component is StiChart chart)
                PrintChart(chart, left + component.Left, top + component.Top);
            var hyperlink = new StiValueEventArgs();
            copy.InvokeGetHyperlink(copy, hyperlink);
            if (hyperlink.Value != null)
                copy.HyperlinkValue = hyperlink.Value;
            copy.InvokeAfterPrint(copy, EventArgs.Empty);
            copy.Left = left + component.Left;
            copy.Top = top + component.Top;
            copy.Page = page;
            page.Components.Add(copy);
            printedNow.Add(copy);
        }

        // A cross-tab printed as text: its titles, the column keys (one block of summaries each, then the column
        // total), one line per row key with the summaries summed over the data source's rows, and the row totals.
        private void PrintCrossTab(StiCrossTab crossTab, double left, double top)
        {
            var source = report.Dictionary.DataSources[crossTab.DataSourceName ?? ""];
            if (source?.DataTable == null)
                return;
            var fields = crossTab.Components.Cast<StiComponent>().ToList();
            var rows = fields.OfType<StiCrossRow>().ToList();
            var columns = fields.OfType<StiCrossColumn>().ToList();
            var summaries = fields.OfType<StiCrossSummary>().ToList();
            var current = source.CurrentRow;
            var data = source.DataTable.Rows.Cast<DataRow>().Select(row =>
            {
                source.CurrentRow = row;
                return (row, rowKeys: rows.Select(r => r.CrossValue()).ToArray(), columnKeys: columns.Select(c => c.CrossValue()).ToArray(),
                    values: summaries.Select(f => f.CrossValue()).ToArray());
            }).ToList();
            var rowLines = Keys(data.Select(d => (d.row, d.rowKeys)), rows);
            var columnBlocks = Keys(data.Select(d => (d.row, d.columnKeys)), columns);
            bool columnTotal = columns.Count > 0 && Total(fields, columns[0]) is StiCrossField columnTotalField && columnTotalField.Enabled;
            double rowWidth = rows.Sum(r => r.Width), cellWidth = summaries.Select(f => f.Width).DefaultIfEmpty(2).Max();
            double lineHeight = summaries.Select(f => f.Height).DefaultIfEmpty(0.5).Max();
            double blockWidth = cellWidth * Math.Max(1, summaries.Count);
            double line = top;

            void Cell(StiComponent field, string text, double x, DataRow row = null)
            {
                if (row != null)
                    source.CurrentRow = row;
                var cell = (StiText)field.Clone();
                cell.Text = cell.TextValue = field is StiCrossField crossField ? crossField.Processed(cell, text) : text;
                cell.Left = x;
                cell.Top = line;
                cell.Page = page;
                page.Components.Add(cell);
                printedNow.Add(cell);
            }
            string Fixed(StiComponent field) => TextOf((StiSimpleText)field, (StiSimpleText)field.Clone());
            string Shown(StiCrossHeader header, DataRow row)
            {
                source.CurrentRow = row;
                return header.TextFormat.Format(header.DisplayValue());
            }
            void Sums(Func<object[], bool> inRow, double x)
            {
                foreach (var block in columnBlocks.Select(b => b.keys).Concat(columnTotal ? new object[][] { null } : new object[0][]))
                {
                    var cells = data.Where(d => inRow(d.rowKeys) && (block == null || d.columnKeys.SequenceEqual(block))).ToList();
                    // A cell with no rows prints the cross-tab's EmptyValue in its place; a summary holding text prints its
                    // texts in place of a sum.
                    for (int k = 0; k < summaries.Count; k++)
                    {
                        var texts = cells.Select(d => d.values[k]).OfType<string>().Distinct().ToList();
                        Cell(summaries[k], cells.Count == 0 ? crossTab.EmptyValue ?? "" : texts.Count > 0 ? string.Join(" ", texts)
                            : summaries[k].TextFormat.Format(cells.Sum(d => ToDecimal(d.values[k]))), x + k * cellWidth);
                    }
                    x += blockWidth;
                }
                line += lineHeight;
            }

            foreach (var title in fields.OfType<StiCrossTitle>().Where(t => t.TypeOfComponent == "LeftTitle" || t.TypeOfComponent == "RightTitle"))
                Cell(title, Fixed(title), title.TypeOfComponent == "LeftTitle" ? left : left + rowWidth);
            line += lineHeight;
            double x0 = left;
            foreach (var row in rows)
            {
                var title = fields.OfType<StiCrossTitle>().FirstOrDefault(t => t.TypeOfComponent == "Row:" + row.Name);
                if (title != null)
                    Cell(title, Fixed(title), x0);
                x0 += row.Width;
            }
            for (int b = 0; b < columnBlocks.Count && columns.Count > 0; b++)
                Cell(columns[columns.Count - 1], Shown(columns[columns.Count - 1], columnBlocks[b].row), left + rowWidth + b * blockWidth, columnBlocks[b].row);
            if (columnTotal)
                Cell(Total(fields, columns[0]), Fixed(Total(fields, columns[0])), left + rowWidth + columnBlocks.Count * blockWidth);
            line += lineHeight;
            if (summaries.Count > 1)
            {
                for (int b = 0; b < columnBlocks.Count + (columnTotal ? 1 : 0); b++)
                    foreach (var header in fields.OfType<StiCrossSummaryHeader>().Select((h, k) => (h, k)))
                        Cell(header.h, Fixed(header.h), left + rowWidth + b * blockWidth + header.k * cellWidth);
                line += lineHeight;
            }
            for (int i = 0; i < rowLines.Count; i++)
            {
                var keys = rowLines[i].keys;
                x0 = left;
                for (int k = 0; k < rows.Count; k++)
                {
                    if (i == 0 || !rowLines[i - 1].keys.Take(k + 1).SequenceEqual(keys.Take(k + 1)))
                        Cell(rows[k], Shown(rows[k], rowLines[i].row), x0, rowLines[i].row);
                    x0 += rows[k].Width;
                }
                Sums(rowKeys => rowKeys.SequenceEqual(keys), left + rowWidth);
                // The totals of the row levels whose group ends here, the innermost first (level 0: all the rows).
                for (int k = rows.Count - 1; k >= 0; k--)
                {
                    int level = k;
                    if (!(Total(fields, rows[k]) is StiCrossField total) || !total.Enabled ||
                        (i + 1 < rowLines.Count && rowLines[i + 1].keys.Take(level).SequenceEqual(keys.Take(level))))
                        continue;
                    Cell(total, Fixed(total), left + rows.Take(level).Sum(r => r.Width));
                    Sums(rowKeys => rowKeys.Take(level).SequenceEqual(keys.Take(level)), left + rowWidth);
                }
            }
            source.CurrentRow = current;
            bottom = Math.Max(bottom, line);
        }

        private static StiComponent Total(List<StiComponent> fields, StiCrossHeader header)
        {
            return fields.FirstOrDefault(f => (f is StiCrossRowTotal || f is StiCrossColumnTotal) && f.Guid != null && f.Guid == header.TotalGuid);
        }

        // The distinct keys of a cross-tab's rows or columns, each with the first data row that has it, in the
        // order of the headers' SortDirection (None: as the rows come) by value or by displayed value.
        private List<(DataRow row, object[] keys)> Keys(IEnumerable<(DataRow row, object[] keys)> data, IReadOnlyList<StiCrossHeader> headers)
        {
            var distinct = new List<(DataRow row, object[] keys, object[] order)>();
            foreach (var item in data)
                if (!distinct.Any(d => d.keys.SequenceEqual(item.keys)))
                {
                    var order = headers.Select((h, k) => h.SortType == StiSortType.ByDisplayValue ? DisplayOf(h, item.row) : item.keys[k]).ToArray();
                    distinct.Add((item.row, item.keys, order));
                }
            var sorted = distinct.Select((d, index) => (d, index)).ToList();
            sorted.Sort((a, b) =>
            {
                for (int k = 0; k < headers.Count; k++)
                {
                    if (headers[k].SortDirection == StiSortDirection.None)
                        continue;
                    int order = Compare(a.d.order[k], b.d.order[k]);
                    if (order != 0)
                        return headers[k].SortDirection == StiSortDirection.Desc ? -order : order;
                }
                return a.index.CompareTo(b.index);
            });
            return sorted.Select(s => (s.d.row, s.d.keys)).ToList();
        }

        private object DisplayOf(StiCrossHeader header, DataRow row)
        {
            var source = report.Dictionary.DataSources.Cast<StiDataSource>().First(s => s.DataTable == row.Table);
            var current = source.CurrentRow;
            source.CurrentRow = row;
            var value = header.DisplayValue();
            source.CurrentRow = current;
            return value;
        }

        private static decimal ToDecimal(object value)
        {
            return value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value);
        }

        // A chart printed as text: for each series its title, then each argument with its value, over the rows of
        // the series' data source (only the current row where a data band over that source holds the chart).
        private void PrintChart(StiChart chart, double left, double top)
        {
            double line = top, lineHeight = 0.5;
            void Print(string text, double x)
            {
                var printed = new StiText { Name = chart.Name, Text = text, TextValue = text, Left = x, Top = line, Page = page };
                page.Components.Add(printed);
                printedNow.Add(printed);
            }
            foreach (var series in chart.Series)
            {
                string argument = series.ArgumentDataColumn ?? "", value = series.ValueDataColumn ?? "";
                var source = argument.Contains(".") ? report.Dictionary.DataSources[argument.Substring(0, argument.IndexOf('.'))] : null;
                if (source?.DataTable == null)
                    continue;
                string title = series.Title();
                if (!string.IsNullOrEmpty(title))
                {
                    Print(title, left);
                    line += lineHeight;
                }
                var rows = chart.Parent is StiDataBand band && band.DataSource == source && source.Row != null
                    ? new List<DataRow> { source.Row } : source.DataTable.Rows.Cast<DataRow>().ToList();
                foreach (var row in rows)
                {
                    Print(report.ToString(StiDataRow.ValueOf(row, argument.Substring(argument.IndexOf('.') + 1))), left);
                    Print(report.ToString(StiDataRow.ValueOf(row, value.Substring(value.IndexOf('.') + 1))), left + chart.Width / 2);
                    line += lineHeight;
                }
            }
            bottom = Math.Max(bottom, line);
        }

        private string TextOf(StiSimpleText source, StiSimpleText copy)
        {
            var place = new StoredText { Source = source, Copy = copy, PageNumber = report.PageNumber, Line = report.Line };
            string text;
            if (source.HasGetValue)
            {
                var e = new StiGetValueEventArgs();
                copy.InvokeGetValue(copy, e);
                text = e.Value is string || copy.TextFormat == null ? report.ToString(e.Value) : copy.TextFormat.Format(e.Value);
                if (e.StoreToPrinted && endedTexts.TryGetValue(source, out var ended))
                    text = ended.Value(copy);
                else if (e.StoreToPrinted)
                    storedNow.Add(Kept(place));
            }
            else
            {
                text = Expand(source, source.Text, false);
                if (PageCount.IsMatch(text))
                    lateExpressions.Add(Kept(place));
            }
            copy.TextValue = text;
            return text;
        }

        // A text whose value comes later keeps the row each data source stands on now.
        private StoredText Kept(StoredText place)
        {
            place.CurrentRows = report.DataSources.Cast<StiDataSource>().Select(s => new KeyValuePair<StiDataSource, DataRow>(s, s.CurrentRow)).ToList();
            return place;
        }

        // A BeforePrint that switches its own band or page off (GroupHeaderBand2.Enabled = false) hides it this time;
        // its next print asks its BeforePrint again.
        private static bool SwitchedItselfOff(StiComponent component)
        {
            if (component.Enabled)
                return false;
            component.Enabled = true;
            return true;
        }

        // Replaces each {Source.Column}, {PageNumber}, {PageNofM}, {TotalPageCount}, {Line}, {Time}, {Variable} of the
        // expression by its value; a part that is none of these stays as it is, and so do the parts needing the
        // page count until it is known.
        private string Expand(StiSimpleText source, string expression, bool pageCountKnown)
        {
            if (string.IsNullOrEmpty(expression))
                return expression ?? "";
            var format = (source as StiText)?.TextFormat;
            return Expression.Replace(expression, match =>
            {
                string name = match.Groups[1].Value.Trim();
                if (!pageCountKnown && PageCount.IsMatch(match.Value))
                    return match.Value;
                object value;
                switch (name)
                {
                    case "PageNumber": value = report.PageNumber; break;
                    case "TotalPageCount": value = report.TotalPageCount; break;
                    case "PageNofM": value = report.PageNofM; break;
                    case "Line": value = report.Line; break;
                    case "Time": value = report.Time; break;
                    default:
                        int dot = name.IndexOf('.');
                        var dataSource = dot > 0 ? report.Dictionary.DataSources[name.Substring(0, dot)] : null;
                        if (dataSource != null)
                            value = dataSource[name.Substring(dot + 1)];
                        else if (report.Dictionary.Variables[name] != null)
                            value = report[name];
                        else
                            return match.Value;
                        break;
                }
                return format != null && value != null && value != DBNull.Value ? format.Format(value) : report.ToString(value);
            });
        }
    }
}
