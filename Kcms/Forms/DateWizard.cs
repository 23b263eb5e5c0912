/*
 * Opens a modal calendar and returns the chosen day as text, or an empty string when cancelled.
 * Clicking a day closes the dialog at once as confirmed, while Enter or OK accepts the day that is
 * highlighted.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Kcms.Forms
{
    /// <summary>A calendar to pick a date from.</summary>
    public static class DateWizard
    {
        /// <summary>The date picked, as dd/MM/yyyy; "" when the window is cancelled.</summary>
        public static string SelectDate()
        {
            using (Form form = new Form())
            {
                MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, Location = new Point(8, 8) };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(8, 180) };
                Button cancel = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(90, 180) };
                // DateSelected is raised by a mouse pick, not by moving with the arrow keys, so a
                // click ends the dialog as OK.
                calendar.DateSelected += (s, e) => form.DialogResult = DialogResult.OK;
                form.Text = "Selecione a data";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(250, 214);
                form.Controls.AddRange(new Control[] { calendar, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                // With MaxSelectionCount 1, SelectionStart is the single chosen day, and pressing
                // OK without picking returns today. The '/' in the format becomes the current
                // culture's date separator.
                return form.ShowDialog() == DialogResult.OK
                    ? calendar.SelectionStart.ToString("dd/MM/yyyy", CultureInfo.CurrentCulture) : "";
            }
        }
    }
}
