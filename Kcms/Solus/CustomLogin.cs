using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Database;
using Kcms.Models;
using Kcms.Solus.bsLoginSolus;
using Kcms.Solus.Structs;

namespace Kcms.Solus
{
    /// <summary>
    /// The login dialog: user, password and store (EMPRESA). Confirmar checks the user and
    /// password against USR_USERS; a refusal is told in the dialog, which stays open. A confirmed
    /// login becomes the program's current login: Loja, CodUsuario, Usuario and Senha give it,
    /// whichever CustomLogin is asked (LoginAdm only authorises and leaves it as it is).
    /// </summary>
    public class CustomLogin : mdlBaseDialog
    {
        protected readonly DatabaseConnection db;
        protected readonly dbUtils dbu;
        protected TextBox txtUsuario;
        protected TextBox txtSenha;
        protected ComboBox cmbLoja;
        protected Label lblLoja;
        private Label lblMensagem;

        private static stcLoja loja;
        private static int codUsuario;
        private static string usuario = "";
        private static string senha = "";

        public CustomLogin(DatabaseConnection db, dbUtils dbu)
        {
            this.db = db;
            this.dbu = dbu;
            Text = "Login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 180);

            Label lblUsuario = new Label();
            lblUsuario.Text = "Usuário";
            lblUsuario.SetBounds(12, 15, 70, 20);
            txtUsuario = new TextBox();
            txtUsuario.Name = "txtUsuario";
            txtUsuario.CharacterCasing = CharacterCasing.Upper;
            txtUsuario.SetBounds(90, 12, 228, 20);
            Label lblSenha = new Label();
            lblSenha.Text = "Senha";
            lblSenha.SetBounds(12, 45, 70, 20);
            txtSenha = new TextBox();
            txtSenha.Name = "txtSenha";
            txtSenha.PasswordChar = '*';
            txtSenha.SetBounds(90, 42, 228, 20);
            lblLoja = new Label();
            lblLoja.Text = "Loja";
            lblLoja.SetBounds(12, 75, 70, 20);
            cmbLoja = new ComboBox();
            cmbLoja.Name = "cmbLoja";
            cmbLoja.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLoja.SetBounds(90, 72, 228, 21);
            lblMensagem = new Label();
            lblMensagem.Name = "lblMensagem";
            lblMensagem.ForeColor = Color.Red;
            lblMensagem.SetBounds(12, 105, 306, 20);
            btnConfirmar.Location = new Point(122, 140);
            btnCancelar.Location = new Point(223, 140);
            Controls.AddRange(new Control[] { lblUsuario, txtUsuario, lblSenha, txtSenha, lblLoja, cmbLoja, lblMensagem });
            AcceptButton = btnConfirmar;

            DataSet ds = db.AsDataset("SELECT CODLOJA, FANTASIA FROM EMPRESA ORDER BY CODLOJA");
            if (ds.Tables.Count > 0)
                foreach (DataRow row in ds.Tables[0].Rows)
                    cmbLoja.Items.Add(new stcLoja { Codigo = ConvertValue.ToInt(row["CODLOJA"]), Descricao = ConvertValue.ToString(row["FANTASIA"]) });
            if (cmbLoja.Items.Count > 0)
                cmbLoja.SelectedIndex = 0;
        }

        public stcLoja Loja { get { return loja; } }

        public int CodUsuario { get { return codUsuario; } }

        public string Usuario { get { return usuario; } }

        public string Senha { get { return senha; } }

        /// <summary>Shows the dialog; true when a login was confirmed.</summary>
        public new bool Show()
        {
            return Confirmed();
        }

        public override void ToConfirm()
        {
            int idUser = bsUsuario.Autenticar(db, txtUsuario.Text, txtSenha.Text);
            string erro = idUser == 0 ? "Usuário ou senha inválidos." : Entrar(idUser);
            if (erro != "")
            {
                lblMensagem.Text = erro;
                txtSenha.Clear();
                txtSenha.Select();
                return;
            }
            base.ToConfirm();
        }

        /// <summary>Takes the checked user as the program's current login; the reason when it can't ("" when done).</summary>
        protected virtual string Entrar(int idUser)
        {
            if (cmbLoja.SelectedItem == null)
                return "Escolha a loja.";
            loja = (stcLoja)cmbLoja.SelectedItem;
            codUsuario = idUser;
            usuario = txtUsuario.Text;
            senha = txtSenha.Text;
            return "";
        }
    }
}
