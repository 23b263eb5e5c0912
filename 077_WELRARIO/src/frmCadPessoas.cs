/*
 * Edits one person record, either an individual or a company, together with its list of phones. On
 * load, `StatusForm` picks the path. Insert reserves a new `CODPESSOA`. Update reads the record
 * into the controls and fills the phone list from the database. Changing the type combo clears the
 * document fields and enables either CPF/RG or CNPJ/IE. `ToConfirm` checks required fields, copies
 * every control into `bs.Tab`, and saves with the mode chosen on load. Phones live in `bs.Itens`,
 * and the list view is rebuilt so that row i shows `bs.Itens[i]`, which is what makes the list's
 * indices usable against `bs.Itens`.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Models;
using Kcms.Class;
using Kcms.Database;
using Kcms.Controls;
using Kcms.Functions;
using Kcms.Dialog;
using Kcms.Sql_Assistant;

namespace WELRARIO
{
    public partial class frmCadPessoas : mdlBaseEdit
    {
        /// <summary>
        /// Holds the person record (`Tab`) and its phone items (`Itens`); every load, edit and save
        /// in this form goes through it.
        /// </summary>
        private bsCDPESSOAS bs = new bsCDPESSOAS(Global.Dados.db, Global.Dados.sa);
        /// <summary>
        /// Set on load to insert or update and passed to `bs.Save`, so it must match the
        /// `StatusForm` the form was opened with.
        /// </summary>
        private enmCrud CrudTipo = enmCrud.crudInsert;

        public frmCadPessoas()
        {
            InitializeComponent();
        }

        #region Confirmar

        public override void ToConfirm()
        {//Traz todos os dados do Form para a classe Model
            try
            {
                // `FaltaPreencher` returns true when something is missing; nothing is copied or
                // saved in that case, and the user has already been warned.
                if (!FaltaPreencher())
                {
                    bs.Tab.BAIRRO = txtBairro.Text;
                    bs.Tab.CXPOSTAL = txtCaixaPostal.Text;
                    bs.Tab.CEP = txtCEP.Text;
                    bs.Tab.CIDADE = txtCidade.Text;
                    bs.Tab.CNPJ = txtCNPJ.Text;
                    bs.Tab.COMPLEMENTO = txtComplemento.Text;
                    bs.Tab.CPF = txtcpf.Text;
                    bs.Tab.DTNASC = ConvertValue.ToDateTime(txtDtNasc.Text);
                    bs.Tab.EMAIL = txtEmail.Text;
                    bs.Tab.ENDERECO = txtEndereco.Text;
                    bs.Tab.NRCASA = txtNrCasa.AsInt;
                    bs.Tab.ESTADO = txtEstado.Text;
                    bs.Tab.FANTASIA = txtFantasia.Text;
                    bs.Tab.IE = txtIE.Text;
                    bs.Tab.OBS = txtObs.Text;
                    bs.Tab.RAZAOSOCIAL = txtRazaoSocial.Text;
                    bs.Tab.RG = txtRG.Text;
                    bs.Tab.INATIVO = chkInativo.Checked;
                    bs.Tab.WEBSITE = txtWebSite.Text;
                    // Any text other than "Física" is stored as "J"; `CarregaDados` reads "J" back
                    // as index 1 and anything else as index 0.
                    bs.Tab.TIPOJURFIS = cbPessoa.Text == "Física" ? "F" : "J";
                    Boolean boOk= bs.Save(CrudTipo);
                    // The key is published whether or not the save succeeded; with insert it is
                    // the value reserved on load.
                    ID.CentralObject = bs.Tab.CODPESSOA;
                    if (boOk)
                    {
                        // Only a successful save reaches the base confirm, so a failed save leaves
                        // the form open.
                        base.ToConfirm();
                    }
                    else
                    {
                        Msg.Error("Não foi possivel gravar no banco de dados ");
                    }
                }

            }
            catch (Exception erro)
            {
                Msg.Error(erro.Message);
            }
        }

        #endregion Confirmar



        #region Eventos do Form

        private void frmCadPessoas_Load(object sender, EventArgs e)
        {
            // The combo starts with no selection, so setting index 0 fires `SelectedIndexChanged`
            // and `ValidaPessoas` enables the individual fields (CPF/RG) before anything else
            // runs.
            cbPessoa.SelectedIndex = 0;

            CarregarItem();
            if (StatusForm == enmStatusForm.Incluir)
            {
                this.Text = "Incluir no Cadastro de Pessoas";
                // The key is generated before the insert so `bs.Tab.CODPESSOA` is already known
                // when `ToConfirm` publishes it.
                bs.Tab.CODPESSOA = Global.Dados.dbu.GeneratorID("CDPESSOAS", "CODPESSOA", enmTypeGenerator.Before);
                CrudTipo = enmCrud.crudInsert;
            }
            else if (StatusForm == enmStatusForm.Alterar)
            {
                this.Text = "Alterar Cadastro de Pessoas";
                CrudTipo = enmCrud.crudUpdate;
                CarregaDados();
                // With update, this replaces whatever `CarregarItem` put in the list with rows
                // read straight from the database for this person.
                VisualizaListaTelefone();
            }
            cbPessoa.Select();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            AdicionarItem();
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            AlterarItem();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            RemoverItem();
        }

        private void lstTelefone_DoubleClick(object sender, EventArgs e)
        {
            AlterarItem();
        }

        private void txtcpf_Leave(object sender, EventArgs e)
        {
            Valida_Cpf();
        }

        private void txtCNPJ_Leave(object sender, EventArgs e)
        {
            Valida_Cnpj();
        }

        private void txtRazaoSocial_Leave(object sender, EventArgs e)
        {
            // Copies the name into Fantasia only when Fantasia is still empty, so a value typed
            // there is never overwritten.
            if (txtFantasia.Text == "")
            {
                txtFantasia.Text = txtRazaoSocial.Text;
            }
        }

        private void cbPessoa_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidaPessoas();
        } 

        #endregion Eventos do Form

        #region Metodos

        //Carrega o Formulario de Dados do Banco de Dados
        private void CarregaDados()
        {
            // Loads the record whose key is the form's `ID`; every field below is read from
            // `bs.Tab` after this call.
            bs.Open(ID.ToInt());
            // The person's own type, set before the numbers below, which changing it clears.
            cbPessoa.SelectedIndex = bs.Tab.TIPOJURFIS == "J" ? 1 : 0;

            txtBairro.Text = bs.Tab.BAIRRO;
            txtCaixaPostal.Text = bs.Tab.CXPOSTAL;
            txtCEP.Text = bs.Tab.CEP;
            txtCidade.Text = bs.Tab.CIDADE;
            txtCNPJ.Text = bs.Tab.CNPJ;
            txtComplemento.Text = bs.Tab.COMPLEMENTO;
            txtcpf.Text = bs.Tab.CPF;
            // Shown as day/month/year, the text that `ConvertValue.ToDateTime` turns back into a
            // date on confirm.
            txtDtNasc.Text = bs.Tab.DTNASC.ToString("dd/MM/yyyy");
            txtEmail.Text = bs.Tab.EMAIL;
            txtEndereco.Text = bs.Tab.ENDERECO;
            txtNrCasa.AsInt = bs.Tab.NRCASA;
            txtEstado.Text = bs.Tab.ESTADO;
            txtFantasia.Text = bs.Tab.FANTASIA;
            txtIE.Text = bs.Tab.IE;
            txtObs.Text = bs.Tab.OBS;
            txtRazaoSocial.Text = bs.Tab.RAZAOSOCIAL;
            txtRG.Text = bs.Tab.RG;
            txtWebSite.Text = bs.Tab.WEBSITE;
            chkInativo.Checked = bs.Tab.INATIVO;
        }

        //Verifica se é pessoa fisica ou juridica
        private void ValidaPessoas()
        {
            // All four document fields are emptied on every type change, so a CPF cannot survive
            // into a company record or a CNPJ into an individual one.
            txtCNPJ.Clear();
            txtIE.Clear();

            txtRG.Clear();
            txtcpf.Clear();

            // Index 1 (Jurídica) enables CNPJ and IE; index 0 (Física) enables CPF and RG; the two
            // pairs are never enabled together.
            txtCNPJ.Enabled = cbPessoa.SelectedIndex == 1 ? true : false;
            txtIE.Enabled = txtCNPJ.Enabled;

            txtcpf.Enabled = cbPessoa.SelectedIndex == 0 ? true : false;
            txtRG.Enabled = txtcpf.Enabled;

            lblDataNasc.Text = cbPessoa.SelectedIndex == 0 ? "Data Nascimento" : "Data Fundação";
            lblRazaoSocial.Text = cbPessoa.SelectedIndex == 0 ? "Nome" : "Razão Social";
        }

        //Verifica se os dados foram preenchidos corretamente evitando erros no Banco de Dados
        private bool FaltaPreencher()
        {
            // Collects one line per missing item. It is still empty only while no earlier check
            // has failed, which is how focus goes to the first missing field alone. For example,
            // with both name and CPF blank the name gets focus and the warning lists both.
            String Falta = "";

            if (txtRazaoSocial.Text == "")
            {
                if (Falta == "")
                {
                    txtRazaoSocial.Select();
                }
                Falta = Falta + " -" + lblRazaoSocial.Text + " \n";
            }

            if (cbPessoa.SelectedIndex == 0)
            {
                // A CPF whose text equals the mask's separators with no digits counts as empty; a
                // missing RG alone also fails this check.
                if (txtcpf.Text == "   .   .   -" || txtRG.Text == "")
                {
                    if (Falta == "")
                    {
                        txtRG.Select();
                    }
                    Falta += " -CPF e/ou Rg \n";
                }
            }

            if (cbPessoa.SelectedIndex == 1)
            {
                if (txtCNPJ.Text == "  .   .   /    -" || txtIE.Text == "")
                {
                    if (Falta == "")
                    {
                        txtIE.Select();
                    }
                    Falta += " -CNPJ e/ou IE \n";
                }
            }

            if (Falta != "")
                Msg.Warning("Falta preencher : \n" + Falta);

            // True means something is missing, which is the opposite of "valid".
            return (Falta != "");
        }

        #region Validação

        private void Valida_Cnpj()
        {
            // An empty text skips the check, so leaving the field blank raises no warning here;
            // the required-field check happens on confirm.
            if (String.IsNullOrEmpty(txtCNPJ.Text))
            {
                return;
            }
            else
            {
                Boolean Result = false;
                if (Utils.ValidCNPJ(txtCNPJ.Text)) 
                {
                    Result = true;
                }

                if (Result == false)
                {
                    Msg.Warning("CNPJ inválido!");
                    // An invalid CNPJ is cleared after the warning, so the bad value is not kept.
                    txtCNPJ.Text = "";
                }
            }
        }

        private void Valida_Cpf()
        {
            if (String.IsNullOrEmpty(txtcpf.Text))
            {
                return;
            }
            else
            { 

                Boolean Result = false;
                if (Utils.ValidCPF(txtcpf.Text))
                {
                    Result = true;
                }

                if (Result == false)
                {
                    Msg.Warning("CPF inválido!");
                    // An invalid CPF is cleared the same way after its warning.
                    txtcpf.Text = "";
                }
            }
        }
        #endregion

        #region Telefones
        private void CarregarItem()
        {
            // Rebuilds the columns as well as the rows. The second argument of each column is the
            // field name, the same name used by the dataset columns in `VisualizaListaTelefone`.
            lstTelefone.Clear();
            lstTelefone.AddColumn("Contato", "CONTATO", 240);
            lstTelefone.AddColumn("N°", "NRTEL", 120);
            lstTelefone.AddColumn("Tipo", "DESCRICAO", 240);

            for (Int32 i = 0; i < bs.Itens.Count; i++)
            {
                lstTelefone.AddItems(new String[] { bs.Itens[i].Tab.CONTATO, bs.Itens[i].Tab.NRTEL, bs.Itens[i].TipoTel.Tab.DESCRICAO });
            }
        }

        private void AdicionarItem()
        {
            Int32 Index = 0;
            frmAdicionaTelefones f = new frmAdicionaTelefones();
            // The new phone item shares the person's database and assistant objects, so it can be
            // saved with the person.
            f.Item = new bsCDTELEFONE(bs.db, bs.sa);
            if (f.Confirmed())
            {
                bs.Itens.Add(f.Item);
                // After adding, the whole list is rebuilt from `bs.Itens` in order, keeping row i
                // aligned with `bs.Itens[i]`.
                Index = bs.Itens.Count;
                lstTelefone.Items.Clear();
                for (Int32 i = 0; i < Index; i++)
                {
                    lstTelefone.AddItems(new String[] { bs.Itens[i].Tab.CONTATO, bs.Itens[i].Tab.NRTEL, bs.Itens[i].TipoTel.Tab.DESCRICAO });
                }
            }
        }

        private void AlterarItem()
        {
            if (lstTelefone.SelectedIndices.Count != 0)
            {
                // Only the first selected row is edited, and its index is used directly in
                // `bs.Itens`, which relies on the two being aligned.
                Int32 lista = lstTelefone.SelectedIndices[0];
                frmAdicionaTelefones f = new global::WELRARIO.frmAdicionaTelefones();
                f.Item = new bsCDTELEFONE(bs.db, bs.sa);
                // The dialog edits a copy, so cancelling leaves `bs.Itens[lista]` untouched; on
                // confirm the copy is assigned back.
                f.Item.Assign(bs.Itens[lista]);
                f.StatusForm = enmStatusForm.Alterar;
                if (f.Confirmed() == true)
                {
                    lstTelefone.Items.Clear();
                    bs.Itens[lista].Assign(f.Item);

                    for (Int32 i = 0; i < bs.Itens.Count; i++)
                    {
                        lstTelefone.AddItems(new String[] { bs.Itens[i].Tab.CONTATO, bs.Itens[i].Tab.NRTEL, bs.Itens[i].TipoTel.Tab.DESCRICAO });
                    }

                    bs.Itens[lista].Assign(f.Item);
                    Color cor = lstTelefone.Items[lista].BackColor;
                    lstTelefone.Items[lista].BackColor = cor;
                }
            }
            else
            {
                Msg.Warning("Selecione um telefone para sua alteração! ");
            }
        }

        private void RemoverItem()
        {
            try
            {
                // This branch runs only when a row is selected and the user confirms the question.
                if (lstTelefone.SelectedIndices.Count != 0 && Msg.Question("Tem certeza que deseja remover este item ?"))
                {
                    Int32 lista = lstTelefone.SelectedIndices[0];
                    // Removes the same index from the list view and from `bs.Itens`, so the two
                    // stay aligned.
                    lstTelefone.Items.RemoveAt(lista);
                    bs.Itens.RemoveAt(lista);
                }
                else
                {
                    Msg.Warning("Selecione um telefone para Remover!");
                }
            }
            catch (Exception)
            {
            }
        }

        //Método para popular a lista de telefone.
        //Esse método só é chamado se for feita alteração do registro.
        private void VisualizaListaTelefone()
        {
            // Reads each phone's contact, number and type description for the current `CODPESSOA`,
            // joining through the type key.
            DataSet rs = Global.Dados.db.AsDataset(" SELECT T.CONTATO, T.NRTEL, P.DESCRICAO " +
                                            " FROM CDTELEFONE T INNER JOIN CDTELEFONETIPO P ON T.CODTELEFONETIPO = P.CODTELEFONETIPO " +
                                            " WHERE T.CODPESSOA = " + Global.Dados.dbu.QuotedStr(bs.Tab.CODPESSOA.ToString()));

            lstTelefone.Clear();
            //Definindo Colunas
            lstTelefone.AddColumn("Contato", "CONTATO", 240);
            lstTelefone.AddColumn("Nº ", "NRTEL", 120);
            lstTelefone.AddColumn("Tipo", "DESCRICAO", 240);

            // The dataset's columns (CONTATO, NRTEL, DESCRICAO) match the keys of the columns
            // defined just above.
            lstTelefone.AddItems(rs);
        }
        #endregion

        #endregion Metodos
    }
}
