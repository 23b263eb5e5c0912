/*
 * Five tests of the Fin_ExtratoCliente_ContaAssinada statement. Each seeds one customer with its
 * payment forms, PDV sales, sale items and LANC_FIN titles, opens the report, sets the date range
 * and CodCliDe and confirms with ButtonControl1, then compares printed fields. Throughout, 'VENDA'
 * titles on a CONTA ASSINADA form are the debits and 'CRÉDITO CONTA ASSINADA' titles on other
 * forms the credits. The cases pin down the period's sums, the end balance, sales with several
 * items, a customer with no rows, and titles of cancelled sales.
 */
using System;
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report003ExtratoContaAssinadaTotalsTheCustomersDebitsAndCreditsOfThePeriod()
    {
        // The stored SALDO_CONTA_ASSINADA of 70 does not show in the balance asserted below, which
        // comes to -20,00.
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA, SALDO_CONTA_ASSINADA) VALUES (9031, 'CLIENTE 003', 'FANTASIA 003', 70)",
            "DELETE FROM CDCLIENTES WHERE CODCLI = 9031");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9031, 'CONTA ASSINADA'), (9032, 'DINHEIRO 003')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9031, 9032)");
        // Each sale id matches the IDREF of the title it backs; only sale 903001 gets an item, the
        // row the Text71 check expects to stay unprinted.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, DTEMISSAO, HREMISSAO, CANCELADO) VALUES " +
            "(903001, 3, 1520, '2031-07-10', '14:05:09', 'N'), (903002, 3, 1521, '2031-07-11', '09:30:00', 'N'), (903003, 3, 1522, '2031-07-11', '10:00:00', 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (903001, 903002, 903003)");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, DESCRICAO, QTDE, PRECOVENDA, TOTALITEM, TOTALITEMLIQ, CANCELADO) VALUES (903001, 'T003', 'PRODUTO 003', 2, 50, 100, 100, 'N')",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 903001");
        // A debit sold on the account, two credits paying it off, and an older debit before the period.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, CODFORMA, NRTITULO, DTEMISSAO, IDREF, IDLANCTELAS, STATUS, HISTORICO, VLRINICIAL, VLRTITULO, VLRJUROS) VALUES " +
            "(903001, 9031, 9031, '903001', '2031-07-10', 903001, 'C', 'AB', 'VENDA', 100, 100, 0), " +
            "(903002, 9031, 9032, '903002', '2031-07-11', 903002, 'C', 'PG', 'CRÉDITO CONTA ASSINADA', 40, 40, 0), " +
            "(903003, 9031, 9032, '903003', '2031-07-11', 903003, 'C', 'PG', 'CRÉDITO CONTA ASSINADA', 15, 15, 0), " +
            "(903004, 9031, 9031, '903004', '2031-06-01', NULL, 'C', 'AB', 'VENDA', 25, 25, 0)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN IN (903001, 903002, 903003, 903004)");

        StiReport report = Reports.Load("Fin_ExtratoCliente_ContaAssinada.dll", new string[0], new object[0]);
        // A two-day period: titles of 2031-07-10 and 2031-07-11 fall inside it, the one of
        // 2031-06-01 before it.
        Set(report, "DataInicial", new DateTime(2031, 7, 10));
        Set(report, "DataFinal", new DateTime(2031, 7, 11));
        Set(report, "CodCliDe", "9031");
        Ok(report, "ButtonControl1");

        // Credits of the period: the two 'PG' titles of 2031-07-11, 40,00 + 15,00.
        Assert.Equal(new[] { "55,00" }, Printed(report, "Text4"));
        // Debits of the period: only the 100,00 sale of 2031-07-10, as the 25,00 of 2031-06-01
        // precedes DataInicial.
        Assert.Equal(new[] { "100,00" }, Printed(report, "Text20"));
        // The balance at the end: 25,00 before the period + 55,00 - 100,00.
        Assert.Equal(new[] { "-20,00" }, Printed(report, "Text46"));
        // Without chkItens the sale's items stay out.
        Assert.Empty(Printed(report, "Text71"));
    }

    [Fact]
    public void Report003ExtratoContaAssinadaCountsEachDebitTitleOnceWhateverItsItems()
    {
        // This customer's stored balance is 0, and it has no credit and no earlier title, so the
        // end balance is just minus the debits.
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA, SALDO_CONTA_ASSINADA) VALUES (9032, 'CLIENTE 003 B', 'FANTASIA 003 B', 0)",
            "DELETE FROM CDCLIENTES WHERE CODCLI = 9032");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9033, 'CONTA ASSINADA')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9033");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, DTEMISSAO, HREMISSAO, CANCELADO) VALUES " +
            "(903011, 3, 1530, '2031-08-10', '11:00:00', 'N'), (903012, 3, 1531, '2031-08-10', '12:00:00', 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (903011, 903012)");
        // The sale of the 18,00 title has two items, that of the 25,00 title one.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, DESCRICAO, QTDE, PRECOVENDA, TOTALITEM, TOTALITEMLIQ, CANCELADO) VALUES " +
            "(903011, 'T003A', 'PRODUTO 003 A', 1, 10, 10, 10, 'N'), (903011, 'T003B', 'PRODUTO 003 B', 1, 8, 8, 8, 'N'), (903012, 'T003A', 'PRODUTO 003 A', 1, 25, 25, 25, 'N')",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (903011, 903012)");
        // Two 'VENDA' titles on the same day, each pointing by IDREF to its own sale.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, CODFORMA, NRTITULO, DTEMISSAO, IDREF, IDLANCTELAS, STATUS, HISTORICO, VLRINICIAL, VLRTITULO, VLRJUROS) VALUES " +
            "(903011, 9032, 9033, '903011', '2031-08-10', 903011, 'C', 'AB', 'VENDA', 18, 18, 0), (903012, 9032, 9033, '903012', '2031-08-10', 903012, 'C', 'AB', 'VENDA', 25, 25, 0)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN IN (903011, 903012)");

        StiReport report = Reports.Load("Fin_ExtratoCliente_ContaAssinada.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 10));
        Set(report, "DataFinal", new DateTime(2031, 8, 10));
        Set(report, "CodCliDe", "9032");
        Ok(report, "ButtonControl1");

        // 18,00 + 25,00; had each item row repeated its title, the 18,00 would count twice and
        // give 61,00.
        Assert.Equal(new[] { "43,00" }, Printed(report, "Text20"));
        // 0,00 before the period + 0,00 credits - 43,00 debits.
        Assert.Equal(new[] { "-43,00" }, Printed(report, "Text46"));
    }

    [Fact]
    public void Report003ExtratoContaAssinadaFooterCountsAndTotalsATwoItemTitleOnce()
    {
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA, SALDO_CONTA_ASSINADA) VALUES (9039, 'CLIENTE 003 D', 'FANTASIA 003 D', 0)",
            "DELETE FROM CDCLIENTES WHERE CODCLI = 9039");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9039, 'CONTA ASSINADA')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9039");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, DTEMISSAO, HREMISSAO, CANCELADO) VALUES (903091, 3, 1549, '2031-10-20', '11:00:00', 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 903091");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, DESCRICAO, QTDE, PRECOVENDA, TOTALITEM, TOTALITEMLIQ, CANCELADO) VALUES " +
            "(903091, 'T003A', 'PRODUTO 003 A', 1, 10, 10, 10, 'N'), (903091, 'T003B', 'PRODUTO 003 B', 1, 6, 6, 6, 'N')",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 903091");
        // Initial value 16,00 plus 2,00 interest gives the 18,00 title value, and the two items
        // (10,00 + 6,00) also make 16,00.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, CODFORMA, NRTITULO, DTEMISSAO, IDREF, IDLANCTELAS, STATUS, HISTORICO, VLRINICIAL, VLRTITULO, VLRJUROS) VALUES " +
            "(903091, 9039, 9039, '903091', '2031-10-20', 903091, 'C', 'AB', 'VENDA', 16, 18, 2)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN = 903091");

        StiReport report = Reports.Load("Fin_ExtratoCliente_ContaAssinada.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 10, 20));
        Set(report, "DataFinal", new DateTime(2031, 10, 20));
        Set(report, "CodCliDe", "9039");
        Ok(report, "ButtonControl1");

        // One record for the one title, not one per item; doubled, the count would read 2 and the
        // sums below 32,00, 36,00 and 4,00.
        Assert.Equal(new[] { "Nr. de Registros: 1" }, Printed(report, "Text16"));
        // Matched by value: 16,00 is VLRINICIAL, 18,00 is VLRTITULO and 2,00 is VLRJUROS.
        Assert.Equal(new[] { "16,00" }, Printed(report, "Text30"));
        Assert.Equal(new[] { "18,00" }, Printed(report, "Text31"));
        Assert.Equal(new[] { "2,00" }, Printed(report, "Text32"));
    }

    [Fact]
    public void Report003ExtratoContaAssinadaPrintsZeroCreditsForACustomerWithNoneInThePeriod()
    {
        // Only the customer is inserted: no payment form, sale or title exists for it, so every
        // sum in the report runs over no rows.
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA, SALDO_CONTA_ASSINADA) VALUES (9034, 'CLIENTE 003 C', 'FANTASIA 003 C', 0)",
            "DELETE FROM CDCLIENTES WHERE CODCLI = 9034");

        StiReport report = Reports.Load("Fin_ExtratoCliente_ContaAssinada.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 9, 10));
        Set(report, "DataFinal", new DateTime(2031, 9, 10));
        Set(report, "CodCliDe", "9034");
        Ok(report, "ButtonControl1");

        // The customer has no credit (nor debit) in the period: the credits' sum over no rows, in Text37's own format.
        Assert.Equal(new[] { "0,00" }, Printed(report, "Text37"));
    }

    [Fact]
    public void Report003ExtratoContaAssinadaCountsTwoLikeCreditsAndLeavesCancelledSalesOutOfTheBalances()
    {
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA, SALDO_CONTA_ASSINADA) VALUES (9036, 'CLIENTE 003 E', 'FANTASIA 003 E', 0)",
            "DELETE FROM CDCLIENTES WHERE CODCLI = 9036");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9036, 'CONTA ASSINADA'), (9037, 'DINHEIRO 003 E')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9036, 9037)");
        // Sale 903061 is live on the report date; 903062 (2031-11-01) and 903063 (2031-11-20) are
        // cancelled, one before and one after the period.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, DTEMISSAO, HREMISSAO, CANCELADO) VALUES " +
            "(903061, 3, 1560, '2031-11-10', '10:00:00', 'N'), (903062, 3, 1561, '2031-11-01', '10:00:00', 'S'), (903063, 3, 1562, '2031-11-20', '10:00:00', 'S')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (903061, 903062, 903063)");
        // Two payments of 50,00 in one sale; sales cancelled before and after the period.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, CODFORMA, NRTITULO, DTEMISSAO, IDREF, IDLANCTELAS, STATUS, HISTORICO, VLRINICIAL, VLRTITULO, VLRJUROS) VALUES " +
            "(903061, 9036, 9037, '903061', '2031-11-10', 903061, 'C', 'PG', 'CRÉDITO CONTA ASSINADA', 50, 50, 0), " +
            "(903062, 9036, 9037, '903062', '2031-11-10', 903061, 'C', 'PG', 'CRÉDITO CONTA ASSINADA', 50, 50, 0), " +
            "(903063, 9036, 9036, '903063', '2031-11-01', 903062, 'C', 'AB', 'VENDA', 25, 25, 0), " +
            "(903064, 9036, 9036, '903064', '2031-11-20', 903063, 'C', 'AB', 'VENDA', 30, 30, 0)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN IN (903061, 903062, 903063, 903064)");

        StiReport report = Reports.Load("Fin_ExtratoCliente_ContaAssinada.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 11, 10));
        Set(report, "DataFinal", new DateTime(2031, 11, 10));
        Set(report, "CodCliDe", "9036");
        Ok(report, "ButtonControl1");

        // Both 50,00 credits count although they share form, date, IDREF, status, history and
        // amounts, differing only in IDLANCFIN and NRTITULO: 100,00, not 50,00.
        Assert.Equal(new[] { "100,00" }, Printed(report, "Text4"));
        // Only the 100,00 of credits enters the end balance; had the cancelled 25,00 of 2031-11-01
        // counted the way the first test's earlier debit does, it would read 125,00.
        Assert.Equal(new[] { "100,00" }, Printed(report, "Text46"));
        // Text40 stays at 0,00, so the cancelled 25,00 before the period does not reach it either.
        Assert.Equal(new[] { "0,00" }, Printed(report, "Text40"));
    }
}
