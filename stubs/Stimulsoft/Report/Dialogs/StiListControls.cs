// Stand-in for the Stimulsoft report engine: the list dialog controls (list box, combo box, look-up box).
using System;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.Dialogs
{
    public class StiListBoxControl : StiReportControl
    {
        private int selectedIndex = -1;

        public StiArrayList Items { get; } = new StiArrayList();
        public string ItemsBinding { get; set; }
        public string SelectedItemBinding { get; set; }

        public int SelectedIndex
        {
            get { Pull(); return selectedIndex < Items.Count ? selectedIndex : -1; }
            set { selectedIndex = value; }
        }

        public object SelectedItem
        {
            get
            {
                int index = SelectedIndex;
                return index >= 0 ? Items[index] : null;
            }
        }

        public event EventHandler SelectedIndexChanged;

        public void InvokeSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        internal override Control CreateWindow()
        {
            var list = new ListBox { IntegralHeight = false };
            list.SelectedIndexChanged += (sender, e) => StiFormDialog.Run(this, () => InvokeSelectedIndexChanged(e));
            return list;
        }

        internal override void PullFromWindow()
        {
            selectedIndex = ((ListBox)Window).SelectedIndex;
        }

        internal override void PushToWindow()
        {
            var list = (ListBox)Window;
            Window.Enabled = Enabled;
            list.Items.Clear();
            list.Items.AddRange(Items.ToArray());
            list.SelectedIndex = selectedIndex < Items.Count ? selectedIndex : -1;
        }

        // Fills Items from the data source column named by ItemsBinding ("Source.Column").
        internal virtual void Bind(StiReport report)
        {
            if (!string.IsNullOrEmpty(ItemsBinding))
            {
                Items.Clear();
                Items.AddRange(StiFormDialog.ColumnValues(report, ItemsBinding));
            }
        }
    }

    public class StiComboBoxControl : StiReportControl
    {
        private int selectedIndex = -1;

        public StiArrayList Items { get; } = new StiArrayList();
        public string ItemsBinding { get; set; }
        public string SelectedItemBinding { get; set; }
        public ComboBoxStyle DropDownStyle { get; set; } = ComboBoxStyle.DropDown;
        public int DropDownWidth { get; set; }

        public int SelectedIndex
        {
            get { Pull(); return selectedIndex < Items.Count ? selectedIndex : -1; }
            set
            {
                selectedIndex = value;
                if (value >= 0 && value < Items.Count)
                    base.Text = Convert.ToString(Items[value]);
            }
        }

        public object SelectedItem
        {
            get
            {
                int index = SelectedIndex;
                return index >= 0 ? Items[index] : null;
            }
        }

        // Typing a text that is one of the items selects it.
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                selectedIndex = Items.Cast<object>().Select(Convert.ToString).ToList().IndexOf(value);
            }
        }

        public event EventHandler SelectedIndexChanged;

        public void InvokeSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        internal override Control CreateWindow()
        {
            var combo = new ComboBox { DropDownStyle = DropDownStyle };
            if (DropDownWidth > 0)
                combo.DropDownWidth = DropDownWidth;
            combo.SelectedIndexChanged += (sender, e) => StiFormDialog.Run(this, () => InvokeSelectedIndexChanged(e));
            return combo;
        }

        internal override void PullFromWindow()
        {
            var combo = (ComboBox)Window;
            selectedIndex = combo.SelectedIndex;
            base.Text = combo.Text;
        }

        internal override void PushToWindow()
        {
            var combo = (ComboBox)Window;
            Window.Enabled = Enabled;
            combo.Items.Clear();
            combo.Items.AddRange(Items.ToArray());
            int index = selectedIndex < Items.Count ? selectedIndex : -1;
            combo.SelectedIndex = index;
            if (index < 0 && combo.DropDownStyle != ComboBoxStyle.DropDownList)
                combo.Text = base.Text ?? "";
        }

        internal virtual void Bind(StiReport report)
        {
            if (!string.IsNullOrEmpty(ItemsBinding))
            {
                Items.Clear();
                Items.AddRange(StiFormDialog.ColumnValues(report, ItemsBinding));
            }
        }
    }

    // A combo box whose items each have a key (KeysBinding); the report reads SelectedKey.
    public class StiLookUpBoxControl : StiComboBoxControl
    {
        private object selectedKey;

        public StiArrayList Keys { get; } = new StiArrayList();
        public string KeysBinding { get; set; }
        public string SelectedKeyBinding { get; set; }

        public object SelectedKey
        {
            get
            {
                int index = SelectedIndex;
                if (index >= 0)
                    return index < Keys.Count ? Keys[index] : Items[index];
                return selectedKey;
            }
            set
            {
                selectedKey = value;
                int index = Keys.IndexOf(value);
                if (index >= 0)
                    SelectedIndex = index;
            }
        }

        internal override void Bind(StiReport report)
        {
            base.Bind(report);
            if (!string.IsNullOrEmpty(KeysBinding))
            {
                Keys.Clear();
                Keys.AddRange(StiFormDialog.ColumnValues(report, KeysBinding));
            }
        }
    }
}
