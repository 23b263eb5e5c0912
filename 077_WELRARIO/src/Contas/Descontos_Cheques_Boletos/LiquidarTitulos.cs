/*
 * Lists discounted titles that are due and not yet liquidated, and lets the user liquidate or
 * reverse the checked ones. PesquisaDescontos queries LANC_FIN, PreencheLista turns each row into
 * a Financeiro in the shared Titulos list, and AtualizaListview redraws the checkable list from
 * that list. Checking an item sets its record's blnSelecionado flag and enables the buttons; each
 * button then walks Titulos, writes through the shared Global.Dados.sa statement builder, reports
 * the error count and re-runs the query. F2, F3 and F4 act as the Estornar, Liquidar and Fechar
 * buttons.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Models;

namespace WELRARIO.Contas.Descontos_Cheques_Boletos
{
    /// <summary>
    /// Inherits tcEdit, tbGeneral, btnConfirmar, btnCancelar, Hints and ToCancel from mdlBaseEdit;
    /// this class adds the checkable title list and the Estornar button.
    /// </summary>
    public class LiquidarTitulos : mdlBaseEdit
    {
        private Button btnEstornar;
        private GroupBox gbTitulos;
        private ListView lstTitulos;
        private IContainer components = null;
        /// <summary>
        /// Records behind the list, in display order; PreencheLista appends, PesquisaDescontos
        /// clears, and blnSelecionado on each entry decides which titles the buttons touch.
        /// </summary>
        public ArrayList Titulos = new ArrayList();

        public LiquidarTitulos()
        {
            InitializeComponent();
        }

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
        /// Besides layout, wires the handlers that drive the form: ItemCheck on the list, Click on
        /// Liquidar and Estornar, and Load; btnCancelar gets no Click handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbTitulos = new System.Windows.Forms.GroupBox();
            this.lstTitulos = new System.Windows.Forms.ListView();
            this.btnEstornar = new System.Windows.Forms.Button();
            this.tcEdit.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.gbTitulos.SuspendLayout();
            this.SuspendLayout();
            // tc
            this.tcEdit.Name = "tcEditor";
            this.tcEdit.Size = new System.Drawing.Size(616, 328);
            // btnConfirmar
            this.btnConfirmar.Location = new System.Drawing.Point(411, 340);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Text = "Liquidar F3";
            this.Hints.SetToolTip(this.btnConfirmar, "Confirmar");
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // btnCancelar
            this.btnCancelar.Location = new System.Drawing.Point(519, 340);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Fechar F4";
            this.Hints.SetToolTip(this.btnCancelar, "Cancelar");
            // tbGeneral
            this.tbGeneral.Controls.Add(this.gbTitulos);
            this.tbGeneral.Location = new System.Drawing.Point(4, 22);
            this.tbGeneral.Name = "tbGeral";
            this.tbGeneral.Size = new System.Drawing.Size(608, 302);
            this.tbGeneral.TabIndex = 0;
            this.tbGeneral.Text = "Geral";
            // gbTitulos
            this.gbTitulos.Controls.Add(this.lstTitulos);
            this.gbTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTitulos.Location = new System.Drawing.Point(0, 0);
            this.gbTitulos.Name = "gbTitulos";
            this.gbTitulos.Size = new System.Drawing.Size(608, 302);
            this.gbTitulos.TabIndex = 0;
            this.gbTitulos.TabStop = false;
            this.gbTitulos.Text = "Selecione os títulos descontados que deseja liquidar ou estornar";
            // lstTitulos
            this.lstTitulos.BackColor = System.Drawing.SystemColors.Control;
            this.lstTitulos.CheckBoxes = true;
            this.lstTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTitulos.FullRowSelect = true;
            this.lstTitulos.Location = new System.Drawing.Point(3, 16);
            this.lstTitulos.Name = "lstTitulos";
            this.lstTitulos.Size = new System.Drawing.Size(602, 283);
            this.lstTitulos.TabIndex = 0;
            this.lstTitulos.View = System.Windows.Forms.View.Details;
            this.lstTitulos.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstTitulos_ItemCheck);
            // 
            // btnEstornar
            // 
            this.btnEstornar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEstornar.Location = new System.Drawing.Point(304, 340);
            this.btnEstornar.Name = "btnEstornar";
            this.btnEstornar.Size = new System.Drawing.Size(104, 23);
            this.btnEstornar.TabIndex = 5;
            this.btnEstornar.Text = "Estornar F2";
            this.btnEstornar.Click += new System.EventHandler(this.btnEstornar_Click);
            // LiquidarTitulos
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(631, 371);
            this.Controls.Add(this.btnEstornar);
            this.Name = "LiquidarTitulos";
            this.Text = "Títulos Descontados";
            this.Load += new System.EventHandler(this.LiquidarTitulos_Load);
            this.Controls.SetChildIndex(this.btnEstornar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tcEdit.ResumeLayout(false);
            this.tbGeneral.ResumeLayout(false);
            this.gbTitulos.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Reads table 0 of Data; with no tables or no rows it does nothing, leaving Titulos and
        /// the list untouched. Data is passed by ref but never reassigned here.
        /// </summary>
        public void PreencheLista(ref DataSet Data)
        {
            if (Data.Tables.Count > 0)
            {
                if (Data.Tables[0].Rows.Count > 0)
                {
                    for (int I = 0; I <= Data.Tables[0].Rows.Count - 1; I++)
                    {
                        Financeiro Titulo = new Financeiro();
                        Titulo.blnSelecionado = false;
                        Titulo.idLancFin = Kcms.Class.ConvertValue.ToInt(Data.Tables[0].Rows[I]["IDLANCFIN"].ToString());
                        Titulo.idRef = Kcms.Class.ConvertValue.ToInt(Data.Tables[0].Rows[I]["IDREF"].ToString());
                        Titulo.idLancTelas = Data.Tables[0].Rows[I]["IDLANCTELAS"].ToString();
                        Titulo.CodCli = Kcms.Class.ConvertValue.ToInt(Data.Tables[0].Rows[I]["CODCLI"].ToString());
                        Titulo.CodForma = Kcms.Class.ConvertValue.ToInt(Data.Tables[0].Rows[I]["CODFORMA"].ToString());
                        Titulo.CodForn = Kcms.Class.ConvertValue.ToInt(Data.Tables[0].Rows[I]["CODFORN"].ToString());
                        Titulo.CodLoja = Kcms.Class.ConvertValue.ToInt(Data.Tables[0].Rows[I]["CODLOJA"].ToString());
                        Titulo.CodOperacao = Kcms.Class.ConvertValue.ToInt(Data.Tables[0].Rows[I]["CODOPERACAO"].ToString());
                        Titulo.CodVendedor = Kcms.Class.ConvertValue.ToInt(Data.Tables[0].Rows[I]["CODVENDEDOR"].ToString());
                        // Emission and due dates are reformatted to dd/MM/yyyy and an empty column
                        // gives an empty string; entry and payment dates are kept as the raw
                        // column text.
                        Titulo.DtEmissao = Data.Tables[0].Rows[I]["DTEMISSAO"].ToString() != "" ? Convert.ToDateTime(Data.Tables[0].Rows[I]["DTEMISSAO"].ToString()).ToString("dd/MM/yyyy") : "";
                        Titulo.DtEntrada = Data.Tables[0].Rows[I]["DTENTRADA"].ToString();
                        Titulo.DtPgto = Data.Tables[0].Rows[I]["DTPGTO"].ToString();
                        Titulo.DtVenc = Data.Tables[0].Rows[I]["DTVENC"].ToString() != "" ? Convert.ToDateTime(Data.Tables[0].Rows[I]["DTVENC"].ToString()).ToString("dd/MM/yyyy") : "";
                        Titulo.Historico = Data.Tables[0].Rows[I]["HISTORICO"].ToString();
                        Titulo.NrSeqParc = Kcms.Class.ConvertValue.ToInt(Data.Tables[0].Rows[I]["NRSEQPARC"].ToString());
                        Titulo.NrTitulo = Data.Tables[0].Rows[I]["NRTITULO"].ToString();
                        Titulo.Status = Data.Tables[0].Rows[I]["STATUS"].ToString();
                        Titulo.TipoTrans = Data.Tables[0].Rows[I]["TIPOTRANS"].ToString();
                        Titulo.VlrInicial = Kcms.Class.ConvertValue.ToDecimal(Data.Tables[0].Rows[I]["VLRINICIAL"].ToString());
                        Titulo.VlrPago = Kcms.Class.ConvertValue.ToDecimal(Data.Tables[0].Rows[I]["VLRPAGO"].ToString());
                        Titulo.VlrTitulo = Kcms.Class.ConvertValue.ToDecimal(Data.Tables[0].Rows[I]["VLRTITULO"].ToString());
                        // Two extra queries per title read the discount row by IDLANCFIN: VLRDESC
                        // into VlrDesc and VLRRECEBIDO into VlrJuros, which both buttons later
                        // post as the title value.
                        Titulo.VlrDesc = Global.Dados.db.SQL("SELECT VLRDESC FROM LANC_DESCONTOS WHERE IDLANCFIN = " + Titulo.idLancFin.ToString()).ToDecimal();
                        Titulo.VlrJuros = Global.Dados.db.SQL("SELECT VLRRECEBIDO FROM LANC_DESCONTOS WHERE IDLANCFIN = " + Titulo.idLancFin.ToString()).ToDecimal();
                        // Appends without clearing, so a second call without PesquisaDescontos in
                        // between lists every title twice.
                        this.Titulos.Add(Titulo);
                    }
                    // The list is rebuilt once, after all rows are loaded, rather than per row.
                    this.AtualizaListview();
                }
            }
        }

        /// <summary>
        /// Matches the key code in msg.WParam, not keyData. For F2, F3 and F4 it returns true even
        /// when the matching button is disabled, so those keys are consumed and never reach the
        /// base handler; for example F3 with nothing checked does nothing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.WParam.ToInt32() == (int)Keys.F4) // Botão Fechar
            {
                if (btnCancelar.Enabled)
                {
                    // Fechar runs the inherited ToCancel rather than a Click handler.
                    ToCancel();
                }
                return true;
            }
            else if (msg.WParam.ToInt32() == (int)Keys.F3) // Botão Liquidar
            {
                if (btnConfirmar.Enabled)
                {
                    // Calls the handlers directly, so the same confirmation dialog appears as with
                    // a mouse click.
                    btnConfirmar_Click(this, new EventArgs());
                }
                return true;
            }
            else if (msg.WParam.ToInt32() == (int)Keys.F2) // Botão Estornar
            {
                if (btnEstornar.Enabled)
                {
                    btnEstornar_Click(this, new EventArgs());
                }
                return true;
            }
            else return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Replaces any tooltips set by the base class or the designer and restates the captions.
        /// </summary>
        private void LiquidarTitulos_Load(object sender, EventArgs e)
        {
            Hints.RemoveAll();
            Hints.SetToolTip(this.btnConfirmar, "Liquidar");
            Hints.SetToolTip(this.btnCancelar, "Fechar");
            Hints.SetToolTip(this.btnEstornar, "Estornar");
            this.btnConfirmar.Text = "Liquidar F3";
            this.btnCancelar.Text = "Fechar F4";
            // Both actions stay disabled until an item is checked.
            this.btnConfirmar.Enabled = false;
            this.btnEstornar.Enabled = false;
        }

        /// <summary>
        /// Reloads everything from the database: clears Titulos and the list, disables both buttons
        /// and fills again through PreencheLista. Checked state is not kept across a reload.
        /// </summary>
        private void PesquisaDescontos()
        {
            Titulos.Clear();
            lstTitulos.Items.Clear();
            this.btnConfirmar.Enabled = false;
            this.btnEstornar.Enabled = false;
            string sSQL = "";
            // Selects titles with status DC whose due date is on or before the server's date,
            // formatted as dd/MM/yyyy and quoted, and whose discount row is not marked LIQUIDADO =
            // 'S'. Liquidation also sets the status to BT, so either condition removes a
            // liquidated title.
            sSQL = "SELECT * FROM "+
                   " LANC_FIN WHERE STATUS = 'DC' AND DTVENC <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.DateTimeServer().ToString("dd/MM/yyyy")) +
                   " AND IDLANCFIN NOT IN (SELECT IDLANCFIN FROM LANC_DESCONTOS WHERE LIQUIDADO = " + Global.Dados.dbu.QuotedStr("S") + ")";
            DataSet Data = new DataSet();
            try
            {
                Data = Global.Dados.db.AsDataset(sSQL, "Lanc_Fin");
                if (Data.Tables.Count > 0)
                {
                    if (Data.Tables[0].Rows.Count > 0)
                    {
                        this.PreencheLista(ref Data);
                    }
                }
            }
            finally
            {
                // The DataSet is disposed even if the query or filling throws; PreencheLista has
                // already copied what it needs into Financeiro objects.
                Data.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds columns and items from Titulos, showing a Progresso form whose bar advances
        /// once per title; items keep Titulos order.
        /// </summary>
        private void AtualizaListview()
        {
            if (this.lstTitulos.View == System.Windows.Forms.View.LargeIcon)
            {
                this.lstTitulos.View = System.Windows.Forms.View.Details;
            }
            this.lstTitulos.Items.Clear();
            this.lstTitulos.Columns.Clear();
            this.lstTitulos.CheckBoxes = true;
            this.lstTitulos.Columns.Add("Nr. Título", 120, HorizontalAlignment.Left);
            // Zero width hides this column, which carries idLancFin; ItemCheck reads it back to
            // find the matching record.
            this.lstTitulos.Columns.Add("Código", 0, HorizontalAlignment.Right);
            this.lstTitulos.Columns.Add("Emissão", 80, HorizontalAlignment.Center);
            this.lstTitulos.Columns.Add("Venc.", 80, HorizontalAlignment.Center);
            this.lstTitulos.Columns.Add("Vlr. Título", 105, HorizontalAlignment.Right);
            this.lstTitulos.Columns.Add("Vlr. Desc.", 105, HorizontalAlignment.Right);
            this.lstTitulos.Columns.Add("Vlr. Recebido", 105, HorizontalAlignment.Right);
            int iRow = 1;
            Progresso f = new Progresso();
            try
            {
                f.pbPercent.Maximum = this.Titulos.Count;
                f.pbPercent.Value = 0;
                f.Show();
                foreach (Financeiro itemLanc in this.Titulos)
                {
                    f.pbPercent.Value++;
                    f.Update();
                    string[] itens = new string[7];
                    // The item text NrTitulo is SubItems[0], so this value lands in SubItems[1],
                    // the hidden Código column.
                    itens[0] = itemLanc.idLancFin.ToString();
                    // Dates were stored as dd/MM/yyyy by PreencheLista and are parsed and
                    // formatted again here; an empty date stays empty.
                    itens[1] = itemLanc.DtEmissao != "" ? Convert.ToDateTime(itemLanc.DtEmissao).ToString("dd/MM/yyyy") : "";
                    itens[2] = itemLanc.DtVenc != "" ? Convert.ToDateTime(itemLanc.DtVenc).ToString("dd/MM/yyyy") : "";
                    itens[3] = itemLanc.VlrTitulo.ToString(Kcms.Functions.Msk.mskValorRelacional);
                    // VlrTitulo and VlrJuros use the shared Msk mask, VlrDesc a fixed two-decimal
                    // format.
                    itens[4] = itemLanc.VlrDesc.ToString("#,##0.00"); ;
                    itens[5] = itemLanc.VlrJuros.ToString(Kcms.Functions.Msk.mskValorRelacional);
                    ListViewItem itm = new ListViewItem(itemLanc.NrTitulo);
                    // Without this, the item's own style would override the per-subitem BackColor
                    // set below.
                    itm.UseItemStyleForSubItems = false;
                    itm.SubItems.AddRange(itens);
                    iRow++;
                    // iRow is incremented before the test, so the first title gets iRow 2 (even,
                    // blue-grey 190,205,213) and the second iRow 3 (odd, light grey 232,232,232),
                    // alternating from there.
                    double Param = iRow % 2;
                    if (Param < 0)
                    {
                        Param = Param * (-1);
                    }
                    if (Param == 0)
                    {
                        for (int i = 0; i <= itm.SubItems.Count - 1; i++)
                        {
                            itm.SubItems[i].BackColor = System.Drawing.Color.FromArgb(190, 205, 213);
                        }
                    }
                    else
                    {
                        for (int i = 0; i <= itm.SubItems.Count - 1; i++)
                        {
                            itm.SubItems[i].BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
                        }
                    }
                    this.lstTitulos.Items.Add(itm);
                }
            }
            finally
            {
                // The progress form is disposed even if building an item throws.
                f.Dispose();
            }
        }

        /// <summary>
        /// Keeps each record's blnSelecionado in step with its checkbox and enables both buttons
        /// while at least one item will be checked.
        /// </summary>
        private void lstTitulos_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            // The record is found by the hidden id, and the first Titulos entry with that id is
            // updated.
            int idLancFin = Kcms.Class.ConvertValue.ToInt(this.lstTitulos.Items[e.Index].SubItems[1].Text);
            this.btnConfirmar.Enabled = false;
            this.btnEstornar.Enabled = false;
            if (e.NewValue == CheckState.Checked)
            {
                this.btnEstornar.Enabled = true;
                this.btnConfirmar.Enabled = true;
                foreach (Financeiro itemLanc in this.Titulos)
                {
                    if (itemLanc.idLancFin == idLancFin)
                    {
                        itemLanc.blnSelecionado = true;
                        break;
                    }
                }
            }
            else if (e.NewValue == CheckState.Unchecked)
            {
                // ItemCheck fires before the new state is applied, so CheckedItems still counts
                // the item being unchecked; more than one means another item stays checked.
                // Example: with two checked, unchecking one sees a count of 2 and keeps the
                // buttons on.
                if (this.lstTitulos.CheckedItems.Count > 1)
                {
                    this.btnEstornar.Enabled = true;
                    this.btnConfirmar.Enabled = true;
                }
                foreach (Financeiro itemLanc in this.Titulos)
                {
                    if (itemLanc.idLancFin == idLancFin)
                    {
                        itemLanc.blnSelecionado = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Liquidates each selected title with two updates keyed by IDLANCFIN, counts every failed
        /// update, reports the total and reloads the list.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Server time is read once, so every row updated in this pass gets the same alteration
            // and payment timestamp.
            DateTime DtServer = Global.Dados.db.DateTimeServer();
            if (Kcms.Dialog.Msg.Question("Confirma Liquidar os títulos selecionados?"))
            {
                int iErros = 0;
                foreach (Financeiro itmLancFin in this.Titulos)
                {
                    if (itmLancFin.blnSelecionado)
                    {
                        // The shared builder is cleared before each statement so fields from the
                        // previous table are not carried into this one.
                        Global.Dados.sa.Clear();
                        Global.Dados.sa.Table = "LANC_FIN";
                        Global.Dados.sa.AddField("DTALTER", Kcms.Database.enmTypeDateField.DateTime, DtServer);
                        Global.Dados.sa.AddField("HRALTER", Kcms.Database.enmTypeDateField.Time, DtServer);
                        // BT moves the title out of status DC, and VLRTITULO and VLRPAGO are both
                        // set to the received amount loaded into VlrJuros.
                        Global.Dados.sa.AddField("STATUS", "BT");
                        Global.Dados.sa.AddField("VLRTITULO", itmLancFin.VlrJuros);
                        Global.Dados.sa.AddField("DTPGTO", Kcms.Database.enmTypeDateField.DateTime, DtServer);
                        Global.Dados.sa.AddField("VLRPAGO", itmLancFin.VlrJuros);
                        if (!Global.Dados.sa.Update("WHERE IDLANCFIN = " + itmLancFin.idLancFin.ToString()))
                        {
                            iErros++;
                        }
                        // The discount row is marked liquidated even if the LANC_FIN update
                        // failed, so one title can add 0, 1 or 2 to iErros.
                        Global.Dados.sa.Clear();
                        Global.Dados.sa.Table = "LANC_DESCONTOS";
                        Global.Dados.sa.AddField("DTALTER", Kcms.Database.enmTypeDateField.DateTime, DtServer);
                        Global.Dados.sa.AddField("HRALTER", Kcms.Database.enmTypeDateField.Time, DtServer);
                        Global.Dados.sa.AddField("DTLIQUIDACAO", Kcms.Database.enmTypeDateField.DateTime, DtServer);
                        Global.Dados.sa.AddField("LIQUIDADO", "S");
                        if (!Global.Dados.sa.Update("WHERE IDLANCFIN = " + itmLancFin.idLancFin.ToString()))
                        {
                            iErros++;
                        }
                    }
                }
                // Chooses singular or plural wording: 1 gives Ocorreu 1 erro, 3 gives Ocorreram 3
                // erros, followed by the fixed sentence.
                if (iErros > 0)
                {
                    string Msg = "";
                    Msg = (iErros == 1 ? "Ocorreu " : "Ocorreram ");
                    Msg += iErros.ToString() + " ";
                    Msg += (iErros == 1 ? "erro " : "erros ");
                    Msg += "enquanto executava a liquidação dos títulos descontados!";
                    Kcms.Dialog.Msg.Error(Msg);
                }
                else
                {
                    Kcms.Dialog.Msg.Information("Operação realizada com sucesso!");
                }
                // Reloads whether or not errors occurred; titles now in status BT no longer match
                // the query and drop out of the list.
                this.PesquisaDescontos();
            }
        }

        /// <summary>
        /// Reverses each selected discount: posts an offsetting LANC_CONTAS entry when the discount
        /// row points to one, sets the title back to AB and deletes its LANC_DESCONTOS row,
        /// counting every failed step.
        /// </summary>
        private void btnEstornar_Click(object sender, EventArgs e)
        {
            // DtServer stamps every alteration in this pass; DtMovto below reads the server clock
            // again for each title.
            DateTime DtServer = Global.Dados.db.DateTimeServer();
            if (Kcms.Dialog.Msg.Question("Confirma Estornar os títulos selecionados?"))
            {
                int iErros = 0;
                foreach (Financeiro itmLancFin in this.Titulos)
                {
                    if (itmLancFin.blnSelecionado)
                    {
                        // Reads the LANC_CONTAS entry the discount row points to; zero skips the
                        // offsetting entry and goes straight to reopening the title.
                        int idLancCtaBaixa = Global.Dados.db.SQL("SELECT IDLANCCONTAS FROM LANC_DESCONTOS WHERE IDLANCFIN = " + itmLancFin.idLancFin.ToString()).ToInt();

                        if (idLancCtaBaixa != 0)
                        {
                            DataSet baixa = new DataSet();
                            try
                            {
                                baixa = Global.Dados.db.AsDataset("SELECT * FROM LANC_CONTAS WHERE IDLANCCONTAS = " + idLancCtaBaixa.ToString(), "LANC_CONTAS");
                                if (baixa.Tables.Count > 0)
                                {
                                    // If the linked entry has no row, no offsetting entry is
                                    // posted and the title is still reopened.
                                    if (baixa.Tables[0].Rows.Count > 0)
                                    {
                                        // The new entry copies account, cheque number, settled
                                        // flag, history and payment form from the linked entry,
                                        // but with transaction type D, ESTORNOS false and the
                                        // received amount as its total.
                                        int CodConta = Kcms.Class.ConvertValue.ToInt(baixa.Tables[0].Rows[0]["CODCONTA"].ToString());
                                        string TipoTrans = "D";
                                        string NrCheque = Kcms.Class.ConvertValue.ToString("NRCHEQUE", baixa);
                                        bool Baixado = Kcms.Class.ConvertValue.ToBool("BAIXADO", baixa);
                                        string Historico = Kcms.Class.ConvertValue.ToString("HISTORICO", baixa);
                                        string CodForma = Kcms.Class.ConvertValue.ToString("CODFORMA", baixa);
                                        bool Estornos = false;
                                        DateTime DtMovto = Global.Dados.db.DateTimeServer();
                                        Decimal VlrTotal = itmLancFin.VlrJuros;
                                        int iTent = 0;
                                        bool Inserted = false;
                                        // Each attempt draws a new ID, so a failed insert is
                                        // retried under another ID. After 100 attempts the loop
                                        // stops; a failed insert is counted in iErros and the
                                        // title is left as it was.
                                        while (!Inserted)
                                        {
                                            if (iTent < 100)
                                            {
                                                iTent++;
                                            }
                                            else
                                            {
                                                break;
                                            }
                                            // idLancCtaBaixa is reused: from here on it holds the
                                            // newly generated ID instead of the linked one.
                                            idLancCtaBaixa = Global.Dados.dbu.GeneratorID("LANC_CONTAS", "IDLANCCONTAS", Kcms.Database.enmTypeGenerator.LanguageControl);
                                            Global.Dados.sa.Clear();
                                            Global.Dados.sa.Table = "LANC_CONTAS";
                                            Global.Dados.sa.AddField("IDLANCCONTAS", idLancCtaBaixa);
                                            Global.Dados.sa.AddField("CODCONTA", CodConta);
                                            Global.Dados.sa.AddField("DTMOVTO", Kcms.Database.enmTypeDateField.DateTime, DtMovto);
                                            Global.Dados.sa.AddField("TIPOTRANS", TipoTrans);
                                            Global.Dados.sa.AddField("NRCHEQUE", NrCheque);
                                            Global.Dados.sa.AddField("BAIXADO", Baixado);
                                            Global.Dados.sa.AddField("HISTORICO", Historico);
                                            Global.Dados.sa.AddField("CODFORMA", CodForma);
                                            Global.Dados.sa.AddField("VLRTOTAL", VlrTotal);
                                            Global.Dados.sa.AddField("ESTORNOS", Estornos);
                                            Global.Dados.sa.AddField("DTALTER", Kcms.Database.enmTypeDateField.DateTime, DtServer);
                                            Global.Dados.sa.AddField("HRALTER", Kcms.Database.enmTypeDateField.Time, DtServer);
                                            Inserted = Global.Dados.sa.Insert();
                                        }
                                        // continue moves to the next selected title; the finally
                                        // block below still disposes baixa.
                                        if (!Inserted)
                                        {
                                            iErros++;
                                            continue;
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                // Disposes the linked entry's DataSet on every path out of the
                                // try, including continue.
                                baixa.Dispose();
                            }
                        }

                        // Reopening the title (AB) and deleting the discount row run unless a
                        // needed offsetting entry could not be posted.
                        Global.Dados.sa.Clear();
                        Global.Dados.sa.Table = "LANC_FIN";
                        Global.Dados.sa.AddField("DTALTER", Kcms.Database.enmTypeDateField.DateTime, DtServer);
                        Global.Dados.sa.AddField("HRALTER", Kcms.Database.enmTypeDateField.Time, DtServer);
                        Global.Dados.sa.AddField("STATUS", "AB");
                        // Reopening and the delete below each count a failure separately, and
                        // neither depends on the other's result.
                        if (!Global.Dados.sa.Update("WHERE IDLANCFIN = " + itmLancFin.idLancFin.ToString()))
                        {
                            iErros++;
                        }
                        Global.Dados.sa.Clear();
                        Global.Dados.sa.Table = "LANC_DESCONTOS";
                        if (!Global.Dados.sa.Delete("WHERE IDLANCFIN = " + itmLancFin.idLancFin.ToString()))
                        {
                            iErros++;
                        }
                    }
                }
                // Same singular and plural wording as liquidation, e.g. 2 gives Ocorreram 2 erros.
                if (iErros > 0)
                {
                    string Msg = "";
                    Msg = (iErros == 1 ? "Ocorreu " : "Ocorreram ");
                    Msg += iErros.ToString() + " ";
                    Msg += (iErros == 1 ? "erro " : "erros ");
                    Msg += "enquanto executava o estorno de desconto!";
                    Kcms.Dialog.Msg.Error(Msg);
                }
                else
                {
                    Kcms.Dialog.Msg.Information("Operação realizada com sucesso!");
                }
                // Titles reopened to AB no longer match the DC filter, so they drop out of the
                // reloaded list.
                this.PesquisaDescontos();
            }
        }
    }
}
