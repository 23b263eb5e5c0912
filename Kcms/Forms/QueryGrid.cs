using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Controls;
using Kcms.Database;

namespace Kcms.Forms
{
    /// <summary>
    /// The list behind AdvancedQuery and Register: the columns added, the rows of the SQL text
    /// (with the caller's additional condition), and a grid showing the rows whose shown text
    /// contains what the user typed.
    /// </summary>
    internal class QueryGrid
    {
        private class Column
        {
            public string Caption, Field, Format;
            public int Width;
            public HorizontalAlignment Alignment;
            public DataColumn Data;
        }

        private readonly List<Column> columns = new List<Column>();
        private readonly List<DataRow> shown = new List<DataRow>();
        private DataTable table = new DataTable();

        public void AddColumn(string caption, string field, int width, HorizontalAlignment alignment, string format)
        {
            columns.Add(new Column { Caption = caption, Field = field, Width = width, Alignment = alignment, Format = format });
        }

        /// <summary>The table column a field such as "L.IDLANCFIN" reads; null when the rows have none.</summary>
        public DataColumn DataColumnOf(string field)
        {
            string name = field.Trim();
            name = name.Substring(name.LastIndexOf('.') + 1);
            return table.Columns.Contains(name) ? table.Columns[name] : null;
        }

        /// <summary>
        /// Runs sql with filter added to its WHERE (or as its WHERE) and maps each column to the
        /// rows' column of that name; a name the select list repeats (C.RAZAOSOCIAL, F.RAZAOSOCIAL)
        /// maps to its next copy (razaosocial1).
        /// </summary>
        public void Load(DatabaseConnection db, string sql, string filter)
        {
            DataSet ds = db.AsDataset(WithFilter(sql, filter));
            table = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            var used = new HashSet<DataColumn>();
            foreach (Column column in columns)
            {
                string name = column.Field.Trim();
                name = name.Substring(name.LastIndexOf('.') + 1);
                column.Data = null;
                for (int copy = 0; copy < table.Columns.Count && column.Data == null; copy++)
                {
                    string candidate = copy == 0 ? name : name + copy;
                    if (table.Columns.Contains(candidate) && !used.Contains(table.Columns[candidate]))
                        column.Data = table.Columns[candidate];
                }
                if (column.Data != null)
                    used.Add(column.Data);
            }
        }

        /// <summary>
        /// sql with the condition added: ANDed to its own WHERE, or as a new WHERE, before any
        /// GROUP BY / HAVING / ORDER BY of the outer query.
        /// </summary>
        public static string WithFilter(string sql, string filter)
        {
            if (string.IsNullOrWhiteSpace(filter))
                return sql;
            int where = -1, end = sql.Length, depth = 0;
            bool quoted = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                    quoted = !quoted;
                else if (!quoted && c == '(')
                    depth++;
                else if (!quoted && c == ')')
                    depth--;
                else if (!quoted && depth == 0 && char.IsLetter(c) && (i == 0 || !char.IsLetterOrDigit(sql[i - 1]) && sql[i - 1] != '_'))
                {
                    Match keyword = Regex.Match(sql.Substring(i), @"^(WHERE|GROUP\s+BY|HAVING|ORDER\s+BY)\b", RegexOptions.IgnoreCase);
                    if (keyword.Success && keyword.Value.ToUpperInvariant() == "WHERE")
                        where = i;
                    else if (keyword.Success && end == sql.Length)
                        end = i;
                }
            }
            if (where < 0 || where > end)
                return sql.Substring(0, end) + " WHERE " + filter + " " + sql.Substring(end);
            return sql.Substring(0, where) + "WHERE (" + sql.Substring(where + 5, end - where - 5) + ") AND (" + filter + ") " + sql.Substring(end);
        }

        /// <summary>Shows in grid the rows whose shown text contains search (any case), selecting the first.</summary>
        public void Show(DataGridView grid, string search)
        {
            grid.Columns.Clear();
            foreach (Column column in columns)
            {
                int added = grid.Columns.Add(column.Field.Trim(), column.Caption);
                grid.Columns[added].Width = column.Width;
                grid.Columns[added].DefaultCellStyle.Alignment =
                    column.Alignment == HorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight
                    : column.Alignment == HorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                    : DataGridViewContentAlignment.MiddleLeft;
            }
            shown.Clear();
            if (columns.Count == 0)
                return;
            foreach (DataRow row in table.Rows)
            {
                string[] values = columns.ConvertAll(c => c.Data == null ? "" : kcmListview.FormatValue(row[c.Data], c.Format)).ToArray();
                if (search == "" || Array.Exists(values, v => v.IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0))
                {
                    shown.Add(row);
                    grid.Rows.Add(values);
                }
            }
            if (grid.Rows.Count > 0)
                grid.CurrentCell = grid.Rows[0].Cells[0];
        }

        /// <summary>The row of the grid's current line; null when the grid is empty.</summary>
        public DataRow Current(DataGridView grid)
        {
            DataGridViewRow current = grid.CurrentRow;
            return current != null && current.Index < shown.Count ? shown[current.Index] : null;
        }

        /// <summary>Makes current the shown row whose key column holds key; false when none does.</summary>
        public bool Select(DataGridView grid, DataColumn keyColumn, int key)
        {
            int index = keyColumn == null ? -1 : shown.FindIndex(r => ConvertValue.ToInt(r[keyColumn]) == key);
            if (index < 0 || grid.Columns.Count == 0)
                return false;
            grid.CurrentCell = grid.Rows[index].Cells[0];
            return true;
        }

        public object FirstColumnValue(DataRow row)
        {
            return row == null || columns.Count == 0 || columns[0].Data == null ? "" : row[columns[0].Data];
        }
    }
}
