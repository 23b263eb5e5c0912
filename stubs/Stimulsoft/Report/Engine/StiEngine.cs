// Stand-in for the Stimulsoft report engine: the plain render loop. It walks each page's bands over the data
// rows (report title, page header/footer, headers, groups, data bands with their details, footers, summary; a
// sub-report's page where the sub-report stands),
// raises the components' events, and puts copies of the printed texts, with their final Text, on the rendered
// pages. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Stimulsoft.Report.Components;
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

            foreach (var title in components.OfType<StiReportTitleBand>())
                PrintBand(title);
            foreach (var component in components.Where(c => !(c is StiBand) && c.Enabled))
                PrintBand(component);
            foreach (var unit in units.Where(u => !units.Any(master => master.Band == u.Band.MasterComponent)))
                RenderUnit(unit);
            foreach (var summary in components.OfType<StiReportSummaryBand>())
                PrintBand(summary);
        }

        private void RenderUnit(DataUnit unit)
        {
            var band = unit.Band;
            var source = band.DataSource;
            var rows = RowsOf(band);
            foreach (var ended in endedTexts.Where(t => t.Value.Key == band).ToList())
                endedTexts.Remove(ended.Key);
            if (source == null || rows.Count == 0)
                return;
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
            {
                var g = group;
                sortKeys.Add((row => { source.CurrentRow = row; return GroupKey(g); }, g.SortDirection == StiGroupSortDirection.Descending));
            }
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
                foreach (StiComponent child in ((StiBand)band).Components)
                    PrintComponent(child, band.Left, y);
                copy.InvokeAfterPrint(copy, EventArgs.Empty);
                y += band.Height;
            }
            else
                PrintComponent(band, 0, 0);
            stored.AddRange(storedNow);
            return true;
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

        private string TextOf(StiSimpleText source, StiSimpleText copy)
        {
            var place = new StoredText { Source = source, Copy = copy, PageNumber = report.PageNumber, Line = report.Line };
            string text;
            if (source.HasGetValue)
            {
                var e = new StiGetValueEventArgs();
                copy.InvokeGetValue(copy, e);
                text = report.ToString(e.Value);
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
