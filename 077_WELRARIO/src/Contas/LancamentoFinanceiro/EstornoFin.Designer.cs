namespace WELRARIO.Contas.LancamentoFinanceiro {
    partial class EstornoFin {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnBotoes.SuspendLayout();
            this.pnTopo.SuspendLayout();
            this.pnPrincipal.SuspendLayout();
            this.pnDados.SuspendLayout();
            this.pnGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDados)).BeginInit();
            // 
            // pnBotoes
            // 
            this.pnBotoes.Name = "pnBotoes";
            // 
            // btnIncluir
            // 
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "Incluir    F2";
            this.btnIncluir.Visible = false;
            // 
            // btnAlterar
            // 
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Visible = false;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Estornar F5";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnSair
            // 
            this.btnSair.Name = "btnSair";
            // 
            // pnTopo
            // 
            this.pnTopo.Name = "pnTopo";
            // 
            // label4
            // 
            this.label4.Name = "label4";
            // 
            // label2
            // 
            this.label2.Name = "label2";
            // 
            // txtCriterio3
            // 
            this.txtCriterio3.Name = "txtCriterio3";
            // 
            // txtCriterio2
            // 
            this.txtCriterio2.Name = "txtCriterio2";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Text = "Consultar    F7";
            // 
            // label3
            // 
            this.label3.Name = "label3";
            // 
            // cbRegra1
            // 
            this.cbRegra1.Name = "cbRegra1";
            this.cbRegra1.Size = new System.Drawing.Size(85, 21);
            // 
            // lblCriterio
            // 
            this.lblCriterio.Name = "lblCriterio";
            // 
            // txtCriterio1
            // 
            this.txtCriterio1.Name = "txtCriterio1";
            // 
            // cbCampo1
            // 
            this.cbCampo1.Name = "cbCampo1";
            this.cbCampo1.Size = new System.Drawing.Size(121, 21);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            // 
            // lblAte1
            // 
            this.lblAte1.Name = "lblAte1";
            // 
            // DataTermino1
            // 
            this.DataTermino1.Name = "DataTermino1";
            // 
            // DataInicio1
            // 
            this.DataInicio1.Name = "DataInicio1";
            // 
            // pnPrincipal
            // 
            this.pnPrincipal.Name = "pnPrincipal";
            // 
            // pnDados
            // 
            this.pnDados.Name = "pnDados";
            // 
            // pnFiltroAdicional
            // 
            this.pnFiltroAdicional.Name = "pnFiltroAdicional";
            // 
            // pnGrid
            // 
            this.pnGrid.Name = "pnGrid";
            // 
            // GridDados
            // 
            this.GridDados.Name = "GridDados";
            // 
            // EstornoFin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(616, 349);
            this.Name = "EstornoFin";
            this.Text = "Estorno de títulos do financeiro";
            this.Load += new System.EventHandler(this.EstornoFin_Load);
            this.pnBotoes.ResumeLayout(false);
            this.pnTopo.ResumeLayout(false);
            this.pnPrincipal.ResumeLayout(false);
            this.pnDados.ResumeLayout(false);
            this.pnGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDados)).EndInit();

        }

        #endregion

    }
}
