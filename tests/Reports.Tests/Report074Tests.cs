/*
 * Checks the analytic tab turnover report grouped by client. The first test gives one client two
 * tabs and another client one tab. It compares the per-client totals with the averages per tab and
 * per client. The second test gives one client three tabs whose stays add up past 24 hours, one of
 * them with no stay at all, and compares the average stay printed at date, client and report
 * level. Data goes in through Row, filters through Set, and Ok runs the report before the printed
 * values are read.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report074RotatividadeComandaClienteAnaliticoAveragesPerTabAndClient()
    {
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (974001, 'CLIENTE 074 A'), (974002, 'CLIENTE 074 B')",
            "DELETE FROM CDCLIENTES WHERE CODCLI IN (974001, 974002)");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T074A', 'PRODUTO 074')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T074A'");
        // Stays are stored as times on the date 1900-01-01, so '1900-01-01 01:30' stands for an
        // hour and a half; the three stays here are 1:30, 0:30 and 1:00.
        Row("INSERT INTO CMTCOMANDAVDA (CODPDV, IDPDV, CODCOMANDA, DTMOVTO, NRPESSOAS, STATUS, CODBARRA, HORA, HRFECHAMENTO, HRPERMANENCIA) VALUES " +
            "(74, 974001, 9741, '2032-07-04', 2, 2, 'T074A', '2032-07-04 12:00', '2032-07-04 13:30', '1900-01-01 01:30'), " +
            "(74, 974002, 9742, '2032-07-04', 1, 2, 'T074A', '2032-07-04 14:00', '2032-07-04 14:30', '1900-01-01 00:30'), " +
            "(74, 974003, 9743, '2032-07-04', 3, 2, 'T074A', '2032-07-04 15:00', '2032-07-04 16:00', '1900-01-01 01:00')",
            "DELETE FROM CMTCOMANDAVDA WHERE IDPDV IN (974001, 974002, 974003)");
        // Client 974001 owns tabs 9741 and 9742 and client 974002 owns tab 9743; each sale is tied
        // to its tab through IDPDV_FEC_COMANDA, which matches the IDPDV of the CMTCOMANDAVDA row.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, DTMOVTO, CANCELADO, CODCLI, CODCOMANDA, IDPDV_FEC_COMANDA) VALUES " +
            "(974001, 74, '2032-07-04', 'N', 974001, 9741, 974001), (974002, 74, '2032-07-04', 'N', 974001, 9742, 974002), " +
            "(974003, 74, '2032-07-04', 'N', 974002, 9743, 974003)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (974001, 974002, 974003)");
        // Tab 9741 sums 30 + 20 = 50 with its cancelled 100 excluded, tab 9742 is 40 and tab 9743
        // is 60.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, DTMOVTO, CANCELADO, QTDE, TOTALITEM) VALUES " +
            "(974001, 'T074A', 1, 1, 1, '2032-07-04', 'N', 2, 30), (974001, 'T074A', 1, 1, 1, '2032-07-04', 'N', 1, 20), " +
            "(974001, 'T074A', 1, 1, 1, '2032-07-04', 'S', 1, 100), (974002, 'T074A', 1, 1, 1, '2032-07-04', 'N', 1, 40), " +
            "(974003, 'T074A', 1, 1, 1, '2032-07-04', 'N', 4, 60)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (974001, 974002, 974003)");

        StiReport report = Reports.Load("Rotatividade_Comanda_Cliente_Analitico.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2032, 7, 4));
        Set(report, "DataFinal", new DateTime(2032, 7, 4));
        Set(report, "ClienteDe", "974001");
        Set(report, "ClienteAte", "974002");
        Set(report, "ComandaDe", "9741");
        Set(report, "ComandaAte", "9743");
        Set(report, "CodBarraDe", "T074A");
        Set(report, "CodBarraAte", "T074A");
        Ok(report, "ButtonControl1");

        // The cancelled item left out: client A's two tabs sell 50 and 40, client B's one 60; 150 over the 3 tabs
        // and over the 2 clients, and the stays (1:30, 0:30, 1:00) averaged over the tabs.
        Assert.Equal(new[] { "90,00", "60,00" }, Printed(report, "Text24"));
        // The 2 clients of Text47 and the 3 tabs of Text52 match the divisors of the two averages
        // checked below.
        Assert.Equal(new[] { "2" }, Printed(report, "Text47"));
        Assert.Equal(new[] { "3" }, Printed(report, "Text52"));
        // Worked values: 50,00 is 150 / 3 tabs, 75,00 is 150 / 2 clients, and 01:00:00 is (1:30 +
        // 0:30 + 1:00) / 3.
        Assert.Equal(new[] { "50,00" }, Printed(report, "Text55"));
        Assert.Equal(new[] { "75,00" }, Printed(report, "Text57"));
        Assert.Equal(new[] { "01:00:00" }, Printed(report, "Text59"));
        // The header prints no item line of its own.
        Assert.Empty(Printed(report, "Text63"));
    }

    [Fact]
    public void Report074RotatividadeComandaClienteAnaliticoAveragesStaysPastADayAndSkipsATabWithoutStay()
    {
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (974011, 'CLIENTE 074 C')", "DELETE FROM CDCLIENTES WHERE CODCLI = 974011");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T074B', 'PRODUTO 074 B')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T074B'");
        // The stays are 23:00, 03:00 and NULL; the NULL on tab 9746 is the tab without a stay that
        // the test name refers to.
        Row("INSERT INTO CMTCOMANDAVDA (CODPDV, IDPDV, CODCOMANDA, DTMOVTO, NRPESSOAS, STATUS, CODBARRA, HORA, HRPERMANENCIA) VALUES " +
            "(74, 974011, 9744, '2032-07-05', 1, 2, 'T074B', '2032-07-05 00:30', '1900-01-01 23:00'), " +
            "(74, 974012, 9745, '2032-07-05', 1, 2, 'T074B', '2032-07-05 12:00', '1900-01-01 03:00'), " +
            "(74, 974013, 9746, '2032-07-05', 1, 2, 'T074B', '2032-07-05 16:00', NULL)",
            "DELETE FROM CMTCOMANDAVDA WHERE IDPDV IN (974011, 974012, 974013)");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, DTMOVTO, CANCELADO, CODCLI, CODCOMANDA, IDPDV_FEC_COMANDA) VALUES " +
            "(974011, 74, '2032-07-05', 'N', 974011, 9744, 974011), (974012, 74, '2032-07-05', 'N', 974011, 9745, 974012), " +
            "(974013, 74, '2032-07-05', 'N', 974011, 9746, 974013)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (974011, 974012, 974013)");
        // Every tab sells one item of 10, so only the stays differ between the tabs.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, DTMOVTO, CANCELADO, QTDE, TOTALITEM) VALUES " +
            "(974011, 'T074B', 1, 1, 1, '2032-07-05', 'N', 1, 10), (974012, 'T074B', 1, 1, 1, '2032-07-05', 'N', 1, 10), " +
            "(974013, 'T074B', 1, 1, 1, '2032-07-05', 'N', 1, 10)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (974011, 974012, 974013)");

        StiReport report = Reports.Load("Rotatividade_Comanda_Cliente_Analitico.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2032, 7, 5));
        Set(report, "DataFinal", new DateTime(2032, 7, 5));
        Set(report, "ClienteDe", "974011");
        Set(report, "ClienteAte", "974011");
        Set(report, "ComandaDe", "9744");
        Set(report, "ComandaAte", "9746");
        Set(report, "CodBarraDe", "T074B");
        Set(report, "CodBarraAte", "T074B");
        Ok(report, "ButtonControl1");

        // 23:00 and 03:00 make 26 hours over the 3 tabs; the tab without a stay keeps what the others added.
        Assert.Equal(new[] { "08:40:00" }, Printed(report, "txtPermMediaData"));
        // The same value is expected at date, client and report level because one client on one
        // date holds all three tabs.
        Assert.Equal(new[] { "08:40:00" }, Printed(report, "txtPermMediaCliente"));
        Assert.Equal(new[] { "08:40:00" }, Printed(report, "Text59"));
    }
}
