namespace WELRARIO
{
    partial class frmChequeTerceiros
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
            this.lstChequesAB = new Kcms.Controls.kcmListview();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPesquisaRapida = new Kcms.Controls.kcmTextBox(this.components);
            this.lblTotalSelecionado = new System.Windows.Forms.Label();
            this.lblVlrTitulo = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblRestante = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lstChequesSelecionados = new Kcms.Controls.kcmListview();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRefazer = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.btnPesquisar);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.lstChequesSelecionados);
            this.tbGeneral.Controls.Add(this.lblRestante);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.lblVlrTitulo);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.lblTotalSelecionado);
            this.tbGeneral.Controls.Add(this.txtPesquisaRapida);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.lstChequesAB);
            this.tbGeneral.Size = new System.Drawing.Size(487, 386);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(5, 5);
            this.tcEdit.Size = new System.Drawing.Size(495, 412);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(409, 423);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(315, 423);
            this.btnConfirmar.TabIndex = 1;
            // 
            // lstChequesAB
            // 
            this.lstChequesAB.FullRowSelect = true;
            this.lstChequesAB.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstChequesAB.ItemAlternateBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.lstChequesAB.ItemBackColor = System.Drawing.Color.FromArgb(190, 205, 213);
            this.lstChequesAB.Location = new System.Drawing.Point(6, 29);
            this.lstChequesAB.MultiSelect = false;
            this.lstChequesAB.Name = "lstChequesAB";
            this.lstChequesAB.OwnerDraw = true;
            this.lstChequesAB.Size = new System.Drawing.Size(475, 187);
            this.lstChequesAB.TabIndex = 3;
            this.lstChequesAB.UseCompatibleStateImageBehavior = false;
            this.lstChequesAB.DoubleClick += new System.EventHandler(this.lstChequesAB_DoubleClick);
            this.lstChequesAB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstChequesAB_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(142, 367);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Total Selecionado :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Pesquisa por nome de cliente :";
            // 
            // txtPesquisaRapida
            // 
            this.txtPesquisaRapida.AsDateTime = new System.DateTime(2009, 3, 9, 8, 5, 33, 314);
            this.txtPesquisaRapida.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPesquisaRapida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPesquisaRapida.Location = new System.Drawing.Point(163, 5);
            this.txtPesquisaRapida.Name = "txtPesquisaRapida";
            this.txtPesquisaRapida.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPesquisaRapida.Size = new System.Drawing.Size(209, 20);
            this.txtPesquisaRapida.TabIndex = 1;
            this.txtPesquisaRapida.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblTotalSelecionado
            // 
            this.lblTotalSelecionado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSelecionado.Location = new System.Drawing.Point(247, 363);
            this.lblTotalSelecionado.Name = "lblTotalSelecionado";
            this.lblTotalSelecionado.Size = new System.Drawing.Size(79, 21);
            this.lblTotalSelecionado.TabIndex = 9;
            this.lblTotalSelecionado.Text = "0";
            this.lblTotalSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVlrTitulo
            // 
            this.lblVlrTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVlrTitulo.Location = new System.Drawing.Point(50, 363);
            this.lblVlrTitulo.Name = "lblVlrTitulo";
            this.lblVlrTitulo.Size = new System.Drawing.Size(79, 21);
            this.lblVlrTitulo.TabIndex = 7;
            this.lblVlrTitulo.Text = "0";
            this.lblVlrTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 367);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Titulo :";
            // 
            // lblRestante
            // 
            this.lblRestante.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRestante.Location = new System.Drawing.Point(402, 363);
            this.lblRestante.Name = "lblRestante";
            this.lblRestante.Size = new System.Drawing.Size(79, 21);
            this.lblRestante.TabIndex = 11;
            this.lblRestante.Text = "0";
            this.lblRestante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 367);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Restante :";
            // 
            // lstChequesSelecionados
            // 
            this.lstChequesSelecionados.FullRowSelect = true;
            this.lstChequesSelecionados.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstChequesSelecionados.ItemAlternateBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.lstChequesSelecionados.ItemBackColor = System.Drawing.Color.FromArgb(190, 205, 213);
            this.lstChequesSelecionados.Location = new System.Drawing.Point(6, 235);
            this.lstChequesSelecionados.MultiSelect = false;
            this.lstChequesSelecionados.Name = "lstChequesSelecionados";
            this.lstChequesSelecionados.OwnerDraw = true;
            this.lstChequesSelecionados.Size = new System.Drawing.Size(475, 125);
            this.lstChequesSelecionados.TabIndex = 5;
            this.lstChequesSelecionados.UseCompatibleStateImageBehavior = false;
            this.lstChequesSelecionados.DoubleClick += new System.EventHandler(this.lstChequesSelecionados_DoubleClick);
            this.lstChequesSelecionados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstChequesSelecionados_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 219);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Cheques Selecionados :";
            // 
            // btnRefazer
            // 
            this.btnRefazer.Location = new System.Drawing.Point(5, 423);
            this.btnRefazer.Name = "btnRefazer";
            this.btnRefazer.Size = new System.Drawing.Size(185, 23);
            this.btnRefazer.TabIndex = 2;
            this.btnRefazer.Text = "Desfazer Seleções";
            this.btnRefazer.UseVisualStyleBackColor = true;
            this.btnRefazer.Click += new System.EventHandler(this.btnRefazer_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(378, 3);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(103, 23);
            this.btnPesquisar.TabIndex = 3;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // frmChequeTerceiros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 451);
            this.Controls.Add(this.btnRefazer);
            this.Name = "frmChequeTerceiros";
            this.Text = "Pagamento com Cheque de Terceiros";
            this.Load += new System.EventHandler(this.frmChequeTerceiros_Load);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnRefazer, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private Kcms.Controls.kcmListview lstChequesAB;
        private Kcms.Controls.kcmTextBox txtPesquisaRapida;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lblTotalSelecionado;
        public System.Windows.Forms.Label lblVlrTitulo;
        public System.Windows.Forms.Label lblRestante;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Kcms.Controls.kcmListview lstChequesSelecionados;
        private System.Windows.Forms.Button btnRefazer;
        private System.Windows.Forms.Button btnPesquisar;
    }
}
