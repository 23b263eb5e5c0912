using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Kcms.Functions;

namespace Kcms.Controls.AccessControl
{
    /// <summary>
    /// Guards the controls (and menu items) of one form: PermissionsVerify enables each one of ObjectList only
    /// when AccessServer's logged-in user has the right to its address, the program's name,
    /// "Formulários", FormTitle and the control's text (without &amp;), joined by dots, e.g.
    /// "WELRARIO.Formulários.Baixa de Titulos.Baixar - F2".
    /// </summary>
    public class kcmAccess_Client : Component
    {
        public kcmAccess_Client()
        {
        }

        public kcmAccess_Client(IContainer container)
        {
            container.Add(this);
        }

        public string FormTitle { get; set; } = "";

        public kcmAccess_Server AccessServer { get; set; }

        public ArrayList ObjectList { get; set; } = new ArrayList();

        public void PermissionsVerify()
        {
            foreach (object objeto in ObjectList)
            {
                // A guarded object is a control or a menu item (ToolStripItem).
                ToolStripItem item = objeto as ToolStripItem;
                string texto = item != null ? item.Text : ((System.Windows.Forms.Control)objeto).Text;
                bool permitido = AccessServer.Permitido(Utils.AppName() + ".Formulários." + FormTitle + "." + texto.Replace("&", ""));
                if (item != null)
                    item.Enabled = permitido;
                else
                    ((System.Windows.Forms.Control)objeto).Enabled = permitido;
            }
        }
    }
}
