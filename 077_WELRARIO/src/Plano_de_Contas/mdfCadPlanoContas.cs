/*
 * Shows a dialog for adding or editing one account in the PLANO_CONTAS chart of accounts. On load
 * it either takes a newly generated id and any code the caller supplied, or reads an existing row,
 * and then loads the parent account's code for the prefix rule. Confirming runs three checks in
 * order: required fields, the dotted code format against Nivel and the parent prefix, and a
 * uniqueness query. It then writes every field through the shared Global.Dados.sa builder as an
 * insert or an update. Two buttons link the account to debit and credit entries in
 * PLANO_CTA_CONTABIL, whose ids are kept in the read-only text boxes' Tag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Models;
using Kcms.Database;
using Kcms.Dialog;
using Kcms.Class;

namespace WELRARIO.Plano_de_Contas
{
    public class mdfCadPlanoContas : Kcms.Models.mdlBaseEdit
    {
        #region Windows Form Designer generated code

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbTipo;
        public System.Windows.Forms.RadioButton rbDebito;
        public System.Windows.Forms.RadioButton rbCredito;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbGeraMovto;
        private System.Windows.Forms.CheckBox cbInativo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnPlanoContabilDeb;
        private System.Windows.Forms.Button btnPlanoContabilCred;
        private System.Windows.Forms.Label lblDescrContabilDeb;
        private System.Windows.Forms.Label lblDescrContabilCred;
        private System.Windows.Forms.Label lblCodNaturezaConta;
        /// <summary>
        /// Each item starts with a two-character code ("01".."09"). getCodNaturezaConta and
        /// setCodNaturezaConta read that prefix, so any new item must keep the "NN - text" shape.
        /// </summary>
        private Kcms.Controls.kcmCombobox cmbCodNaturezaConta;
        /// <summary>
        /// Item order matters: index 0 maps to "S" and index 1 to "A" in getIndicadorTipoConta and
        /// setIndicadorTipoConta.
        /// </summary>
        private Kcms.Controls.kcmCombobox cmbIndTipoConta;
        private System.Windows.Forms.Label lblIndTipoConta;
        private Kcms.Controls.kcmTextBox txtDescricao;
        public Kcms.Controls.kcmTextBox txtCodigoPlanoConta;
        private Kcms.Controls.kcmTextBox txtCodReduzido;
        /// <summary>
        /// Read-only: text, description and Tag are filled only by setEditPlanoContas, and Gravar
        /// saves the Tag id rather than the text.
        /// </summary>
        private Kcms.Controls.kcmTextBox txtCodContabilDeb;
        private Kcms.Controls.kcmTextBox txtCodContabilCred;
        private System.Windows.Forms.Button btnHelpSped;
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.cbInativo = new System.Windows.Forms.CheckBox();
            this.cbGeraMovto = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gbTipo = new System.Windows.Forms.GroupBox();
            this.rbCredito = new System.Windows.Forms.RadioButton();
            this.rbDebito = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnPlanoContabilCred = new System.Windows.Forms.Button();
            this.btnPlanoContabilDeb = new System.Windows.Forms.Button();
            this.lblDescrContabilCred = new System.Windows.Forms.Label();
            this.lblDescrContabilDeb = new System.Windows.Forms.Label();
            this.lblCodNaturezaConta = new System.Windows.Forms.Label();
            this.cmbCodNaturezaConta = new Kcms.Controls.kcmCombobox(this.components);
            this.lblIndTipoConta = new System.Windows.Forms.Label();
            this.cmbIndTipoConta = new Kcms.Controls.kcmCombobox(this.components);
            this.txtDescricao = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodReduzido = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodigoPlanoConta = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodContabilCred = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodContabilDeb = new Kcms.Controls.kcmTextBox(this.components);
            this.btnHelpSped = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbTipo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtCodContabilDeb);
            this.tbGeneral.Controls.Add(this.txtCodContabilCred);
            this.tbGeneral.Controls.Add(this.txtCodigoPlanoConta);
            this.tbGeneral.Controls.Add(this.txtCodReduzido);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.cmbIndTipoConta);
            this.tbGeneral.Controls.Add(this.lblIndTipoConta);
            this.tbGeneral.Controls.Add(this.cmbCodNaturezaConta);
            this.tbGeneral.Controls.Add(this.lblCodNaturezaConta);
            this.tbGeneral.Controls.Add(this.lblDescrContabilDeb);
            this.tbGeneral.Controls.Add(this.lblDescrContabilCred);
            this.tbGeneral.Controls.Add(this.btnPlanoContabilDeb);
            this.tbGeneral.Controls.Add(this.btnPlanoContabilCred);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.cbInativo);
            this.tbGeneral.Controls.Add(this.cbGeraMovto);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.gbTipo);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(440, 311);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(448, 337);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(354, 350);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(246, 350);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Código Plano Conta";
            // 
            // cbInativo
            // 
            this.cbInativo.Location = new System.Drawing.Point(120, 287);
            this.cbInativo.Name = "cbInativo";
            this.cbInativo.Size = new System.Drawing.Size(104, 17);
            this.cbInativo.TabIndex = 22;
            this.cbInativo.Text = "Inativo";
            this.cbInativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbInativo_KeyDown);
            // 
            // cbGeraMovto
            // 
            this.cbGeraMovto.Location = new System.Drawing.Point(120, 264);
            this.cbGeraMovto.Name = "cbGeraMovto";
            this.cbGeraMovto.Size = new System.Drawing.Size(304, 17);
            this.cbGeraMovto.TabIndex = 21;
            this.cbGeraMovto.Text = "Esta conta gera registro de movimentação financeira";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "Código Reduzido";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(147, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "Cód. Plano Contábil Cred";
            // 
            // gbTipo
            // 
            this.gbTipo.Controls.Add(this.rbCredito);
            this.gbTipo.Controls.Add(this.rbDebito);
            this.gbTipo.Location = new System.Drawing.Point(288, 56);
            this.gbTipo.Name = "gbTipo";
            this.gbTipo.Size = new System.Drawing.Size(139, 65);
            this.gbTipo.TabIndex = 8;
            this.gbTipo.TabStop = false;
            this.gbTipo.Text = "Tipo de Plano";
            // 
            // rbCredito
            // 
            this.rbCredito.Location = new System.Drawing.Point(34, 40);
            this.rbCredito.Name = "rbCredito";
            this.rbCredito.Size = new System.Drawing.Size(62, 17);
            this.rbCredito.TabIndex = 1;
            this.rbCredito.Text = "Crédito";
            // 
            // rbDebito
            // 
            this.rbDebito.Checked = true;
            this.rbDebito.Location = new System.Drawing.Point(34, 20);
            this.rbDebito.Name = "rbDebito";
            this.rbDebito.Size = new System.Drawing.Size(60, 17);
            this.rbDebito.TabIndex = 0;
            this.rbDebito.TabStop = true;
            this.rbDebito.Text = "Débito";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "Descrição";
            // 
            // lblCodigo
            // 
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(120, 8);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(44, 14);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "00000";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 17);
            this.label6.TabIndex = 13;
            this.label6.Text = "Cód. Plano Contábil Deb";
            // 
            // btnPlanoContabilCred
            // 
            this.btnPlanoContabilCred.Location = new System.Drawing.Point(245, 128);
            this.btnPlanoContabilCred.Name = "btnPlanoContabilCred";
            this.btnPlanoContabilCred.Size = new System.Drawing.Size(29, 23);
            this.btnPlanoContabilCred.TabIndex = 11;
            this.btnPlanoContabilCred.Text = "...";
            this.btnPlanoContabilCred.UseVisualStyleBackColor = true;
            this.btnPlanoContabilCred.Click += new System.EventHandler(this.btnPlanoContabilCred_Click);
            // 
            // btnPlanoContabilDeb
            // 
            this.btnPlanoContabilDeb.Location = new System.Drawing.Point(245, 173);
            this.btnPlanoContabilDeb.Name = "btnPlanoContabilDeb";
            this.btnPlanoContabilDeb.Size = new System.Drawing.Size(29, 23);
            this.btnPlanoContabilDeb.TabIndex = 15;
            this.btnPlanoContabilDeb.Text = "...";
            this.btnPlanoContabilDeb.UseVisualStyleBackColor = true;
            this.btnPlanoContabilDeb.Click += new System.EventHandler(this.btnPlanoContabilDeb_Click);
            // 
            // lblDescrContabilCred
            // 
            this.lblDescrContabilCred.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescrContabilCred.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrContabilCred.Location = new System.Drawing.Point(11, 154);
            this.lblDescrContabilCred.Name = "lblDescrContabilCred";
            this.lblDescrContabilCred.Size = new System.Drawing.Size(416, 18);
            this.lblDescrContabilCred.TabIndex = 12;
            // 
            // lblDescrContabilDeb
            // 
            this.lblDescrContabilDeb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescrContabilDeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrContabilDeb.Location = new System.Drawing.Point(11, 199);
            this.lblDescrContabilDeb.Name = "lblDescrContabilDeb";
            this.lblDescrContabilDeb.Size = new System.Drawing.Size(416, 18);
            this.lblDescrContabilDeb.TabIndex = 16;
            // 
            // lblCodNaturezaConta
            // 
            this.lblCodNaturezaConta.Location = new System.Drawing.Point(8, 217);
            this.lblCodNaturezaConta.Name = "lblCodNaturezaConta";
            this.lblCodNaturezaConta.Size = new System.Drawing.Size(167, 17);
            this.lblCodNaturezaConta.TabIndex = 17;
            this.lblCodNaturezaConta.Text = "Cód. da Natureza da Conta:";
            // 
            // cmbCodNaturezaConta
            // 
            this.cmbCodNaturezaConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodNaturezaConta.FormattingEnabled = true;
            this.cmbCodNaturezaConta.Items.AddRange(new object[] {
            "01 - Contas de ativo",
            "02 - Contas de passivo",
            "03 - Patrimônio líquido",
            "04 - Contas de resultado",
            "05 - Contas de compensação",
            "09 - Outras"});
            this.cmbCodNaturezaConta.Location = new System.Drawing.Point(11, 237);
            this.cmbCodNaturezaConta.Name = "cmbCodNaturezaConta";
            this.cmbCodNaturezaConta.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbCodNaturezaConta.Size = new System.Drawing.Size(164, 21);
            this.cmbCodNaturezaConta.TabIndex = 18;
            this.cmbCodNaturezaConta.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblIndTipoConta
            // 
            this.lblIndTipoConta.Location = new System.Drawing.Point(260, 217);
            this.lblIndTipoConta.Name = "lblIndTipoConta";
            this.lblIndTipoConta.Size = new System.Drawing.Size(167, 17);
            this.lblIndTipoConta.TabIndex = 19;
            this.lblIndTipoConta.Text = "Indicador do tipo de conta:";
            // 
            // cmbIndTipoConta
            // 
            this.cmbIndTipoConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndTipoConta.FormattingEnabled = true;
            this.cmbIndTipoConta.Items.AddRange(new object[] {
            "Sintética",
            "Analítica"});
            this.cmbIndTipoConta.Location = new System.Drawing.Point(260, 237);
            this.cmbIndTipoConta.Name = "cmbIndTipoConta";
            this.cmbIndTipoConta.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbIndTipoConta.Size = new System.Drawing.Size(164, 21);
            this.cmbIndTipoConta.TabIndex = 20;
            this.cmbIndTipoConta.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2017, 12, 21, 10, 56, 48, 139);
            this.txtDescricao.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Location = new System.Drawing.Point(120, 28);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(307, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCodReduzido
            // 
            this.txtCodReduzido.AsDateTime = new System.DateTime(2017, 12, 21, 10, 56, 48, 128);
            this.txtCodReduzido.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodReduzido.DestacaValorNegativo = false;
            this.txtCodReduzido.Location = new System.Drawing.Point(120, 59);
            this.txtCodReduzido.Name = "txtCodReduzido";
            this.txtCodReduzido.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodReduzido.Size = new System.Drawing.Size(154, 20);
            this.txtCodReduzido.TabIndex = 5;
            this.txtCodReduzido.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCodigoPlanoConta
            // 
            this.txtCodigoPlanoConta.AsDateTime = new System.DateTime(2017, 12, 21, 10, 56, 48, 125);
            this.txtCodigoPlanoConta.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodigoPlanoConta.DestacaValorNegativo = false;
            this.txtCodigoPlanoConta.Location = new System.Drawing.Point(120, 85);
            this.txtCodigoPlanoConta.Name = "txtCodigoPlanoConta";
            this.txtCodigoPlanoConta.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodigoPlanoConta.Size = new System.Drawing.Size(154, 20);
            this.txtCodigoPlanoConta.TabIndex = 7;
            this.txtCodigoPlanoConta.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCodContabilCred
            // 
            this.txtCodContabilCred.AsDateTime = new System.DateTime(2017, 12, 21, 10, 56, 48, 123);
            this.txtCodContabilCred.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodContabilCred.DestacaValorNegativo = false;
            this.txtCodContabilCred.Location = new System.Drawing.Point(144, 130);
            this.txtCodContabilCred.MaxLength = 20;
            this.txtCodContabilCred.Name = "txtCodContabilCred";
            this.txtCodContabilCred.ReadOnly = true;
            this.txtCodContabilCred.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodContabilCred.Size = new System.Drawing.Size(95, 20);
            this.txtCodContabilCred.TabIndex = 10;
            this.txtCodContabilCred.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCodContabilDeb
            // 
            this.txtCodContabilDeb.AsDateTime = new System.DateTime(2017, 12, 21, 11, 8, 3, 446);
            this.txtCodContabilDeb.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodContabilDeb.DestacaValorNegativo = false;
            this.txtCodContabilDeb.Location = new System.Drawing.Point(144, 175);
            this.txtCodContabilDeb.MaxLength = 20;
            this.txtCodContabilDeb.Name = "txtCodContabilDeb";
            this.txtCodContabilDeb.ReadOnly = true;
            this.txtCodContabilDeb.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodContabilDeb.Size = new System.Drawing.Size(95, 20);
            this.txtCodContabilDeb.TabIndex = 14;
            this.txtCodContabilDeb.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // btnHelpSped
            // 
            this.btnHelpSped.BackgroundImage = WELRARIO.Properties.Resources.sped;
            this.btnHelpSped.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelpSped.FlatAppearance.BorderSize = 0;
            this.btnHelpSped.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelpSped.Location = new System.Drawing.Point(8, 350);
            this.btnHelpSped.Name = "btnHelpSped";
            this.btnHelpSped.Size = new System.Drawing.Size(57, 23);
            this.btnHelpSped.TabIndex = 11;
            this.btnHelpSped.UseVisualStyleBackColor = true;
            this.btnHelpSped.Click += new System.EventHandler(this.btnHelpSped_Click);
            // 
            // mdfCadPlanoContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(466, 381);
            this.Controls.Add(this.btnHelpSped);
            this.Name = "mdfCadPlanoContas";
            this.Text = "Incluir Plano de Contas";
            this.Load += new System.EventHandler(this.mdfCadPlanoContas_Load);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnHelpSped, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.gbTipo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Id of the row to edit in Alterar mode. It is read in the Load handler, so the caller
        /// sets it and the public fields below before the form is shown.
        /// </summary>
        public int PlanoModificado = 0;
        /// <summary>
        /// Depth of the account. CodPlanoContasCorreto requires exactly Nivel - 1 dots in the code,
        /// and Gravar saves it unchanged.
        /// </summary>
        public int Nivel = 0;
        /// <summary>
        /// Last dot-separated segment of the code, recomputed by CodPlanoContasCorreto and stored
        /// as null when empty.
        /// </summary>
        public string IndPlanoContas = "";
        public string CodPlanoContas = "";
        /// <summary>
        /// Code of the parent account (Sup_ID), used as the required prefix for this account's
        /// code.
        /// </summary>
        private string BaseCodPlanoContas = "";
        /// <summary>
        /// Parent account id. Zero is written as a null SUP_ID, so the account has no parent.
        /// </summary>
        public int Sup_ID = 0;

        private DataSet dsPlanoContas = new DataSet("PlanoDeContas");

        public mdfCadPlanoContas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each check shows its own message and returns early, so nothing is saved until all pass.
        /// CodPlanoContasCorreto must run before the query because it sets CodPlanoContas.
        /// </summary>
        public override void ToConfirm()
        {
            if (!FaltaPreencher())
            {
                if (CodPlanoContasCorreto())
                {
                    // Looks for another row with the same code, leaving out this row's own id so
                    // an edit that keeps its code is not flagged.
                    string cmd = " SELECT CODPLANOCONTAS FROM PLANO_CONTAS WHERE CODPLANOCONTAS = " + Global.Dados.dbu.QuotedStr(this.CodPlanoContas) +
                                 " AND IDPLANOCONTAS <> " + this.lblCodigo.Text;

                    // An empty result means no other account uses the code. On a failed save the
                    // last database error is logged and base.ToConfirm is skipped, so the form
                    // stays open.
                    if (Global.Dados.db.SQL(cmd).ToString().Equals(""))
                    {
                        if (Gravar(base.StatusForm))
                            base.ToConfirm();
                        else
                            FNC.Log.Save(Global.Dados.db.LastError);
                    }
                    else
                        Kcms.Dialog.Msg.Information("Já existe outro plano de contas com este código!");
                }
            }
        }

        public override void ToCancel()
        {
            base.ToCancel();
        }

        /// <summary>
        /// GravaBaseCodPlanoContas runs after the switch because in Alterar mode Sup_ID is only
        /// known once CarregaValoresAlteracao has read the row.
        /// </summary>
        private void CarregaFormulário(Kcms.Models.enmStatusForm enm)
        {
            switch (enm)
            {
                case Kcms.Models.enmStatusForm.Incluir:
                    this.Text = "Incluir Plano de Contas";
                    // A new id is reserved up front and shown in lblCodigo. Gravar, FaltaPreencher
                    // and the duplicate query all read the id from this label.
                    this.lblCodigo.Text = ConvertValue.ToString(Global.Dados.dbu.GeneratorID("PLANO_CONTAS", "IDPLANOCONTAS"));
                    // Pre-fills the code the caller passed in, for example a suggested child code.
                    this.txtCodigoPlanoConta.Text = this.CodPlanoContas;
                    break;

                case Kcms.Models.enmStatusForm.Alterar:
                    this.Text = "Alterar Plano de Contas";
                    CarregaValoresAlteracao();
                    break;
            }

            GravaBaseCodPlanoContas();
            this.txtDescricao.Select();
            this.txtDescricao.SelectAll();
        }

        private void CarregaValoresAlteracao()
        {
            DataSet dst = new DataSet("dsPesqPlano");
            try
            {
                // Loads the single row chosen by PlanoModificado. If no row matches, every control
                // keeps its designer default.
                dst = Global.Dados.db.AsDataset("SELECT * FROM PLANO_CONTAS WHERE IDPLANOCONTAS = " + this.PlanoModificado.ToString(), "IDPLANOCONTAS");
                if (dst.Tables[0].Rows.Count > 0)
                {
                    this.lblCodigo.Text = ConvertValue.ToInt("IDPLANOCONTAS", dst).ToString();
                    this.txtDescricao.Text = dst.Tables[0].Rows[0]["DESCRICAO"].ToString();
                    // A TIPO_DC other than "D" or "C" leaves both radio buttons unchecked, and
                    // Gravar would then save "C".
                    this.rbDebito.Checked = dst.Tables[0].Rows[0]["TIPO_DC"].ToString() == "D" ? true : false;
                    this.rbCredito.Checked = dst.Tables[0].Rows[0]["TIPO_DC"].ToString() == "C" ? true : false;
                    this.txtCodReduzido.Text = dst.Tables[0].Rows[0]["CODREDUZIDO"].ToString();
                    // Loads code, description and id of the linked debit and credit accounting
                    // entries into their text boxes, labels and Tags.
                    setEditPlanoContas(Kcms.Solus.Financeiro.DO.TipoTransEnum.Debitar, ConvertValue.ToInt("IDPLANOCTA_CONTABILDEB", dst));
                    setEditPlanoContas(Kcms.Solus.Financeiro.DO.TipoTransEnum.Creditar, ConvertValue.ToInt("IDPLANOCTA_CONTABILCRED", dst));
                    this.cbInativo.Checked = dst.Tables[0].Rows[0]["INATIVO"].ToString() == "S" ? true : false;
                    this.txtCodigoPlanoConta.Text = dst.Tables[0].Rows[0]["CODPLANOCONTAS"].ToString();
                    this.CodPlanoContas = this.txtCodigoPlanoConta.Text;
                    this.Nivel = ConvertValue.ToInt(dst.Tables[0].Rows[0]["NIVEL"].ToString());
                    this.IndPlanoContas = dst.Tables[0].Rows[0]["INDPLANOCONTAS"].ToString();
                    this.Sup_ID = ConvertValue.ToInt(dst.Tables[0].Rows[0]["SUP_ID"].ToString());
                    this.cbGeraMovto.Checked = ConvertValue.ToBool(dst.Tables[0].Rows[0]["GERA_MOVTO"].ToString());
                    
                    string codnaturezalconta = ConvertValue.ToString("COD_NATUREZA", dst);
                    // A stored code with no matching item gives -1, so the combo stays empty and
                    // FaltaPreencher will ask for it.
                    this.cmbCodNaturezaConta.SelectedIndex= this.setCodNaturezaConta(codnaturezalconta);
                    
                    string indtipoconta = ConvertValue.ToString("IND_CTA", dst);
                    this.cmbIndTipoConta.SelectedIndex = this.setIndicadorTipoConta(indtipoconta);
                }
            }
            finally
            {
                dst.Dispose();
            }
        }


        /// <summary>
        /// Returns true when something is missing or invalid, after showing one dialog that lists
        /// every problem. closeFocus stays empty until all checks have run, so each failing control
        /// is selected in turn and the last one checked keeps the focus.
        /// </summary>
        private bool FaltaPreencher()
        {
            string closeFocus = "";
            string vazio = "";
            string invalido = "";
            // Any row whose SUP_ID equals this id means the account has sub-accounts. Such an
            // account may not be flagged as generating financial movements.
            bool temFilhos = FNC.getSqlStr("SELECT DESCRICAO FROM PLANO_CONTAS WHERE SUP_ID = " + this.lblCodigo.Text) != "";

            if (this.txtDescricao.Text.Trim() == "")
            {
                if (closeFocus == "")
                    this.txtDescricao.Select();
                vazio += "\n - Descrição;";
            }
            if (this.txtCodigoPlanoConta.Text.Trim() == "")
            {
                if (closeFocus == "")
                    this.txtCodigoPlanoConta.Select();
                vazio += "\n - Código do Plano de Contas;";
            }
            if (this.cmbCodNaturezaConta.SelectedIndex < 0)
            {
                if (closeFocus == "")
                    this.cmbCodNaturezaConta.Select();
                vazio += "\n - Código da natureza da Conta;";
            }
            if (this.cmbIndTipoConta.SelectedIndex < 0)
            {
                if (closeFocus == "")
                    this.cmbIndTipoConta.Select();
                vazio += "\n - indicador do tipo de conta;";
            }


            if (this.cbGeraMovto.Checked && temFilhos)
            {
                if (closeFocus == "")
                    this.cbGeraMovto.Select();
                invalido += "\n - Este plano não pode gerar registros de movimentação de conta por possuir\n outros sub planos de contas;";
            }

            // Missing fields and rule violations are joined into one message under separate
            // headings.
            if (vazio != "")
                closeFocus += ("Falta preencher: " + vazio);
            if (invalido != "")
                closeFocus += ("Erro de preenchimento: " + invalido);

            if (closeFocus != "")
                Kcms.Dialog.Msg.Information(closeFocus);

            return closeFocus != "";
        }

        /// <summary>
        /// Validates and normalises the code and, on success, updates CodPlanoContas and
        /// IndPlanoContas for the save. Example with Nivel 3: "1.02.003" has two dots, so it passes
        /// the count; IndPlanoContas becomes "003".
        /// </summary>
        private bool CodPlanoContasCorreto()
        {
            bool result = false;
            string newCodigo = "";
            string temp = "";
            for (int i = 0; i < this.txtCodigoPlanoConta.Text.Length; i++)
            {
                if (this.txtCodigoPlanoConta.Text[i] == '.')
                {
                    newCodigo += (temp.ToString() + ".");
                    temp = "";
                }
                else
                    temp += this.txtCodigoPlanoConta.Text[i].ToString();
            }
            this.txtCodigoPlanoConta.Text = newCodigo + (temp != "" ? temp.ToString() : "");

            int qtdPonto = 0;
            for (int i = 0; i < this.txtCodigoPlanoConta.Text.Length; i++)
            {
                if (this.txtCodigoPlanoConta.Text[i] == '.')
                    qtdPonto = qtdPonto + 1;
            }

            // A wrong dot count shows a mask built from Nivel. For Nivel 3 the loop builds
            // "000.000.000." and the trailing dot is removed.
            if (qtdPonto != (this.Nivel - 1))
            {
                string codTmp = "";
                for (int i = 0; i < this.Nivel; i++)
                    codTmp += "000.";

                codTmp = codTmp.Remove(codTmp.Length - 1, 1);

                Kcms.Dialog.Msg.Information("O formato do código do plano de contas deve ser \"" + codTmp + "\"");
                this.txtCodigoPlanoConta.Select();
            }
            else if ((this.txtCodigoPlanoConta.Text.Trim() == "") || ((this.txtCodigoPlanoConta.Text.IndexOf("..") > 0) || (this.txtCodigoPlanoConta.Text.Trim()[this.txtCodigoPlanoConta.Text.Trim().Length - 1] == '.')))
            {
                Kcms.Dialog.Msg.Information("O código do plano de contas é inválido");
                this.txtCodigoPlanoConta.Select();
            }
            else
            {
                this.CodPlanoContas = this.txtCodigoPlanoConta.Text;
                string IndPlanoContas = "";
                // Each dot resets the accumulator, so only the segment after the last dot remains.
                for (int i = 0; i < this.CodPlanoContas.Length; i++)
                {
                    if (this.CodPlanoContas[i] == '.')
                        IndPlanoContas = "";
                    else
                        IndPlanoContas += this.CodPlanoContas[i].ToString();
                }

                this.IndPlanoContas = IndPlanoContas;
                try
                {
                    // The prefix rule applies only when the parent code has a dot after its first
                    // character. Example: parent "1.02" with code "1.03.001" is rejected. A code
                    // shorter than the parent makes Substring throw, and the catch shows the same
                    // message.
                    if ((this.CodPlanoContas.Substring(0, this.BaseCodPlanoContas.Length) != this.BaseCodPlanoContas) && (this.BaseCodPlanoContas.IndexOf('.') > 0))
                        Kcms.Dialog.Msg.Information("O código do plano de contas deverá iniciar com " + this.BaseCodPlanoContas);
                    else
                        result = true;

                }
                catch
                {
                    Kcms.Dialog.Msg.Information("O código do plano de contas deverá iniciar com " + this.BaseCodPlanoContas);
                }
            }
            return result;
        }

        /// <summary>
        /// Fills the credit or debit controls from one PLANO_CTA_CONTABIL row. The id goes into the
        /// text box's Tag for Gravar. Any Tipo other than Creditar or Debitar changes nothing.
        /// </summary>
        private void setEditPlanoContas(Kcms.Solus.Financeiro.DO.TipoTransEnum Tipo, int IdPlanoContabil)
        {
            DataSet ds = Global.Dados.db.AsDataset("SELECT CODPLANOCONTAS, DESCRICAO FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL = " + IdPlanoContabil);

            if (Tipo == Kcms.Solus.Financeiro.DO.TipoTransEnum.Creditar)
            {
                this.txtCodContabilCred.Text = ConvertValue.ToString("CODPLANOCONTAS", ds);
                this.lblDescrContabilCred.Text = ConvertValue.ToString("DESCRICAO", ds);
                this.txtCodContabilCred.Tag = IdPlanoContabil;
            }
            else
            {
                if (Tipo == Kcms.Solus.Financeiro.DO.TipoTransEnum.Debitar)
                {
                    this.txtCodContabilDeb.Text = ConvertValue.ToString("CODPLANOCONTAS", ds);
                    this.lblDescrContabilDeb.Text = ConvertValue.ToString("DESCRICAO", ds);
                    this.txtCodContabilDeb.Tag = IdPlanoContabil;
                }
            }
        }

        private string getCodNaturezaConta()
        {
            // Takes the two-character prefix, for example "04 - Contas de resultado" gives "04". A
            // selected item is required, which FaltaPreencher checks before Gravar runs.
            string codNaturezaConta = this.cmbCodNaturezaConta.SelectedItem.ToString();
            codNaturezaConta = codNaturezaConta.Substring(0, 2).Trim();
            return codNaturezaConta;
        }

        /// <summary>
        /// Reverse of getCodNaturezaConta: "05" returns index 4, and an unknown code returns -1.
        /// </summary>
        private int setCodNaturezaConta(string codNat)
        {
            int codNatIndex=-1;
            for (int i = 0; i < this.cmbCodNaturezaConta.Items.Count; i++)
            {
                string codPartc = this.cmbCodNaturezaConta.Items[i].ToString();
                codPartc = codPartc.Substring(0, 2).Trim();
                if (codPartc.Equals(codNat))
                {
                    codNatIndex = i;
                    break;
                }
            }
            return codNatIndex;
        }

        private string getIndicadorTipoConta()
        {
            string indtipoConta = "";
            // No selection gives an empty string.
            switch (this.cmbIndTipoConta.SelectedIndex)
            {
                case 0:
                    indtipoConta = "S"; 
                    break;

                case 1:
                    indtipoConta = "A"; 
                    break;
            }
            return indtipoConta;
        }

        private int setIndicadorTipoConta(string ind)
        {
            int ind_index=-1;
            switch (ind)
            {
                case "S":
                    ind_index = 0;
                    break;

                case "A":
                    ind_index = 1;
                    break;
            }
            return ind_index;
        }


        private void GravaBaseCodPlanoContas()
        {
            // Reads the parent's code. With Sup_ID 0 the result depends on FNC.getSqlStr for a
            // query with no matching row.
            string cod = FNC.getSqlStr("SELECT CODPLANOCONTAS FROM PLANO_CONTAS WHERE IDPLANOCONTAS =  " + this.Sup_ID.ToString());
            this.BaseCodPlanoContas = cod;
        }

        /// <summary>
        /// Builds one field list on the shared Global.Dados.sa. Clear comes first so fields left
        /// from an earlier use are not sent.
        /// </summary>
        private bool Gravar(Kcms.Models.enmStatusForm enm)
        {
            bool result = false;
            int wcod = ConvertValue.ToInt(this.lblCodigo.Text);
            string wtipo_dc = this.rbDebito.Checked ? "D" : "C";
            // Alteration date and time come from the database server clock, not the local machine.
            DateTime dataHora = Global.Dados.db.DateTimeServer();
            
            Global.Dados.sa.Clear();
            Global.Dados.sa.Table = "PLANO_CONTAS";
            Global.Dados.sa.AddField("SUP_ID", this.Sup_ID > 0 ? this.Sup_ID.ToString() : null);
            Global.Dados.sa.AddField("DESCRICAO", this.txtDescricao.Text);
            Global.Dados.sa.AddField("NIVEL", Nivel);
            Global.Dados.sa.AddField("TIPO_DC", wtipo_dc);
            Global.Dados.sa.AddField("GERA_MOVTO", this.cbGeraMovto.Checked);
            Global.Dados.sa.AddField("CODREDUZIDO", this.txtCodReduzido.Text);
            Global.Dados.sa.AddField("INATIVO", this.cbInativo.Checked);
            Global.Dados.sa.AddField("CODPLANOCONTAS", this.txtCodigoPlanoConta.Text);
            Global.Dados.sa.AddField("INDPLANOCONTAS", this.IndPlanoContas != "" ? this.IndPlanoContas : null);
            Global.Dados.sa.AddField("DTALTER", enmTypeDateField.enmDateAtual, dataHora);
            Global.Dados.sa.AddField("HRALTER", enmTypeDateField.enmHourAtual, dataHora);
            Global.Dados.sa.AddField("COD_NATUREZA", this.getCodNaturezaConta());
            Global.Dados.sa.AddField("IND_CTA", this.getIndicadorTipoConta());
            
            // A zero or missing Tag leaves the column out of the statement, so no accounting link
            // is written for that side.
            if (Kcms.Class.ConvertValue.ToInt(this.txtCodContabilDeb.Tag) != 0)
                Global.Dados.sa.AddField("IDPLANOCTA_CONTABILDEB", Kcms.Class.ConvertValue.ToInt(this.txtCodContabilDeb.Tag));
            if (Kcms.Class.ConvertValue.ToInt(this.txtCodContabilCred.Tag) != 0)
                Global.Dados.sa.AddField("IDPLANOCTA_CONTABILCRED", Kcms.Class.ConvertValue.ToInt(this.txtCodContabilCred.Tag));
            

            switch (enm)
            {
                case Kcms.Models.enmStatusForm.Incluir:
                    Global.Dados.sa.AddField("DTCADAST", enmTypeDateField.enmDateAtual, dataHora);
                    // The insert returns the new key through wcod, which replaces the id shown in
                    // lblCodigo. It is also handed to the base form through ID.CentralObject.
                    result = Global.Dados.sa.Insert(out wcod, "IDPLANOCONTAS");
                    base.ID.CentralObject = wcod;
                    break;

                case Kcms.Models.enmStatusForm.Alterar:
                    // The update targets the id shown in lblCodigo, which CarregaValoresAlteracao
                    // loaded from the row.
                    result = Global.Dados.sa.Update(" WHERE IDPLANOCONTAS = " + wcod.ToString());
                    break;
            }
            return result;
        }

        #region Eventos

        /// <summary>
        /// Enter on the last checkbox moves focus to the confirm button instead of reaching the
        /// default key handling.
        /// </summary>
        private void cbInativo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.btnConfirmar.Select();
            }
        }

        private void mdfCadPlanoContas_Load(object sender, EventArgs e)
        {
            CarregaFormulário(this.StatusForm);
        }

        #endregion
        #region Teclas Disponiveis para txtCodigoPlanoConta

        /// <summary>
        /// Only digits, the dot and backspace are accepted. Every other key is swallowed.
        /// No handler in this class is wired to this method.
        /// </summary>
        private void txtCodigoPlanoConta_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case '0':
                    e.Handled = false;
                    break;

                case '1':
                    e.Handled = false;
                    break;

                case '2':
                    e.Handled = false;
                    break;

                case '3':
                    e.Handled = false;
                    break;

                case '4':
                    e.Handled = false;
                    break;

                case '5':
                    e.Handled = false;
                    break;

                case '6':
                    e.Handled = false;
                    break;

                case '7':
                    e.Handled = false;
                    break;

                case '8':
                    e.Handled = false;
                    break;

                case '9':
                    e.Handled = false;
                    break;

                case '.':
                    e.Handled = false;
                    break;

                case (char)Keys.Back:
                    e.Handled = false;
                    break;

                default:
                    e.Handled = true;
                    break;
            }
        }

        #endregion

        private void btnPlanoContabilCred_Click(object sender, EventArgs e)
        {
            // Links the credit entry to whatever id FNC.getIdPlanoContabil returns, refreshing
            // code, description and Tag together.
            this.setEditPlanoContas(Kcms.Solus.Financeiro.DO.TipoTransEnum.Creditar, FNC.getIdPlanoContabil());
        }

        private void btnPlanoContabilDeb_Click(object sender, EventArgs e)
        {
            // Same as the credit button, but fills the debit controls.
            this.setEditPlanoContas(Kcms.Solus.Financeiro.DO.TipoTransEnum.Debitar, FNC.getIdPlanoContabil());
        }

        private void btnHelpSped_Click(object sender, EventArgs e)
        {
            Kcms.Solus.SolusApplication.AbrirBrowserLinkSped();
        }
    }
}
