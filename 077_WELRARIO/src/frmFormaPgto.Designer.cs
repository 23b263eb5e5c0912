namespace WELRARIO
{
    partial class frmFormaPgto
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDescricaoForma = new Kcms.Controls.kcmTextBox(this.components);
            this.txtValorInformado = new Kcms.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lblVlrFormaPgto = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxFormaPgto = new System.Windows.Forms.ComboBox();
            this.cbxAdmin = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.cbxAdmin);
            this.tbGeneral.Controls.Add(this.cbxFormaPgto);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.lblVlrFormaPgto);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtValorInformado);
            this.tbGeneral.Controls.Add(this.txtDescricaoForma);
            this.tbGeneral.Size = new System.Drawing.Size(284, 147);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(292, 173);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(211, 192);
            this.btnCancelar.TabIndex = 6;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(117, 192);
            this.btnConfirmar.TabIndex = 5;
            // 
            // txtDescricaoForma
            // 
            this.txtDescricaoForma.AsDateTime = new System.DateTime(2017, 11, 5, 17, 51, 12, 445);
            this.txtDescricaoForma.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDescricaoForma.DestacaValorNegativo = false;
            this.txtDescricaoForma.Enabled = false;
            this.txtDescricaoForma.Location = new System.Drawing.Point(90, 78);
            this.txtDescricaoForma.MaxLength = 60;
            this.txtDescricaoForma.Name = "txtDescricaoForma";
            this.txtDescricaoForma.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricaoForma.Size = new System.Drawing.Size(156, 20);
            this.txtDescricaoForma.TabIndex = 3;
            this.txtDescricaoForma.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtValorInformado
            // 
            this.txtValorInformado.AsDateTime = new System.DateTime(2017, 11, 5, 17, 51, 12, 440);
            this.txtValorInformado.AsDecimal = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtValorInformado.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Decimal;
            this.txtValorInformado.DestacaValorNegativo = false;
            this.txtValorInformado.Location = new System.Drawing.Point(90, 112);
            this.txtValorInformado.Name = "txtValorInformado";
            this.txtValorInformado.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValorInformado.Size = new System.Drawing.Size(156, 20);
            this.txtValorInformado.TabIndex = 4;
            this.txtValorInformado.Text = "0,00";
            this.txtValorInformado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorInformado.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Forma Pagto.";
            // 
            // lblVlrFormaPgto
            // 
            this.lblVlrFormaPgto.AutoSize = true;
            this.lblVlrFormaPgto.Location = new System.Drawing.Point(3, 116);
            this.lblVlrFormaPgto.Name = "lblVlrFormaPgto";
            this.lblVlrFormaPgto.Size = new System.Drawing.Size(81, 13);
            this.lblVlrFormaPgto.TabIndex = 3;
            this.lblVlrFormaPgto.Text = "Valor Informado";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Administradora";
            // 
            // cbxFormaPgto
            // 
            this.cbxFormaPgto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFormaPgto.FormattingEnabled = true;
            this.cbxFormaPgto.Location = new System.Drawing.Point(90, 21);
            this.cbxFormaPgto.Name = "cbxFormaPgto";
            this.cbxFormaPgto.Size = new System.Drawing.Size(156, 21);
            this.cbxFormaPgto.TabIndex = 1;
            this.cbxFormaPgto.SelectedIndexChanged += new System.EventHandler(this.cbxFormaPgto_SelectedIndexChanged);
            // 
            // cbxAdmin
            // 
            this.cbxAdmin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAdmin.FormattingEnabled = true;
            this.cbxAdmin.Location = new System.Drawing.Point(90, 51);
            this.cbxAdmin.Name = "cbxAdmin";
            this.cbxAdmin.Size = new System.Drawing.Size(156, 21);
            this.cbxAdmin.TabIndex = 2;
            this.cbxAdmin.SelectedIndexChanged += new System.EventHandler(this.cbxAdmin_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Descrição Forma";
            // 
            // frmFormaPgto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 221);
            this.Name = "frmFormaPgto";
            this.Text = "Forma de Pagamento";
            this.Load += new System.EventHandler(this.frmFormaPgto_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private Kcms.Controls.kcmTextBox txtValorInformado;
        private Kcms.Controls.kcmTextBox txtDescricaoForma;
        private System.Windows.Forms.Label lblVlrFormaPgto;
        private System.Windows.Forms.ComboBox cbxAdmin;
        private System.Windows.Forms.ComboBox cbxFormaPgto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
