using System.Windows.Forms;

namespace WELRARIO.Plano_de_Contas
{
    /// <summary>
    /// A TreeView that reduces flicker while it repaints during drag and drop.
    /// </summary>
    public class TreeViewDragDrop : TreeView
    {
       
        // Construtor do tree
        public TreeViewDragDrop()
        {
            // configuracoes basicas
            SetStyle(ControlStyles.DoubleBuffer, true);
            AllowDrop = true;

        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            //Ignora a mensagem de apagar o fundo (WM_ERASEBKGND)
            if (m.Msg == 0x0014)
            {
                // Turning the erase-background message into 0 means base handling treats it as a
                // no-op. Together with double buffering, this avoids flicker.
                m.Msg = 0x0000;
            }

            //Envia para o Tree View a mensagem recebida
            base.WndProc(ref m);
        }
        
    }
}
