namespace WELRARIO
{
    partial class GeradorPrevisoes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gbTipo = new System.Windows.Forms.GroupBox();
            this.rbPagar = new System.Windows.Forms.RadioButton();
            this.rbReceber = new System.Windows.Forms.RadioButton();
            this.lblCliForn = new System.Windows.Forms.Label();
            this.txtCodCliForn = new Kcms.Controls.kcmTextBox();
            this.btnCliForn = new System.Windows.Forms.Button();
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbOperFinanc = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbFormaPgto = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPlanoContas = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtValor = new Kcms.Controls.kcmTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtPrimeiroVenc = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.txtParcelas = new Kcms.Controls.kcmTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.tcEdit.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.gbTipo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(470, 293);
            this.tcEdit.TabIndex = 0;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(268, 306);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "Gerar F3";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(376, 306);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar F4";
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.gbTipo);
            this.tbGeneral.Controls.Add(this.lblCliForn);
            this.tbGeneral.Controls.Add(this.txtCodCliForn);
            this.tbGeneral.Controls.Add(this.btnCliForn);
            this.tbGeneral.Controls.Add(this.lblRazaoSocial);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.cmbOperFinanc);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.cmbFormaPgto);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.cmbPlanoContas);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.txtValor);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.dtPrimeiroVenc);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.txtParcelas);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.txtHistorico);
            this.tbGeneral.Size = new System.Drawing.Size(462, 267);
            // 
            // gbTipo
            // 
            this.gbTipo.Controls.Add(this.rbPagar);
            this.gbTipo.Controls.Add(this.rbReceber);
            this.gbTipo.Location = new System.Drawing.Point(12, 6);
            this.gbTipo.Name = "gbTipo";
            this.gbTipo.Size = new System.Drawing.Size(170, 46);
            this.gbTipo.TabIndex = 0;
            this.gbTipo.TabStop = false;
            this.gbTipo.Text = "Tipo";
            // 
            // rbPagar
            // 
            this.rbPagar.Checked = true;
            this.rbPagar.Location = new System.Drawing.Point(12, 17);
            this.rbPagar.Name = "rbPagar";
            this.rbPagar.Size = new System.Drawing.Size(65, 22);
            this.rbPagar.TabIndex = 0;
            this.rbPagar.TabStop = true;
            this.rbPagar.Text = "Pagar";
            this.rbPagar.CheckedChanged += new System.EventHandler(this.rbTipo_CheckedChanged);
            // 
            // rbReceber
            // 
            this.rbReceber.Location = new System.Drawing.Point(86, 17);
            this.rbReceber.Name = "rbReceber";
            this.rbReceber.Size = new System.Drawing.Size(75, 22);
            this.rbReceber.TabIndex = 1;
            this.rbReceber.Text = "Receber";
            // 
            // lblCliForn
            // 
            this.lblCliForn.AutoSize = true;
            this.lblCliForn.Location = new System.Drawing.Point(12, 58);
            this.lblCliForn.Name = "lblCliForn";
            this.lblCliForn.TabIndex = 1;
            this.lblCliForn.Text = "Fornecedor";
            // 
            // txtCodCliForn
            // 
            this.txtCodCliForn.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Integer;
            this.txtCodCliForn.Location = new System.Drawing.Point(12, 76);
            this.txtCodCliForn.MaxLength = 8;
            this.txtCodCliForn.Name = "txtCodCliForn";
            this.txtCodCliForn.Size = new System.Drawing.Size(60, 20);
            this.txtCodCliForn.TabIndex = 2;
            this.txtCodCliForn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCliForn.Leave += new System.EventHandler(this.txtCodCliForn_Leave);
            // 
            // btnCliForn
            // 
            this.btnCliForn.Image = global::WELRARIO.Properties.Resources.BUSCAPEQ;
            this.btnCliForn.Location = new System.Drawing.Point(76, 74);
            this.btnCliForn.Name = "btnCliForn";
            this.btnCliForn.Size = new System.Drawing.Size(32, 23);
            this.btnCliForn.TabIndex = 3;
            this.btnCliForn.UseVisualStyleBackColor = true;
            this.btnCliForn.Click += new System.EventHandler(this.btnCliForn_Click);
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRazaoSocial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRazaoSocial.Location = new System.Drawing.Point(114, 79);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(330, 16);
            this.lblRazaoSocial.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 104);
            this.label1.Name = "label1";
            this.label1.TabIndex = 5;
            this.label1.Text = "Operação Financeira";
            // 
            // cmbOperFinanc
            // 
            this.cmbOperFinanc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperFinanc.Location = new System.Drawing.Point(12, 121);
            this.cmbOperFinanc.Name = "cmbOperFinanc";
            this.cmbOperFinanc.Size = new System.Drawing.Size(210, 21);
            this.cmbOperFinanc.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(234, 104);
            this.label2.Name = "label2";
            this.label2.TabIndex = 7;
            this.label2.Text = "Forma de Pagamento";
            // 
            // cmbFormaPgto
            // 
            this.cmbFormaPgto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaPgto.Location = new System.Drawing.Point(234, 121);
            this.cmbFormaPgto.Name = "cmbFormaPgto";
            this.cmbFormaPgto.Size = new System.Drawing.Size(210, 21);
            this.cmbFormaPgto.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 148);
            this.label3.Name = "label3";
            this.label3.TabIndex = 9;
            this.label3.Text = "Plano de Contas";
            // 
            // cmbPlanoContas
            // 
            this.cmbPlanoContas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlanoContas.Location = new System.Drawing.Point(12, 165);
            this.cmbPlanoContas.Name = "cmbPlanoContas";
            this.cmbPlanoContas.Size = new System.Drawing.Size(432, 21);
            this.cmbPlanoContas.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 192);
            this.label4.Name = "label4";
            this.label4.TabIndex = 11;
            this.label4.Text = "Valor da Parcela";
            // 
            // txtValor
            // 
            this.txtValor.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Decimal;
            this.txtValor.Location = new System.Drawing.Point(12, 209);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(110, 20);
            this.txtValor.TabIndex = 12;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(134, 192);
            this.label5.Name = "label5";
            this.label5.TabIndex = 13;
            this.label5.Text = "1º Vencimento";
            // 
            // dtPrimeiroVenc
            // 
            this.dtPrimeiroVenc.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPrimeiroVenc.Location = new System.Drawing.Point(134, 209);
            this.dtPrimeiroVenc.Name = "dtPrimeiroVenc";
            this.dtPrimeiroVenc.Size = new System.Drawing.Size(100, 20);
            this.dtPrimeiroVenc.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(246, 192);
            this.label6.Name = "label6";
            this.label6.TabIndex = 15;
            this.label6.Text = "Nº de Parcelas (meses)";
            // 
            // txtParcelas
            // 
            this.txtParcelas.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Integer;
            this.txtParcelas.Location = new System.Drawing.Point(246, 209);
            this.txtParcelas.MaxLength = 3;
            this.txtParcelas.Name = "txtParcelas";
            this.txtParcelas.Size = new System.Drawing.Size(50, 20);
            this.txtParcelas.TabIndex = 16;
            this.txtParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 234);
            this.label7.Name = "label7";
            this.label7.TabIndex = 17;
            this.label7.Text = "Histórico";
            // 
            // txtHistorico
            // 
            this.txtHistorico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHistorico.Location = new System.Drawing.Point(70, 231);
            this.txtHistorico.MaxLength = 170;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(374, 20);
            this.txtHistorico.TabIndex = 18;
            // 
            // GeradorPrevisoes
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(486, 342);
            this.Name = "GeradorPrevisoes";
            this.Text = "Gerador de Previsões";
            this.Load += new System.EventHandler(this.GeradorPrevisoes_Load);
            this.tcEdit.ResumeLayout(false);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.gbTipo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbTipo;
        private System.Windows.Forms.RadioButton rbPagar;
        private System.Windows.Forms.RadioButton rbReceber;
        private System.Windows.Forms.Label lblCliForn;
        private Kcms.Controls.kcmTextBox txtCodCliForn;
        private System.Windows.Forms.Button btnCliForn;
        private System.Windows.Forms.Label lblRazaoSocial;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbOperFinanc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbFormaPgto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPlanoContas;
        private System.Windows.Forms.Label label4;
        private Kcms.Controls.kcmTextBox txtValor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtPrimeiroVenc;
        private System.Windows.Forms.Label label6;
        private Kcms.Controls.kcmTextBox txtParcelas;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtHistorico;
    }
}
