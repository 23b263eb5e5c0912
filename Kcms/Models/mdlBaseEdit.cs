using System.Drawing;
using System.Windows.Forms;

namespace Kcms.Models
{
    /// <summary>
    /// Record edit dialog: a tab control (tcEdit) whose first page (tbGeneral) holds the fields,
    /// and the Confirmar/Cancelar buttons of mdlBaseDialog. The caller sets StatusForm and ID,
    /// calls Confirmed() and, when it returns true, reads the saved key from ID.
    /// </summary>
    public class mdlBaseEdit : mdlBaseDialog
    {
        protected TabControl tcEdit;
        protected TabPage tbGeneral;

        public CentralValue ID { get; } = new CentralValue();

        public enmStatusForm StatusForm { get; set; } = enmStatusForm.Insert;

        public mdlBaseEdit()
        {
            tcEdit = new TabControl();
            tbGeneral = new TabPage();
            tcEdit.SuspendLayout();
            SuspendLayout();
            tbGeneral.Name = "tbGeneral";
            tbGeneral.Text = "Geral";
            tbGeneral.UseVisualStyleBackColor = true;
            tcEdit.Controls.Add(tbGeneral);
            tcEdit.Name = "tcEdit";
            tcEdit.Location = new Point(8, 8);
            tcEdit.SelectedIndex = 0;
            Controls.Add(tcEdit);
            tcEdit.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
