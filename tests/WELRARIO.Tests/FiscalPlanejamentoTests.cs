/*
 * Drives the program's fiscal, purchase-limit and financial forms through the same paths a user
 * would, then checks the rows they write. Each test seeds rows in the 85000 key range, registers
 * callbacks with Janelas.Quando for the forms it expects to open, and then opens the entry form or
 * list. The callbacks fill fields with Campo, press buttons with Clicar, and record whether a form
 * stayed open after a refused confirm. Janelas.Mensagens and Janelas.Responder capture the message
 * boxes and answer them in order. Every test deletes its rows again in a finally block, so a
 * failed assertion does not leave data behind.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Kcms.Forms;
using WELRARIO;
using WELRARIO.Cadastro;
using Xunit;
using static Acoes;

/// <summary>
/// Fiscal › Mapa Resumo and Alíquotas, Planejamento › Cadastro de Limites, and Financeiro › Gerador de Previsões,
/// Análise de Saldo, Bloqueio de Clientes and Bloqueio de Cartões. Rows use keys 85000–85999.
/// </summary>
public class FiscalPlanejamentoTests
{
    private static Kcms.Database.DatabaseConnection Db => Global.Dados.db;

    /// <summary>
    /// SingleOrDefault gives null when no row matches and throws when more than one does, so each
    /// query must narrow to a single row.
    /// </summary>
    private static DataRow Linha(string sql) => Db.AsDataset(sql).Tables[0].Rows.Cast<DataRow>().SingleOrDefault();

    /// <summary>Runs the register job, checks that its list shows the row of key, clicks the list's button and closes it.</summary>
    private static void Lista(Action cadastrar, string titulo, int chave, string botao)
    {
        cadastrar();
        // Single throws unless exactly one open register form has this title, so a list left open
        // by an earlier run would break every later test.
        BaseRegister lista = Application.OpenForms.OfType<BaseRegister>().Single(f => f.Text == titulo);
        try
        {
            DataGridView grade = Campo<DataGridView>(lista, "GridDados");
            // Compares the first cell as text with the key, so 85000 matches a cell holding the
            // integer 85000.
            Assert.Contains(grade.Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Value.ToString() == chave.ToString());
            // The button opens the entry form, which the callback registered beforehand with
            // Janelas.Quando fills in.
            Clicar(lista, botao);
        }
        finally
        {
            // Closes the list even when the assertion fails, so the next Single lookup still finds
            // exactly one form.
            lista.Close();
        }
    }

    [Fact]
    public void MapaResumoAsksForTheDateThenWritesTheReading()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Db.ToModify("DELETE FROM CDMAPARESUMO WHERE ID BETWEEN 85000 AND 85999");
        Db.ToModify("INSERT INTO CDMAPARESUMO (ID, DTMAPA, PDV, NRECF) VALUES (85000, '2026-12-01', 85000, 1)");
        bool abertoSemData = false;
        try
        {
            // The first confirm is made with the date blank; the form must stay visible with
            // DialogResult None. The second confirm is made after the fields are filled.
            Janelas.Quando<mdfMaparesumo>(f =>
            {
                Campo<TextBox>(f, "txtDtMapa").Text = "";
                Clicar(f, "btnConfirmar");
                abertoSemData = f.Visible && f.DialogResult == DialogResult.None;
                Campo<TextBox>(f, "txtDtMapa").Text = "02/12/2026";
                Campo<TextBox>(f, "txtPDV").Text = "85000";
                Campo<TextBox>(f, "txtNRECF").Text = "2";
                // Amounts are typed in Brazilian format, with a dot for thousands and a comma for
                // decimals; "1.234,56" is expected to be stored as 1234.56.
                Campo<TextBox>(f, "txtTOTBRUTO").Text = "1.234,56";
                Campo<TextBox>(f, "txtTOTTP").Text = "10,50";
                Clicar(f, "btnConfirmar");
            });
            Lista(CadMaparesumo.Cadastrar, "Cadastro de mapa resumo", 85000, "btnIncluir");

            Assert.Equal(new[] { "Falta preencher : \n - A data do mapa resumo" }, Janelas.Mensagens);
            Assert.True(abertoSemData);
            DataRow mapa = Linha("SELECT * FROM CDMAPARESUMO WHERE PDV = 85000 AND NRECF = 2");
            Assert.Equal(new DateTime(2026, 12, 2), mapa["dtmapa"]);
            Assert.Equal(1234.56m, mapa["totbruto"]);
            Assert.Equal(10.50m, mapa["tottp"]);
            // The net total is never typed, so it is expected to be zero rather than null.
            Assert.Equal(0m, mapa["totliq"]);
        }
        finally
        {
            // The new row's ID is not known beforehand, so it is also removed by its PDV of 85000.
            Db.ToModify("DELETE FROM CDMAPARESUMO WHERE ID BETWEEN 85000 AND 85999 OR PDV = 85000");
        }
    }

    [Fact]
    public void AliquotaAsksForTheDescriptionThenWritesTheRate()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Db.ToModify("DELETE FROM CDALIQUOTA WHERE CODALIQ BETWEEN 85000 AND 85999");
        Db.ToModify("INSERT INTO CDALIQUOTA (CODALIQ, DESCRCAD, DESCRECF, PERCENTUAL, INATIVO) VALUES (85000, 'ICMS 85', 'T85', 7, 'N')");
        bool abertoSemDescricao = false;
        try
        {
            Janelas.Quando<frmAliquota>(f =>
            {
                Campo<TextBox>(f, "txtDescrEcf").Text = "T18";
                Clicar(f, "btnConfirmar");
                abertoSemDescricao = f.Visible && f.DialogResult == DialogResult.None;
                Campo<TextBox>(f, "txtDescrCad").Text = "ICMS 18 85000";
                Campo<TextBox>(f, "txtPerc").Text = "18,00";
                // Ticking Inativo is expected to be stored as "S" in the INATIVO column.
                Campo<CheckBox>(f, "chkInativo").Checked = true;
                Clicar(f, "btnConfirmar");
            });
            Lista(CadAliquota.Cadastrar, "Cadastro de aliquotas", 85000, "btnIncluir");

            Assert.Equal(new[] { "Falta Preencher : \n- Descrição \n" }, Janelas.Mensagens);
            Assert.True(abertoSemDescricao);
            DataRow aliquota = Linha("SELECT * FROM CDALIQUOTA WHERE DESCRCAD = 'ICMS 18 85000'");
            Assert.Equal("T18", aliquota["descrecf"]);
            Assert.Equal(18m, aliquota["percentual"]);
            Assert.Equal("S", aliquota["inativo"]);
        }
        finally
        {
            // The new rate's code is not fixed, so it is also removed by the description typed for
            // it.
            Db.ToModify("DELETE FROM CDALIQUOTA WHERE CODALIQ BETWEEN 85000 AND 85999 OR DESCRCAD = 'ICMS 18 85000'");
        }
    }

    [Fact]
    public void LimiteStaysOpenWithoutAnAmountThenWritesTheLimit()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Db.ToModify("DELETE FROM PEDCOMPRALMT WHERE IDPEDCOMPRALMT BETWEEN 85000 AND 85999");
        Db.ToModify("INSERT INTO PEDCOMPRALMT (IDPEDCOMPRALMT, DATADE, DATAATE, VLRLIMITE) VALUES (85000, '2026-01-01', '2026-01-31', 500)");
        bool abertoSemValor = false;
        try
        {
            Janelas.Quando<mdfCadCmpLimite>(f =>
            {
                // Dates are relative to today because, as the theory below shows, a start date
                // earlier than today is refused.
                Campo<TextBox>(f, "txtDataDe").Text = DateTime.Today.ToString("dd/MM/yyyy");
                Campo<TextBox>(f, "txtDataAte").Text = DateTime.Today.AddDays(30).ToString("dd/MM/yyyy");
                Clicar(f, "btnConfirmar");
                abertoSemValor = f.Visible && f.DialogResult == DialogResult.None;
                Campo<TextBox>(f, "txtVlrLimite").Text = "1.500,00";
                Clicar(f, "btnConfirmar");
            });
            Lista(CadLimite.Cadastrar, "Cadastro de limite de compra", 85000, "btnIncluir");

            Assert.Equal(new[] { "Falta preencher : \n - O Valor do limite \n" }, Janelas.Mensagens);
            Assert.True(abertoSemValor);
            // The range starts at 85001 so that it picks up the new limit and leaves out the
            // seeded row 85000.
            DataRow limite = Linha("SELECT * FROM PEDCOMPRALMT WHERE IDPEDCOMPRALMT BETWEEN 85001 AND 85999");
            Assert.Equal(DateTime.Today, limite["datade"]);
            Assert.Equal(DateTime.Today.AddDays(30), limite["dataate"]);
            Assert.Equal(1500m, limite["vlrlimite"]);
        }
        finally
        {
            Db.ToModify("DELETE FROM PEDCOMPRALMT WHERE IDPEDCOMPRALMT BETWEEN 85000 AND 85999");
        }
    }

    /// <summary>The start may not be before today nor after the end; a one-day range from today is kept.</summary>
    [Theory]
    [InlineData(-1, 0, "Falta preencher : \n - A data \"de\" não pode ser menor que a data atual \n")]
    [InlineData(1, 0, "Falta preencher : \n - A data \"de\" tem que ser menor ou igual a data \"ate\" \n")]
    [InlineData(0, 0, null)]
    public void LimiteDatesAreChecked(int diasDe, int diasAte, string mensagem)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Db.ToModify("DELETE FROM PEDCOMPRALMT WHERE IDPEDCOMPRALMT BETWEEN 85000 AND 85999");
        // With 85000 present, the saved limit is expected to get 85001, and the count below checks
        // exactly that key.
        Db.ToModify("INSERT INTO PEDCOMPRALMT (IDPEDCOMPRALMT) VALUES (85000)");
        try
        {
            Janelas.Quando<mdfCadCmpLimite>(f =>
            {
                Campo<TextBox>(f, "txtDataDe").Text = DateTime.Today.AddDays(diasDe).ToString("dd/MM/yyyy");
                Campo<TextBox>(f, "txtDataAte").Text = DateTime.Today.AddDays(diasAte).ToString("dd/MM/yyyy");
                Campo<TextBox>(f, "txtVlrLimite").Text = "100,00";
                Clicar(f, "btnConfirmar");
                // When a date is refused the form is still open, so Cancel closes it and the modal
                // call can return.
                if (f.DialogResult == DialogResult.None)
                    Clicar(f, "btnCancelar");
            });
            using (mdfCadCmpLimite form = new mdfCadCmpLimite())
                Assert.Equal(mensagem == null, form.Confirmed());

            Assert.Equal(mensagem == null ? new string[0] : new[] { mensagem }, Janelas.Mensagens);
            // One saved row when there is no message, none otherwise. The count is compared as a
            // long.
            Assert.Equal(mensagem == null ? 1L : 0L, Db.SQL("SELECT COUNT(*) FROM PEDCOMPRALMT WHERE IDPEDCOMPRALMT = 85001"));
        }
        finally
        {
            Db.ToModify("DELETE FROM PEDCOMPRALMT WHERE IDPEDCOMPRALMT BETWEEN 85000 AND 85999");
        }
    }

    /// <summary>A client and a supplier 85000 with no titles, and a plan of accounts, operation and payment form 85000.</summary>
    private static void Cadastros()
    {
        Apagar();
        Db.ToModify("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (85000, 'CLIENTE 85000')");
        Db.ToModify("INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL) VALUES (85000, 'FORNECEDOR 85000')");
        Db.ToModify("INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, CODPLANOCONTAS, DESCRICAO, GERA_MOVTO) VALUES (85000, '85', 'ALUGUEL 85', 'S')");
        Db.ToModify("INSERT INTO CDOPERACAOFIN (CODOPERACAO, DESCRICAO) VALUES (85000, 'OPERACAO 85')");
        Db.ToModify("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (85000, 'FORMA 85')");
    }

    private static void Apagar()
    {
        // Allocation rows are found through a subquery on LANC_FIN, so they must be deleted before
        // the titles. Otherwise they could no longer be reached.
        Db.ToModify("DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN IN (SELECT IDLANCFIN FROM LANC_FIN WHERE CODCLI BETWEEN 85000 AND 85999 OR CODFORN = 85000)");
        // Also clears titles seeded directly with IDs 85000–85999 that no client or supplier
        // filter would catch.
        Db.ToModify("DELETE FROM LANC_FIN WHERE CODCLI BETWEEN 85000 AND 85999 OR CODFORN = 85000 OR IDLANCFIN BETWEEN 85000 AND 85999");
        Db.ToModify("DELETE FROM CDCLIENTES WHERE CODCLI BETWEEN 85000 AND 85999");
        Db.ToModify("DELETE FROM CDFORNECEDOR WHERE CODFORN = 85000");
        Db.ToModify("DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS = 85000");
        Db.ToModify("DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 85000");
        Db.ToModify("DELETE FROM CDFORMAPGTO WHERE CODFORMA = 85000");
    }

    /// <summary>Fills the generator as a user would: type, party (its code left as the user leaves the box), combos 85000, value and parcels.</summary>
    private static void Preencher(GeradorPrevisoes f, bool receber, DateTime primeiroVenc, string valor, string parcelas)
    {
        Campo<RadioButton>(f, receber ? "rbReceber" : "rbPagar").Checked = true;
        Campo<TextBox>(f, "txtCodCliForn").Text = "85000";
        // Setting Text raises no Leave event, so the handler is called directly to run what
        // happens when the user leaves the code box.
        Chamar(f, "txtCodCliForn_Leave", f, EventArgs.Empty);
        foreach (string combo in new[] { "cmbPlanoContas", "cmbOperFinanc", "cmbFormaPgto" })
        {
            ComboBox cmb = Campo<ComboBox>(f, combo);
            // Single throws if the combo holds no item with code 85000, which would mean the
            // seeded registers were not loaded into it.
            cmb.SelectedItem = cmb.Items.Cast<ItemCmb>().Single(i => i.Codigo == 85000);
        }
        Campo<DateTimePicker>(f, "dtPrimeiroVenc").Value = primeiroVenc;
        Campo<TextBox>(f, "txtValor").Text = valor;
        Campo<TextBox>(f, "txtParcelas").Text = parcelas;
    }

    private static DataRow[] Titulos() =>
        Db.AsDataset("SELECT * FROM LANC_FIN WHERE CODCLI = 85000 OR CODFORN = 85000 ORDER BY NRSEQPARC").Tables[0].Rows.Cast<DataRow>().ToArray();

    [Fact]
    public void GeradorPrevisoesWritesOneMonthlyTitlePerParcelWhenThePreviewIsConfirmed()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        string[] vencimentosVistos = null;
        try
        {
            Janelas.Quando<GeradorPrevisoes>(f =>
            {
                Campo<RadioButton>(f, "rbReceber").Checked = true;
                // The first confirm is made with only the type chosen; the single message expected
                // below lists the three missing fields.
                Clicar(f, "btnConfirmar");
                Preencher(f, true, new DateTime(2027, 1, 31), "250,00", "3");
                Clicar(f, "btnConfirmar");
            });
            Janelas.Quando<ViewPrevisoes>(v =>
            {
                // Column 2 of the preview holds the due dates exactly as the user sees them.
                vencimentosVistos = Campo<ListView>(v, "lstPrevisoes").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
                Clicar(v, "btnConfirmar");
            });
            using (GeradorPrevisoes frm = new GeradorPrevisoes())
                Assert.Equal(DialogResult.OK, frm.ShowDialog());

            Assert.Equal(new[] { "Informe:\nCliente\nValor da Parcela\nNº de Parcelas" }, Janelas.Mensagens);
            // The first due date is the 31st, and each later parcel falls one month on. February
            // has no 31st, so it ends on the 28th, and March returns to the 31st.
            string[] vencimentos = { "31/01/2027", "28/02/2027", "31/03/2027" };
            Assert.Equal(vencimentos, vencimentosVistos);
            DataRow[] titulos = Titulos();
            Assert.Equal(vencimentos, titulos.Select(t => ((DateTime)t["dtvenc"]).ToString("dd/MM/yyyy")));
            Assert.All(titulos, t =>
            {
                Assert.Equal(250m, t["vlrtitulo"]);
                Assert.Equal("C", t["tipotrans"]);
                Assert.Equal("AB", t["status"]);
                Assert.Equal(85000, t["codoperacao"]);
                // All parcels of one run share the same forecast ID.
                Assert.Equal(titulos[0]["idlancprevisoes"], t["idlancprevisoes"]);
            });
            // Title number is "P", then the forecast ID left-padded with zeros to 10 digits, then
            // "/3".
            Assert.Equal("P" + titulos[0]["idlancprevisoes"].ToString().PadLeft(10, '0') + "/3", titulos[2]["nrtitulo"]);
            Assert.Equal("PREVISÃO CLIENTE 85000 - PARCELA 3/3", titulos[2]["historico"]);
            // Three parcels of 250 give 750 in allocations against the seeded plan of accounts.
            Assert.Equal(750m, Db.SQL("SELECT SUM(VLRRATEIO) FROM LANC_FIN_RATEIOS WHERE IDPLANOCONTAS = 85000"));
        }
        finally
        {
            Apagar();
        }
    }

    [Fact]
    public void GeradorPrevisoesWritesNothingWhileThePreviewIsCancelledAndGivesASupplierADebit()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Cadastros();
        int titulosAposCancelar = -1;
        try
        {
            Janelas.Quando<GeradorPrevisoes>(f =>
            {
                Preencher(f, false, new DateTime(2027, 2, 10), "80,00", "1");
                Clicar(f, "btnConfirmar");
                // Read just after the preview was cancelled; zero shows that cancelling wrote
                // nothing.
                titulosAposCancelar = Titulos().Length;
                Clicar(f, "btnConfirmar");
            });
            // Two preview handlers are registered: the first opening of the preview is cancelled
            // and the second is confirmed.
            Janelas.Quando<ViewPrevisoes>(v => Clicar(v, "btnCancelar"));
            Janelas.Quando<ViewPrevisoes>(v => Clicar(v, "btnConfirmar"));
            using (GeradorPrevisoes frm = new GeradorPrevisoes())
                frm.ShowDialog();

            Assert.Equal(0, titulosAposCancelar);
            DataRow titulo = Titulos().Single();
            Assert.Equal("D", titulo["tipotrans"]);
            // A payable run is expected to store the supplier only, leaving the client column
            // null.
            Assert.Equal(DBNull.Value, titulo["codcli"]);
            Assert.Equal(new DateTime(2027, 2, 10), titulo["dtvenc"]);
            Assert.Equal(80m, titulo["vlrtitulo"]);
        }
        finally
        {
            Apagar();
        }
    }

    [Fact]
    public void AnaliseSaldoAnsweredYesSetsEachActiveClientsBalanceToItsOpenReceivables()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Apagar();
        // Client 85000 is active with a stale balance of 999; 85001 is inactive with 5.
        Db.ToModify("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, SALDO, INATIVO) VALUES (85000, 'ATIVO', 999, 'N'), (85001, 'INATIVO', 5, 'S')");
        // Client 85000 has open credits of 100 and 50, a paid credit of 70 and an open debit of
        // 30. Client 85001 has an open credit of 40.
        Db.ToModify("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, TIPOTRANS, STATUS, VLRTITULO) VALUES " +
                    "(85000, 85000, 'C', 'AB', 100), (85001, 85000, 'C', 'AB', 50), (85002, 85000, 'C', 'PG', 70), (85003, 85000, 'D', 'AB', 30), (85004, 85001, 'C', 'AB', 40)");
        bool abertoAposNao = false;
        object saldoAposNao = null;
        try
        {
            Janelas.Quando<AnaliseSaldo>(f =>
            {
                Campo<TextBox>(f, "txtDe").Text = "85000";
                Campo<TextBox>(f, "txtAte").Text = "85001";
                Clicar(f, "btnConfirmar");
                // After the first confirm, whose question is answered No, the form must still be
                // open and the balance untouched.
                abertoAposNao = f.Visible && f.DialogResult == DialogResult.None;
                saldoAposNao = Db.SQL("SELECT SALDO FROM CDCLIENTES WHERE CODCLI = 85000");
                Clicar(f, "btnConfirmar");
            });
            // Answers are queued in order: No for the first confirm, Yes for the second.
            Janelas.Responder(DialogResult.No);
            Janelas.Responder(DialogResult.Yes);
            using (AnaliseSaldo frm = new AnaliseSaldo())
                frm.ShowDialog();

            Assert.True(abertoAposNao);
            Assert.Equal(999m, saldoAposNao);
            Assert.Equal("Operação Concluida!", Janelas.Mensagens.Last());
            // Only open credits count: 100 + 50 = 150. The paid 70 and the debit 30 are left out.
            Assert.Equal(150m, Db.SQL("SELECT SALDO FROM CDCLIENTES WHERE CODCLI = 85000"));
            // The inactive client keeps 5 even though it has an open credit of 40.
            Assert.Equal(5m, Db.SQL("SELECT SALDO FROM CDCLIENTES WHERE CODCLI = 85001"));
        }
        finally
        {
            Apagar();
        }
    }

    /// <summary>
    /// With 10 days in PARAM_FINANCEIRO, a client that may be blocked and owes a title due 11 days ago is blocked; one due
    /// 10 days ago, a settled one, or a client that may not be blocked is not. Each job sets only its own block.
    /// </summary>
    [Theory]
    [InlineData("BloqueioClienteLote", "bloqcli", "motbloqcli", "bloqcartao")]
    [InlineData("BloqueioCartaoClienteLote", "bloqcartao", "motbloqcard", "bloqcli")]
    public void BloqueioBlocksClientsOverdueMoreThanTheParameterDays(string job, string bloqueio, string motivo, string outroBloqueio)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Apagar();
        Db.ToModify("UPDATE PARAM_FINANCEIRO SET NRDIAS_BLOQ_CLIENTE = 10");
        // Parameters are reopened after the UPDATE, so the day count in memory matches the table.
        Global.Dados.par.Financeiro.Open();
        Db.ToModify("INSERT INTO CDCLIENTES (CODCLI, PERMITEBARRAR) VALUES (85000, 'S'), (85001, 'S'), (85002, 'S'), (85003, 'N')");
        // Builds a quoted yyyy-MM-dd literal for a date the given number of days before today.
        Func<int, string> diasAtras = dias => "'" + DateTime.Today.AddDays(-dias).ToString("yyyy-MM-dd") + "'";
        // 85000 is open and 11 days overdue; 85001 is open and 10 days overdue; 85002 is paid;
        // 85003 is open but belongs to a client that may not be blocked.
        Db.ToModify("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, TIPOTRANS, STATUS, DTVENC) VALUES " +
                    "(85000, 85000, 'C', 'AB', " + diasAtras(11) + "), (85001, 85001, 'C', 'AB', " + diasAtras(10) + "), " +
                    "(85002, 85002, 'C', 'PG', " + diasAtras(30) + "), (85003, 85003, 'C', 'AB', " + diasAtras(30) + ")");
        try
        {
            // A Yes answer is queued before the job runs so that it proceeds without a user.
            Janelas.Responder(DialogResult.Yes);
            // Calls the public static method named by job on FNC, with no arguments, by
            // reflection. A wrong name makes GetMethod return null and the call throw.
            typeof(FNC).GetMethod(job).Invoke(null, null);

            DataTable clientes = Db.AsDataset("SELECT CODCLI, " + bloqueio + ", " + motivo + ", " + outroBloqueio + " FROM CDCLIENTES WHERE CODCLI BETWEEN 85000 AND 85003 ORDER BY CODCLI").Tables[0];
            // Only 85000 is blocked, because 11 days is more than the parameter of 10; exactly 10
            // days is not enough.
            Assert.Equal(new[] { "S", "N", "N", "N" }, clientes.Rows.Cast<DataRow>().Select(c => c[bloqueio].ToString()));
            Assert.Equal("BLOQUEIO AUTOMATICO PELO SISTEMA", clientes.Rows[0][motivo]);
            // The other kind of block stays "N", which shows that each job writes only its own
            // column.
            Assert.Equal("N", clientes.Rows[0][outroBloqueio]);
        }
        finally
        {
            // The parameter is reset to 0 and reopened, so later tests do not run with the 10-day
            // setting.
            Db.ToModify("UPDATE PARAM_FINANCEIRO SET NRDIAS_BLOQ_CLIENTE = 0");
            Global.Dados.par.Financeiro.Open();
            Apagar();
        }
    }
}
