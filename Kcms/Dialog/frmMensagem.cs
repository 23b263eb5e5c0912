using Kcms.Dialog.DialogBox;

namespace Kcms.Dialog
{
    /// <summary>
    /// A message that stays on screen while the program works (for example "Imprimindo ..."),
    /// without waiting for the user. An empty text takes it away.
    /// </summary>
    public static class frmMensagem
    {
        private static MessageWindow window;

        public static void Texto(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                if (window != null)
                    window.Close();
                window = null;
                return;
            }
            if (window == null || window.IsDisposed)
            {
                window = new MessageWindow();
                window.Show();
            }
            window.Texto = text;
            // The caller keeps the UI thread busy, so the window is painted now.
            window.Refresh();
        }
    }
}
