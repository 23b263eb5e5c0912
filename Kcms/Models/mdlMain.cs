using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Database;
using Kcms.Sql_Assistant;

namespace Kcms.Models
{
    /// <summary>
    /// Main window of a program: a content panel (pnlContext, with the logo and the news panel
    /// panelTwitter), a bottom bar (pnlBottom) showing the logged user, the utility menu and the
    /// recording of menu and toolbar use. The subclass adds its menu and toolbar.
    /// </summary>
    public class mdlMain : Form
    {
        protected Panel pnlContext;
        protected Panel pnlBottom;
        protected Panel panelTwitter;
        protected PictureBox picLogoSolus;
        protected PictureBox picLogoGrupoDRABERIX;
        private Label lblUsuario;
        private string usuario = "";

        public mdlMain()
        {
            pnlContext = new Panel();
            pnlBottom = new Panel();
            panelTwitter = new Panel();
            picLogoSolus = new PictureBox();
            picLogoGrupoDRABERIX = new PictureBox();
            lblUsuario = new Label();
            SuspendLayout();
            pnlContext.Name = "pnlContext";
            pnlContext.Location = new Point(0, 0);
            pnlContext.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            picLogoSolus.Name = "picLogoSolus";
            picLogoSolus.SizeMode = PictureBoxSizeMode.CenterImage;
            picLogoSolus.Dock = DockStyle.Fill;
            panelTwitter.Name = "panelTwitter";
            panelTwitter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            pnlContext.Controls.Add(panelTwitter);
            pnlContext.Controls.Add(picLogoSolus);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblUsuario.Name = "lblUsuario";
            lblUsuario.AutoSize = true;
            lblUsuario.Location = new Point(8, 16);
            picLogoGrupoDRABERIX.Name = "picLogoGrupoDRABERIX";
            picLogoGrupoDRABERIX.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picLogoGrupoDRABERIX.SizeMode = PictureBoxSizeMode.Zoom;
            pnlBottom.Controls.Add(lblUsuario);
            pnlBottom.Controls.Add(picLogoGrupoDRABERIX);
            Controls.Add(pnlBottom);
            Controls.Add(pnlContext);
            ResumeLayout(false);
        }

        /// <summary>Shows the logged user in the bottom bar; "" when nobody is logged.</summary>
        public void UserLogged(string user)
        {
            usuario = user ?? "";
            lblUsuario.Text = usuario == "" ? "" : "Usuário: " + usuario;
        }

        /// <summary>Items the main window adds to its help menu.</summary>
        public ToolStripItem[] GetUtilMenu()
        {
            ToolStripMenuItem calculadora = new ToolStripMenuItem("Calculadora");
            calculadora.Click += new EventHandler(Calculadora_Click);
            return new ToolStripItem[] { new ToolStripSeparator(), calculadora };
        }

        private void Calculadora_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("calc.exe");
            }
            catch (Exception E)
            {
                MessageBox.Show("Não foi possível abrir a calculadora: " + E.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>Records in the database every click on the menu's items (at any depth).</summary>
        public void SetEventHandlerDropDownItems(MenuStrip menu, DatabaseConnection db)
        {
            SetEventHandler(menu.Items, db);
        }

        /// <summary>Records in the database every click on the toolbar's buttons.</summary>
        public void SetEventHandlerToolStripButtons(ToolStrip toolStrip, DatabaseConnection db)
        {
            foreach (ToolStripItem item in toolStrip.Items)
                if (item is ToolStripButton)
                    item.Click += delegate { RecordUse(item, db); };
        }

        private void SetEventHandler(ToolStripItemCollection items, DatabaseConnection db)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null)
                    continue;
                if (menuItem.HasDropDownItems)
                    SetEventHandler(menuItem.DropDownItems, db);
                else
                    menuItem.Click += delegate { RecordUse(menuItem, db); };
            }
        }

        /// <summary>
        /// One USO_MENU row per use: the item (its AccessibleDescription, else its name), the user
        /// and the server time. A failed insert is left unreported.
        /// </summary>
        private void RecordUse(ToolStripItem item, DatabaseConnection db)
        {
            SqlAssistant sa = new SqlAssistant(db, "USO_MENU");
            sa.AddField("ITEM", string.IsNullOrEmpty(item.AccessibleDescription) ? item.Name : item.AccessibleDescription);
            sa.AddField("USUARIO", usuario);
            sa.AddField("DATAHORA", enmTypeDateField.DateTime, db.DateTimeServer());
            sa.Insert();
        }
    }
}
