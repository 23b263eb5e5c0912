/*
 * Checks the synthetic tab turnover report per customer. It prints a line per closed tab, a ticket
 * per tab and an average stay for each customer, and report-wide averages at the end. The first
 * test spreads three tabs over two customers, reuses one tab code for both, and includes a
 * cancelled item that must not count. The second repeats, for a single customer, the case of stays
 * adding up past a day together with a NULL stay.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report075RotatividadeClientesSinteticoAveragesTheStayAndTicketOfEachCustomer()
    {
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (975001, 'CLIENTE 075 A'), (975002, 'CLIENTE 075 B')", "DELETE FROM CDCLIENTES WHERE CODCLI IN (975001, 975002)");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('9750000000001', 'PRODUTO 075')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = '9750000000001'");
        // Customer A closed tabs 9751 (01:30 stay) and 9752 (00:45); customer B tab 9751 again (01:00).
        Row("INSERT INTO CMTCOMANDAVDA (CODPDV, IDPDV, CODCOMANDA, CODBARRA, STATUS, HORA, HRFECHAMENTO, HRPERMANENCIA) VALUES " +
            "(75, 975101, 9751, '9750000000001', 2, '2075-07-15 20:00', '1900-01-01 21:30', '1900-01-01 01:30'), " +
            "(75, 975102, 9752, '9750000000001', 2, '2075-07-15 21:00', '1900-01-01 21:45', '1900-01-01 00:45'), " +
            "(75, 975103, 9751, '9750000000001', 2, '2075-07-15 22:00', '1900-01-01 23:00', '1900-01-01 01:00')",
            "DELETE FROM CMTCOMANDAVDA WHERE IDPDV IN (975101, 975102, 975103)");
        // Tabs link to sales through IDPDV_FEC_COMANDA = IDPDV; tab code 9751 is closed by two
        // sales for different customers.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, IDPDV_FEC_COMANDA, CODCLI, CODCOMANDA) VALUES " +
            "(975001, 75, 975101, 975001, 9751), (975002, 75, 975102, 975001, 9752), (975003, 75, 975103, 975002, 9751)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (975001, 975002, 975003)");
        // Sale 975001 holds 60 + 40 = 100 on customer A's tab 9751 plus a cancelled 999 that is
        // excluded; with 50 on tab 9752, A totals 150, and B's single tab totals 30.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, DTMOVTO, CANCELADO, QTDE, TOTALITEM) VALUES " +
            "(975001, '9750000000001', 1, 1, 1, '2075-07-15', 'N', 1, 60), (975001, '9750000000001', 1, 1, 1, '2075-07-15', 'N', 2, 40), " +
            "(975001, '9750000000001', 1, 1, 1, '2075-07-15', 'S', 9, 999), " +
            "(975002, '9750000000001', 1, 1, 1, '2075-07-15', 'N', 1, 50), (975003, '9750000000001', 1, 1, 1, '2075-07-15', 'N', 3, 30)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (975001, 975002, 975003)");

        StiReport report = Reports.Load("Rotatividade_Comanda_Cliente_Sintetico.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2075, 7, 15));
        Set(report, "DataFinal", new DateTime(2075, 7, 15));
        Set(report, "ClienteDe", "975001");
        Set(report, "ClienteAte", "975002");
        Set(report, "ComandaDe", "9751");
        Set(report, "ComandaAte", "9752");
        Ok(report, "ButtonControl1");

        // Tab codes print in customer order, A's 9751 and 9752 and then B's 9751, so a tab code
        // shared by two customers is listed under each customer instead of being merged.
        Assert.Equal(new[] { "9751", "9752", "9751" }, Printed(report, "Text53"));
        // Per customer: ticket per tab (150 over 2 tabs) and average stay (02:15 over 2 tabs).
        Assert.Equal(new[] { "75,00", "30,00" }, Printed(report, "Text23"));
        // 01:07:30 is (1:30 + 0:45) / 2 = 135 / 2 = 67.5 minutes; customer B has one tab of 1:00.
        Assert.Equal(new[] { "01:07:30", "01:00:00" }, Printed(report, "txtTotalPermanencia"));
        // Report-wide: 180 over 2 customers, and 03:15 of stay over 3 tabs.
        Assert.Equal(new[] { "90" }, Printed(report, "Text57"));
        // Text57 prints 180 / 2 = 90 with no decimals, unlike the other money fields; 01:05:00 is
        // 195 minutes / 3 tabs.
        Assert.Equal(new[] { "01:05:00" }, Printed(report, "Text59"));
    }

    [Fact]
    public void Report075RotatividadeClientesSinteticoAveragesStaysPastADayAndSkipsATabWithoutStay()
    {
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (975011, 'CLIENTE 075 C')", "DELETE FROM CDCLIENTES WHERE CODCLI = 975011");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('9750000000002', 'PRODUTO 075 B')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = '9750000000002'");
        // Only HRPERMANENCIA is given for these tabs: 23:00, 03:00 and NULL, each on its own tab
        // code from 9753 to 9755.
        Row("INSERT INTO CMTCOMANDAVDA (CODPDV, IDPDV, CODCOMANDA, CODBARRA, STATUS, HORA, HRPERMANENCIA) VALUES " +
            "(75, 975111, 9753, '9750000000002', 2, '2075-07-16 00:30', '1900-01-01 23:00'), " +
            "(75, 975112, 9754, '9750000000002', 2, '2075-07-16 12:00', '1900-01-01 03:00'), " +
            "(75, 975113, 9755, '9750000000002', 2, '2075-07-16 16:00', NULL)",
            "DELETE FROM CMTCOMANDAVDA WHERE IDPDV IN (975111, 975112, 975113)");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, IDPDV_FEC_COMANDA, CODCLI, CODCOMANDA) VALUES " +
            "(975011, 75, 975111, 975011, 9753), (975012, 75, 975112, 975011, 9754), (975013, 75, 975113, 975011, 9755)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (975011, 975012, 975013)");
        // Each tab sells one item of 10, so the stays are the only thing that varies.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, DTMOVTO, CANCELADO, QTDE, TOTALITEM) VALUES " +
            "(975011, '9750000000002', 1, 1, 1, '2075-07-16', 'N', 1, 10), (975012, '9750000000002', 1, 1, 1, '2075-07-16', 'N', 1, 10), " +
            "(975013, '9750000000002', 1, 1, 1, '2075-07-16', 'N', 1, 10)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (975011, 975012, 975013)");

        StiReport report = Reports.Load("Rotatividade_Comanda_Cliente_Sintetico.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2075, 7, 16));
        Set(report, "DataFinal", new DateTime(2075, 7, 16));
        Set(report, "ClienteDe", "975011");
        Set(report, "ClienteAte", "975011");
        Set(report, "ComandaDe", "9753");
        Set(report, "ComandaAte", "9755");
        Ok(report, "ButtonControl1");

        // 23:00 and 03:00 make 26 hours over the 3 tabs; the tab without a stay keeps what the others added.
        Assert.Equal(new[] { "08:40:00" }, Printed(report, "txtTotalPermanencia"));
        // 1560 minutes / 3 = 520 minutes = 08:40:00, the same per customer and report-wide since
        // one customer holds every tab; a sum wrapped at 24 hours would print 00:40:00.
        Assert.Equal(new[] { "08:40:00" }, Printed(report, "Text59"));
    }
}
