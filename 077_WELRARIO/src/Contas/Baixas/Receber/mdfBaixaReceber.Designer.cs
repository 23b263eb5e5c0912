namespace WELRARIO.Contas.Baixas.Receber
{
    partial class mdfBaixaReceber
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.pnOutrasInformacoes = new System.Windows.Forms.Panel();
            this.lstTitulos = new System.Windows.Forms.ListView();
            this.pnValorBaixa = new System.Windows.Forms.Panel();
            this.btnChequeTerc = new System.Windows.Forms.Button();
            this.dtPagamento = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVlrAcres = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPercAcres = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVlrDesc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPercDesc = new System.Windows.Forms.TextBox();
            this.lblValorBaixa = new System.Windows.Forms.Label();
            this.txtValorBaixa = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.pnOutrasInformacoes.SuspendLayout();
            this.pnValorBaixa.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.pnOutrasInformacoes);
            this.tbGeneral.Controls.Add(this.pnValorBaixa);
            this.tbGeneral.Size = new System.Drawing.Size(648, 289);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(656, 315);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(562, 328);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(454, 328);
            this.btnConfirmar.TabIndex = 1;
            // 
            // pnOutrasInformacoes
            // 
            this.pnOutrasInformacoes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnOutrasInformacoes.Controls.Add(this.lstTitulos);
            this.pnOutrasInformacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOutrasInformacoes.Location = new System.Drawing.Point(3, 3);
            this.pnOutrasInformacoes.Name = "pnOutrasInformacoes";
            this.pnOutrasInformacoes.Size = new System.Drawing.Size(642, 187);
            this.pnOutrasInformacoes.TabIndex = 0;
            // 
            // lstTitulos
            // 
            this.lstTitulos.BackColor = System.Drawing.SystemColors.Control;
            this.lstTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTitulos.FullRowSelect = true;
            this.lstTitulos.Location = new System.Drawing.Point(0, 0);
            this.lstTitulos.Name = "lstTitulos";
            this.lstTitulos.Size = new System.Drawing.Size(638, 183);
            this.lstTitulos.TabIndex = 0;
            this.lstTitulos.UseCompatibleStateImageBehavior = false;
            this.lstTitulos.View = System.Windows.Forms.View.Details;
            // 
            // pnValorBaixa
            // 
            this.pnValorBaixa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnValorBaixa.Controls.Add(this.btnChequeTerc);
            this.pnValorBaixa.Controls.Add(this.dtPagamento);
            this.pnValorBaixa.Controls.Add(this.label3);
            this.pnValorBaixa.Controls.Add(this.txtVlrAcres);
            this.pnValorBaixa.Controls.Add(this.label4);
            this.pnValorBaixa.Controls.Add(this.txtPercAcres);
            this.pnValorBaixa.Controls.Add(this.label2);
            this.pnValorBaixa.Controls.Add(this.txtVlrDesc);
            this.pnValorBaixa.Controls.Add(this.label1);
            this.pnValorBaixa.Controls.Add(this.txtPercDesc);
            this.pnValorBaixa.Controls.Add(this.lblValorBaixa);
            this.pnValorBaixa.Controls.Add(this.txtValorBaixa);
            this.pnValorBaixa.Controls.Add(this.label11);
            this.pnValorBaixa.Controls.Add(this.label9);
            this.pnValorBaixa.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnValorBaixa.Location = new System.Drawing.Point(3, 190);
            this.pnValorBaixa.Name = "pnValorBaixa";
            this.pnValorBaixa.Size = new System.Drawing.Size(642, 96);
            this.pnValorBaixa.TabIndex = 1;
            // 
            // btnChequeTerc
            // 
            this.btnChequeTerc.Location = new System.Drawing.Point(28, 35);
            this.btnChequeTerc.Name = "btnChequeTerc";
            this.btnChequeTerc.Size = new System.Drawing.Size(194, 23);
            this.btnChequeTerc.TabIndex = 13;
            this.btnChequeTerc.Text = "Pagar com Cheque de Terceiros F5";
            this.btnChequeTerc.UseVisualStyleBackColor = true;
            this.btnChequeTerc.Click += new System.EventHandler(this.btnChequeTerc_Click);
            // 
            // dtPagamento
            // 
            this.dtPagamento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPagamento.Location = new System.Drawing.Point(520, 23);
            this.dtPagamento.Name = "dtPagamento";
            this.dtPagamento.Size = new System.Drawing.Size(112, 20);
            this.dtPagamento.TabIndex = 9;
            this.dtPagamento.ValueChanged += new System.EventHandler(this.dtPagamento_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(248, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Acrescimo";
            // 
            // txtVlrAcres
            // 
            this.txtVlrAcres.Location = new System.Drawing.Point(384, 48);
            this.txtVlrAcres.Name = "txtVlrAcres";
            this.txtVlrAcres.Size = new System.Drawing.Size(64, 20);
            this.txtVlrAcres.TabIndex = 7;
            this.txtVlrAcres.Text = "0,00";
            this.txtVlrAcres.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtVlrAcres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtVlrAcres.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtVlrAcres.Leave += new System.EventHandler(this.txtVlrAcres_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(248, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Desconto";
            // 
            // txtPercAcres
            // 
            this.txtPercAcres.Location = new System.Drawing.Point(312, 48);
            this.txtPercAcres.Name = "txtPercAcres";
            this.txtPercAcres.Size = new System.Drawing.Size(64, 20);
            this.txtPercAcres.TabIndex = 6;
            this.txtPercAcres.Text = "0,0000";
            this.txtPercAcres.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtPercAcres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtPercAcres.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtPercAcres.Leave += new System.EventHandler(this.txtPercAcres_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(336, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "%";
            // 
            // txtVlrDesc
            // 
            this.txtVlrDesc.Location = new System.Drawing.Point(384, 24);
            this.txtVlrDesc.Name = "txtVlrDesc";
            this.txtVlrDesc.Size = new System.Drawing.Size(64, 20);
            this.txtVlrDesc.TabIndex = 4;
            this.txtVlrDesc.Text = "0,00";
            this.txtVlrDesc.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtVlrDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtVlrDesc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtVlrDesc.Leave += new System.EventHandler(this.txtVlrDesc_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(408, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "$";
            // 
            // txtPercDesc
            // 
            this.txtPercDesc.Location = new System.Drawing.Point(312, 24);
            this.txtPercDesc.Name = "txtPercDesc";
            this.txtPercDesc.Size = new System.Drawing.Size(64, 20);
            this.txtPercDesc.TabIndex = 3;
            this.txtPercDesc.Text = "0,0000";
            this.txtPercDesc.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtPercDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtPercDesc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtPercDesc.Leave += new System.EventHandler(this.txtPercDesc_Leave);
            // 
            // lblValorBaixa
            // 
            this.lblValorBaixa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblValorBaixa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorBaixa.Location = new System.Drawing.Point(521, 51);
            this.lblValorBaixa.Name = "lblValorBaixa";
            this.lblValorBaixa.Size = new System.Drawing.Size(110, 15);
            this.lblValorBaixa.TabIndex = 12;
            this.lblValorBaixa.Text = "0000,0000";
            this.lblValorBaixa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorBaixa
            // 
            this.txtValorBaixa.Location = new System.Drawing.Point(520, 48);
            this.txtValorBaixa.Name = "txtValorBaixa";
            this.txtValorBaixa.Size = new System.Drawing.Size(112, 20);
            this.txtValorBaixa.TabIndex = 11;
            this.txtValorBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorBaixa.Visible = false;
            this.txtValorBaixa.Enter += new System.EventHandler(this.txtValorBaixa_Enter);
            this.txtValorBaixa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValorBaixa_KeyDown);
            this.txtValorBaixa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorBaixa_KeyPress);
            this.txtValorBaixa.Leave += new System.EventHandler(this.txtValorBaixa_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(456, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Valor &Baixa";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(464, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Data Pgto.";
            // 
            // mdfBaixaReceber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(674, 359);
            this.KeyPreview = true;
            this.Name = "mdfBaixaReceber";
            this.Text = "Dados dos títulos a serem baixados";
            this.Load += new System.EventHandler(this.mdfBaixaReceber_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mdfBaixaReceber_KeyDown);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.pnOutrasInformacoes.ResumeLayout(false);
            this.pnValorBaixa.ResumeLayout(false);
            this.pnValorBaixa.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnValorBaixa;
        private System.Windows.Forms.Panel pnOutrasInformacoes;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtValorBaixa;
        public System.Windows.Forms.Label lblValorBaixa;
        private System.Windows.Forms.ListView lstTitulos;
        private System.Windows.Forms.TextBox txtPercDesc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtVlrDesc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtVlrAcres;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPercAcres;
        private System.Windows.Forms.DateTimePicker dtPagamento;
        public System.Windows.Forms.Button btnChequeTerc;

    }
}
