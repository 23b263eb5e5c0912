using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Kcms.Functions;

namespace Kcms.Controls.AccessControl
{
    /// <summary>
    /// Guards the controls of one form: PermissionsVerify enables each control of ObjectList only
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
            foreach (System.Windows.Forms.Control control in ObjectList)
                control.Enabled = AccessServer.Permitido(Utils.AppName() + ".Formulários." + FormTitle + "." + control.Text.Replace("&", ""));
        }
    }
}
