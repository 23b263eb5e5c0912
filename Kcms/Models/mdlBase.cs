using System.Windows.Forms;

namespace Kcms.Models
{
    /// <summary>Base of the program's dialogs.</summary>
    public class mdlBase : Form
    {
        /// <summary>Shows the form as a modal dialog; true when it was closed by a confirmation (DialogResult.OK).</summary>
        public bool Confirmed()
        {
            return ShowDialog() == DialogResult.OK;
        }
    }
}
