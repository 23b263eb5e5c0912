// Stand-in for the Stimulsoft report engine: the base of the dialog controls. Each keeps its value itself (the
// report's code reads it); while its form is shown, a plain WinForms control mirrors it.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Dialogs
{
    public class StiReportControl : StiContainer
    {
        private string text;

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

        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }

        public virtual string Text
        {
            get { Pull(); return text; }
            set { text = value; }
        }

        // The WinForms control showing this one while its form is open.
        internal Control Window { get; set; }

        internal virtual Control CreateWindow() => new Label();

        // Copies the value from the shown control into this one.
        internal void Pull()
        {
            // While StiFormDialog.Pushing is set, the stored value is returned as it stands and
            // the WinForms control is not read.
            if (Window != null && !StiFormDialog.Pushing)
                PullFromWindow();
        }

        internal virtual void PullFromWindow()
        {
            text = Window.Text;
        }

        // Shows this control's value in the shown control.
        internal virtual void PushToWindow()
        {
            Window.Text = text ?? "";
            Window.Enabled = Enabled;
        }
    }

    // The list behind ListBox.Items / ComboBox.Items.
    public class StiArrayList : ArrayList
    {
    }

    public class StiLabelControl : StiReportControl
    {
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopLeft;

        internal override Control CreateWindow() => new Label { TextAlign = TextAlign };

        internal override void PullFromWindow() { }
    }

    public class StiTextBoxControl : StiReportControl
    {
        public int MaxLength { get; set; } = 32767;
        public string TextBinding { get; set; }

        internal override Control CreateWindow() => new TextBox { MaxLength = MaxLength };
    }

    public class StiButtonControl : StiReportControl
    {
        public DialogResult DialogResult { get; set; }
        public bool Cancel { get; set; }
        public Image Image { get; set; }

        // The form takes the button's result after its Click handler (StiFormDialog), not before it as Mono's Button does.
        internal override Control CreateWindow() => new Button { Image = Image, ImageAlign = ContentAlignment.MiddleLeft };

        internal override void PullFromWindow() { }
    }

    public class StiCheckBoxControl : StiReportControl
    {
        private bool isChecked;

        public bool Checked
        {
            get { Pull(); return isChecked; }
            set { isChecked = value; }
        }

        public event EventHandler CheckedChanged;

        public void InvokeCheckedChanged(EventArgs e)
        {
            CheckedChanged?.Invoke(this, e);
        }

        internal override Control CreateWindow()
        {
            var box = new CheckBox();
            box.CheckedChanged += (sender, e) => StiFormDialog.Run(this, () => InvokeCheckedChanged(e));
            return box;
        }

        internal override void PullFromWindow()
        {
            isChecked = ((CheckBox)Window).Checked;
        }

        internal override void PushToWindow()
        {
            base.PushToWindow();
            ((CheckBox)Window).Checked = isChecked;
        }
    }

    public class StiRadioButtonControl : StiReportControl
    {
        private bool isChecked;

        public bool Checked
        {
            get { Pull(); return isChecked; }
            set { isChecked = value; }
        }

        internal override Control CreateWindow() => new RadioButton();

        internal override void PullFromWindow()
        {
            isChecked = ((RadioButton)Window).Checked;
        }

        internal override void PushToWindow()
        {
            base.PushToWindow();
            ((RadioButton)Window).Checked = isChecked;
        }
    }

    public class StiDateTimePickerControl : StiReportControl
    {
        private DateTime value = DateTime.Now;

        public DateTime Value
        {
            get { Pull(); return value; }
            set { this.value = value; }
        }

        public DateTimePickerFormat Format { get; set; } = DateTimePickerFormat.Long;
        public string CustomFormat { get; set; }
        public DateTime MinDate { get; set; } = DateTimePicker.MinimumDateTime;
        public DateTime MaxDate { get; set; } = DateTimePicker.MaximumDateTime;

        /// <summary>
        /// The picker's MinDate and MaxDate are clamped to DateTimePicker's own range before they
        /// are set, because WinForms throws ArgumentOutOfRangeException for a MinDate below
        /// MinimumDateTime or a MaxDate above MaximumDateTime.
        /// </summary>
        internal override Control CreateWindow() => new DateTimePicker
        {
            Format = Format, CustomFormat = CustomFormat,
            MinDate = MinDate < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : MinDate,
            MaxDate = MaxDate > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : MaxDate
        };

        internal override void PullFromWindow()
        {
            value = ((DateTimePicker)Window).Value;
        }

        /// <summary>
        /// Unlike the base, this does not set Window.Text: the picker's Value alone carries the
        /// date.
        /// </summary>
        internal override void PushToWindow()
        {
            Window.Enabled = Enabled;
            ((DateTimePicker)Window).Value = value;
        }
    }

    public class StiGroupBoxControl : StiReportControl
    {
        internal override Control CreateWindow() => new GroupBox();

        internal override void PullFromWindow() { }
    }
}
