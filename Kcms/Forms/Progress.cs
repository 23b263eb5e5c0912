using System.Drawing;
using System.Windows.Forms;

namespace Kcms.Forms
{
    /// <summary>
    /// A small window with a bar of the given number of steps. Each Show() shows it (if hidden)
    /// and moves the bar one step, so a loop calling Show() once per item fills it.
    /// </summary>
    public class Progress : Form
    {
        private readonly ProgressBar bar = new ProgressBar();

        public Progress(int steps)
        {
            Text = "Aguarde...";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 40);
            bar.SetBounds(10, 10, 340, 20);
            bar.Maximum = steps;
            bar.Step = 1;
            Controls.Add(bar);
        }

        public new void Show()
        {
            base.Show();
            bar.PerformStep();
            Refresh();
        }
    }
}
