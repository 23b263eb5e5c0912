/*
 * Builds a small fixed tool window that is topmost, centered on screen, and has no control box or
 * taskbar button. Its single label fills the window and centers the text that Texto reads and
 * writes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Kcms.Dialog.DialogBox
{
    /// <summary>The small window without buttons that frmMensagem shows its text in.</summary>
    public class MessageWindow : Form
    {
        private readonly Label lblTexto = new Label();

        public MessageWindow()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 80);
            lblTexto.Dock = DockStyle.Fill;
            lblTexto.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lblTexto);
        }

        public string Texto
        {
            get { return lblTexto.Text; }
            set { lblTexto.Text = value; }
        }
    }
}
