/*
 * Dialog that asks for a salesperson code and password, and confirms only when the encrypted
 * password matches the one stored for that salesperson. The code can be typed, with Enter or
 * leaving the field triggering a lookup, or picked in a search dialog. It can also come from the
 * constructor, in which case Load looks it up and closes the form if that fails. pesquisaVendedor
 * is the shared lookup that fills the code and name and rejects inactive salespeople. After a
 * successful confirmation the caller reads the code from ID.CentralObject and sees ValidouVendedor
 * set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Dialog;
using Kcms.Models;

namespace WELRARIO
{
    public partial class frmPedeVendedorSenha : mdlBaseEdit
    {
        /// <summary>
        /// A code given to the constructor; 0 means none, so Load skips the initial lookup.
        /// </summary>
        private int cod = 0;

        /// <summary>
        /// Set only after the password matched; it stays false on cancel or a wrong password.
        /// </summary>
        public bool ValidouVendedor = false;

        public frmPedeVendedorSenha()
        {
            InitializeComponent();
        }

        public frmPedeVendedorSenha(int cod)
        {
            InitializeComponent();
            this.cod = cod;
        }

        #region Funções

        /// <summary>
        /// The typed password is encrypted with Criptografy.Crypto and compared as a string with
        /// the stored SENHA for the current code. A match stores the code and runs the base
        /// confirmation; a mismatch clears the password field and refocuses it.
        /// </summary>
        private void validaVendedor(String passwd)
        {
            string senha = Kcms.Security.Criptografy.Crypto(passwd);
            string senhaBD = Global.Dados.db.SQL("SELECT SENHA FROM CDVENDEDORES WHERE CODVENDEDOR = " + txtCodVendedor.AsInt.ToString()).ToString();

            if (senha == senhaBD)
            {
                ID.CentralObject = txtCodVendedor.AsInt;
                base.ToConfirm();
                ValidouVendedor = true;
            }
            else
            {
                Msg.Information("Senha incorreta!");
                txtSenha.Clear();
                txtSenha.Select();
            }

        }
        #endregion

        #region Eventos

        /// <summary>
        /// A code of 0 means no salesperson was chosen, so no password check is attempted.
        /// </summary>
        public override void ToConfirm()
        {
            if (txtCodVendedor.AsInt != 0)
            {

                validaVendedor(txtSenha.Text);
            }
            else
            {
                Msg.Information("É necessário escolher um vendedor!");
                txtCodVendedor.Select();
            }
        }

        private void txtCodVendedor_KeyDown(object sender, KeyEventArgs e)
        {

            // Focus moves to the password only when the lookup found an active salesperson.
            if (e.KeyCode == Keys.Enter)
            {

                if (pesquisaVendedor(txtCodVendedor.AsInt))
                {
                    txtSenha.Select();
                }
            }
           
        }

        private void txtCodVendedor_TextChanged(object sender, EventArgs e)
        {

            // Blanking the name on every edit keeps the label from showing a name for a code that
            // has not been looked up.
            lblDescrVendedor.Text = "";
        }

        private void txtCodVendedor_Leave(object sender, EventArgs e)
        {
            
                // Leaving with 0 does nothing, because pesquisaVendedor(0) would open the search
                // dialog.
                if (txtCodVendedor.AsInt != 0)
                {
                    pesquisaVendedor(txtCodVendedor.AsInt);
                }
            
        }

        /// <summary>
        /// pesquisar vendedor
        /// </summary>
        private bool pesquisaVendedor(int cod)
        { 
            // With cod 0 the search dialog lists only salespeople whose V.INATIVO is 'N' and takes
            // the chosen ID; cancelling leaves cod 0 and returns false. A nonzero cod is then
            // queried. The method returns true only for a found, active salesperson.
            String sql = " SELECT V.CODVENDEDOR,C.NOME,V.INATIVO  AS VEND_INATIVO,C.IDCDCOLABORADORES,C.INATIVO AS COLAB_INATIVO" +
                         " FROM CDVENDEDORES V " +
                         " INNER JOIN CDCOLABORADORES C " +
                         " ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES";

            //Caso não tenha vindo o código, pesquisa por ele!
            if (cod == 0)
            {
                var f = new Kcms.Forms.AdvancedQuery(Global.Dados.db, "frmPedeVendedor_New", "Pesquisa de Vendedores");
                f.Sql = sql;
                f.AditionalFilter = " V.INATIVO = 'N' ";
                f.AddColumn("Cód. Vendedor", "CODVENDEDOR", 90);
                f.AddColumn("Nome", "NOME", 200);
                if (f.Confirmed())
                    cod = f.ID.ToInt();
            }

            //Consulta os dados do vendedor e atribui ao campos da tela
            if (cod != 0)
            {

                // The filter is appended to the shared join; for example, cod 12 yields "... WHERE
                // CODVENDEDOR = 12".
                DataSet ds = Global.Dados.db.AsDataset(sql + " WHERE CODVENDEDOR = " + cod);

                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    // The code is written before the name because the code field's TextChanged
                    // handler blanks the name label.
                    txtCodVendedor.AsInt = ConvertValue.ToInt("CODVENDEDOR", ds);
                    lblDescrVendedor.Text = ConvertValue.ToString("NOME", ds);
                    // An inactive salesperson shows a message and has both code and name cleared,
                    // then falls through to return false.
                    if (ConvertValue.ToBool("VEND_INATIVO", ds))
                    {
                        Msg.Information("Vendedor inativo. Favor verificar!");
                        txtCodVendedor.Clear();
                        lblDescrVendedor.Text = "";

                    }
                    else
                        return true;
                }
                else
                {
                    Msg.Information("Vendedor inexistente. Favor verificar!");

                }
            }


            return false;

        }

        private void frmPedeVendedorSenha_Load(object sender, EventArgs e)
        {
           
                // When a code came from the constructor, a failed lookup closes the form at once.
                if (cod != 0)
                {
                    if (!pesquisaVendedor(cod))
                        Close();
                }

                txtCodVendedor.Select();
           
        }

        private void btnPesqVendedor_Click(object sender, EventArgs e)
        {
            // The search button passes 0 so the search dialog always opens.
            if (pesquisaVendedor(0))
            {
                txtSenha.Select();
            }
        }

        #endregion

        /// <summary>
        /// Checks a code without touching the form's controls, returning true only when the row
        /// exists and VEND_INATIVO is false; an unknown code gives false.
        /// </summary>
        public bool vendedorAtivo(int cod)
        {
            String sql = " SELECT V.CODVENDEDOR,C.NOME,V.INATIVO  AS VEND_INATIVO,C.IDCDCOLABORADORES,C.INATIVO AS COLAB_INATIVO" +
                         " FROM CDVENDEDORES V " +
                         " INNER JOIN CDCOLABORADORES C " +
                         " ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES" +
                         " WHERE V.CODVENDEDOR = " + cod;
            
            DataSet ds = Global.Dados.db.AsDataset(sql);
            return ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0) && (!ConvertValue.ToBool("VEND_INATIVO", ds)));
        }
        
        private void tbGeneral_Click(object sender, EventArgs e)
        {

        }

    } 
}
