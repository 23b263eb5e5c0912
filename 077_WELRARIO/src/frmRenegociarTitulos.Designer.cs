namespace WELRARIO
{
    partial class frmRenegociarTitulos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtCodCli = new Kcms.Controls.kcmTextBox(this.components);
            this.btnCliente = new System.Windows.Forms.Button();
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.lstTitulos = new Kcms.Controls.kcmListview();
            this.lblTotalRenegociado = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblNrParcelas = new System.Windows.Forms.Label();
            this.txtNrParcelas = new Kcms.Controls.kcmTextBox(this.components);
            this.lblPrimVenc = new System.Windows.Forms.Label();
            this.txtPrimVenc = new Kcms.Controls.kcmTextBox(this.components);
            this.btnGerarParcelas = new System.Windows.Forms.Button();
            this.dgvParcelas = new System.Windows.Forms.DataGridView();
            this.colParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParcelas)).BeginInit();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.dgvParcelas);
            this.tbGeneral.Controls.Add(this.btnGerarParcelas);
            this.tbGeneral.Controls.Add(this.txtPrimVenc);
            this.tbGeneral.Controls.Add(this.lblPrimVenc);
            this.tbGeneral.Controls.Add(this.txtNrParcelas);
            this.tbGeneral.Controls.Add(this.lblNrParcelas);
            this.tbGeneral.Controls.Add(this.lblTotal);
            this.tbGeneral.Controls.Add(this.lblTotalRenegociado);
            this.tbGeneral.Controls.Add(this.lstTitulos);
            this.tbGeneral.Controls.Add(this.lblRazaoSocial);
            this.tbGeneral.Controls.Add(this.btnCliente);
            this.tbGeneral.Controls.Add(this.txtCodCli);
            this.tbGeneral.Controls.Add(this.lblCliente);
            this.tbGeneral.Size = new System.Drawing.Size(612, 414);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(8, 8);
            this.tcEdit.Size = new System.Drawing.Size(620, 440);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(432, 454);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(533, 454);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(6, 8);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(39, 13);
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "Cliente";
            // 
            // txtCodCli
            // 
            this.txtCodCli.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Inteiro;
            this.txtCodCli.DestacaValorNegativo = false;
            this.txtCodCli.Location = new System.Drawing.Point(9, 25);
            this.txtCodCli.MaxLength = 9;
            this.txtCodCli.Name = "txtCodCli";
            this.txtCodCli.Size = new System.Drawing.Size(60, 20);
            this.txtCodCli.TabIndex = 1;
            this.txtCodCli.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCli.Leave += new System.EventHandler(this.txtCodCli_Leave);
            // 
            // btnCliente
            // 
            this.btnCliente.Image = global::WELRARIO.Properties.Resources.BUSCAPEQ;
            this.btnCliente.Location = new System.Drawing.Point(73, 23);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(32, 23);
            this.btnCliente.TabIndex = 2;
            this.btnCliente.UseVisualStyleBackColor = true;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRazaoSocial.Location = new System.Drawing.Point(111, 25);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(490, 20);
            this.lblRazaoSocial.TabIndex = 3;
            // 
            // lstTitulos
            // 
            this.lstTitulos.CheckBoxes = true;
            this.lstTitulos.FullRowSelect = true;
            this.lstTitulos.HideSelection = false;
            this.lstTitulos.Location = new System.Drawing.Point(9, 54);
            this.lstTitulos.MultiSelect = false;
            this.lstTitulos.Name = "lstTitulos";
            this.lstTitulos.Size = new System.Drawing.Size(592, 170);
            this.lstTitulos.TabIndex = 4;
            this.lstTitulos.UseCompatibleStateImageBehavior = false;
            this.lstTitulos.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstTitulos_ItemChecked);
            // 
            // lblTotalRenegociado
            // 
            this.lblTotalRenegociado.AutoSize = true;
            this.lblTotalRenegociado.Location = new System.Drawing.Point(390, 233);
            this.lblTotalRenegociado.Name = "lblTotalRenegociado";
            this.lblTotalRenegociado.Size = new System.Drawing.Size(98, 13);
            this.lblTotalRenegociado.TabIndex = 5;
            this.lblTotalRenegociado.Text = "Total a renegociar:";
            // 
            // lblTotal
            // 
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotal.Location = new System.Drawing.Point(494, 230);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(107, 20);
            this.lblTotal.TabIndex = 6;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNrParcelas
            // 
            this.lblNrParcelas.AutoSize = true;
            this.lblNrParcelas.Location = new System.Drawing.Point(6, 238);
            this.lblNrParcelas.Name = "lblNrParcelas";
            this.lblNrParcelas.Size = new System.Drawing.Size(65, 13);
            this.lblNrParcelas.TabIndex = 7;
            this.lblNrParcelas.Text = "Nr. Parcelas";
            // 
            // txtNrParcelas
            // 
            this.txtNrParcelas.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Inteiro;
            this.txtNrParcelas.DestacaValorNegativo = false;
            this.txtNrParcelas.Location = new System.Drawing.Point(9, 255);
            this.txtNrParcelas.MaxLength = 3;
            this.txtNrParcelas.Name = "txtNrParcelas";
            this.txtNrParcelas.Size = new System.Drawing.Size(60, 20);
            this.txtNrParcelas.TabIndex = 8;
            this.txtNrParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPrimVenc
            // 
            this.lblPrimVenc.AutoSize = true;
            this.lblPrimVenc.Location = new System.Drawing.Point(80, 238);
            this.lblPrimVenc.Name = "lblPrimVenc";
            this.lblPrimVenc.Size = new System.Drawing.Size(75, 13);
            this.lblPrimVenc.TabIndex = 9;
            this.lblPrimVenc.Text = "1º Vencimento";
            // 
            // txtPrimVenc
            // 
            this.txtPrimVenc.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Data;
            this.txtPrimVenc.Location = new System.Drawing.Point(83, 255);
            this.txtPrimVenc.MaxLength = 10;
            this.txtPrimVenc.Name = "txtPrimVenc";
            this.txtPrimVenc.Size = new System.Drawing.Size(80, 20);
            this.txtPrimVenc.TabIndex = 10;
            // 
            // btnGerarParcelas
            // 
            this.btnGerarParcelas.Location = new System.Drawing.Point(172, 253);
            this.btnGerarParcelas.Name = "btnGerarParcelas";
            this.btnGerarParcelas.Size = new System.Drawing.Size(110, 23);
            this.btnGerarParcelas.TabIndex = 11;
            this.btnGerarParcelas.Text = "Gerar Parcelas";
            this.btnGerarParcelas.UseVisualStyleBackColor = true;
            this.btnGerarParcelas.Click += new System.EventHandler(this.btnGerarParcelas_Click);
            // 
            // dgvParcelas
            // 
            this.dgvParcelas.AllowUserToAddRows = false;
            this.dgvParcelas.AllowUserToDeleteRows = false;
            this.dgvParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParcela,
            this.colVencimento,
            this.colValor});
            this.dgvParcelas.Location = new System.Drawing.Point(9, 284);
            this.dgvParcelas.Name = "dgvParcelas";
            this.dgvParcelas.RowHeadersVisible = false;
            this.dgvParcelas.Size = new System.Drawing.Size(592, 122);
            this.dgvParcelas.TabIndex = 12;
            // 
            // colParcela
            // 
            this.colParcela.HeaderText = "Parcela";
            this.colParcela.Name = "colParcela";
            this.colParcela.ReadOnly = true;
            this.colParcela.ValueType = typeof(int);
            this.colParcela.Width = 70;
            // 
            // colVencimento
            // 
            this.colVencimento.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.ValueType = typeof(System.DateTime);
            this.colVencimento.Width = 110;
            // 
            // colValor
            // 
            this.colValor.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colValor.DefaultCellStyle.Format = "#,##0.00";
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ValueType = typeof(decimal);
            this.colValor.Width = 110;
            // 
            // frmRenegociarTitulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 490);
            this.Name = "frmRenegociarTitulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Renegociação de Títulos";
            this.Load += new System.EventHandler(this.frmRenegociarTitulos_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParcelas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblCliente;
        private Kcms.Controls.kcmTextBox txtCodCli;
        private System.Windows.Forms.Button btnCliente;
        private System.Windows.Forms.Label lblRazaoSocial;
        private Kcms.Controls.kcmListview lstTitulos;
        private System.Windows.Forms.Label lblTotalRenegociado;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblNrParcelas;
        private Kcms.Controls.kcmTextBox txtNrParcelas;
        private System.Windows.Forms.Label lblPrimVenc;
        private Kcms.Controls.kcmTextBox txtPrimVenc;
        private System.Windows.Forms.Button btnGerarParcelas;
        private System.Windows.Forms.DataGridView dgvParcelas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
    }
}
