// Stand-in for the Stimulsoft report engine: a dialog page of the report, shown as a plain WinForms dialog
// before the report renders.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.Dialogs
{
    public class StiForm : StiPage
    {
        internal DialogResult dialogResult;

        public string Text { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public bool Visible { get; set; } = true;

        public new Point Location
        {
            get { return new Point((int)Left, (int)Top); }
            set { Left = value.X; Top = value.Y; }
        }

        public new System.Drawing.Size Size
        {
            get { return new System.Drawing.Size((int)Width, (int)Height); }
            set { Width = value.Width; Height = value.Height; }
        }

        // Setting it while the form is shown closes the form with that result.
        public DialogResult DialogResult
        {
            get { return dialogResult; }
            set
            {
                dialogResult = value;
                if (Window != null)
                    Window.DialogResult = value;
            }
        }

        public event EventHandler LoadForm;

        public void InvokeLoadForm(EventArgs e)
        {
            LoadForm?.Invoke(this, e);
        }

        internal Form Window { get; set; }

        public void Close()
        {
            Window?.Close();
        }

        // Shows the form modally; its controls keep the values entered.
        public DialogResult ShowDialog()
        {
            return StiFormDialog.Show(this);
        }
    }

    // Builds and runs the WinForms dialog of a StiForm.
    internal static class StiFormDialog
    {
        internal static bool Pushing;

        internal static DialogResult Show(StiForm form)
        {
            var report = form.Report;
            var controls = new List<StiReportControl>();
            using (var window = new Form())
            {
                window.Text = form.Text ?? "";
                window.StartPosition = FormStartPosition.CenterScreen;
                window.FormBorderStyle = FormBorderStyle.FixedDialog;
                window.MaximizeBox = false;
                window.MinimizeBox = false;
                if (form.Width > 0 && form.Height > 0)
                    window.Size = form.Size;
                else
                    window.AutoSize = true;
                if (form.Font != null)
                    window.Font = form.Font;
                if (!form.BackColor.IsEmpty)
                    window.BackColor = form.BackColor;
                AddControls(form, form.Components, window, window, controls);
                foreach (var list in controls.OfType<StiListBoxControl>())
                    list.Bind(report);
                foreach (var combo in controls.OfType<StiComboBoxControl>())
                    combo.Bind(report);
                form.Window = window;
                form.DialogResult = DialogResult.None;
                window.Load += (sender, e) =>
                {
                    Push(controls);
                    Run(form, controls, () => form.InvokeLoadForm(e));
                };
                try
                {
                    DialogResult result = window.ShowDialog();
                    Pull(controls);
                    form.DialogResult = result;
                    return result;
                }
                finally
                {
                    form.Window = null;
                    foreach (var control in controls)
                        control.Window = null;
                }
            }
        }

        private static void AddControls(StiForm form, StiComponentsCollection components, Control parent, Form window, List<StiReportControl> controls)
        {
            int next = 8;
            foreach (var control in components.OfType<StiReportControl>())
            {
                Control shown = control.CreateWindow();
                // Under Mono a button's, check box's, radio's or list's preferred size is its present size: read before sizing.
                int preferredHeight = shown.PreferredSize.Height;
                shown.Bounds = new Rectangle(control.Location, control.Size);
                // A control the report gives no size is stacked below the previous one, so the dialog stays usable.
                bool stacked = control.Size.IsEmpty;
                if (stacked)
                {
                    shown.Bounds = new Rectangle(8, next, 240, preferredHeight);
                    shown.AutoSize = shown is GroupBox;
                }
                if (control.Font != null)
                    shown.Font = control.Font;
                if (!control.ForeColor.IsEmpty)
                    shown.ForeColor = control.ForeColor;
                if (!control.BackColor.IsEmpty && !(control is StiButtonControl))
                    shown.BackColor = control.BackColor;
                control.Window = shown;
                // A control the report adds without its Page is on the form showing it: its clicks and handlers run as the others'.
                control.Page = form;
                controls.Add(control);
                parent.Controls.Add(shown);
                if (control is StiButtonControl button)
                {
                    shown.Click += (sender, e) =>
                    {
                        // As in .NET, the button's result is the form's while its handler runs; a handler that sets it
                        // back to None keeps the form open.
                        form.dialogResult = button.DialogResult;
                        Run(control, () => button.InvokeClick(e));
                        if (form.DialogResult != DialogResult.None && window.DialogResult == DialogResult.None)
                            window.DialogResult = form.DialogResult;
                    };
                    if (button.Cancel || button.DialogResult == DialogResult.Cancel)
                        window.CancelButton = (Button)shown;
                    if (button.DialogResult == DialogResult.OK)
                        window.AcceptButton = (Button)shown;
                }
                if (control is StiGroupBoxControl group)
                    AddControls(form, group.Components, shown, window, controls);
                if (stacked)
                    next = shown.Bottom + 4;
            }
        }

        // Runs a handler of the report's code: values in from the shown controls, handler, values back out.
        internal static void Run(StiReportControl control, Action handler)
        {
            var form = control.Page as StiForm;
            if (Pushing || form?.Window == null)
                return;
            Run(form, AllControls(form.Components).ToList(), handler);
        }

        private static void Run(StiForm form, List<StiReportControl> controls, Action handler)
        {
            Pull(controls);
            handler();
            if (form.Window != null && !form.Window.IsDisposed)
                Push(controls);
        }

        private static IEnumerable<StiReportControl> AllControls(StiComponentsCollection components)
        {
            foreach (var control in components.OfType<StiReportControl>())
            {
                yield return control;
                if (control is StiGroupBoxControl group)
                    foreach (var inner in AllControls(group.Components))
                        yield return inner;
            }
        }

        private static void Pull(List<StiReportControl> controls)
        {
            foreach (var control in controls)
                control.Pull();
        }

        private static void Push(List<StiReportControl> controls)
        {
            Pushing = true;
            try
            {
                foreach (var control in controls.Where(c => c.Window != null))
                    control.PushToWindow();
            }
            finally
            {
                Pushing = false;
            }
        }

        // The values of a column named "Source.Column", read from the (connected) data source.
        internal static object[] ColumnValues(StiReport report, string binding)
        {
            int dot = binding.IndexOf('.');
            var source = dot > 0 ? report.Dictionary.DataSources[binding.Substring(0, dot)] : null;
            if (source == null)
                return new object[0];
            if (!source.IsConnected)
                source.Connect();
            string column = binding.Substring(dot + 1);
            return source.DataTable.Rows.Cast<System.Data.DataRow>()
                .Select(row => StiDataRow.ValueOf(row, column))
                .Select(value => value == DBNull.Value ? null : value).ToArray();
        }
    }
}
