using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Controls.Control;

namespace Kcms.Controls
{
    /// <summary>
    /// A TextBox whose keyboard input follows AutoTypeValue (digits, a number, a date, a state...),
    /// read back as AsInt, AsDecimal or AsDateTime. It takes SelectedColor while it has the focus
    /// and UnSelectedColor after; on leaving it rewrites its text in its type's format
    /// (AutoFormat); Enter moves to the next control (AutoSelectNextControl); a negative number is
    /// shown in red (DestacaValorNegativo).
    /// </summary>
    public class kcmTextBox : TextBox
    {
        private enmAutoTypeValue autoTypeValue;
        private bool destacaValorNegativo = true;

        public Color SelectedColor { get; set; } = SystemColors.Info;

        public Color UnSelectedColor { get; set; } = SystemColors.Window;

        public bool AutoSelectNextControl { get; set; } = true;

        public bool AutoFormat { get; set; } = true;

        /// <summary>Decimals of a Decimal box.</summary>
        public int AmountOfDecimals { get; set; } = 2;

        public kcmTextBox()
        {
        }

        public kcmTextBox(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>Setting it drops text the new type could not have been typed as.</summary>
        public enmAutoTypeValue AutoTypeValue
        {
            get { return autoTypeValue; }
            set
            {
                autoTypeValue = value;
                for (int i = 0; i < Text.Length; i++)
                    if (!TypedText.Accepts(value, Text.Substring(0, i), i, Text[i]))
                    {
                        Text = "";
                        break;
                    }
            }
        }

        public bool DestacaValorNegativo
        {
            get { return destacaValorNegativo; }
            set
            {
                destacaValorNegativo = value;
                ShowSign();
            }
        }

        public int AsInt
        {
            get { return ConvertValue.ToInt(Text); }
            set { Text = value.ToString(); }
        }

        /// <summary>Setting 0 leaves an empty box empty.</summary>
        public decimal AsDecimal
        {
            get { return ConvertValue.ToDecimal(Text); }
            set
            {
                if (value == 0 && Text == "")
                    return;
                Text = autoTypeValue == enmAutoTypeValue.Decimal
                    ? TypedText.FromDecimal(value, AmountOfDecimals) : value.ToString();
            }
        }

        /// <summary>Read from any box; written only into a Date box.</summary>
        public DateTime AsDateTime
        {
            get { return TypedText.ToDate(Text); }
            set
            {
                if (autoTypeValue == enmAutoTypeValue.Date)
                    Text = TypedText.FromDate(value);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            BackColor = SelectedColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = UnSelectedColor;
            if (AutoFormat)
            {
                switch (autoTypeValue)
                {
                    case enmAutoTypeValue.Integer:
                        Text = AsInt.ToString();
                        break;
                    case enmAutoTypeValue.Decimal:
                        Text = TypedText.FromDecimal(AsDecimal, AmountOfDecimals);
                        break;
                    case enmAutoTypeValue.Date:
                        if (AsDateTime != DateTime.MinValue)
                            Text = TypedText.FromDate(AsDateTime);
                        break;
                }
            }
            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (autoTypeValue == enmAutoTypeValue.StateBrasil)
                e.KeyChar = char.ToUpperInvariant(e.KeyChar);
            string kept = Text.Remove(SelectionStart, SelectionLength);
            if (!TypedText.Accepts(autoTypeValue, kept, SelectionStart, e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && AutoSelectNextControl && e.KeyCode == Keys.Enter && !Multiline && Parent != null)
            {
                e.SuppressKeyPress = true;
                Parent.SelectNextControl(this, true, true, true, true);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            ShowSign();
            base.OnTextChanged(e);
        }

        private void ShowSign()
        {
            if (autoTypeValue == enmAutoTypeValue.Decimal || autoTypeValue == enmAutoTypeValue.Integer)
                ForeColor = destacaValorNegativo && AsDecimal < 0 ? Color.Red : SystemColors.WindowText;
        }
    }
}
