/*
 * Seeds one event, three categories (two of them priced), three customers and seven tab history
 * rows over two days, then runs Cmd_HistClientesEventosCateg with a date-and-time range. Only four
 * of the entries fall within what the report counts; it checks the daily cover totals, the
 * customer and tab counts, and the count of tabs with no price.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report002HistClientesEventosCategTotalsEachDayAndThePeriod()
    {
        Row("INSERT INTO CDEVENTO (IDEVENTO, DESCRICAO) VALUES (902001, 'EVENTO 002')", "DELETE FROM CDEVENTO WHERE IDEVENTO = 902001");
        Row("INSERT INTO CDCATEGORIA (IDCATEGORIA, DESCRICAO) VALUES (902001, 'CATEGORIA 002 A'), (902002, 'CATEGORIA 002 B'), (902003, 'CATEGORIA 002 C')",
            "DELETE FROM CDCATEGORIA WHERE IDCATEGORIA IN (902001, 902002, 902003)");
        // Category A costs 30,00 consumption and 20,00 cover, B 0,00 and 15,00; C, used by tab
        // 902004, gets no price row.
        Row("INSERT INTO CDEVENTO_CATEGORIA (IDEVENTO, IDCATEGORIA, VLRCONSUMACAO, VLRCOUVERT) VALUES (902001, 902001, 30, 20), (902001, 902002, 0, 15)",
            "DELETE FROM CDEVENTO_CATEGORIA WHERE IDEVENTO = 902001");
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, SEXO) VALUES (902001, 'CLIENTE 002 A', 'F'), (902002, 'CLIENTE 002 B', 'M'), (902003, 'CLIENTE 002 C', 'M')",
            "DELETE FROM CDCLIENTES WHERE CODCLI IN (902001, 902002, 902003)");
        // The exit row, the tab 0 and the entry after the final date and time are left out.
        Row("INSERT INTO CMTCMDHIST (CODCLI, CODCOMANDA, IDEVENTO, IDCATEGORIA, DATAHORA, TIPOHISTORICO) VALUES " +
            "(902001, 902001, 902001, 902001, '2031-09-01 21:00', 'EN'), (902002, 902002, 902001, 902002, '2031-09-01 22:00', 'EN'), " +
            "(902001, 902003, 902001, 902001, '2031-09-02 21:00', 'EN'), (902003, 902004, 902001, 902003, '2031-09-02 22:59', 'EN'), " +
            "(902003, 902004, 902001, 902003, '2031-09-02 22:30', 'SA'), (902002, 0, 902001, 902001, '2031-09-02 21:30', 'EN'), " +
            "(902002, 902005, 902001, 902001, '2031-09-02 23:10', 'EN')",
            "DELETE FROM CMTCMDHIST WHERE CODCLI IN (902001, 902002, 902003)");

        StiReport report = Reports.Load("Cmd_HistClientesEventosCateg.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 9, 1, 0, 0, 0));
        // The final bound carries a time of 23:00, which is what keeps out customer 902002's 23:10
        // entry on 2031-09-02.
        Set(report, "DataFinal", new DateTime(2031, 9, 2, 23, 0, 0));
        Set(report, "ClienteDe", "902001");
        Set(report, "ClienteAte", "902003");
        Ok(report, "ButtonControl1");

        // One cover total per day: 2031-09-01 has tabs of A and B, 20,00 + 15,00 = 35,00;
        // 2031-09-02 has a tab of A (20,00) and the unpriced tab of C, so 20,00.
        Assert.Equal(new[] { "35,00", "20,00" }, Printed(report, "Text28"));
        // Only the four remaining entries count: customers 902001, 902002 and 902003, and tabs
        // 902001 to 902004.
        Assert.Equal(new[] { "Clientes: 3" }, Printed(report, "Text31"));
        Assert.Equal(new[] { "Comandas: 4" }, Printed(report, "Text32"));
        // The tab of category C has no price row: neither consumption nor cover.
        Assert.Equal(new[] { "1" }, Printed(report, "Text53"));
    }
}
