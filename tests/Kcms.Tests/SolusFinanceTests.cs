/*
 * Exercises the financial business classes against seeded rows. It covers settling titles with
 * compound daily interest, partial settlement with a remainder title, discounts and surcharges, a
 * client's balance recalculation, posting a cheque receipt, saving ledger accounts and the ledger
 * account picker. xUnit runs the constructor before each test and Dispose after it. The
 * constructor calls Dispose first, so rows left by an aborted run are removed before the two
 * clients are inserted. Titulo inserts a title at 1% interest with the given value as both initial
 * and current amount. Saldo reads back the balance that FinanceiroBL.Atualiza_Saldo_Cliente
 * writes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Database;
using Kcms.Solus.Cliente;
using Kcms.Solus.Data;
using Kcms.Solus.Financeiro;
using Kcms.Solus.Financeiro.DAL;
using Kcms.Solus.Financeiro.DO;
using Kcms.Solus.Financeiro.ML;
using Kcms.Solus.Financeiro.UI;
using Kcms.Sql_Assistant;
using Xunit;

/// <summary>Rows keyed 880001-880099 (titles, clients 880001/880002, cheque 880123).</summary>
public class SolusFinanceTests : IDisposable
{
    private readonly DatabaseConnection db = new DatabaseConnection("localhost", "welrario", "postgres", "postgres");

    public SolusFinanceTests()
    {
        Dispose();
        // Client 880002 starts with a balance of 5 that no test recalculates, so the balance test
        // can see that only the named client changes.
        Assert.True(db.ToModify("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, SALDO) VALUES (880001, 'CLIENTE BAIXA', 0), (880002, 'OUTRO CLIENTE', 5)"), db.LastError);
    }

    public void Dispose()
    {
        // Cheque rows go before titles and titles before clients. Titles are matched by client as
        // well as by ID range, because the cheque test's title gets an ID the test does not
        // choose.
        db.ToModify("DELETE FROM LANC_CHEQUES WHERE NRCHEQUE = '880123'");
        db.ToModify("DELETE FROM LANC_FIN WHERE CODCLI IN (880001, 880002) OR IDLANCFIN BETWEEN 880001 AND 880099");
        db.ToModify("DELETE FROM CDCLIENTES WHERE CODCLI IN (880001, 880002)");
        // Removes every ledger account whose code starts 8.8, including the one saved with a
        // generated ID.
        db.ToModify("DELETE FROM PLANO_CTA_CONTABIL WHERE CODPLANOCONTAS LIKE '8.8%'");
    }

    /// <summary>
    /// Issued a month before the default due date; VLRINICIAL and VLRTITULO both start at valor and
    /// PERJUROS is 1 percent.
    /// </summary>
    private void Titulo(int id, int codCli, string tipo, string status, decimal valor, string vencimento = "2024-03-10")
    {
        Assert.True(db.ToModify("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, TIPOTRANS, STATUS, NRTITULO, VLRINICIAL, VLRTITULO, PERJUROS, DTEMISSAO, DTVENC) VALUES (" +
            id + ", " + codCli + ", '" + tipo + "', '" + status + "', 'T" + id + "', " + valor + ", " + valor + ", 1, '2024-02-10', '" + vencimento + "')"), db.LastError);
    }

    private decimal Saldo(int codCli)
    {
        return db.SQL("SELECT SALDO FROM CDCLIENTES WHERE CODCLI = " + codCli).ToDecimal();
    }

    [Fact]
    public void BaixaLancamentoSettlesTheOpenTitleWithItsInterestAndTheBalanceKeepsTheRest()
    {
        Titulo(880001, 880001, "C", "AB", 100m);
        Titulo(880002, 880001, "C", "AB", 40m);
        var baixa = new bsLANC_FIN(db, new SqlAssistant(db));
        baixa.Open(880001);
        // Title 880001 is paid five days after its due date. That exceeds the 2 grace days for
        // receivables, so interest runs over all five days: 100 × 1.01^5 = 105.101. This gives
        // 105.10 to pay and 5.10 interest.
        baixa.CalcBaixa(0, 2, bsLANC_FIN.enmTipoTrans.Receber, new DateTime(2024, 3, 15));
        baixa.Tab.DTPGTO = new DateTime(2024, 3, 15);
        baixa.Tab.CODUSER = 7;
        Assert.Equal("CLIENTE BAIXA", baixa.Tab.CLIENTE);
        Assert.Equal(105.10m, baixa.VlrPagar);
        // The settlement is checked through the stored row: status BT, paid and interest amounts,
        // and the user and payment date taken from Tab.
        Assert.True(baixa.BaixaLancamento(), db.LastError);
        FinanceiroBL.Atualiza_Saldo_Cliente(db, 880001);

        DataSet ds = db.AsDataset("SELECT * FROM LANC_FIN WHERE IDLANCFIN = 880001");
        Assert.Equal("BT", ConvertValue.ToString("STATUS", ds));
        Assert.Equal(105.10m, ConvertValue.ToDecimal("VLRPAGO", ds));
        Assert.Equal(5.10m, ConvertValue.ToDecimal("VLRJUROS", ds));
        Assert.Equal(7, ConvertValue.ToInt("CODUSUARIO", ds));
        Assert.Equal(new DateTime(2024, 3, 15), ConvertValue.ToDateTime("DTPGTO", ds));
        // Once 880001 is settled, only the still-open 40 title remains in the balance.
        Assert.Equal(40m, Saldo(880001));
        // A second settlement of the same title must be refused.
        Assert.False(baixa.BaixaLancamento());
    }

    /// <summary>
    /// The first CalcBaixa argument is the grace for payables (D), the second for receivables (C).
    /// Two days late on a receivable is within grace, so no interest. Three days exceeds it, and
    /// interest then counts from the due date: 100 × 1.01^3 = 103.0301, so 3.03. Three days on a
    /// payable is inside its 5 days. Six days gives 100 × 1.01^6 ≈ 106.152, so 6.15.
    /// </summary>
    [Theory]
    [InlineData(2, false, 0)]
    [InlineData(3, false, 3.03)]
    [InlineData(3, true, 0)]
    [InlineData(6, true, 6.15)]
    public void InterestIsCompoundedPerDayOnceTheSidesGraceDaysAreOver(int diasAtraso, bool pagar, double juros)
    {
        var baixa = new bsLANC_FIN(db, new SqlAssistant(db));
        baixa.Tab.VLRTITULO = 100m;
        baixa.Tab.PERJUROS = 1m;
        baixa.Tab.DTVENC = new DateTime(2024, 3, 10);
        // The extra 18 hours add no day, so lateness is counted in whole days.
        baixa.CalcBaixa(5, 2, pagar ? bsLANC_FIN.enmTipoTrans.D : bsLANC_FIN.enmTipoTrans.C, baixa.Tab.DTVENC.AddDays(diasAtraso).AddHours(18));
        Assert.Equal((decimal)juros, baixa.Tab.VLRJUROS);
        Assert.Equal(100m + (decimal)juros, baixa.VlrPagar);
    }

    /// <summary>
    /// With no discount, paying 60 on a 100 title leaves it BP and opens a new title for the
    /// remaining 40 with the same number and due date. With a 10% discount, 89.99 settles it and
    /// the 10.01 gap is stored as discount. Paying 100.50 without discount settles it with a 0.50
    /// surcharge.
    /// </summary>
    [Theory]
    [InlineData(0, 60, "BP", 60, 0, 0, 40)]
    [InlineData(10, 89.99, "BT", 100, 10.01, 0, 0)]
    [InlineData(0, 100.5, "BT", 100, 0, 0.5, 0)]
    public void AnAmountBelowTheTitleWithoutDiscountSettlesPartOtherwiseTheDifferenceIsDiscountOrSurcharge(
        double percDesc, double valor, string status, double vlrTitulo, double vlrDesc, double vlrAcres, double saldo)
    {
        Titulo(880011, 880001, "C", "AB", 100m, "2024-03-20");
        var baixa = new bsLANC_FIN(db, new SqlAssistant(db));
        baixa.Open(880011);
        baixa.Tab.PERCDESC = (decimal)percDesc;
        baixa.Tab.DTPGTO = new DateTime(2024, 3, 15);
        // Payment comes before the due date and both graces are 0, so no interest is added and
        // VLRTITULO stays 100.
        baixa.CalcBaixa(0, 0, bsLANC_FIN.enmTipoTrans.C, baixa.Tab.DTPGTO);
        Assert.True(baixa.BaixaLancamento((decimal)valor), db.LastError);
        FinanceiroBL.Atualiza_Saldo_Cliente(db, 880001);

        DataSet ds = db.AsDataset("SELECT * FROM LANC_FIN WHERE IDLANCFIN = 880011");
        Assert.Equal(status, ConvertValue.ToString("STATUS", ds));
        Assert.Equal((decimal)vlrTitulo, ConvertValue.ToDecimal("VLRTITULO", ds));
        Assert.Equal((decimal)valor, ConvertValue.ToDecimal("VLRPAGO", ds));
        Assert.Equal((decimal)vlrDesc, ConvertValue.ToDecimal("VLRDESC", ds));
        Assert.Equal((decimal)vlrAcres, ConvertValue.ToDecimal("VLRACRES", ds));
        Assert.Equal((decimal)saldo, Saldo(880001));
        // The original row becomes BP or BT, so an open row with this number and due date can only
        // be the remainder title.
        Assert.Equal(saldo == 0 ? 0 : 1, db.SQL("SELECT COUNT(*) FROM LANC_FIN WHERE STATUS = 'AB' AND NRTITULO = 'T880011' AND DTVENC = '2024-03-20'").ToInt());
    }

    [Fact]
    public void ClientBalanceSumsOnlyThatClientsOpenReceivables()
    {
        Titulo(880021, 880001, "C", "AB", 100m);
        Titulo(880022, 880001, "D", "AB", 50m);
        Titulo(880023, 880001, "C", "BT", 30m);
        Titulo(880024, 880001, "C", "CA", 20m);
        Titulo(880025, 880002, "C", "AB", 70m);
        // Only 880021 counts: 880022 is a payable, 880023 and 880024 are not open, and 880025
        // belongs to the other client, whose 5 is left as inserted.
        FinanceiroBL.Atualiza_Saldo_Cliente(db, 880001);
        Assert.Equal(100m, Saldo(880001));
        Assert.Equal(5m, Saldo(880002));
    }

    [Fact]
    public void ACheckPostsAnOpenReceivableWithItsChequeRow()
    {
        // A cheque received from client 880001 for the whole total. The title number starts empty,
        // and the test expects it to be filled with the cheque number.
        var lancamento = new bsLANC_FINANCEIRO(db, new SqlAssistant(db), enmTipoPesquisaFinanceiro.Cheque);
        var inicial = new stcInicialLancaFinanceiro
        {
            aOrigemLancamento = enmOrigemLancamento.Cheque, oTipoLancamento = enmTipoLancamento.FormaPagamento,
            codLoja = 1, codUser = 7, dtEmissao = new DateTime(2024, 4, 1), idNumTitulo = "", oCodCliForn = 880001, vlrTotal = 250m
        };
        lancamento.iniciar(inicial);
        var cheque = new Cheque { CodBanco = 341, Agencia = "0123", Conta = "45678-9", NumCheque = "880123", Valor = 250m, Vencimento = new DateTime(2024, 4, 30) };
        string mensagem;
        // The cheque is the only payment form, covering the whole total. addForma's message is
        // overwritten by gravarLancamento's, which must come back empty.
        lancamento.addForma(3, 1, 0, inicial.vlrTotal, 0, 0, cheque, out mensagem);
        lancamento.gravarLancamento(0, out mensagem);
        Assert.Equal("", mensagem);

        int id = lancamento.getIdLancGravado();
        DataSet ds = db.AsDataset("SELECT * FROM LANC_FIN WHERE IDLANCFIN = " + id);
        // The posted title is an open receivable with IDLANCTELAS C, numbered by the cheque, with
        // CODFORMA 3 from addForma, the cheque's value and its due date. A LANC_CHEQUES row links
        // the bank to that title's ID.
        Assert.Equal("AB C C 880123 880001 3", string.Join(" ", ConvertValue.ToString("STATUS", ds), ConvertValue.ToString("TIPOTRANS", ds),
            ConvertValue.ToString("IDLANCTELAS", ds), ConvertValue.ToString("NRTITULO", ds), ConvertValue.ToInt("CODCLI", ds), ConvertValue.ToInt("CODFORMA", ds)));
        Assert.Equal(250m, ConvertValue.ToDecimal("VLRTITULO", ds));
        Assert.Equal(new DateTime(2024, 4, 30), ConvertValue.ToDateTime("DTVENC", ds));
        Assert.Equal("341", db.SQL("SELECT CODBANCO FROM LANC_CHEQUES WHERE NRCHEQUE = '880123' AND IDLANCFIN = " + id).ToString());
    }

    [Fact]
    public void LedgerAccountSaveInsertsWithTheNextIdAndUpdatesIt()
    {
        // Reads the next ID before saving; the insert must take exactly that value and write it
        // back into Tab.
        int esperado = new dbUtils(db).GeneratorID("PLANO_CTA_CONTABIL", "IDPLANO_CTA_CONTABIL");
        var conta = new bsPLANO_CTA_CONTABIL(db, new SqlAssistant(db));
        conta.Tab.IDSUP = 0;
        conta.Tab.CODPLANOCONTAS = "8.8.1";
        conta.Tab.DESCRICAO = "CAIXA";
        conta.Tab.GERA_MOVTO = true;
        Assert.True(conta.Save(enmCrud.INC), db.LastError);
        Assert.Equal(esperado, conta.Tab.IDPLANO_CTA_CONTABIL);

        conta.Tab.DESCRICAO = "CAIXA GERAL";
        Assert.True(conta.Save(enmCrud.UPD), db.LastError);
        var lida = new bsPLANO_CTA_CONTABIL(db, new SqlAssistant(db));
        lida.Open(esperado);
        // Booleans print as True or False, so the read-back shows GERA_MOVTO kept and INATIVO
        // defaulting to false.
        Assert.Equal("8.8.1 CAIXA GERAL True False", string.Join(" ", lida.Tab.CODPLANOCONTAS, lida.Tab.DESCRICAO, lida.Tab.GERA_MOVTO, lida.Tab.INATIVO));
    }

    [Fact]
    public void LedgerAccountPickerListsActiveAccountsAndReturnsTheChosenId()
    {
        // Three accounts: 8.8.2 active and generating entries, 8.8 active but not generating,
        // 8.8.3 inactive.
        Assert.True(db.ToModify("INSERT INTO PLANO_CTA_CONTABIL (IDPLANO_CTA_CONTABIL, CODPLANOCONTAS, DESCRICAO, GERA_MOVTO, INATIVO) VALUES " +
            "(880091, '8.8.2', 'BANCO', 'S', 'N'), (880092, '8.8', 'ATIVO', 'N', 'N'), (880093, '8.8.3', 'ANTIGA', 'S', 'S')"), db.LastError);
        Modelos.Forms_Base.BaseCadastro.Conexao = db;
        // With the flag set, only generating accounts are listed; without it, every active one.
        // The inactive account appears in neither case.
        foreach (bool somenteGeraMovto in new[] { true, false })
            using (var picker = new frmRetPlanoContasContabil(TipoTransEnum.Receber, somenteGeraMovto))
            {
                picker.Show();
                ListView contas = picker.Controls.OfType<ListView>().Single();
                // The list is filtered to this test's codes, since the table can hold other
                // accounts.
                string[] codigos = contas.Items.Cast<ListViewItem>().Select(i => i.Text).Where(c => c.StartsWith("8.8")).ToArray();
                Assert.Equal(somenteGeraMovto ? new[] { "8.8.2" } : new[] { "8.8", "8.8.2" }, codigos);
                // With nothing selected the picker returns 0; selecting the 8.8.2 item returns its
                // IDPLANO_CTA_CONTABIL.
                Assert.Equal(0, picker.RetIdPlanoContas());
                contas.Items.Cast<ListViewItem>().First(i => i.Text == "8.8.2").Selected = true;
                Assert.Equal(880091, picker.RetIdPlanoContas());
            }
    }
}
