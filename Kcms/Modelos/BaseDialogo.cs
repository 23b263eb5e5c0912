/*
 * Builds a form holding two 80x23 buttons named btnConfirmar and btnCancelar, inside one suspended
 * layout pass; nothing here gives them a location or a Click handler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Modelos.Forms_Base
{
    /// <summary>Dialog with a Confirmar and a Cancelar button; the subclass gives them their actions.</summary>
    public class BaseDialogo : Form
    {
        protected Button btnConfirmar;
        protected Button btnCancelar;

        public BaseDialogo()
        {
            btnConfirmar = new Button();
            btnCancelar = new Button();
            // ResumeLayout(false) below lifts the suspension without forcing an immediate layout
            // of the two added buttons.
            SuspendLayout();
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Text = "Confirmar";
            btnConfirmar.Size = new Size(80, 23);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Text = "Cancelar";
            btnCancelar.Size = new Size(80, 23);
            Controls.Add(btnConfirmar);
            Controls.Add(btnCancelar);
            ResumeLayout(false);
        }
    }
}
