/*
 * Looks up a closing by the id typed or picked in the search, then loads it and one business
 * object per payment form into Formas and lstFormas, where the user changes each form's declared
 * amount in memory. Formas and the grid rows share indices, so every row handler reads or writes
 * Formas[index] and then redraws that row and the totals. Altered forms carry the ALTERAR flag
 * until ToConfirm saves them; only then is the closing's declared total recomputed from all forms
 * and saved. Reloading a closing rebuilds Formas from the database and drops edits not yet
 * confirmed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Sql_Assistant;

namespace WELRARIO
{
    /// <summary>
    /// Maintenance of the blind cash closing: a closing (FECHAMENTOCAIXA) is chosen and the amounts
    /// declared for each of its payment forms (FORMASFECHAMENTOCAIXA.VLRINFORMADO) are altered
    /// beside the amounts the system calculated (VLRFORMA). Confirming saves the altered forms and
    /// the closing's declared total, the sum of its forms.
    /// </summary>
    public class frmAlterFecCego : Kcms.Models.mdlBaseEdit
    {
        private System.Windows.Forms.Label lblIdFechamento;
        private Kcms.Controls.kcmTextBox txtIdFechamento;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblPdv;
        private Kcms.Controls.kcmTextBox txtPdv;
        private System.Windows.Forms.Label lblDtFechamento;
        private Kcms.Controls.kcmTextBox txtDtFechamento;
        private System.Windows.Forms.Label lblOperador;
        private Kcms.Controls.kcmTextBox txtOperador;
        private System.Windows.Forms.Label lblStatus;
        private Kcms.Controls.kcmTextBox txtStatus;
        private Kcms.Controls.kcmListview lstFormas;
        private System.Windows.Forms.Label lblVlrInformado;
        private Kcms.Controls.kcmTextBox txtVlrInformado;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Label lblTotais;
        /// <summary>
        /// Null while no closing is loaded, either before the first lookup or after a failed one;
        /// ToConfirm refuses to save in that state.
        /// </summary>
        private bsFECHAMENTOCAIXA Fechamento;
        // One entry per row of lstFormas, in the same order.
        private List<bsFORMASFECHAMENTOCAIXA> Formas = new List<bsFORMASFECHAMENTOCAIXA>();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmAlterFecCego()
        {
            InitializeComponent();
            // Columns are added in the order that MostrarForma relies on: subitem 0 is the
            // description, 1 the calculated amount, 2 the declared amount and 3 the difference.
            lstFormas.AddColumn("Forma de Pagto.", "DESCRICAO", 200);
            lstFormas.AddColumn("Valor calculado", "VLRFORMA", 110, "", HorizontalAlignment.Right);
            lstFormas.AddColumn("Valor informado", "VLRINFORMADO", 110, "", HorizontalAlignment.Right);
            lstFormas.AddColumn("Diferença", "DIFERENCA", 100, "", HorizontalAlignment.Right);
        }

        /// <summary>Loads the closing and its payment forms; false when there is no closing with that id.</summary>
        private bool CarregarFechamento(int IdFechamento)
        {
            Fechamento = new bsFECHAMENTOCAIXA(Global.Dados.db, Global.Dados.sa);
            Fechamento.Open(IdFechamento);
            // Both lists are emptied before the existence check, so a failed lookup leaves an
            // empty grid rather than the forms of the previous closing.
            Formas.Clear();
            lstFormas.Items.Clear();
            // A closing counts as found only when the loaded record carries the id asked for; id 0
            // is always treated as not found.
            if (IdFechamento == 0 || Fechamento.Tab.IDFECHAMENTO != IdFechamento)
            {
                Fechamento = null;
                txtPdv.Text = txtDtFechamento.Text = txtOperador.Text = txtStatus.Text = lblTotais.Text = "";
                return false;
            }

            txtPdv.AsInt = Fechamento.Tab.PDV;
            txtDtFechamento.Text = Fechamento.Tab.DTFECHAMENTO.ToString("dd/MM/yyyy HH:mm");
            txtOperador.Text = Fechamento.Tab.CODOPER.ToString() + " - " +
                ConvertValue.ToString("NOME", Global.Dados.db.AsDataset("SELECT NOME FROM CDOPERADORES WHERE CODOPER = @CODOPER",
                                                                        new Dictionary<string, object> { { "@CODOPER", Fechamento.Tab.CODOPER } }));
            txtStatus.Text = Fechamento.Tab.STATUS;

            DataSet dsFormas = Global.Dados.db.AsDataset("SELECT IDFORMAFECHAMENTOCAIXA FROM FORMASFECHAMENTOCAIXA WHERE IDFECHAMENTO = @IDFECHAMENTO" +
                " ORDER BY IDFORMAFECHAMENTOCAIXA", new Dictionary<string, object> { { "@IDFECHAMENTO", IdFechamento } });
            // A result with no table is treated as zero forms, so the loop is skipped and the
            // totals show 0,00.
            int Linhas = dsFormas.Tables.Count > 0 ? dsFormas.Tables[0].Rows.Count : 0;
            for (int i = 0; i < Linhas; i++)
            {
                bsFORMASFECHAMENTOCAIXA Forma = new bsFORMASFECHAMENTOCAIXA(Global.Dados.db, Global.Dados.sa);
                Forma.Open(ConvertValue.ToInt("IDFORMAFECHAMENTOCAIXA", i, dsFormas));
                Formas.Add(Forma);
                // The row is added with blank amounts and filled right away by MostrarForma.
                // Because Formas.Add comes first, index i is valid in both lists.
                lstFormas.AddItems(new string[] { Forma.Tab.DESCRICAO, "", "", "" });
                MostrarForma(i);
            }
            // Totals are drawn once after the loop, not once per form.
            MostrarTotais();
            return true;
        }

        /// <summary>
        /// Example: calculated -50,00 and declared 30,00 give a difference of 30 - 50 = -20,00.
        /// </summary>
        private void MostrarForma(int Indice)
        {
            FORMASFECHAMENTOCAIXA Forma = Formas[Indice].Tab;
            ListViewItem Item = lstFormas.Items[Indice];
            Item.SubItems[1].Text = Forma.VLRFORMA.ToString("#,##0.00");
            Item.SubItems[2].Text = Forma.VLRINFORMADO.ToString("#,##0.00");
            // As the closing reports show it: what was declared against what was calculated,
            // whatever the sign of either amount.
            Item.SubItems[3].Text = (Math.Abs(Forma.VLRINFORMADO) - Math.Abs(Forma.VLRFORMA)).ToString("#,##0.00");
        }

        /// <summary>
        /// Sums the declared amounts of every form, altered or not; with no forms the total is 0.
        /// It feeds both the totals label and the closing's saved VLRINFORMADO.
        /// </summary>
        private decimal TotalInformado()
        {
            decimal Total = 0;
            foreach (bsFORMASFECHAMENTOCAIXA Forma in Formas)
                Total += Forma.Tab.VLRINFORMADO;
            return Total;
        }

        private void MostrarTotais()
        {
            decimal Calculado = 0;
            foreach (bsFORMASFECHAMENTOCAIXA Forma in Formas)
                Calculado += Forma.Tab.VLRFORMA;
            lblTotais.Text = "Total calculado: " + Calculado.ToString("#,##0.00") + "     Total informado: " + TotalInformado().ToString("#,##0.00");
        }

        private void txtIdFechamento_Leave(object sender, EventArgs e)
        {
            int IdFechamento = txtIdFechamento.AsInt;
            // Leaving the box with the id already loaded does nothing. Reloading would rebuild
            // Formas from the database and lose the unsaved alterations.
            if (Fechamento != null && Fechamento.Tab.IDFECHAMENTO == IdFechamento)
                return;
            // An empty box clears the screen without a warning; any other id that fails to load
            // shows the warning.
            if (!CarregarFechamento(IdFechamento) && txtIdFechamento.Text != "")
                Kcms.Dialog.Msg.Warning("Fechamento não encontrado.");
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Kcms.Forms.AdvancedQuery advFechamento = new Kcms.Forms.AdvancedQuery(Global.Dados.db, "FechamentoCego", "Fechamento");
            advFechamento.Sql = "SELECT FCX.IDFECHAMENTO, FCX.PDV, FCX.DTFECHAMENTO, OPE.NOME, FCX.STATUS FROM FECHAMENTOCAIXA FCX LEFT JOIN CDOPERADORES OPE ON OPE.CODOPER = FCX.CODOPER ORDER BY FCX.IDFECHAMENTO DESC";
            advFechamento.AddColumn("Id.", "IDFECHAMENTO", 60);
            advFechamento.AddColumn("PDV", "PDV", 50);
            advFechamento.AddColumn("Dt. Fechamento", "DTFECHAMENTO", 120);
            advFechamento.AddColumn("Operador", "NOME", 200);
            advFechamento.AddColumn("Status", "STATUS", 60);
            if (advFechamento.Confirmed())
            {
                // Unlike the Leave handler, this path always reloads, even when the chosen closing
                // is the one already shown.
                txtIdFechamento.AsInt = advFechamento.ID.ToInt();
                CarregarFechamento(txtIdFechamento.AsInt);
                lstFormas.Select();
            }
        }

        private void lstFormas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection is cleared, the box keeps its last text.
            if (lstFormas.SelectedIndices.Count > 0)
                txtVlrInformado.Text = Formas[lstFormas.SelectedIndices[0]].Tab.VLRINFORMADO.ToString("#,##0.00");
        }

        private void txtVlrInformado_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the amount box applies the amount to the selected form, the same as
            // pressing Alterar.
            if (e.KeyCode == Keys.Enter)
                btnAlterar.PerformClick();
        }

        /// <summary>Gives the chosen form the amount typed; nothing is saved before Confirmar.</summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if (lstFormas.SelectedIndices.Count == 0)
            {
                Kcms.Dialog.Msg.Warning("Selecione a forma de pagamento a alterar.");
                return;
            }
            int Indice = lstFormas.SelectedIndices[0];
            // Only the in-memory record changes here. ALTERAR marks the form so that ToConfirm
            // writes it.
            Formas[Indice].Tab.VLRINFORMADO = txtVlrInformado.AsDecimal;
            Formas[Indice].Tab.ALTERAR = true;
            MostrarForma(Indice);
            MostrarTotais();
            // Focus goes back to the grid so the next form can be picked.
            lstFormas.Select();
        }

        /// <summary>Saves the forms altered and the closing's declared total, then closes.</summary>
        public override void ToConfirm()
        {
            if (Fechamento == null)
            {
                Kcms.Dialog.Msg.Warning("Informe o fechamento.");
                txtIdFechamento.Select();
                return;
            }
            foreach (bsFORMASFECHAMENTOCAIXA Forma in Formas)
            {
                // Forms without the flag are skipped. On the first failed save the loop stops:
                // forms saved before it stay saved, and the closing total is not written.
                if (Forma.Tab.ALTERAR && !Forma.Save(enmCrud.Update))
                {
                    Kcms.Dialog.Msg.Error("Não foi possível alterar a forma " + Forma.Tab.DESCRICAO + ":\n" + Global.Dados.db.LastError);
                    return;
                }
                // The flag is cleared once a form is handled, so a retry after a failure resaves
                // only the failed form and those after it.
                Forma.Tab.ALTERAR = false;
            }
            // The closing's total is recomputed from all forms and saved even when no form was
            // altered.
            Fechamento.Tab.VLRINFORMADO = TotalInformado();
            if (!Fechamento.Save(enmCrud.Update))
            {
                Kcms.Dialog.Msg.Error("Não foi possível alterar o fechamento:\n" + Global.Dados.db.LastError);
                return;
            }
            Kcms.Dialog.Msg.Information("Fechamento alterado com sucesso!");
            // The base confirm runs only after both saves have succeeded.
            base.ToConfirm();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the kcmTextBox controls created with it.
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
            this.lblIdFechamento = new System.Windows.Forms.Label();
            this.txtIdFechamento = new Kcms.Controls.kcmTextBox(this.components);
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.lblPdv = new System.Windows.Forms.Label();
            this.txtPdv = new Kcms.Controls.kcmTextBox(this.components);
            this.lblDtFechamento = new System.Windows.Forms.Label();
            this.txtDtFechamento = new Kcms.Controls.kcmTextBox(this.components);
            this.lblOperador = new System.Windows.Forms.Label();
            this.txtOperador = new Kcms.Controls.kcmTextBox(this.components);
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtStatus = new Kcms.Controls.kcmTextBox(this.components);
            this.lstFormas = new Kcms.Controls.kcmListview();
            this.lblVlrInformado = new System.Windows.Forms.Label();
            this.txtVlrInformado = new Kcms.Controls.kcmTextBox(this.components);
            this.btnAlterar = new System.Windows.Forms.Button();
            this.lblTotais = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblTotais);
            this.tbGeneral.Controls.Add(this.btnAlterar);
            this.tbGeneral.Controls.Add(this.txtVlrInformado);
            this.tbGeneral.Controls.Add(this.lblVlrInformado);
            this.tbGeneral.Controls.Add(this.lstFormas);
            this.tbGeneral.Controls.Add(this.txtStatus);
            this.tbGeneral.Controls.Add(this.lblStatus);
            this.tbGeneral.Controls.Add(this.txtOperador);
            this.tbGeneral.Controls.Add(this.lblOperador);
            this.tbGeneral.Controls.Add(this.txtDtFechamento);
            this.tbGeneral.Controls.Add(this.lblDtFechamento);
            this.tbGeneral.Controls.Add(this.txtPdv);
            this.tbGeneral.Controls.Add(this.lblPdv);
            this.tbGeneral.Controls.Add(this.btnPesquisar);
            this.tbGeneral.Controls.Add(this.txtIdFechamento);
            this.tbGeneral.Controls.Add(this.lblIdFechamento);
            this.tbGeneral.Size = new System.Drawing.Size(557, 342);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(565, 368);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(478, 379);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(377, 379);
            this.btnConfirmar.TabIndex = 1;
            // 
            // lblIdFechamento
            // 
            this.lblIdFechamento.AutoSize = true;
            this.lblIdFechamento.Location = new System.Drawing.Point(6, 9);
            this.lblIdFechamento.Name = "lblIdFechamento";
            this.lblIdFechamento.Size = new System.Drawing.Size(64, 13);
            this.lblIdFechamento.TabIndex = 0;
            this.lblIdFechamento.Text = "Fechamento";
            // 
            // txtIdFechamento
            // 
            this.txtIdFechamento.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Inteiro;
            this.txtIdFechamento.Location = new System.Drawing.Point(6, 25);
            this.txtIdFechamento.Name = "txtIdFechamento";
            this.txtIdFechamento.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIdFechamento.Size = new System.Drawing.Size(80, 20);
            this.txtIdFechamento.TabIndex = 1;
            this.txtIdFechamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdFechamento.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtIdFechamento.Leave += new System.EventHandler(this.txtIdFechamento_Leave);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(92, 24);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(75, 22);
            this.btnPesquisar.TabIndex = 2;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // lblPdv
            // 
            this.lblPdv.AutoSize = true;
            this.lblPdv.Location = new System.Drawing.Point(6, 53);
            this.lblPdv.Name = "lblPdv";
            this.lblPdv.Size = new System.Drawing.Size(29, 13);
            this.lblPdv.TabIndex = 3;
            this.lblPdv.Text = "PDV";
            // 
            // txtPdv
            // 
            this.txtPdv.Location = new System.Drawing.Point(6, 69);
            this.txtPdv.Name = "txtPdv";
            this.txtPdv.ReadOnly = true;
            this.txtPdv.Size = new System.Drawing.Size(50, 20);
            this.txtPdv.TabIndex = 4;
            this.txtPdv.TabStop = false;
            // 
            // lblDtFechamento
            // 
            this.lblDtFechamento.AutoSize = true;
            this.lblDtFechamento.Location = new System.Drawing.Point(62, 53);
            this.lblDtFechamento.Name = "lblDtFechamento";
            this.lblDtFechamento.Size = new System.Drawing.Size(82, 13);
            this.lblDtFechamento.TabIndex = 5;
            this.lblDtFechamento.Text = "Dt. Fechamento";
            // 
            // txtDtFechamento
            // 
            this.txtDtFechamento.Location = new System.Drawing.Point(62, 69);
            this.txtDtFechamento.Name = "txtDtFechamento";
            this.txtDtFechamento.ReadOnly = true;
            this.txtDtFechamento.Size = new System.Drawing.Size(110, 20);
            this.txtDtFechamento.TabIndex = 6;
            this.txtDtFechamento.TabStop = false;
            // 
            // lblOperador
            // 
            this.lblOperador.AutoSize = true;
            this.lblOperador.Location = new System.Drawing.Point(178, 53);
            this.lblOperador.Name = "lblOperador";
            this.lblOperador.Size = new System.Drawing.Size(51, 13);
            this.lblOperador.TabIndex = 7;
            this.lblOperador.Text = "Operador";
            // 
            // txtOperador
            // 
            this.txtOperador.Location = new System.Drawing.Point(178, 69);
            this.txtOperador.Name = "txtOperador";
            this.txtOperador.ReadOnly = true;
            this.txtOperador.Size = new System.Drawing.Size(280, 20);
            this.txtOperador.TabIndex = 8;
            this.txtOperador.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(464, 53);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 9;
            this.lblStatus.Text = "Status";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(464, 69);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(85, 20);
            this.txtStatus.TabIndex = 10;
            this.txtStatus.TabStop = false;
            // 
            // lstFormas
            // 
            this.lstFormas.FullRowSelect = true;
            this.lstFormas.HideSelection = false;
            this.lstFormas.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstFormas.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstFormas.Location = new System.Drawing.Point(6, 97);
            this.lstFormas.MultiSelect = false;
            this.lstFormas.Name = "lstFormas";
            this.lstFormas.Size = new System.Drawing.Size(543, 190);
            this.lstFormas.TabIndex = 11;
            this.lstFormas.UseCompatibleStateImageBehavior = false;
            this.lstFormas.SelectedIndexChanged += new System.EventHandler(this.lstFormas_SelectedIndexChanged);
            // 
            // lblVlrInformado
            // 
            this.lblVlrInformado.AutoSize = true;
            this.lblVlrInformado.Location = new System.Drawing.Point(6, 298);
            this.lblVlrInformado.Name = "lblVlrInformado";
            this.lblVlrInformado.Size = new System.Drawing.Size(84, 13);
            this.lblVlrInformado.TabIndex = 12;
            this.lblVlrInformado.Text = "Valor informado";
            // 
            // txtVlrInformado
            // 
            this.txtVlrInformado.AutoSelectNextControl = false;
            this.txtVlrInformado.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrInformado.Location = new System.Drawing.Point(96, 295);
            this.txtVlrInformado.Name = "txtVlrInformado";
            this.txtVlrInformado.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrInformado.Size = new System.Drawing.Size(100, 20);
            this.txtVlrInformado.TabIndex = 13;
            this.txtVlrInformado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrInformado.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtVlrInformado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVlrInformado_KeyDown);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Location = new System.Drawing.Point(202, 294);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(75, 22);
            this.btnAlterar.TabIndex = 14;
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.UseVisualStyleBackColor = true;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // lblTotais
            // 
            this.lblTotais.AutoSize = true;
            this.lblTotais.Location = new System.Drawing.Point(6, 322);
            this.lblTotais.Name = "lblTotais";
            this.lblTotais.Size = new System.Drawing.Size(0, 13);
            this.lblTotais.TabIndex = 15;
            // 
            // frmAlterFecCego
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 416);
            this.Name = "frmAlterFecCego";
            this.Text = "Manutenção do Fechamento Cego";
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
