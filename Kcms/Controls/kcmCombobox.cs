/*
 * Colors the combo box by focus and, when Enter is pressed with its list closed, moves the focus
 * to the next control in tab order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Kcms.Controls
{
    /// <summary>
    /// A ComboBox that takes SelectedColor while it has the focus and UnSelectedColor after, and
    /// moves to the next control on Enter (AutoSelectNextControl).
    /// </summary>
    public class kcmCombobox : ComboBox
    {
        public Color SelectedColor { get; set; } = SystemColors.Info;

        public Color UnSelectedColor { get; set; } = SystemColors.Window;

        public bool AutoSelectNextControl { get; set; } = true;

        public kcmCombobox()
        {
        }

        public kcmCombobox(IContainer container)
        {
            container.Add(this);
        }

        protected override void OnEnter(EventArgs e)
        {
            BackColor = SelectedColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = UnSelectedColor;
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // The base call runs first so that a KeyDown handler can set Handled to keep Enter.
            // While the list is dropped down, Enter is left to pick the item.
            if (!e.Handled && AutoSelectNextControl && e.KeyCode == Keys.Enter && !DroppedDown && Parent != null)
            {
                // Stops the Enter from also raising KeyPress.
                e.SuppressKeyPress = true;
                // Goes forward among tab stops, nested ones included, within Parent only, wrapping
                // from the last to the first.
                Parent.SelectNextControl(this, true, true, true, true);
            }
        }
    }
}
