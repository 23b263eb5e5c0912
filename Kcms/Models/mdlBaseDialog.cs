using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Kcms.Models
{
    /// <summary>
    /// Dialog with the Confirmar (F3) and Cancelar (F4) buttons. A click or the key runs
    /// ToConfirm or ToCancel; a form overrides ToConfirm to check and save, and calls
    /// base.ToConfirm() only when the dialog may close as confirmed. The subclass's designer code
    /// places the buttons.
    /// </summary>
    public class mdlBaseDialog : mdlBase
    {
        private IContainer baseComponents = new Container();
        protected Button btnConfirmar;
        protected Button btnCancelar;
        protected ToolTip Hints;

        public mdlBaseDialog()
        {
            btnConfirmar = new Button();
            btnCancelar = new Button();
            Hints = new ToolTip(baseComponents);
            SuspendLayout();
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Text = "Confirmar F3";
            btnConfirmar.Size = new Size(95, 28);
            btnConfirmar.Click += new EventHandler(btnConfirmar_Click);
            Hints.SetToolTip(btnConfirmar, "Confirmar");
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Text = "Cancelar F4";
            btnCancelar.Size = new Size(95, 28);
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            Hints.SetToolTip(btnCancelar, "Cancelar");
            Controls.Add(btnConfirmar);
            Controls.Add(btnCancelar);
            ResumeLayout(false);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            ToConfirm();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            ToCancel();
        }

        /// <summary>Closes the dialog as confirmed.</summary>
        public virtual void ToConfirm()
        {
            Finish(DialogResult.OK);
        }

        /// <summary>Closes the dialog without confirming.</summary>
        public virtual void ToCancel()
        {
            Finish(DialogResult.Cancel);
        }

        /// <summary>A modal dialog ends when DialogResult is set; a form opened with Show() is closed.</summary>
        private void Finish(DialogResult result)
        {
            DialogResult = result;
            if (!Modal)
                Close();
        }

        /// <summary>F3 and F4 act as a click on Confirmar and Cancelar (nothing happens while the button is disabled or hidden).</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F3:
                    btnConfirmar.PerformClick();
                    return true;
                case Keys.F4:
                    btnCancelar.PerformClick();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                baseComponents.Dispose();
            base.Dispose(disposing);
        }
    }
}
