/*
 * Lists LANC_FIN titles in a grid and reverses the selected one. Load sets up the grid columns and
 * the base query. F5, Enter, a double-click or the Estornar button all lead to btnExcluir_Click.
 * For a title whose status is not CA, that handler first posts an opposite-direction movement for
 * the paid value on the linked bank account and stores the new balance. In every confirmed case it
 * then calls EstornaTitulo, which reopens the title, recalculates the customer balance and writes
 * a reversal history row. Global.Dados.sa is one shared SQL assistant, so each write clears it
 * before adding its own fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Database;
using Kcms.Dialog;
using Modelos;
using Modelos.Forms_Base;
using Kcms.Solus.Data;
using System.Collections.Generic;
using Kcms.Sql_Assistant;
using Kcms.Solus.Financeiro;

namespace WELRARIO.Contas.LancamentoFinanceiro {
    public partial class EstornoFin : BaseCadastro {
        public EstornoFin() {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on form load. It defines the ten grid columns, the base query over LANC_FIN and the
        /// key name, then passes them to ConfiguraCampos. Each NomeCampo names a column returned by
        /// the SELECT below, and the Valor column is shown with the relational currency mask.
        /// </summary>
        private void EstornoFin_Load(object sender, EventArgs e) {
            Dados = CriaDadosColuna(10);
            Dados[0].Titulo = "Código";
            Dados[0].NomeCampo = "IDLANCFIN";
            Dados[0].Alinhamento = 'R';
            Dados[0].Largura = 60;
            Dados[1].Titulo = "Lançamento";
            Dados[1].NomeCampo = "IDLANCCONTAS";
            Dados[1].Alinhamento = 'R';
            Dados[1].Largura = 70;
            Dados[2].Titulo = "Título";
            Dados[2].NomeCampo = "NRTITULO";
            Dados[2].Largura = 100;
            Dados[3].Titulo = "Histórico";
            Dados[3].NomeCampo = "HISTORICO";
            Dados[3].Largura = 300;
            Dados[4].Titulo = "Trans";
            Dados[4].NomeCampo = "TIPOTRANS";
            Dados[4].Alinhamento = 'C';
            Dados[4].Largura = 60;
            Dados[5].Titulo = "Status";
            Dados[5].NomeCampo = "STATUS";
            Dados[5].Alinhamento = 'C';
            Dados[5].Largura = 60;
            Dados[6].Titulo = "Dt. Entrada";
            Dados[6].NomeCampo = "DTENTRADA";
            Dados[6].Alinhamento = 'C';
            Dados[6].Largura = 100;
            Dados[7].Titulo = "Dt. Emissão";
            Dados[7].NomeCampo = "DTEMISSAO";
            Dados[7].Alinhamento = 'C';
            Dados[7].Largura = 100;
            Dados[8].Titulo = "Dt.Venc.";
            Dados[8].NomeCampo = "DTVENC";
            Dados[8].Alinhamento = 'C';
            Dados[8].Largura = 100;
            Dados[9].Titulo = "Valor";
            Dados[9].NomeCampo = "VLRTITULO";
            Dados[9].Alinhamento = 'R';
            Dados[9].Formato = Msk.mskValorRelacional;
            Dados[9].Largura = 120;
            // The query has no WHERE clause of its own, so it selects every LANC_FIN title.
            SQL = "SELECT IDLANCFIN, IDLANCCONTAS, NRTITULO, HISTORICO, TIPOTRANS, STATUS, DTENTRADA, DTEMISSAO, DTVENC, VLRTITULO FROM LANC_FIN  ";
            Chave = "LANC_FIN";
            ConfiguraCampos();
            btnExcluir.Text = "Estornar F5";
            // The visible Estornar and Sair buttons take the positions of btnIncluir and
            // btnAlterar, which the designer makes invisible.
            btnExcluir.Top = btnIncluir.Top;
            btnSair.Top = btnAlterar.Top;
        }
        /// <summary>
        /// Rebuilds the same ten columns as a local array, fills GridDados from the SQL passed in,
        /// then writes the row count into the caption. It casts the grid's DataSource to DataSet,
        /// so PreencheGrid must have set one.
        /// </summary>
        private void Buscar(string SQL) {
            DadosColuna[] Dados = this.CriaDadosColuna(10);
            Dados[0].Titulo = "Código";
            Dados[0].NomeCampo = "IDLANCFIN";
            Dados[0].Alinhamento = 'R';
            Dados[0].Largura = 60;
            Dados[1].Titulo = "Lançamento";
            Dados[1].NomeCampo = "IDLANCCONTAS";
            Dados[1].Alinhamento = 'R';
            Dados[1].Largura = 70;
            Dados[2].Titulo = "Título";
            Dados[2].NomeCampo = "NRTITULO";
            Dados[2].Largura = 100;
            Dados[3].Titulo = "Histórico";
            Dados[3].NomeCampo = "HISTORICO";
            Dados[3].Largura = 300;
            Dados[4].Titulo = "Trans";
            Dados[4].NomeCampo = "TIPOTRANS";
            Dados[4].Alinhamento = 'C';
            Dados[4].Largura = 60;
            Dados[5].Titulo = "Status";
            Dados[5].NomeCampo = "STATUS";
            Dados[5].Alinhamento = 'C';
            Dados[5].Largura = 60;
            Dados[6].Titulo = "Dt. Entrada";
            Dados[6].NomeCampo = "DTENTRADA";
            Dados[6].Alinhamento = 'C';
            Dados[6].Largura = 100;
            Dados[7].Titulo = "Dt. Emissão";
            Dados[7].NomeCampo = "DTEMISSAO";
            Dados[7].Alinhamento = 'C';
            Dados[7].Largura = 100;
            Dados[8].Titulo = "Dt.Venc.";
            Dados[8].NomeCampo = "DTVENC";
            Dados[8].Alinhamento = 'C';
            Dados[8].Largura = 100;
            Dados[9].Titulo = "Valor";
            Dados[9].NomeCampo = "VLRTITULO";
            Dados[9].Alinhamento = 'R';
            Dados[9].Formato = Msk.mskValorRelacional;
            Dados[9].Largura = 120;
            this.PreencheGrid(ref this.GridDados, SQL, "LANC_FIN", ref Dados);
            // Counts the rows in the first table. For example, 3 rows give a caption ending in "[
            // 3 lançamentos encontrados ]".
            int total = ((DataSet)this.GridDados.DataSource).Tables[0].Rows.Count;
            if (total == 1) {
                this.GridDados.CaptionText = "Informações sobre os lançamentos no financeiro [ " + total + " lançamentos encontrados ]";
            }
            else {
                this.GridDados.CaptionText = "Informações sobre os lançamentos no financeiro [ " + total + " lançamentos encontrados ]";
            }
        }
        /// <summary>
        /// These are raw key codes read from WParam: F5 reverses, F7 searches, F8 focuses the
        /// field list. Only F5 stops further key handling. F7 and F8 still fall
        /// through to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (msg.WParam.ToInt32() == (int)Keys.F5) {
                this.btnExcluir_Click(this, new EventArgs());
                return true;
            }
            if (msg.WParam.ToInt32() == (int)Keys.F7) {
                this.btnBuscar_Click(this, new EventArgs());
            }
            if (msg.WParam.ToInt32() == (int)Keys.F8) {
                this.cbCampo1.Select();
            }
            // Enter triggers a reversal only when focus is on none of the listed filter fields,
            // date pickers, combos and buttons. Unlike F5, Enter still falls through to the base
            // handler afterwards.
            if (msg.WParam.ToInt32() == (int)Keys.Enter && this.ActiveControl != this.txtCriterio1 && this.ActiveControl != this.txtCriterio2 && this.ActiveControl != this.txtCriterio3 && this.ActiveControl != this.DataInicio1 && this.ActiveControl != this.DataTermino1 && this.ActiveControl != this.cbCampo1 && this.ActiveControl != this.cbRegra1 && this.ActiveControl != this.btnBuscar && this.ActiveControl != this.btnIncluir && this.ActiveControl != this.btnAlterar && this.ActiveControl != this.btnExcluir && this.ActiveControl != this.btnSair) {
                this.btnExcluir_Click(this, new EventArgs());
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Recalculates the balance for the title's CODCLI through FinanceiroBL. Any exception is
        /// logged and swallowed, so a failure here is not reported and does not undo the title
        /// update that came before it.
        /// </summary>
        private void LiberaSaldoCliente(int nrLanc) {
            try {
                FinanceiroBL.Atualiza_Saldo_Cliente(Global.Dados.db, Global.Dados.db.SQL("SELECT CODCLI FROM LANC_FIN WHERE IDLANCFIN = " + nrLanc).ToInt());
            }
            catch (Exception ex) {
                FNC.Log.Save(ex);
            }
        }
        /// <summary>
        /// Records the reversal in LANC_FIN_ESTORNOS with the title and the logged-in user. Each
        /// attempt draws a fresh id from the generator, and the insert is retried until ToModify
        /// reports success, up to 10 times. After 10 failures it stops without reporting. The same
        /// generated id fills both IDESTORNO and IDSERVER.
        /// </summary>
        private void HistoricoEstorno(int nrLanc) {
            try {
                int tentativas = 0;
                while (tentativas < 10) {
                    tentativas++;
                    int idEstorno = Global.Dados.dbu.GeneratorID("LANC_FIN_ESTORNOS", "IDESTORNO", enmTypeGenerator.Post);
                    if (Global.Dados.db.ToModify("INSERT INTO LANC_FIN_ESTORNOS(IDESTORNO,IDLANCFIN,CODUSUARIO,IDSERVER)VALUES(" + idEstorno + "," + nrLanc + "," + DadosLogin.CodUsuario + "," + idEstorno + ")")) {
                        break;
                    }
                }
            }
            catch (Exception ex) {
                FNC.Log.Save(ex);
            }
        }
        /// <summary>
        /// Reopens the title: status becomes AB, the link to the account entry is cleared, and the
        /// payment, interest, discount and surcharge values are cleared. The due date is set to the
        /// old payment date, when there is one.
        /// </summary>
        private bool EstornaTitulo(int nrLanc) {
            // The DTALTER and HRALTER stamps come from the server clock, not the local one.
            DateTime dataAtual = Global.Dados.db.DateTimeServer();
            bool result = false;
            // The status is read before the update because the update overwrites it with AB, and
            // the BP check below needs the old value.
            string sqlStr = FNC.getSqlStr("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = " + nrLanc);
            // The settled values are read before the update clears them, because they feed the new
            // due date and the BP value rebuild below.
            DataSet dataSet = Global.Dados.db.AsDataset("SELECT VLRPAGO, VLRDESC, VLRJUROS, VLRACRES, DTPGTO FROM LANC_FIN " + " WHERE IDLANCFIN = " + nrLanc, "IDLANCFIN");
            Global.Dados.sa.Clear();
            Global.Dados.sa.Table = "LANC_FIN";
            Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, dataAtual);
            Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, dataAtual);
            // A title with no payment date (cancelled while open, or never settled) keeps its due date.
            if (Kcms.Class.ConvertValue.ToDateTime("DTPGTO", dataSet) != DateTime.MinValue) {
                Global.Dados.sa.AddField("DTVENC", enmTypeDateField.Date, Kcms.Class.ConvertValue.ToDateTime("DTPGTO", dataSet));
            }
            Global.Dados.sa.AddField("STATUS", "AB");
            // Casting null to string selects the string overload of AddField for each of these
            // cleared columns.
            Global.Dados.sa.AddField("IDLANCCONTAS", (string)null);
            Global.Dados.sa.AddField("PERJUROS", (string)null);
            Global.Dados.sa.AddField("VLRJUROS", (string)null);
            Global.Dados.sa.AddField("PERCDESC", (string)null);
            Global.Dados.sa.AddField("VLRDESC", (string)null);
            Global.Dados.sa.AddField("PERCACRES", (string)null);
            Global.Dados.sa.AddField("VLRACRES", (string)null);
            Global.Dados.sa.AddField("VLRPAGO", (string)null);
            // Only for status BP, the title value is rebuilt from what was settled as paid plus
            // discount minus surcharge and interest. For example, paid 97 + discount 10 − surcharge
            // 5 − interest 2 gives 100.
            if (sqlStr == "BP") {
                Global.Dados.sa.AddField("VLRTITULO", Kcms.Class.ConvertValue.ToDecimal("VLRPAGO", dataSet)
                + Kcms.Class.ConvertValue.ToDecimal("VLRDESC", dataSet)
                - Kcms.Class.ConvertValue.ToDecimal("VLRACRES", dataSet)
                - Kcms.Class.ConvertValue.ToDecimal("VLRJUROS", dataSet));
            }
            // Only a successful update goes on to the customer balance and the history row. Both
            // of those steps log their own errors and cannot change the result returned.
            result = Global.Dados.sa.Update("WHERE IDLANCFIN = " + nrLanc);
            if (result) {
                LiberaSaldoCliente(nrLanc);
                HistoricoEstorno(nrLanc);
            }
            return result;
        }
        /// <summary>
        /// Reads the selected row's IDLANCFIN; 0 means no row is selected, and the user is asked to
        /// pick one. Nothing is changed unless the user confirms.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e) {
            int nrLanc = Kcms.Class.ConvertValue.ToInt(this.RetornaCampo((DataSet)this.GridDados.DataSource, "IDLANCFIN"));
            string sqlStr = FNC.getSqlStr("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = " + nrLanc);
            if (nrLanc != 0) {
                if (Msg.Question("Confirma estornar o título?")) {
                    // For any status but CA, the linked LANC_CONTAS row is looked up and offset
                    // before the title is reopened. A CA title skips the bank step and goes
                    // straight to EstornaTitulo in the else branch.
                    if (sqlStr != "CA") {
                        int idLancContas = Kcms.Class.ConvertValue.ToInt(this.RetornaCampo((DataSet)this.GridDados.DataSource, "IDLANCCONTAS"));
                        DataSet dataSet = new DataSet();
                        try {
                            dataSet = Global.Dados.db.AsDataset("SELECT * FROM LANC_CONTAS WHERE IDLANCCONTAS = " + idLancContas, "LANC_CONTAS");
                            // If the linked row is missing, no bank movement is posted, but the
                            // title is still reopened below.
                            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0) {
                                int codConta = Kcms.Class.ConvertValue.ToInt("CODCONTA", dataSet);
                                int codForma = Kcms.Class.ConvertValue.ToInt("CODFORMA", dataSet);
                                string baixado = Kcms.Class.ConvertValue.ToString("BAIXADO", dataSet);
                                string historico = Kcms.Class.ConvertValue.ToString("HISTORICO", dataSet);
                                string tipoTrans = Kcms.Class.ConvertValue.ToString("TIPOTRANS", dataSet);
                                // The amount offset is the title's VLRPAGO, not a total read from
                                // the LANC_CONTAS row.
                                decimal vlrPago = Global.Dados.db.SQL("SELECT VLRPAGO FROM LANC_FIN WHERE IDLANCFIN = " + nrLanc).ToDecimal();
                                DateTime dataAtual = Global.Dados.db.DateTimeServer();
                                // The new movement runs the opposite way: a C movement is reversed
                                // with D, and any other TIPOTRANS value is reversed with C.
                                string tipoEstorno = (tipoTrans == "C") ? "D" : "C";
                                // An IDLANCCONTAS of 0 means the title has no linked movement, so
                                // nothing is posted.
                                if (idLancContas != 0) {
                                    BsLancCtaCorrente bsLancCtaCorrente = new BsLancCtaCorrente();
                                    LANC_CONTAS lancContas = new LANC_CONTAS();
                                    lancContas.CODCONTA = codConta;
                                    lancContas.TIPOTRANS = tipoEstorno;
                                    lancContas.VLRTOTAL = vlrPago;
                                    lancContas.DTMOVTO = dataAtual;
                                    lancContas.BAIXADO = ConvertValue.ToBool(baixado);
                                    lancContas.HISTORICO = historico;
                                    lancContas.CODFORMA = codForma;
                                    lancContas.ESTORNOS = "S";
                                    lancContas.DTPGTO = null;
                                    int cod_mov = 0;
                                    decimal saldo;
                                    // Lancar posts the new movement for this title with an empty
                                    // apportionment list and returns the resulting account balance
                                    // in saldo, which is then written to CDCONTACORR.
                                    bsLancCtaCorrente.Lancar(nrLanc, lancContas, new List<bsLANC_CONTAS_RATEIOS>(), ref cod_mov, out saldo);
                                    DateTime dataAtual2 = Global.Dados.db.DateTimeServer();
                                    // Clearing the shared assistant drops the fields of any
                                    // earlier statement; EstornaTitulo clears it again before
                                    // writing LANC_FIN.
                                    Global.Dados.sa.Clear();
                                    Global.Dados.sa.Table = "CDCONTACORR";
                                    Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, dataAtual2);
                                    Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, dataAtual2);
                                    Global.Dados.sa.AddField("SALDO", saldo);
                                    Global.Dados.sa.Update("WHERE CODCONTA = " + codConta);
                                }
                            }
                            // This step runs whether or not a bank movement was posted, as long as
                            // the status was not CA.
                            if (!this.EstornaTitulo(nrLanc)) {
                                Msg.Information("Ocorreu um erro enquanto o sistema tentava realizar o estorno do título");
                            }
                            else {
                                // Running the search again refreshes the grid so the reversed
                                // title shows its new status.
                                this.btnBuscar_Click(sender, e);
                                Msg.Information("Estorno realizado com sucesso!");
                            }
                        }
                        finally {
                            // The dataset is disposed even if posting or the update throws; the
                            // exception itself is not caught in this method.
                            dataSet.Dispose();
                        }
                    }
                    else {
                        if (!this.EstornaTitulo(nrLanc)) {
                            Msg.Information("Ocorreu um erro enquanto o sistema tentava realizar o estorno do título");
                        }
                        else {
                            this.btnBuscar_Click(sender, e);
                            Msg.Information("Estorno realizado com sucesso!");
                        }
                    }
                }
            }
            else {
                Msg.Information("Selecione primeiro um título antes de estornar");
            }
        }
        /// <summary>
        /// A left mouse-down that arrives within the system double-click time of the inherited
        /// gridMouseDownTime counts as a double-click and triggers a reversal. For example, with a
        /// 500 ms double-click time, a press 300 ms later qualifies and one 600 ms later does not.
        /// </summary>
        protected override void TextBox_MouseDown(object sender, MouseEventArgs e) {
            base.TextBox_MouseDown(sender, e);
            if (e.Button == MouseButtons.Left && DateTime.Now < this.gridMouseDownTime.AddMilliseconds((double)SystemInformation.DoubleClickTime)) {
                this.btnExcluir_Click(sender, new EventArgs());
            }
        }
        /// <summary>
        /// A double-click on a text box also starts a reversal of the selected title, after the
        /// base handler runs.
        /// </summary>
        protected override void TextBox_DoubleClick(object sender, EventArgs e) {
            base.TextBox_DoubleClick(sender, e);
            this.btnExcluir_Click(sender, new EventArgs());
        }
        private void btnAlterar_Click(object sender, EventArgs e) {
        }
    }
}
