using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Kcms.Database;
using Kcms.Functions;
using Kcms.Solus.bsLoginSolus;

namespace Kcms.Controls.AccessControl
{
    /// <summary>
    /// Gives each item of Menu, at any depth, Available = the logged-in user's right to it.
    /// ShowLogin asks the credentials through the Login event, checks them against USR_USERS and
    /// reads the user's rights (USR_ACCESS): an administrator has every right, wrong credentials
    /// none. A menu item's address is the program's name, "Menus" and the item texts from the top
    /// without the shortcut marks (&amp;), joined by dots, e.g. "WELRARIO.Menus.Cadastro.Bancos";
    /// kcmAccess_Client asks it for its form's controls.
    /// </summary>
    public class kcmAccess_Server : Component
    {
        private HashSet<string> direitos = new HashSet<string>();
        private bool administrador;

        public kcmAccess_Server()
        {
        }

        public kcmAccess_Server(IContainer container)
        {
            container.Add(this);
        }

        public DatabaseConnection DB { get; set; }

        public MenuStrip Menu { get; set; }

        public event LoginEventHandler Login;

        public void ShowLogin()
        {
            LoginEventArgs e = new LoginEventArgs();
            if (Login != null)
                Login(this, e);
            int idUser = bsUsuario.Autenticar(DB, e.User, e.Password);
            administrador = idUser != 0 && bsUsuario.Administrador(DB, idUser);
            direitos = idUser != 0 ? bsUsuario.Direitos(DB, idUser) : new HashSet<string>();
            if (Menu != null)
                Liberar(Menu.Items, Utils.AppName() + ".Menus");
        }

        private void Liberar(ToolStripItemCollection items, string caminho)
        {
            foreach (ToolStripItem item in items)
            {
                if (item is ToolStripSeparator)
                    continue;
                string endereco = caminho + "." + item.Text.Replace("&", "");
                item.Available = Permitido(endereco);
                ToolStripDropDownItem submenu = item as ToolStripDropDownItem;
                if (submenu != null)
                    Liberar(submenu.DropDownItems, endereco);
            }
        }

        /// <summary>True when the logged-in user has the right to the address.</summary>
        internal bool Permitido(string endereco)
        {
            return administrador || direitos.Contains(endereco);
        }
    }
}
