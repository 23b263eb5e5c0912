/*
 * Edits one account history record. On load, insert mode takes a new ID from the generator, while
 * edit mode reads the record by ID and locks the code. The lookup button fills the read-only plan
 * code, its description label and the Tag that holds the plan's internal id. Confirming checks
 * both required fields, copies the controls into bs.Tab and saves with the CRUD mode chosen at
 * load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Kcms.Controls;
using Kcms.Models;
using Kcms.Dialog;
using Kcms.Class;

namespace WELRARIO.Contas
{
    public class frmCadHistoricoContas : mdlBaseEdit
    {
        /// <summary>
        /// bs holds the row being edited; CarregaDados reads from bs.Tab and ToConfirm writes into
        /// it.
        /// </summary>
        private bsCDHISTORICOCONTAS bs = new bsCDHISTORICOCONTAS(Global.Dados.db, Global.Dados.sa);
        /// <summary>
        /// Starts as Insert; the Load handler switches it to Update in edit mode, and Save uses it.
        /// </summary>
        private Kcms.Sql_Assistant.enmCrud CrudTipo = Kcms.Sql_Assistant.enmCrud.Insert;
        private System.ComponentModel.IContainer components = null;


        kcmTextBox txtCodPlanoContaContabil;
        kcmTextBox txtDescricao;
        kcmTextBox txtCodHistorico;
        Label lblDescricaoContabil;
        CheckBox chkInativo;
        public Button btnPlanoContabil;
        Label lblCodPlanoContasContabil;
        Label lblCodigo;
        Label label1;
        Label label2;

        public frmCadHistoricoContas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Confirma o cadastro
        /// </summary>
        public override void ToConfirm()
        {
            // The server's time, not the local clock, stamps DHCADASTRO; it is read even when
            // validation then fails.
            DateTime dtNow = Global.Dados.db.DateTimeServer();

            if (!FaltaPreencher())
            {
                bs.Tab.HISTORICO = txtDescricao.Text;
                bs.Tab.IDHISTORICOCONTAS = Kcms.Class.ConvertValue.ToInt(txtCodHistorico.Text);
                // The account id comes from Tag, set only by setEditPlanoContas. The code field is
                // read-only, so the lookup button is the only way to change it.
                bs.Tab.IDPLANO_CTA_CONTABIL = Kcms.Class.ConvertValue.ToInt( txtCodPlanoContaContabil.Tag);
                bs.Tab.DHCADASTRO = dtNow;
                bs.Tab.INATIVO = chkInativo.Checked;
                    
                // A true result from Save lets the base confirm run; false only shows the error
                // message.
                bool ErroBd = bs.Save(CrudTipo);
                // ID.CentralObject gets the history id whatever Save returned.
                ID.CentralObject = bs.Tab.IDHISTORICOCONTAS;
                if (ErroBd)
                {
                    base.ToConfirm();
                }
                else
                {
                    Msg.Error("Não foi possível gravar no banco de dados!");
                }
            }
        }

        /// <summary>
        /// Carrega os dados do registro para edição.
        /// </summary>
        private void CarregaDados()
        {
            // Loads the row keyed by the form's ID; the fields below are then copied from bs.Tab.
            bs.Open(ID.ToInt());


            txtCodHistorico.Text = bs.Tab.IDHISTORICOCONTAS.ToString();
            txtDescricao.Text = bs.Tab.HISTORICO;
            // An id of 0 means no plan is linked, so the code, label and Tag stay unset and
            // FaltaPreencher blocks confirming until a plan is picked.
            if (bs.Tab.IDPLANO_CTA_CONTABIL != 0)
            {
                setEditPlanoContas(bs.Tab.IDPLANO_CTA_CONTABIL);
            }
            chkInativo.Checked =  bs.Tab.INATIVO;
        }

        /// <summary>
        /// Verifico campos para serem preenchidos 
        /// </summary>
        private bool FaltaPreencher()
        {
            // Builds one message part per missing field; focus goes only to the first one, because
            // sText is empty only then. If both are empty, the plan code gets focus and the
            // warning lists both.
            string sText = "";
            if (txtCodPlanoContaContabil.Text == "")
            {
                if (sText == "")
                {
                    txtCodPlanoContaContabil.Select();
                }
                sText += "- Código de Plano de Conta Contábil!";
            }
            if (txtDescricao.Text == "")
            {
                if (sText == "")
                {
                    txtDescricao.Select();
                }
                sText += " - A Descricao do Historico!";
            }
            if (sText != "")
            {
                Msg.Warning("Falta preencher : \n" + sText);
            }
            // True means something is missing and the caller must not save.
            return sText != "";
        }

        private void frmCadHistoricoContas_Load(object sender, EventArgs e)
        {
            // Any other StatusForm value leaves CrudTipo at Insert and loads no data.
            if (this.StatusForm == Kcms.Models.enmStatusForm.Insert)
            {
                CrudTipo = Kcms.Sql_Assistant.enmCrud.Insert;
                // The new code is generated before saving, so it is already shown in the disabled
                // code field.
                txtCodHistorico.Text = Global.Dados.dbu.GeneratorID("CDHISTORICOCONTAS", "IDHISTORICOCONTAS", Kcms.Database.enmTypeGenerator.Write).ToString();
            }
            else if (this.StatusForm == Kcms.Models.enmStatusForm.Edit)
            {
                txtCodHistorico.Enabled = false;
                CrudTipo = Kcms.Sql_Assistant.enmCrud.Update;
                CarregaDados();
            }

            txtDescricao.Select();
        }


        private void setEditPlanoContas(int IdPlanoContabil)
        {
            // Reads the display code and description of the chosen plan; the internal id goes into
            // Tag for ToConfirm.
            DataSet ds = Global.Dados.db.AsDataset
            ("SELECT CODPLANOCONTAS, DESCRICAO FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL = " + IdPlanoContabil.ToString());
            txtCodPlanoContaContabil.Text = ConvertValue.ToString("CODPLANOCONTAS", ds);
            lblDescricaoContabil.Text = ConvertValue.ToString("DESCRICAO", ds);
            txtCodPlanoContaContabil.Tag = IdPlanoContabil;
        }
        /// <summary>
        /// Botão que abrie o Form de Pano de Contas
        /// </summary>
        private void btnPlanoContabil_Click(object sender, EventArgs e)
        {
            // The id returned is applied directly and replaces any earlier selection.
            setEditPlanoContas(FNC.getIdPlanoContabil());
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the kcmTextBoxes built with it, so disposing it releases them too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(frmCadHistoricoContas));
            this.txtCodHistorico = new global::Kcms.Controls.kcmTextBox(this.components);
            this.txtDescricao = new global::Kcms.Controls.kcmTextBox(this.components);
            this.txtCodPlanoContaContabil = new global::Kcms.Controls.kcmTextBox(this.components);
            this.lblDescricaoContabil = new global::System.Windows.Forms.Label();
            this.chkInativo = new global::System.Windows.Forms.CheckBox();
            this.btnPlanoContabil = new global::System.Windows.Forms.Button();
            this.lblCodigo = new global::System.Windows.Forms.Label();
            this.lblCodPlanoContasContabil = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.label2 = new global::System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            base.SuspendLayout();
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.lblCodPlanoContasContabil);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.btnPlanoContabil);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.lblDescricaoContabil);
            this.tbGeneral.Controls.Add(this.txtCodPlanoContaContabil);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.txtCodHistorico);
            this.tbGeneral.Size = new global::System.Drawing.Size(526, 107);
            this.tcEdit.Size = new global::System.Drawing.Size(534, 133);
            this.tcEdit.TabIndex = 0;
            this.btnCancelar.Location = new global::System.Drawing.Point(453, 143);
            this.btnCancelar.TabIndex = 2;
            this.btnConfirmar.Location = new global::System.Drawing.Point(359, 143);
            this.btnConfirmar.TabIndex = 1;
            this.txtCodHistorico.AsDateTime = new global::System.DateTime(2009, 3, 13, 14, 49, 59, 968);
            this.txtCodHistorico.AsDecimal = 187.62278746754852m;
            this.txtCodHistorico.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Codigo;
            this.txtCodHistorico.Enabled = false;
            this.txtCodHistorico.Location = new global::System.Drawing.Point(13, 22);
            this.txtCodHistorico.Name = "txtCodHistorico";
            this.txtCodHistorico.SelectedColor = global::System.Drawing.SystemColors.Info;
            this.txtCodHistorico.Size = new global::System.Drawing.Size(133, 20);
            this.txtCodHistorico.TabIndex = 1;
            this.txtCodHistorico.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodHistorico.UnSelectedColor = global::System.Drawing.SystemColors.Window;
            this.txtDescricao.AsDateTime = new global::System.DateTime(2009, 3, 13, 14, 49, 59, 953);
            this.txtDescricao.AsDecimal = 0m;
            this.txtDescricao.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Location = new global::System.Drawing.Point(182, 22);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = global::System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new global::System.Drawing.Size(330, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.UnSelectedColor = global::System.Drawing.SystemColors.Window;
            this.txtCodPlanoContaContabil.AsDateTime = new global::System.DateTime(2009, 3, 13, 14, 49, 59, 921);
            this.txtCodPlanoContaContabil.AsDecimal = 187.62278608534774m;
            this.txtCodPlanoContaContabil.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Codigo;
            this.txtCodPlanoContaContabil.Location = new global::System.Drawing.Point(13, 61);
            this.txtCodPlanoContaContabil.Name = "txtCodPlanoContaContabil";
            this.txtCodPlanoContaContabil.SelectedColor = global::System.Drawing.SystemColors.Info;
            this.txtCodPlanoContaContabil.Size = new global::System.Drawing.Size(133, 20);
            this.txtCodPlanoContaContabil.TabIndex = 5;
            this.txtCodPlanoContaContabil.ReadOnly = true;
            this.txtCodPlanoContaContabil.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodPlanoContaContabil.UnSelectedColor = global::System.Drawing.SystemColors.Window;
            this.lblDescricaoContabil.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescricaoContabil.Location = new global::System.Drawing.Point(182, 65);
            this.lblDescricaoContabil.Name = "lblDescricaoContabil";
            this.lblDescricaoContabil.Size = new global::System.Drawing.Size(330, 17);
            this.lblDescricaoContabil.TabIndex = 8;
            this.lblDescricaoContabil.TextAlign = global::System.Drawing.ContentAlignment.BottomLeft;
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new global::System.Drawing.Point(13, 87);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new global::System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 9;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            this.btnPlanoContabil.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("btnPlanoContabil.Image");
            this.btnPlanoContabil.Location = new global::System.Drawing.Point(148, 60);
            this.btnPlanoContabil.Name = "btnPlanoContabil";
            this.btnPlanoContabil.Size = new global::System.Drawing.Size(27, 24);
            this.btnPlanoContabil.TabIndex = 7;
            this.btnPlanoContabil.Text = "...";
            this.btnPlanoContabil.UseVisualStyleBackColor = true;
            this.btnPlanoContabil.Click += new global::System.EventHandler(btnPlanoContabil_Click);
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new global::System.Drawing.Point(10, 6);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new global::System.Drawing.Size(70, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Cód.Histórico";
            this.lblCodPlanoContasContabil.AutoSize = true;
            this.lblCodPlanoContasContabil.Location = new global::System.Drawing.Point(10, 45);
            this.lblCodPlanoContasContabil.Name = "lblCodPlanoContasContabil";
            this.lblCodPlanoContasContabil.Size = new global::System.Drawing.Size(136, 13);
            this.lblCodPlanoContasContabil.TabIndex = 4;
            this.lblCodPlanoContasContabil.Text = "Cód. Plano Contas Contábil";
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(179, 6);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(55, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Descrição";
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(179, 45);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(162, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Descrição Plano Contas Contábil";
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new global::System.Drawing.Size(548, 172);
            base.Name = "frmCadHistoricoContas";
            this.Text = "Cadastro de Histórico de Contas";
            this.Load += new global::System.EventHandler(frmCadHistoricoContas_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
