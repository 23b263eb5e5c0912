namespace WELRARIO
{
    partial class frmPedeVendedorSenha
    {
        private System.Windows.Forms.Label label1;
        private Kcms.Controls.kcmTextBox txtSenha;
        protected System.Windows.Forms.Label lblDescrVendedor;
        protected System.Windows.Forms.Button btnPesqVendedor;
        protected System.Windows.Forms.Label lblLabelFormaPgto;
        public Kcms.Controls.kcmTextBox txtCodVendedor;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSenha = new Kcms.Controls.kcmTextBox(this.components);
            this.lblDescrVendedor = new System.Windows.Forms.Label();
            this.btnPesqVendedor = new System.Windows.Forms.Button();
            this.lblLabelFormaPgto = new System.Windows.Forms.Label();
            this.txtCodVendedor = new Kcms.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblDescrVendedor);
            this.tbGeneral.Controls.Add(this.btnPesqVendedor);
            this.tbGeneral.Controls.Add(this.lblLabelFormaPgto);
            this.tbGeneral.Controls.Add(this.txtCodVendedor);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtSenha);
            this.tbGeneral.Size = new System.Drawing.Size(605, 68);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(613, 94);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(531, 105);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(437, 105);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.AsDateTime = new System.DateTime(2009, 8, 5, 8, 38, 37, 46);
            this.txtSenha.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSenha.DestacaValorNegativo = false;
            this.txtSenha.Location = new System.Drawing.Point(65, 39);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSenha.Size = new System.Drawing.Size(530, 20);
            this.txtSenha.TabIndex = 5;
            this.txtSenha.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblDescrVendedor
            // 
            this.lblDescrVendedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescrVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrVendedor.Location = new System.Drawing.Point(138, 14);
            this.lblDescrVendedor.Name = "lblDescrVendedor";
            this.lblDescrVendedor.Size = new System.Drawing.Size(457, 14);
            this.lblDescrVendedor.TabIndex = 3;
            // 
            // btnPesqVendedor
            // 
            this.btnPesqVendedor.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqVendedor.Image = global::WELRARIO.Properties.Resources.Lupa;
            this.btnPesqVendedor.Location = new System.Drawing.Point(102, 10);
            this.btnPesqVendedor.Name = "btnPesqVendedor";
            this.btnPesqVendedor.Size = new System.Drawing.Size(32, 23);
            this.btnPesqVendedor.TabIndex = 2;
            this.btnPesqVendedor.Click += new System.EventHandler(this.btnPesqVendedor_Click);
            // 
            // lblLabelFormaPgto
            // 
            this.lblLabelFormaPgto.AutoSize = true;
            this.lblLabelFormaPgto.Location = new System.Drawing.Point(6, 14);
            this.lblLabelFormaPgto.Name = "lblLabelFormaPgto";
            this.lblLabelFormaPgto.Size = new System.Drawing.Size(53, 13);
            this.lblLabelFormaPgto.TabIndex = 0;
            this.lblLabelFormaPgto.Text = "Vendedor";
            // 
            // txtCodVendedor
            // 
            this.txtCodVendedor.AsDateTime = new System.DateTime(2009, 8, 5, 8, 38, 37, 31);
            this.txtCodVendedor.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodVendedor.AutoFormat = false;
            this.txtCodVendedor.AutoSelectNextControl = false;
            this.txtCodVendedor.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Integer;
            this.txtCodVendedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodVendedor.DestacaValorNegativo = false;
            this.txtCodVendedor.Location = new System.Drawing.Point(65, 11);
            this.txtCodVendedor.MaxLength = 5;
            this.txtCodVendedor.Name = "txtCodVendedor";
            this.txtCodVendedor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodVendedor.Size = new System.Drawing.Size(37, 20);
            this.txtCodVendedor.TabIndex = 1;
            this.txtCodVendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodVendedor.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodVendedor.TextChanged += new System.EventHandler(this.txtCodVendedor_TextChanged);
            this.txtCodVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodVendedor_KeyDown);
            this.txtCodVendedor.Leave += new System.EventHandler(this.txtCodVendedor_Leave);
            // 
            // frmPedeVendedorSenha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(626, 134);
            this.Name = "frmPedeVendedorSenha";
            this.Text = "Identificação do vendedor";
            this.Load += new System.EventHandler(this.frmPedeVendedorSenha_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
