/*
 * Shows modal message boxes titled with Utils.AppName(), one method per icon. Information, Warning
 * and Error offer only OK and return nothing, while Question offers Yes and No.
 */
using System.Windows.Forms;
using Kcms.Functions;

namespace Kcms.Dialog
{
    /// <summary>The program's message boxes, captioned with the program's name.</summary>
    public static class Msg
    {
        public static void Information(string text)
        {
            MessageBox.Show(text, Utils.AppName(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Warning(string text)
        {
            MessageBox.Show(text, Utils.AppName(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Error(string text)
        {
            MessageBox.Show(text, Utils.AppName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>True when the user answers Sim (Yes).</summary>
        public static bool Question(string text)
        {
            // No is the only other answer these buttons allow, and it gives false.
            return MessageBox.Show(text, Utils.AppName(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
