/*
 * Swaps the background color on focus changes, setting it before the base handler runs, so code
 * handling the Enter or Leave event already sees the new color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Kcms.Controls
{
    /// <summary>A MaskedTextBox that takes SelectedColor while it has the focus and UnSelectedColor after.</summary>
    public class kcmMaskedTextBox : MaskedTextBox
    {
        public Color SelectedColor { get; set; } = SystemColors.Info;

        public Color UnSelectedColor { get; set; } = SystemColors.Window;

        public kcmMaskedTextBox()
        {
        }

        public kcmMaskedTextBox(IContainer container)
        {
            // The container disposes this box when the container itself is disposed.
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
    }
}
