using System.ComponentModel;

namespace Kcms.Controls
{
    /// <summary>The same typed text box as kcmTextBox, under the name frmAliquota's designer uses.</summary>
    public class talsatorTextBox : kcmTextBox
    {
        public talsatorTextBox()
        {
        }

        public talsatorTextBox(IContainer container) : base(container)
        {
        }
    }
}
