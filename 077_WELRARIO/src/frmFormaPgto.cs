/*
 * A dialog for picking a payment method, an optional administrator for it and an amount. The form
 * is filled from the values passed to the constructor, and the method combo box is loaded from the
 * database. Picking a method loads its administrators. Picking an administrator builds a
 * "method-administrator" description. ToConfirm checks the description and the amount, resolves
 * codForma from dsFormas, and hands the amount to the base form. The public fields hold the codes
 * and the description that the dialog settles on.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Kcms.Dialog;
using Kcms.Functions;
using Kcms.Class;
using Kcms.Models;

namespace WELRARIO
{
    public partial class frmFormaPgto : mdlBaseEdit
    {
        /// <summary>
        /// Starts as the description passed in and is replaced by the text box contents when
        /// ToConfirm succeeds.
        /// </summary>
        public string DescricaoForma = "";
        public decimal ValorInformado = 0;
        /// <summary>
        /// Both codes are 0 until a matching row is found in dsFormas or dsAdmin.
        /// </summary>
        public int codForma = 0;
        public int codAdmin = 0;
        public int row = 0;
        public DataSet dsFormas = new DataSet();
        public DataSet dsAdmin = new DataSet();

        public frmFormaPgto(string DescricaoForma, decimal ValorInformado, string LblVlrFormaPgto)
        {
            this.DescricaoForma = DescricaoForma;
            this.ValorInformado = ValorInformado;
            InitializeComponent();
            lblVlrFormaPgto.Text = LblVlrFormaPgto;
        }

        private void frmFormaPgto_Load(object sender, EventArgs e)
        {
            // Uses the same digit count that PreencheValores passes to formataMascara, so the
            // typed and the preset values share one precision.
            txtValorInformado.AmountOfDecimals = Global.Dados.par.Geral.DigitsQtde;
            if (lblVlrFormaPgto.Text == "Valor Sistema") cbxFormaPgto.Focus();
            else                                         txtValorInformado.Select();

            // Must run before PesquisaFormasPgto, because the combo preselection compares its rows
            // with txtDescricaoForma.Text.
            PreencheValores();

            PesquisaFormasPgto();
        }

        private void PreencheValores()
        {
            txtDescricaoForma.Text = DescricaoForma.ToString();
            // For example, 1234.5 with 2 digits becomes "1,234.50", with separators taken from the
            // current culture.
            txtValorInformado.Text = ValorInformado.ToString(formataMascara(Global.Dados.par.Geral.DigitsQtde));
            // Cash has no administrators and never appears in the combo list, so both pickers are
            // locked.
            if(DescricaoForma.ToUpper() == "DINHEIRO")
            {
                cbxFormaPgto.Enabled = false;
                cbxAdmin.Enabled = false;
            }
        }

        //Formata mascara de acordo com a quantidade de digitos
        private string formataMascara(int aQuantidadeDeDigitos)
        {
            // With 3 digits the result is "#,##0.000". With 0 or 1 digits the result is
            // "#,##0.00", so fewer than two decimals are never shown.
            string mask = "0.";
            if (aQuantidadeDeDigitos > 1)
                for (int idx = 0; idx < aQuantidadeDeDigitos; idx++)
                    mask += "0";
            else
                mask += "00";
            return "#,##" + mask;
        }

        private void PesquisaFormasPgto()
        {
            try
            {
                // Keeps only methods that have at least one condition in CDCONDFORMA, and the
                // cash method with or without, as ToConfirm takes its code from here.
                dsFormas = Global.Dados.db.AsDataset(" SELECT DISTINCT F.CODFORMA,F.DESCRICAO " +
                                                            "FROM CDFORMAPGTO F " +
                                                            " LEFT JOIN CDCONDFORMA CF ON F.CODFORMA = CF.CODFORMA "+
                                                            "WHERE F.HABILITADO = 'S' AND F.INATIVO = 'N' " +
                                                            "AND (CF.CODFORMA IS NOT NULL OR UPPER(TRIM(F.DESCRICAO)) = 'DINHEIRO') " +
                                                            "  ORDER BY F.CODFORMA");
                PreencheCbxFormasPgto(dsFormas);
            }
            catch (Exception Ex)
            {
                FNC.Log.Save("Erro ao consultar tabela de formas de pagto, exceção: ", Ex);
            }

        }

        private void PreencheCbxFormasPgto(DataSet dsFormasPgto)
        {
            // With no table returned, the combo stays empty and nothing is preselected.
            if(dsFormasPgto.Tables.Count != 0)
            {
                int indexSelect = -1;
                for (int i = 0; i < dsFormasPgto.Tables[0].Rows.Count; i++)
                {
                    if(Kcms.Class.ConvertValue.ToString("DESCRICAO", i, dsFormasPgto).Trim().ToUpper() != "DINHEIRO")
                    {
                        // Compares without Trim, and a "method-administrator" description never
                        // matches, so in that case nothing is preselected.
                        if(Kcms.Class.ConvertValue.ToString("DESCRICAO", i, dsFormasPgto).ToUpper() == txtDescricaoForma.Text.ToUpper())
                        {
                            // The position the matching row takes in the list, which skips the
                            // DINHEIRO rows.
                            indexSelect = cbxFormaPgto.Items.Count;
                            // Only the matching method's code; with no match codForma stays 0.
                            codForma = Kcms.Class.ConvertValue.ToInt("CODFORMA", i, dsFormasPgto);
                        }
                        cbxFormaPgto.Items.Add(Kcms.Class.ConvertValue.ToString("DESCRICAO", i, dsFormasPgto));
                    }
                }

                // Setting SelectedIndex raises cbxFormaPgto_SelectedIndexChanged. That handler
                // loads the administrators and replaces the description with the plain method
                // name.
                if (indexSelect != -1)
                    cbxFormaPgto.SelectedIndex = indexSelect;
            }
        }

        private void PesquisaAdministradoras(string FormaPgto)
        {
            try
            {
                // The quote doubling keeps a name that contains an apostrophe inside the SQL
                // literal, and null becomes an empty name.
                dsAdmin = Global.Dados.db.AsDataset(" SELECT DISTINCT A.CODADMINISTRADORA, A.NOME " +
                                                            "FROM CDADMINISTRADORAS A " +
                                                            " INNER JOIN CDFORMAPGTO F ON A.CODFORMAPGTO = F.CODFORMA " +
                                                            "WHERE A.INATIVO = 'N' " +
                                                            "AND F.DESCRICAO =  '" + (FormaPgto ?? "").Replace("'", "''") +"' ORDER BY A.CODADMINISTRADORA");

                PreencheCbxAdmin(dsAdmin);
            }
            catch (Exception Ex)
            {
                FNC.Log.Save("Erro ao consultar tabela de administradoras, exceção: ", Ex);
            }

        }

        private void PreencheCbxAdmin(DataSet dsAdmin)
        {
            if (dsAdmin.Tables.Count != 0)
            {
                if (dsAdmin.Tables[0].Rows.Count > 0)
                {
                    // Re-enabled here because an earlier method with no administrators may have
                    // disabled it.
                    cbxAdmin.Enabled = true;
                    for (int i = 0; i < dsAdmin.Tables[0].Rows.Count; i++)
                    {
                        // No item is selected, so the description keeps the plain method name
                        // until the user picks an administrator.
                        cbxAdmin.Items.Add(Kcms.Class.ConvertValue.ToString("NOME", i, dsAdmin));
                    }
                }
                else
                {
                    // With no administrators the description is just the method name, and codAdmin
                    // stays 0, as the change of method cleared it.
                    cbxAdmin.Enabled = false;
                    txtDescricaoForma.Text = cbxFormaPgto.Text;
                    
                }
            }
            else
            {
                txtDescricaoForma.Text = cbxFormaPgto.Text;
                cbxAdmin.Enabled = false;
            }

            
        }

        public override void ToConfirm()
        {
            // An empty description means no method was resolved.
            if (txtDescricaoForma.Text != "")
            {
                // The amount must be strictly positive; zero or a negative value keeps the dialog
                // open.
                if (ConvertValue.ToDecimal(txtValorInformado.Text) > 0)
                {
                    string Where = "";
                    if (txtDescricaoForma.Text.ToUpper() == "DINHEIRO")
                    {
                        Where = "TRIM(DESCRICAO) = 'DINHEIRO'";
                        DataRow[] dsRow = dsFormas.Tables[0].Select(Where);
                        // Assumes the query returned the enabled cash row; with none, dsRow[0]
                        // throws. The combo box skips that row, so the code comes only from
                        // dsFormas here.
                        codForma = Convert.ToInt32(dsRow[0][0]);
                    }
                    else if (cbxFormaPgto.SelectedIndex > -1)
                    {
                        // The combo only holds descriptions from dsFormas, so the filter finds the
                        // first row with that description.
                        Where = "DESCRICAO = '" + cbxFormaPgto.Text + "'";
                        DataRow[] dsRow = dsFormas.Tables[0].Select(Where);
                        codForma = Convert.ToInt32(dsRow[0][0]);
                    }
                    else
                    {
                        // Handles a "method-administrator" description with no combo selection.
                        // For example, "CARTAO-VISA" is cut at the first '-' to "CARTAO". If
                        // nothing matches, codForma keeps its previous value.
                        if (txtDescricaoForma.Text.Contains("-"))
                            Where = "DESCRICAO = '" + txtDescricaoForma.Text.Substring(0,txtDescricaoForma.Text.IndexOf('-')) + "'";
                        else Where = "DESCRICAO = '" + txtDescricaoForma.Text + "'";
                        DataRow[] dsRow = dsFormas.Tables[0].Select(Where);
                        if (dsRow != null)
                        {
                            if (dsRow.Length != 0)
                            {
                                codForma = Convert.ToInt32(dsRow[0][0]);
                            }
                        }
                            
                    }
                    DescricaoForma = txtDescricaoForma.Text;
                    // The amount is parsed again from the text, so it reflects any edit made after
                    // the form loaded.
                    this.ID.CentralObject = ConvertValue.ToDecimal(txtValorInformado.Text);
                    base.ToConfirm();
                }
                else
                {
                    Msg.Warning("Adicione o valor da forma de pagamento");
                    txtValorInformado.Focus();
                }
            }
            else
            {
                Msg.Warning("Selecione a forma de pagamento");
                cbxFormaPgto.Focus();
            }
        }

        private void cbxFormaPgto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the previous method's administrators and code before loading the new method's
            // ones.
            cbxAdmin.Items.Clear();
            codAdmin = 0;
            string Where = "DESCRICAO = '" + cbxFormaPgto.Text + "'";
            DataRow[] dsRow = dsFormas.Tables[0].Select(Where);
            // The first column of dsFormas is CODFORMA.
            codForma = Convert.ToInt32(dsRow[0][0]);
            PesquisaAdministradoras(cbxFormaPgto.Text);
            // Runs after PesquisaAdministradoras, so any earlier "-administrator" suffix is
            // dropped.
            txtDescricaoForma.Text = cbxFormaPgto.Text;            
        }

        private void cbxAdmin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, "CARTAO" and "VISA" give "CARTAO-VISA", which ToConfirm's fallback
            // splits back at the '-'.
            txtDescricaoForma.Text = cbxFormaPgto.Text + "-" + cbxAdmin.Text;
            string Where = "NOME = '" + cbxAdmin.Text + "'";
            DataRow[] dsRow = dsAdmin.Tables[0].Select(Where);
            // The first column of dsAdmin is CODADMINISTRADORA; the first row with that name
            // supplies the code.
            codAdmin = Convert.ToInt32(dsRow[0][0]);
        }
    }
}
