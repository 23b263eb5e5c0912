/*
 * Drives the Financeiro windows (title entry and list, reversal, renegotiation and third-party
 * cheques) through their controls and private members, then checks what they leave in the
 * database. Cadastros seeds the registrations keyed 86000–86999, including account 86001 with a
 * balance of 500 and a plan account posting to two ledger accounts. Titulo inserts ready-made
 * titles. Each test registers handlers with Janelas.Quando, opens the window through a list button
 * or a Fin_Lancamento call, and queues answers with Janelas.Responder. Limpar in every finally
 * block deletes dependent rows before titles and registrations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kcms.Solus.Financeiro.UI;
using WELRARIO;
using WELRARIO.Contas.LancamentoFinanceiro;
using WELRARIO.Financeiro;
using Xunit;
using static Acoes;

/// <summary>
/// Financeiro › Lançamento (Fin_Lancamento, LancFin, mdfLancFin), Renegociação (frmRenegociarTitulos), Estornos
/// (EstornoFin) and Controle de cheque de terceiros (CadControleCheque, frmControleCheque). Rows keyed 86000–86999.
/// </summary>
public class FinanceiroLancamentoTests
{
    /// <summary>A key pressed on the form (what the form's ProcessCmdKey sees).</summary>
    private static void Tecla(Form form, Keys tecla)
    {
        // Builds a key-down message (0x100) for the form's handle, which reading Handle creates if
        // needed. It then calls the protected ProcessCmdKey by reflection, so a shortcut such as
        // F9 runs without focus or a message loop.
        Message m = Message.Create(form.Handle, 0x100, (IntPtr)tecla, IntPtr.Zero);
        typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { m, tecla });
    }

    /// <summary>
    /// Used as an IN subquery in Limpar, so every delete that relies on it must run before LANC_FIN
    /// is cleared.
    /// </summary>
    private const string Titulos = "SELECT IDLANCFIN FROM LANC_FIN WHERE CODFORN BETWEEN 86000 AND 86999 OR CODCLI BETWEEN 86000 AND 86999";

    private static void Cadastros()
    {
        // Runs Limpar first so rows from an interrupted run do not collide with the keys inserted
        // here.
        Limpar();
        Executar("INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL) VALUES (86001, 'FORNECEDOR 86001')");
        Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (86001, 'CLIENTE 86001')");
        Executar("INSERT INTO CDSIT_TITULO (CODSIT_TITULO, DESCRICAO) VALUES (86001, 'NORMAL 86001')");
        Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO, MOVI_CONTA) VALUES (86001, 'DINHEIRO 86001', 'S')");
        // Form 86002 has no MOVI_CONTA. It is the cheque form once the CMC7 test sets it in
        // PARAM_GERAL.
        Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (86002, 'CHEQUE 86002')");
        Executar("INSERT INTO CDOPERACAOFIN (CODOPERACAO, DESCRICAO, INATIVO) VALUES (86001, 'OPERACAO 86001', 'N')");
        Executar("INSERT INTO CDCENTROCUSTO (IDCENTROCUSTO, DESCRICAO, INATIVO) VALUES (86001, 'CENTRO 86001', 'N')");
        Executar("INSERT INTO CDBANCOS (CODBANCO, DESCRICAO, INATIVO) VALUES ('860', 'BANCO 860', 'N')");
        Executar("INSERT INTO CDCONTACORR (CODCONTA, DESCRICAO, SALDO, INATIVO) VALUES (86001, 'CONTA 86001', 500, 'N')");
        Executar("INSERT INTO PLANO_CTA_CONTABIL (IDPLANO_CTA_CONTABIL, CODPLANOCONTAS, DESCRICAO) VALUES (86001, '8.6.001', 'DEBITO 86001')");
        Executar("INSERT INTO PLANO_CTA_CONTABIL (IDPLANO_CTA_CONTABIL, CODPLANOCONTAS, DESCRICAO) VALUES (86002, '8.6.002', 'CREDITO 86002')");
        // Plan account 86001 debits ledger account 8.6.001 and credits 8.6.002; these are the
        // codes the posting assertions expect.
        Executar("INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, CODPLANOCONTAS, DESCRICAO, INATIVO, TIPO_DC, GERA_MOVTO, IDPLANOCTA_CONTABILDEB, IDPLANOCTA_CONTABILCRED) " +
            "VALUES (86001, '86.001', 'DESPESA 86001', 'N', 'D', 'S', 86001, 86002)");
    }

    /// <summary>
    /// The id becomes IDLANCFIN, IDREF and the number, so 86101 gives 'L0000086101/1'. "C" makes a
    /// receivable of client 86001 and anything else a payable of supplier 86001. An 'AB' title has
    /// no paid value and no payment date; any other status is paid in full on 2026-11-20. An
    /// idLancContas of 0 is stored as NULL.
    /// </summary>
    private static void Titulo(int id, string tipo, string status, decimal valor, int idLancContas = 0)
    {
        Executar("INSERT INTO LANC_FIN (IDLANCFIN, IDREF, NRTITULO, TIPOTRANS, STATUS, CODCLI, CODFORN, VLRINICIAL, VLRTITULO, VLRPAGO, DTEMISSAO, DTVENC, DTPGTO, IDLANCCONTAS, IDLANCTELAS) " +
            "VALUES (" + id + ", " + id + ", 'L00000" + id + "/1', '" + tipo + "', '" + status + "', " + (tipo == "C" ? "86001, NULL" : "NULL, 86001") + ", " +
            valor + ", " + valor + ", " + (status == "AB" ? "NULL" : valor.ToString()) + ", '2026-11-02', '2026-11-30', " +
            (status == "AB" ? "NULL" : "'2026-11-20'") + ", " + (idLancContas == 0 ? "NULL" : idLancContas.ToString()) + ", 'L')");
    }

    /// <summary>On the Estorno window, finds the title by its number and reverses it, answering Yes.</summary>
    private static void Estornar(int id)
    {
        Janelas.Quando<EstornoFin>(f =>
        {
            // Search field index 0 is used with the title's id as the criterion.
            Membro<ComboBox>(f, "cbCampo1").SelectedIndex = 0;
            Membro<TextBox>(f, "txtCriterio1").Text = id.ToString();
            Clicar(f, "btnBuscar");
            // Queued before btnExcluir so that the reversal confirmation is answered Yes.
            Janelas.Responder(DialogResult.Yes);
            Clicar(f, "btnExcluir");
            f.Close();
        });
        using (EstornoFin estorno = new EstornoFin())
            estorno.ShowDialog();
    }

    private static void Limpar()
    {
        // Children are deleted before parents: ledger postings, rateios, cheque items, cheques,
        // reversal records and renegotiation items all go before LANC_FIN, and LANC_FIN goes
        // before the registrations it points to.
        Global.Dados.db.ToModify("DELETE FROM LANC_CTA_CONTABIL WHERE IDREF IN (" + Titulos + ")");
        Global.Dados.db.ToModify("DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN IN (" + Titulos + ")");
        Global.Dados.db.ToModify("DELETE FROM LANC_CHEQUES_ITEM WHERE IDLANCCHEQUES IN (SELECT IDLANCCHEQUES FROM LANC_CHEQUES WHERE IDLANCFIN IN (" + Titulos + "))");
        Global.Dados.db.ToModify("DELETE FROM LANC_CHEQUES WHERE IDLANCFIN IN (" + Titulos + ")");
        Global.Dados.db.ToModify("DELETE FROM LANC_FIN_ESTORNOS WHERE IDLANCFIN IN (" + Titulos + ")");
        Global.Dados.db.ToModify("DELETE FROM LANC_CONTAS_ESTORNO WHERE IDLANCFIN IN (" + Titulos + ")");
        Global.Dados.db.ToModify("DELETE FROM RENEGOCIACAOITEM WHERE IDRENEGOCIACAO IN (SELECT IDRENEGOCIACAO FROM RENEGOCIACAO WHERE CODCLI BETWEEN 86000 AND 86999)");
        Global.Dados.db.ToModify("DELETE FROM RENEGOCIACAO WHERE CODCLI BETWEEN 86000 AND 86999");
        Global.Dados.db.ToModify("DELETE FROM LANC_FIN WHERE CODFORN BETWEEN 86000 AND 86999 OR CODCLI BETWEEN 86000 AND 86999");
        Global.Dados.db.ToModify("DELETE FROM LANC_CONTAS WHERE CODCONTA BETWEEN 86000 AND 86999");
        Global.Dados.db.ToModify("DELETE FROM CDCONTACORR WHERE CODCONTA BETWEEN 86000 AND 86999");
        Global.Dados.db.ToModify("DELETE FROM CDFORNECEDOR WHERE CODFORN BETWEEN 86000 AND 86999");
        Global.Dados.db.ToModify("DELETE FROM CDCLIENTES WHERE CODCLI BETWEEN 86000 AND 86999");
        Global.Dados.db.ToModify("DELETE FROM CDSIT_TITULO WHERE CODSIT_TITULO BETWEEN 86000 AND 86999");
        Global.Dados.db.ToModify("DELETE FROM CDFORMAPGTO WHERE CODFORMA BETWEEN 86000 AND 86999");
        Global.Dados.db.ToModify("DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO BETWEEN 86000 AND 86999");
        Global.Dados.db.ToModify("DELETE FROM CDCENTROCUSTO WHERE IDCENTROCUSTO BETWEEN 86000 AND 86999");
        Global.Dados.db.ToModify("DELETE FROM CDBANCOS WHERE CODBANCO = '860'");
        Global.Dados.db.ToModify("DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS BETWEEN 86000 AND 86999");
        Global.Dados.db.ToModify("DELETE FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL BETWEEN 86000 AND 86999");
    }

    /// <summary>Fills mdfLancFin as a user does for a payable title of supplier 86001 (value, party, situation, form, operation).</summary>
    private static void Preencher(mdfLancFin f, string valor)
    {
        Membro<TextBox>(f, "txtVlrTitulo").Text = valor;
        Membro<TextBox>(f, "txtCodCliForn").Text = "86001";
        // The Leave handlers are called directly, with a null sender, so the party and the
        // situation are loaded as if the user had left the fields.
        Chamar(f, "txtCodCliForn_Leave", null, EventArgs.Empty);
        Membro<TextBox>(f, "txtCodSitTitulo").Text = "86001";
        Chamar(f, "txtCodSitTitulo_Leave", null, EventArgs.Empty);
        Global.SelectItemCmb(Membro<ComboBox>(f, "cmbFormaPgto"), 86001);
        Global.SelectItemCmb(Membro<ComboBox>(f, "cmbOperFinanc"), 86001);
    }

    /// <summary>Adds a rateio (F9) of the value given (the rest of the title when null) to cost centre and account 86001.</summary>
    private static void Rateio(mdfLancFin f, string valor)
    {
        Janelas.Quando<DadosRateios>(r =>
        {
            // The window's private lists map codes to combo positions, so IndexOf gives the index
            // of code 86001.
            Membro<ComboBox>(r, "cmbCentroCusto").SelectedIndex = Membro<List<int>>(r, "centros").IndexOf(86001);
            Membro<ComboBox>(r, "cmbPlanoContas").SelectedIndex = Membro<List<int>>(r, "contas").IndexOf(86001);
            // With a null value the field keeps what the window proposes, which the summary
            // describes as the rest of the title.
            if (valor != null)
                Membro<TextBox>(r, "txtValor").Text = valor;
            Clicar(r, "btnConfirmar");
        });
        // F9 opens DadosRateios, where the handler registered just above runs.
        Tecla(f, Keys.F9);
    }

    [Fact]
    public void LancamentoIncluiTituloComRateioEPostagemContabil()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            // Opens the LancFin list; its btnIncluir opens mdfLancFin, which the handler fills.
            Fin_Lancamento.Lancar();
            LancFin lista = Application.OpenForms.OfType<LancFin>().Single();
            Janelas.Quando<mdfLancFin>(f =>
            {
                Preencher(f, "150,00");
                Rateio(f, null);
                Clicar(f, "btnConfirmar");
            });
            Clicar(lista, "btnIncluir");
            lista.Close();
            Assert.Empty(Janelas.Mensagens);
            Assert.Equal(150m, Convert.ToDecimal(Valor("SELECT VLRTITULO FROM LANC_FIN WHERE CODFORN = 86001 AND TIPOTRANS = 'D' AND STATUS = 'AB'")));
            Assert.Equal(150m, Convert.ToDecimal(Valor("SELECT R.VLRRATEIO FROM LANC_FIN_RATEIOS R JOIN LANC_FIN L ON L.IDLANCFIN = R.IDLANCFIN WHERE L.CODFORN = 86001 AND R.IDPLANOCONTAS = 86001")));
            // The ledger posting with origin 'F' must debit 8.6.001, the debit account linked to
            // plan account 86001.
            Assert.Equal("8.6.001", Valor("SELECT C.CODPLANOCTA_CONTABILDEB FROM LANC_CTA_CONTABIL C JOIN LANC_FIN L ON L.IDLANCFIN = C.IDREF WHERE L.CODFORN = 86001 AND C.CODORIGEM = 'F'"));
        }
        finally
        {
            Limpar();
        }
    }

    [Fact]
    public void EstornoReabreTituloBaixadoEEstornaOLancamentoDaConta()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            // A settled credit of 100 that received the title; the title below links to it.
            Executar("INSERT INTO LANC_CONTAS (IDLANCCONTAS, CODCONTA, CODFORMA, TIPOTRANS, BAIXADO, HISTORICO, VLRTOTAL, DTMOVTO) VALUES (86101, 86001, 86001, 'C', 'S', 'RECEBIDO 86101', 100, '2026-11-20')");
            Titulo(86101, "C", "BT", 100, 86101);
            Estornar(86101);
            Assert.Equal(new[] { "Confirma estornar o título?", "Estorno realizado com sucesso!" }, Janelas.Mensagens);
            Assert.Equal("AB", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 86101"));
            // The reversal posts a debit marked ESTORNOS = 'S', so the account goes from 500 to
            // 400. The reopened receivable puts 100 on the client's balance.
            Assert.Equal(400m, Convert.ToDecimal(Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 86001")));
            Assert.Equal("D", Valor("SELECT TIPOTRANS FROM LANC_CONTAS WHERE CODCONTA = 86001 AND ESTORNOS = 'S'"));
            Assert.Equal(100m, Convert.ToDecimal(Valor("SELECT SALDO FROM CDCLIENTES WHERE CODCLI = 86001")));
            Assert.Equal(1, Convert.ToInt32(Valor("SELECT COUNT(*) FROM LANC_FIN_ESTORNOS WHERE IDLANCFIN = 86101")));
        }
        finally
        {
            Limpar();
        }
    }

    [Fact]
    public void RenegociacaoFechaOsTitulosEAbreAsParcelas()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            Titulo(86201, "C", "AB", 100);
            Titulo(86202, "C", "AB", 50);
            // Both titles carry form 86001, and the installments are then expected to carry it
            // too.
            Executar("UPDATE LANC_FIN SET CODFORMA = 86001 WHERE IDLANCFIN IN (86201, 86202)");
            Janelas.Quando<frmRenegociarTitulos>(f =>
            {
                Membro<TextBox>(f, "txtCodCli").Text = "86001";
                Chamar(f, "txtCodCli_Leave", null, EventArgs.Empty);
                foreach (ListViewItem item in Membro<ListView>(f, "lstTitulos").Items)
                    item.Checked = true;
                Membro<TextBox>(f, "txtNrParcelas").Text = "2";
                // Two installments are generated from the ticked titles, which total 100 + 50 =
                // 150.
                Clicar(f, "btnGerarParcelas");
                Clicar(f, "btnConfirmar");
            });
            using (frmRenegociarTitulos reneg = new frmRenegociarTitulos())
                reneg.ShowDialog();
            Assert.Empty(Janelas.Mensagens);
            // The two original titles become 'RN'. The open installments with form 86001 sum to
            // 150, the client's balance is 150, and four item rows are linked to the
            // renegotiation.
            Assert.Equal(2, Convert.ToInt32(Valor("SELECT COUNT(*) FROM LANC_FIN WHERE CODCLI = 86001 AND STATUS = 'RN'")));
            Assert.Equal(150m, Convert.ToDecimal(Valor("SELECT SUM(VLRTITULO) FROM LANC_FIN WHERE CODCLI = 86001 AND STATUS = 'AB' AND CODFORMA = 86001")));
            Assert.Equal(4, Convert.ToInt32(Valor("SELECT COUNT(*) FROM RENEGOCIACAOITEM I JOIN RENEGOCIACAO R ON R.IDRENEGOCIACAO = I.IDRENEGOCIACAO WHERE R.CODCLI = 86001")));
            Assert.Equal(150m, Convert.ToDecimal(Valor("SELECT SALDO FROM CDCLIENTES WHERE CODCLI = 86001")));
        }
        finally
        {
            Limpar();
        }
    }

    [Fact]
    public void ControleDeChequeIncluiChequeComProprietario()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            CadControleCheque.Cadastrar();
            Kcms.Forms.BaseRegister lista = Application.OpenForms.OfType<Kcms.Forms.BaseRegister>().Single(f => f.Text == "Cadastro de cheques de terceiros");
            Janelas.Quando<frmControleCheque>(f =>
            {
                Membro<TextBox>(f, "txtCodCli").Text = "86001";
                Chamar(f, "txtCodCli_Leave", null, EventArgs.Empty);
                Membro<TextBox>(f, "txtCodBanco").Text = "860";
                Membro<TextBox>(f, "txtAgencia").Text = "1234";
                Membro<TextBox>(f, "txtConta").Text = "5678";
                Membro<TextBox>(f, "txtNrCheque").Text = "860001";
                Membro<TextBox>(f, "txtValor").Text = "80,00";
                Membro<TextBox>(f, "txtProprietario").Text = "PROPRIETARIO 86001";
                // btnAdicionar adds the owner item to the list before Confirmar saves the cheque.
                Clicar(f, "btnAdicionar");
                Clicar(f, "btnConfirmar");
            });
            Clicar(lista, "btnIncluir");
            lista.Close();
            Assert.Empty(Janelas.Mensagens);
            Assert.Equal("PROPRIETARIO 86001", Valor("SELECT I.PROPRIETARIO FROM LANC_CHEQUES_ITEM I JOIN LANC_CHEQUES C ON C.IDLANCCHEQUES = I.IDLANCCHEQUES WHERE C.NRCHEQUE = '860001'"));
            // The cheque is saved with a title whose value, 80, is the one typed.
            Assert.Equal(80m, Convert.ToDecimal(Valor("SELECT F.VLRTITULO FROM LANC_FIN F JOIN LANC_CHEQUES C ON C.IDLANCFIN = F.IDLANCFIN WHERE C.NRCHEQUE = '860001'")));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>
    /// Cases: all statuses and types list the three titles; 'AB' lists only 86301; payables list
    /// only 86302; receivables with forecasts ticked list only the forecast 86303, and so does
    /// 'CA'; 'BT' receivables list none, because the only 'BT' title is a payable.
    /// </summary>
    [Theory]
    [InlineData("Todos", "Todos", false, "86301 86302 86303")]
    [InlineData("AB", "Todos", false, "86301")]
    [InlineData("Todos", "Pagar", false, "86302")]
    [InlineData("Todos", "Receber", true, "86303")]
    [InlineData("CA", "Receber", true, "86303")]
    [InlineData("BT", "Receber", false, "")]
    public void ListaFiltraPorStatusTipoEPrevisoes(string status, string tipo, bool previsoes, string esperados)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            Titulo(86301, "C", "AB", 10);
            Titulo(86302, "D", "BT", 20);
            Titulo(86303, "C", "CA", 30);
            // Marks 86303 as a forecast.
            Executar("UPDATE LANC_FIN SET IDLANCPREVISOES = 1 WHERE IDLANCFIN = 86303");
            Fin_Lancamento.Lancar();
            LancFin lista = Application.OpenForms.OfType<LancFin>().Single();
            // The search text is a prefix shared by the numbers of all three titles.
            lista.Controls.Find("txtPesquisa", true)[0].Text = "L0000086";
            Membro<ComboBox>(lista, "cmbStatus").Text = status;
            Membro<ComboBox>(lista, "cmbTipoLancamento").Text = tipo;
            Membro<CheckBox>(lista, "cbPrevisoes").Checked = previsoes;
            DataGridView grade = (DataGridView)lista.Controls.Find("GridDados", true)[0];
            // Column 0 holds the id. The ids are sorted and joined by spaces, so no rows gives an
            // empty string.
            string listados = string.Join(" ", grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).OrderBy(c => c));
            lista.Close();
            Assert.Equal(esperados, listados);
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Cancelar F5 on the list: an open title becomes 'CA' and leaves the client's balance; any other is refused.</summary>
    [Theory]
    [InlineData("AB", "CA", 0, "Confirma cancelar o título selecionado ?")]
    [InlineData("BT", "BT", 0, "Só é permitido o cancelamento de títulos abertos. Operação cancelada!")]
    public void CancelarSoTituloAberto(string status, string statusDepois, int saldo, string mensagem)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            Titulo(86311, "C", status, 70);
            Executar("UPDATE CDCLIENTES SET SALDO = 70 WHERE CODCLI = 86001");
            Fin_Lancamento.Lancar();
            LancFin lista = Application.OpenForms.OfType<LancFin>().Single();
            lista.Controls.Find("txtPesquisa", true)[0].Text = "L0000086311";
            // Yes is queued even for the case that is refused without a question.
            Janelas.Responder(DialogResult.Yes);
            Clicar(lista, "btnConsultar");
            lista.Close();
            Assert.Equal(new[] { mensagem }, Janelas.Mensagens);
            Assert.Equal(statusDepois, Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 86311"));
            // An open title leaves the client's balance: 70 - 70 = 0. A refused one keeps 70, so
            // the expected value ignores saldo in that case.
            Assert.Equal(status == "AB" ? saldo : 70, Convert.ToDecimal(Valor("SELECT SALDO FROM CDCLIENTES WHERE CODCLI = 86001")));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Alterar saves the title again: its rateios and its ledger posting are replaced, not added.</summary>
    [Fact]
    public void AlterarRegravaRateioEPostagemContabil()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            Titulo(86321, "D", "AB", 90);
            Executar("UPDATE LANC_FIN SET CODSIT_TITULO = 86001, CODFORMA = 86001, CODOPERACAO = 86001 WHERE IDLANCFIN = 86321");
            // A rateio and a ledger posting exist before Alterar, so a second save must replace
            // them; a count of 1 shows nothing was added.
            Executar("INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDCUSTO, IDPLANOCONTAS, VLRRATEIO) VALUES (86321, 86001, 86001, 90)");
            FNC.LancPlanoContabil(86321, 86001, 90);
            Janelas.Quando<mdfLancFin>(f =>
            {
                Assert.Equal("L0000086321/1", Membro<TextBox>(f, "txtNrTitulo").Text);
                Assert.Equal("FORNECEDOR 86001", Membro<Label>(f, "lblRazaoSocial").Text);
                Clicar(f, "btnConfirmar");
            });
            int codigo = 86321;
            // Update takes the id by reference; the assertion below expects it to still hold 86321
            // after a save.
            Fin_Lancamento.Update(ref codigo);
            Assert.Empty(Janelas.Mensagens);
            Assert.Equal(86321, codigo);
            Assert.Equal(1, Convert.ToInt32(Valor("SELECT COUNT(*) FROM LANC_FIN_RATEIOS WHERE IDLANCFIN = 86321")));
            Assert.Equal("8.6.001|8.6.002|1", Valor("SELECT MIN(CODPLANOCTA_CONTABILDEB) || '|' || MIN(CODPLANOCTA_CONTABILCRED) || '|' || COUNT(*) FROM LANC_CTA_CONTABIL WHERE IDREF = 86321"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Alterar with a new due date keeps the title's first due date (DTVENC_INICIAL).</summary>
    [Fact]
    public void AlterarVencimentoGuardaOVencimentoInicial()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            Titulo(86322, "D", "AB", 90);
            // The first due date is seeded as 2026-11-30, the same as DTVENC.
            Executar("UPDATE LANC_FIN SET CODSIT_TITULO = 86001, CODFORMA = 86001, CODOPERACAO = 86001, DTVENC_INICIAL = '2026-11-30' WHERE IDLANCFIN = 86322");
            Executar("INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDCUSTO, IDPLANOCONTAS, VLRRATEIO) VALUES (86322, 86001, 86001, 90)");
            Janelas.Quando<mdfLancFin>(f =>
            {
                Membro<Kcms.Controls.kcmTextBox>(f, "txtDtVencimento").AsDateTime = new DateTime(2026, 12, 15);
                Clicar(f, "btnConfirmar");
            });
            int codigo = 86322;
            Fin_Lancamento.Update(ref codigo);
            Assert.Empty(Janelas.Mensagens);
            // After the change the first due date stays 2026-11-30 and DTVENC becomes 2026-12-15.
            Assert.Equal("2026-11-30|2026-12-15", Valor("SELECT CAST(DTVENC_INICIAL AS DATE) || '|' || CAST(DTVENC AS DATE) FROM LANC_FIN WHERE IDLANCFIN = 86322"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>What Confirmar checks before saving: the rateios must add up to the title, and its number must be free and well formed.</summary>
    [Theory]
    [InlineData("100,00", null, " - O valor restante deverá ser zero \n - A soma dos rateios não esta igual o valor do titulo \n")]
    [InlineData(null, "L0000086331/1", " - O número do titulo já foi incluido em outro registro \n")]
    [InlineData(null, "86331", " - O número do titulo não está no formato utilizado para titulos. Exemplo : L0000000000/1 \n")]
    public void ConfirmarExigeRateiosIguaisAoTituloENumeroLivre(string rateio, string numero, string falta)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            // The seeded title of 10 takes the number L0000086331/1, which the second case types
            // again.
            Titulo(86331, "D", "AB", 10);
            Janelas.Quando<mdfLancFin>(f =>
            {
                Preencher(f, "150,00");
                // "100,00" on a title of 150 leaves 50 unallotted, which produces both rateio
                // messages. Null takes the rest, so only the number messages remain.
                Rateio(f, rateio);
                if (numero != null)
                    Membro<TextBox>(f, "txtNrTitulo").Text = numero;
                Clicar(f, "btnConfirmar");
                f.Close();
            });
            Fin_Lancamento.Lancar();
            LancFin lista = Application.OpenForms.OfType<LancFin>().Single();
            Clicar(lista, "btnIncluir");
            lista.Close();
            Assert.Equal(new[] { "Falta preencher : \n" + falta }, Janelas.Mensagens);
            // Only the seeded title exists, so nothing was saved.
            Assert.Equal(1, Convert.ToInt32(Valor("SELECT COUNT(*) FROM LANC_FIN WHERE CODFORN = 86001")));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>
    /// The CMC7 line typed on the cheque tab is read into bank, agency, account and cheque number (a misread line or an
    /// unknown bank fills nothing), and a cheque title saves them in LANC_CHEQUES.
    /// </summary>
    [Theory]
    [InlineData("<86012345<0188600015>100005678909:", "860|1234|0000567890|860001", "")]
    [InlineData("<86012345<0188600015>100005678908:", "", "Cheque inválido!")]
    [InlineData("<86112345<0188600015>900005678909:", "", "Banco não encontrado. Deseja cadastrá-lo agora?")]
    public void LinhaCmc7PreencheOChequeGravadoComOTitulo(string linha, string cheque, string mensagem)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        // The general parameter is saved here and restored in finally. Opening par.Geral again
        // reloads it, so the window sees form 86002 as the cheque form.
        object formaCheque = Valor("SELECT COD_FORMA_CHEQUE FROM PARAM_GERAL");
        Executar("UPDATE PARAM_GERAL SET COD_FORMA_CHEQUE = 86002");
        Global.Dados.par.Geral.Open();
        try
        {
            Janelas.Quando<mdfLancFin>(f =>
            {
                Preencher(f, "40,00");
                Global.SelectItemCmb(Membro<ComboBox>(f, "cmbFormaPgto"), 86002);
                Membro<TextBox>(f, "txtLinhaDig").Text = linha;
                // The bank question is answered No, so no registration window opens.
                if (mensagem.StartsWith("Banco"))
                    Janelas.Responder(DialogResult.No);
                Chamar(f, "btnLinhaDig_Click", null, EventArgs.Empty);
                Rateio(f, null);
                Clicar(f, "btnConfirmar");
            });
            Fin_Lancamento.Lancar();
            LancFin lista = Application.OpenForms.OfType<LancFin>().Single();
            Clicar(lista, "btnIncluir");
            lista.Close();
            Assert.Equal(mensagem == "" ? new string[0] : new[] { mensagem }, Janelas.Mensagens);
            // Cheque rows with an empty bank code are left out, so only a line that was read
            // successfully yields the joined fields.
            Assert.Equal(cheque, Valor("SELECT C.CODBANCO || '|' || C.AGENCIA || '|' || C.CTACORRENTE || '|' || C.NRCHEQUE FROM LANC_CHEQUES C " +
                                       "JOIN LANC_FIN L ON L.IDLANCFIN = C.IDLANCFIN WHERE L.CODFORN = 86001 AND L.CODFORMA = 86002 AND C.CODBANCO <> ''").ToString());
        }
        finally
        {
            // Restores the saved value, writing NULL when there was none, and reloads the
            // parameters.
            Global.Dados.db.ToModify("UPDATE PARAM_GERAL SET COD_FORMA_CHEQUE = " + (formaCheque == null || formaCheque is DBNull ? "NULL" : formaCheque.ToString()));
            Global.Dados.par.Geral.Open();
            Limpar();
        }
    }

    /// <summary>
    /// A title saved as Pago is settled through the bank entry (mdfLancCtaCorrente): 'BT', paid, linked to the entry,
    /// the account's balance moved. One past due with interest is refused, for the settlement screen to charge it.
    /// </summary>
    [Theory]
    [InlineData(0, "0,00", "BT", 350, "")]
    [InlineData(-5, "2,00", null, 500, "Não é permitido baixar lançamento financeiro vencido que contenha juros neste recurso.\nFavor utilizar a baixa de contas para que o juros seja calculado corretamente!")]
    public void PagoBaixaPeloLancamentoEmConta(int diasVencimento, string juros, string status, decimal saldoConta, string mensagem)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            Janelas.Quando<mdfLancFin>(f =>
            {
                Preencher(f, "150,00");
                // The first case is due today with no interest. The second is five days past due
                // with 2,00 of interest.
                Membro<Kcms.Controls.kcmTextBox>(f, "txtDtVencimento").AsDateTime = DateTime.Today.AddDays(diasVencimento);
                Membro<TextBox>(f, "txtJurosDias").Text = juros;
                Membro<CheckBox>(f, "cbPago").Checked = true;
                Rateio(f, null);
                // Ticking Pago makes Confirmar open mdfLancCtaCorrente, where account 86001 and
                // form 86001 are chosen.
                Janelas.Quando<mdfLancCtaCorrente>(c =>
                {
                    ComboBox conta = Membro<ComboBox>(c, "cmbConta");
                    conta.SelectedItem = conta.Items.Cast<ContasCorrentes>().Single(i => i.CodConta == 86001);
                    Global.SelectItemCmb(Membro<ComboBox>(c, "cmbFormaPgto"), 86001);
                    Clicar(c, "btnConfirmar");
                });
                Clicar(f, "btnConfirmar");
                // A refused save leaves mdfLancFin open, so the handler closes it itself.
                if (status == null)
                    f.Close();
            });
            Fin_Lancamento.Lancar();
            LancFin lista = Application.OpenForms.OfType<LancFin>().Single();
            Clicar(lista, "btnIncluir");
            lista.Close();
            Assert.Equal(mensagem == "" ? new string[0] : new[] { mensagem }, Janelas.Mensagens);
            // as string turns any non-string result into null, which is what the refused case
            // expects, since no title was saved.
            Assert.Equal(status, Valor("SELECT STATUS FROM LANC_FIN WHERE CODFORN = 86001") as string);
            // A settled title moves the account from 500 to 500 - 150 = 350; a refused one leaves
            // it at 500.
            Assert.Equal(saldoConta, Convert.ToDecimal(Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 86001")));
            if (status != null)
                Assert.Equal(150m, Convert.ToDecimal(Valor("SELECT C.VLRTOTAL FROM LANC_CONTAS C JOIN LANC_FIN L ON L.IDLANCCONTAS = C.IDLANCCONTAS WHERE L.CODFORN = 86001 AND L.VLRPAGO = 150 AND C.TIPOTRANS = 'D'")));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>
    /// Estornar reopens the title: a partly settled one ('BP') gets back its value before the settlement (paid +
    /// discount - surcharge - interest) and its bank entry reversed by what was paid; a cancelled one has no bank entry to reverse.
    /// </summary>
    [Theory]
    [InlineData("BP", 60, 95, 10, 5, 0, 100, 405)]
    [InlineData("BP", 60, 97, 10, 5, 2, 100, 403)]
    [InlineData("CA", 100, 0, 0, 0, 0, 100, 500)]
    public void EstornoReabreOTitulo(string status, decimal vlrTitulo, decimal vlrPago, decimal vlrDesc, decimal vlrAcres, decimal vlrJuros, decimal vlrReaberto, decimal saldoConta)
    {
        // Value reopened = paid + discount - surcharge - interest: 95 + 10 - 5 - 0 = 100 and 97 +
        // 10 - 5 - 2 = 100. The account drops by what was paid: 500 - 95 = 405 and 500 - 97 = 403.
        // The cancelled title keeps its 100 and the account stays at 500.
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            Executar("INSERT INTO LANC_CONTAS (IDLANCCONTAS, CODCONTA, CODFORMA, TIPOTRANS, BAIXADO, HISTORICO, VLRTOTAL, DTMOVTO) VALUES (86111, 86001, 86001, 'C', 'S', 'RECEBIDO 86111', " + vlrPago + ", '2026-11-20')");
            Titulo(86111, "C", status, vlrTitulo, 86111);
            // Overrides the paid value that Titulo wrote, so a cancelled title ends with 0 paid.
            Executar("UPDATE LANC_FIN SET VLRPAGO = " + vlrPago + ", VLRDESC = " + vlrDesc + ", VLRACRES = " + vlrAcres + ", VLRJUROS = " + vlrJuros + " WHERE IDLANCFIN = 86111");
            Estornar(86111);
            Assert.Equal(new[] { "Confirma estornar o título?", "Estorno realizado com sucesso!" }, Janelas.Mensagens);
            // The reopened title must have no paid value and no link to a bank entry.
            Assert.Equal("AB", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 86111 AND VLRPAGO IS NULL AND IDLANCCONTAS IS NULL"));
            Assert.Equal(vlrReaberto, Convert.ToDecimal(Valor("SELECT VLRTITULO FROM LANC_FIN WHERE IDLANCFIN = 86111")));
            Assert.Equal(saldoConta, Convert.ToDecimal(Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 86001")));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Estornar on a title cancelled while open (no payment date) reopens it with its own due date.</summary>
    [Fact]
    public void EstornoDeTituloCanceladoGuardaOVencimento()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            Titulo(86112, "C", "AB", 70);
            int codigo = 86112;
            // Answers the cancellation question that Fin_Lancamento.Cancel asks.
            Janelas.Responder(DialogResult.Yes);
            Fin_Lancamento.Cancel(ref codigo);
            Estornar(86112);
            Assert.Equal(new[] { "Confirma cancelar o título selecionado ?", "Confirma estornar o título?", "Estorno realizado com sucesso!" }, Janelas.Mensagens);
            // The due date stays 2026-11-30, the one Titulo wrote.
            Assert.Equal("AB|2026-11-30", Valor("SELECT STATUS || '|' || CAST(DTVENC AS DATE) FROM LANC_FIN WHERE IDLANCFIN = 86112"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Confirmar on the renegotiation needs titles ticked and installments that add up to their total.</summary>
    [Theory]
    [InlineData(false, "Selecione os títulos a renegociar.")]
    [InlineData(true, "A soma das parcelas (90,00) difere do total renegociado (100,00).")]
    public void RenegociacaoExigeTitulosEParcelasQueSomamOTotal(bool marcar, string mensagem)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            Titulo(86211, "C", "AB", 100);
            Janelas.Quando<frmRenegociarTitulos>(f =>
            {
                Membro<TextBox>(f, "txtCodCli").Text = "86001";
                Chamar(f, "txtCodCli_Leave", null, EventArgs.Empty);
                Membro<ListView>(f, "lstTitulos").Items[0].Checked = marcar;
                if (marcar)
                    Membro<DataGridView>(f, "dgvParcelas").Rows[0].Cells[2].Value = 90m;
                Clicar(f, "btnConfirmar");
                f.Close();
            });
            using (frmRenegociarTitulos reneg = new frmRenegociarTitulos())
                reneg.ShowDialog();
            Assert.Equal(new[] { mensagem }, Janelas.Mensagens);
            Assert.Equal("AB", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 86211"));
            // Neither refusal saves a renegotiation, and the title stays open.
            Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM RENEGOCIACAO WHERE CODCLI = 86001")));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>
    /// Alterar on a cheque loads it with its title; an owner added with the payable title the cheque paid settles that
    /// title ('BT'), and the cheque's changes are saved.
    /// </summary>
    [Fact]
    public void ControleDeChequeAlteradoPagaOTituloDoProprietario()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            Titulo(86401, "C", "AB", 80);
            Titulo(86402, "D", "AB", 80);
            // Cheque 86401 paid the receivable 86401, and it already has one owner item.
            Executar("INSERT INTO LANC_CHEQUES (IDLANCCHEQUES, IDLANCFIN, CODBANCO, AGENCIA, CTACORRENTE, NRCHEQUE) VALUES (86401, 86401, '860', '1234', '5678', '860401')");
            Executar("INSERT INTO LANC_CHEQUES_ITEM (IDLANC_CHEQUES_ITEM, IDLANCCHEQUES, PROPRIETARIO) VALUES (86401, 86401, 'EMITENTE 86401')");
            Janelas.Quando<frmControleCheque>(f =>
            {
                Assert.Equal("CLIENTE 86001", Membro<Label>(f, "lblCliente").Text);
                Assert.Equal("BANCO 860", Membro<Label>(f, "lblBanco").Text);
                Assert.Equal("80,00", Membro<TextBox>(f, "txtValor").Text);
                Assert.Single(Membro<ListView>(f, "lstItens").Items);
                Membro<TextBox>(f, "txtAgencia").Text = "4321";
                Membro<TextBox>(f, "txtProprietario").Text = "PROPRIETARIO 86401";
                // btnTitulo opens an AdvancedQuery, and searching by number picks the payable
                // 86402.
                Janelas.Quando<Kcms.Forms.AdvancedQuery>(q =>
                {
                    q.Controls.Find("txtPesquisa", true)[0].Text = "L0000086402/1";
                    Clicar(q, "btnConfirmar");
                });
                Clicar(f, "btnTitulo");
                Clicar(f, "btnAdicionar");
                Clicar(f, "btnConfirmar");
            });
            CadControleCheque.Cadastrar();
            Kcms.Forms.BaseRegister lista = Application.OpenForms.OfType<Kcms.Forms.BaseRegister>().Single(f => f.Text == "Cadastro de cheques de terceiros");
            lista.Controls.Find("txtPesquisa", true)[0].Text = "860401";
            Clicar(lista, "btnAlterar");
            lista.Close();
            Assert.Empty(Janelas.Mensagens);
            Assert.Equal("4321", Valor("SELECT AGENCIA FROM LANC_CHEQUES WHERE IDLANCCHEQUES = 86401"));
            // The new item links to the payable it paid, which becomes 'BT'; the cheque then has
            // two items.
            Assert.Equal("PROPRIETARIO 86401", Valor("SELECT PROPRIETARIO FROM LANC_CHEQUES_ITEM WHERE IDLANCCHEQUES = 86401 AND IDLANCFIN_PAGO = 86402"));
            Assert.Equal("BT", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 86402"));
            Assert.Equal(2, Convert.ToInt32(Valor("SELECT COUNT(*) FROM LANC_CHEQUES_ITEM WHERE IDLANCCHEQUES = 86401")));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Alterar shows a title that is not open without Confirmar, and refuses one born of a partial settlement.</summary>
    [Theory]
    [InlineData("BT", "L0000086341/1", "")]
    [InlineData("AB", "L0000086341/1/2", "Não é permitido alterar titulos originados de uma baixa parcial")]
    public void AlterarSoTituloAbertoENaoDeBaixaParcial(string status, string numero, string mensagem)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        try
        {
            Titulo(86341, "D", status, 30);
            // The number is overwritten; a second suffix such as "/1/2" marks a title born of a
            // partial settlement.
            Executar("UPDATE LANC_FIN SET NRTITULO = '" + numero + "' WHERE IDLANCFIN = 86341");
            // Starts as true, so in the refused case, where the editor never opens, the flag keeps
            // that value.
            bool confirmar = true;
            Janelas.Quando<mdfLancFin>(f =>
            {
                confirmar = Membro<Button>(f, "btnConfirmar").Visible;
                f.Close();
            });
            int codigo = 86341;
            Fin_Lancamento.Update(ref codigo);
            Assert.Equal(mensagem == "" ? new string[0] : new[] { mensagem }, Janelas.Mensagens);
            // A 'BT' title opens with Confirmar hidden (false). The refused one never opens the
            // editor (true).
            Assert.Equal(mensagem != "", confirmar);
            // Neither case saves, and codigo comes back as 0.
            Assert.Equal(0, codigo);
        }
        finally
        {
            Limpar();
        }
    }
}
