using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Controls;
using Kcms.Database;
using Kcms.Forms;

namespace WELRARIO
{
    public class LancFin : BaseRegister
    {
        private kcmCombobox cmbStatus;
        private Label lblStatus;
        private Label label6;
        private Label label5;
        private CheckBox cbPrevisoes;
        private Label label1;
        private kcmCombobox cmbTipoLancamento;
        private IContainer components = null;

        #region Construtores

        public LancFin() :  base()
        {
            InitializeComponent();            
        }

        public LancFin(DatabaseConnection aDatabase) : base(aDatabase)
        {
            InitializeComponent();
        }

        #endregion

        private void AddAditionalFilter()
        {
            string statusAditionalFilter = "";
            string previsoesAditionalFilter = "";
            string tipoAditionalFilter = "";

            #region Filtro de Status

            // Any text other than the four listed codes leaves the status condition empty.
            if (cmbStatus.Text != "Todos")
            {
                if (cmbStatus.Text == "AB")
                    statusAditionalFilter = " STATUS = 'AB' ";
                else
                    if (cmbStatus.Text == "BP")
                        statusAditionalFilter = " STATUS = 'BP' ";
                    else
                        if (cmbStatus.Text == "BT")
                            statusAditionalFilter = " STATUS = 'BT' ";
                        else
                            if (cmbStatus.Text == "CA")
                                statusAditionalFilter = " STATUS = 'CA' ";

            }

            #endregion

            #region Lancamento tipo Receber Pagar

            // "Receber" maps to credit 'C' and "Pagar" to debit 'D', matching the legend in
            // label5.
            if (cmbTipoLancamento.Text != "Todos")
            {
                if (cmbTipoLancamento.Text == "Receber")
                    tipoAditionalFilter = " TIPOTRANS = 'C' ";
                else
                    if (cmbTipoLancamento.Text == "Pagar")
                        tipoAditionalFilter = " TIPOTRANS = 'D' ";
                   
            }


            #endregion

            #region Filtro das Previsões de pagamento/recebimento

            // Keeps only rows whose IDLANCPREVISOES is set and non-zero.
            if (cbPrevisoes.Checked == true)
                previsoesAditionalFilter = " IDLANCPREVISOES IS NOT NULL AND IDLANCPREVISOES <> 0 "; 
                

            #endregion
        

            // Example: status "AB", box unchecked and type "Pagar" give " STATUS = 'AB' " + " AND
            // " + " TIPOTRANS = 'D' ".
            AditionalFilter = statusAditionalFilter +
                ((cbPrevisoes.Checked == true) && (cmbStatus.Text != "Todos") ? " AND " : "") +
                previsoesAditionalFilter +
                ((tipoAditionalFilter != "") && (statusAditionalFilter != "" || previsoesAditionalFilter != "") ? " AND " : "") +
                tipoAditionalFilter;
        }

        /// <summary>
        /// Both combos' SelectedIndexChanged events are attached to this handler.
        /// </summary>
        private void kcmCombobox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            AddAditionalFilter();
        }

        private void NewLancFin_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, so the filter is rebuilt during
            // load.
            cmbStatus.SelectedIndex    = 0;
            cmbTipoLancamento.SelectedIndex = 0;
        }

        private void cbPrevisoes_CheckedChanged(object sender, EventArgs e)
        {
            AddAditionalFilter();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns both combos, because they were constructed with
                // this.components.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbStatus = new Kcms.Controls.kcmCombobox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbPrevisoes = new System.Windows.Forms.CheckBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbTipoLancamento = new Kcms.Controls.kcmCombobox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.pnBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDados)).BeginInit();
            this.pnFiltroAdicional.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnBotoes
            // 
            this.pnBotoes.Location = new System.Drawing.Point(640, 0);
            this.pnBotoes.Size = new System.Drawing.Size(102, 518);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Text = "Cancelar F5";
            // 
            // GridDados
            // 
            this.GridDados.Size = new System.Drawing.Size(640, 345);
            // 
            // pnFiltroAdicional
            // 
            this.pnFiltroAdicional.Controls.Add(this.label1);
            this.pnFiltroAdicional.Controls.Add(this.lblStatus);
            this.pnFiltroAdicional.Controls.Add(this.label6);
            this.pnFiltroAdicional.Controls.Add(this.label5);
            this.pnFiltroAdicional.Controls.Add(this.cmbTipoLancamento);
            this.pnFiltroAdicional.Controls.Add(this.cbPrevisoes);
            this.pnFiltroAdicional.Controls.Add(this.cmbStatus);
            this.pnFiltroAdicional.Size = new System.Drawing.Size(640, 71);
            this.pnFiltroAdicional.Visible = true;
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "Todos",
            "AB",
            "BP",
            "BT",
            "CA"});
            this.cmbStatus.Location = new System.Drawing.Point(39, 26);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbStatus.Size = new System.Drawing.Size(121, 21);
            this.cmbStatus.TabIndex = 0;
            this.cmbStatus.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.kcmCombobox1_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(328, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(306, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Não é permitido a alteração de títulos baixados Total ou Parcial";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(322, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(312, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tipo de Transação: D ( Débito / Pagar ) - C ( Crédito / Receber )";
            // 
            // cbPrevisoes
            // 
            this.cbPrevisoes.Location = new System.Drawing.Point(450, 6);
            this.cbPrevisoes.Name = "cbPrevisoes";
            this.cbPrevisoes.Size = new System.Drawing.Size(184, 17);
            this.cbPrevisoes.TabIndex = 6;
            this.cbPrevisoes.Text = "Trazer somente as &Previsões";
            this.cbPrevisoes.CheckedChanged += new System.EventHandler(this.cbPrevisoes_CheckedChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(36, 10);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 7;
            this.lblStatus.Text = "Status";
            // 
            // cmbTipoLancamento
            // 
            this.cmbTipoLancamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoLancamento.FormattingEnabled = true;
            this.cmbTipoLancamento.Items.AddRange(new object[] {
            "Todos",
            "Pagar",
            "Receber"});
            this.cmbTipoLancamento.Location = new System.Drawing.Point(168, 26);
            this.cmbTipoLancamento.Name = "cmbTipoLancamento";
            this.cmbTipoLancamento.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbTipoLancamento.Size = new System.Drawing.Size(121, 21);
            this.cmbTipoLancamento.TabIndex = 0;
            this.cmbTipoLancamento.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbTipoLancamento.SelectedIndexChanged += new System.EventHandler(this.kcmCombobox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(165, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Tipo de Lançamento";
            // 
            // LancFin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 518);
            this.Name = "LancFin";
            this.Text = "NewLancFin";
            this.Load += new System.EventHandler(this.NewLancFin_Load);
            this.pnBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDados)).EndInit();
            this.pnFiltroAdicional.ResumeLayout(false);
            this.pnFiltroAdicional.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
