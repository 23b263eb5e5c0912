using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Kcms.Database;
using Kcms.Models;

namespace Kcms.Controls
{
    /// <summary>
    /// A details ListView filled by rows: each column may name the field it shows (and a format),
    /// so rows come as string arrays, a DataSet or a SQL text, and getField reads a row's field
    /// back. Rows are painted ItemBackColor and ItemAlternateBackColor in turn.
    /// </summary>
    public class kcmListview : ListView
    {
        public Color ItemBackColor { get; set; } = SystemColors.Window;

        public Color ItemAlternateBackColor { get; set; } = SystemColors.Window;

        public kcmListview()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        /// <summary>The forms set OwnerDraw with no drawing handler of their own: headers, rows and
        /// sub-items are drawn as a plain list draws them, unless a handler draws them itself.</summary>
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
        }

        public void AddColumn(string caption, int width)
        {
            AddColumn(caption, "", width, "", HorizontalAlignment.Left);
        }

        public void AddColumn(string caption, int width, HorizontalAlignment alignment)
        {
            AddColumn(caption, "", width, "", alignment);
        }

        public void AddColumn(string caption, string field, int width)
        {
            AddColumn(caption, field, width, "", HorizontalAlignment.Left);
        }

        public void AddColumn(string caption, string field, int width, string format)
        {
            AddColumn(caption, field, width, format, HorizontalAlignment.Left);
        }

        /// <summary>format is a .NET format for the field's values (#,##0.00, dd/MM/yyyy), "" for none.</summary>
        public void AddColumn(string caption, string field, int width, string format, HorizontalAlignment alignment)
        {
            ColumnHeader column = Columns.Add(field.Trim(), caption, width, alignment, "");
            column.Tag = format;
        }

        /// <summary>Adds the group unless one with this header is there.</summary>
        public void AddGroup(string header)
        {
            if (Groups[header] == null)
                Groups.Add(header, header);
        }

        public void AddItems(string[] values)
        {
            ListViewItem item = new ListViewItem(values);
            item.BackColor = Items.Count % 2 == 0 ? ItemBackColor : ItemAlternateBackColor;
            Items.Add(item);
        }

        /// <summary>Adds the row to the group of that header, adding the group when it is new.</summary>
        public void AddItems(string[] values, string group)
        {
            AddGroup(group);
            AddItems(values);
            Items[Items.Count - 1].Group = Groups[group];
        }

        /// <summary>One row per row of the first table, each column showing its field.</summary>
        public void AddItems(DataSet dataSet)
        {
            if (dataSet.Tables.Count == 0)
                return;
            DataTable table = dataSet.Tables[0];
            foreach (DataRow row in table.Rows)
            {
                string[] values = new string[Columns.Count];
                for (int i = 0; i < Columns.Count; i++)
                {
                    string field = Columns[i].Name.Substring(Columns[i].Name.LastIndexOf('.') + 1);
                    values[i] = table.Columns.Contains(field) ? FormatValue(row[field], (string)Columns[i].Tag) : "";
                }
                AddItems(values);
            }
        }

        public void AddItems(string sql, DatabaseConnection db)
        {
            AddItems(db.AsDataset(sql));
        }

        /// <summary>The text of the row's column showing field; "" when there is no such column or row.</summary>
        public CentralValue getField(string field, int index)
        {
            int column = Columns.IndexOfKey(field);
            bool found = column >= 0 && index >= 0 && index < Items.Count && column < Items[index].SubItems.Count;
            return new CentralValue { CentralObject = found ? Items[index].SubItems[column].Text : "" };
        }

        internal static string FormatValue(object value, string format)
        {
            if (value == null || value is DBNull)
                return "";
            IFormattable formattable = value as IFormattable;
            if (!string.IsNullOrEmpty(format) && formattable != null)
                return formattable.ToString(format, CultureInfo.CurrentCulture);
            if (value is DateTime && ((DateTime)value).TimeOfDay == TimeSpan.Zero)
                return ((DateTime)value).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture).Trim();
        }
    }
}
