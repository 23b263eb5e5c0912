namespace RelatorioPlanoContas
{
    partial class frmRepPlanoContas
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepPlanoContas));
            this.toolButton = new System.Windows.Forms.ToolTip(this.components);
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkColunaTotais = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtDtVencimento = new System.Windows.Forms.RadioButton();
            this.rbtDtEmissao = new System.Windows.Forms.RadioButton();
            this.rbtDtEntrada = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtMensal = new System.Windows.Forms.RadioButton();
            this.rbtDiario = new System.Windows.Forms.RadioButton();
            this.txtDataFinal = new System.Windows.Forms.DateTimePicker();
            this.txtDataInicial = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkBx = new System.Windows.Forms.CheckBox();
            this.chkAb = new System.Windows.Forms.CheckBox();
            this.rbDtPgto = new System.Windows.Forms.RadioButton();
            this.tabCtrl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(155, 419);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(59, 419);
            this.btnConfirmar.TabIndex = 1;
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPage2);
            this.tabCtrl.Location = new System.Drawing.Point(4, 4);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(287, 404);
            this.tabCtrl.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chkColunaTotais);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(279, 378);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Período";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkColunaTotais
            // 
            this.chkColunaTotais.AutoSize = true;
            this.chkColunaTotais.Location = new System.Drawing.Point(82, 343);
            this.chkColunaTotais.Name = "chkColunaTotais";
            this.chkColunaTotais.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkColunaTotais.Size = new System.Drawing.Size(120, 17);
            this.chkColunaTotais.TabIndex = 3;
            this.chkColunaTotais.Text = "Exibe Coluna Totais";
            this.chkColunaTotais.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbDtPgto);
            this.groupBox3.Controls.Add(this.rbtDtVencimento);
            this.groupBox3.Controls.Add(this.rbtDtEmissao);
            this.groupBox3.Controls.Add(this.rbtDtEntrada);
            this.groupBox3.Location = new System.Drawing.Point(7, 203);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(265, 134);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Filtrar tipo de data";
            // 
            // rbtDtVencimento
            // 
            this.rbtDtVencimento.AutoSize = true;
            this.rbtDtVencimento.Location = new System.Drawing.Point(75, 75);
            this.rbtDtVencimento.Name = "rbtDtVencimento";
            this.rbtDtVencimento.Size = new System.Drawing.Size(122, 17);
            this.rbtDtVencimento.TabIndex = 2;
            this.rbtDtVencimento.Text = "Data de Vencimento";
            this.rbtDtVencimento.UseVisualStyleBackColor = true;
            // 
            // rbtDtEmissao
            // 
            this.rbtDtEmissao.AutoSize = true;
            this.rbtDtEmissao.Location = new System.Drawing.Point(75, 45);
            this.rbtDtEmissao.Name = "rbtDtEmissao";
            this.rbtDtEmissao.Size = new System.Drawing.Size(105, 17);
            this.rbtDtEmissao.TabIndex = 1;
            this.rbtDtEmissao.Text = "Data de Emissão";
            this.rbtDtEmissao.UseVisualStyleBackColor = true;
            // 
            // rbtDtEntrada
            // 
            this.rbtDtEntrada.AutoSize = true;
            this.rbtDtEntrada.Checked = true;
            this.rbtDtEntrada.Location = new System.Drawing.Point(75, 17);
            this.rbtDtEntrada.Name = "rbtDtEntrada";
            this.rbtDtEntrada.Size = new System.Drawing.Size(103, 17);
            this.rbtDtEntrada.TabIndex = 0;
            this.rbtDtEntrada.TabStop = true;
            this.rbtDtEntrada.Text = "Data de Entrada";
            this.rbtDtEntrada.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtMensal);
            this.groupBox2.Controls.Add(this.rbtDiario);
            this.groupBox2.Controls.Add(this.txtDataFinal);
            this.groupBox2.Controls.Add(this.txtDataInicial);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(6, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(266, 121);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Filtrar Período";
            // 
            // rbtMensal
            // 
            this.rbtMensal.AutoSize = true;
            this.rbtMensal.Checked = true;
            this.rbtMensal.Location = new System.Drawing.Point(150, 81);
            this.rbtMensal.Name = "rbtMensal";
            this.rbtMensal.Size = new System.Drawing.Size(110, 17);
            this.rbtMensal.TabIndex = 5;
            this.rbtMensal.TabStop = true;
            this.rbtMensal.Text = "Resultado Mensal";
            this.rbtMensal.UseVisualStyleBackColor = true;
            // 
            // rbtDiario
            // 
            this.rbtDiario.AutoSize = true;
            this.rbtDiario.Location = new System.Drawing.Point(14, 81);
            this.rbtDiario.Name = "rbtDiario";
            this.rbtDiario.Size = new System.Drawing.Size(103, 17);
            this.rbtDiario.TabIndex = 4;
            this.rbtDiario.Text = "Resultado Diário";
            this.rbtDiario.UseVisualStyleBackColor = true;
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.CalendarForeColor = System.Drawing.SystemColors.Desktop;
            this.txtDataFinal.CustomFormat = "dd/MM/yyyy";
            this.txtDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtDataFinal.Location = new System.Drawing.Point(150, 38);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Size = new System.Drawing.Size(90, 20);
            this.txtDataFinal.TabIndex = 3;
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.CustomFormat = "dd/MM/yyyy";
            this.txtDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtDataInicial.Location = new System.Drawing.Point(14, 38);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDataInicial.Size = new System.Drawing.Size(86, 20);
            this.txtDataInicial.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(150, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Período Final";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Período Inicial";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkBx);
            this.groupBox1.Controls.Add(this.chkAb);
            this.groupBox1.Location = new System.Drawing.Point(6, 127);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(266, 69);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Status do Título";
            // 
            // chkBx
            // 
            this.chkBx.AutoSize = true;
            this.chkBx.Checked = true;
            this.chkBx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBx.Location = new System.Drawing.Point(150, 34);
            this.chkBx.Name = "chkBx";
            this.chkBx.Size = new System.Drawing.Size(105, 17);
            this.chkBx.TabIndex = 1;
            this.chkBx.Text = "Títulos Baixados";
            this.chkBx.UseVisualStyleBackColor = true;
            // 
            // chkAb
            // 
            this.chkAb.AutoSize = true;
            this.chkAb.Location = new System.Drawing.Point(14, 34);
            this.chkAb.Name = "chkAb";
            this.chkAb.Size = new System.Drawing.Size(98, 17);
            this.chkAb.TabIndex = 0;
            this.chkAb.Text = "Títulos Abertos";
            this.chkAb.UseVisualStyleBackColor = true;
            // 
            // rbDtPgto
            // 
            this.rbDtPgto.AutoSize = true;
            this.rbDtPgto.Location = new System.Drawing.Point(75, 104);
            this.rbDtPgto.Name = "rbDtPgto";
            this.rbDtPgto.Size = new System.Drawing.Size(120, 17);
            this.rbDtPgto.TabIndex = 3;
            this.rbDtPgto.Text = "Data de Pagamento";
            this.rbDtPgto.UseVisualStyleBackColor = true;
            // 
            // frmRepPlanoContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 454);
            this.Controls.Add(this.tabCtrl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRepPlanoContas";
            this.Text = "Relatório de Plano de Contas";
            this.Load += new System.EventHandler(this.frmRepPlanoContas_Load);
            this.Controls.SetChildIndex(this.tabCtrl, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.tabCtrl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolButton;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DateTimePicker txtDataFinal;
        private System.Windows.Forms.DateTimePicker txtDataInicial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkBx;
        private System.Windows.Forms.CheckBox chkAb;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbtDtVencimento;
        private System.Windows.Forms.RadioButton rbtDtEmissao;
        private System.Windows.Forms.RadioButton rbtDtEntrada;
        private System.Windows.Forms.CheckBox chkColunaTotais;
        private System.Windows.Forms.RadioButton rbtMensal;
        private System.Windows.Forms.RadioButton rbtDiario;
        private System.Windows.Forms.RadioButton rbDtPgto;
    }
}
