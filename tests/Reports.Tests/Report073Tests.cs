/*
 * Checks the analytic tab turnover report. Tabs, the sales that closed them and their items are
 * seeded, and the report is filtered to one day, tabs 9731 to 9732 and one barcode. The printed
 * tab totals, guest counts, grand total and the averages per tab, per guest and of the stay are
 * then compared with values worked out by hand.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report073RotatividadeComandaAnaliticoTotalsEachTabAndAveragesPerTabAndGuest()
    {
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, CODGENERO, CODGRUPO, CODSUBGRUPO) VALUES ('T073A', 'PRODUTO 073', 973, 9731, 9731)",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T073A'");
        // Tab 9731 has two rows for the same IDPDV, each with 3 guests and a 1:30 stay; the
        // expected 3 guests and 01:00:00 average show that they count once, not twice.
        Row("INSERT INTO CMTCOMANDAVDA (IDPDV, CODCOMANDA, DTMOVTO, NRPESSOAS, STATUS, CODBARRA, HORA, HRPERMANENCIA) VALUES " +
            "(973001, 9731, '2032-07-03', 3, 2, 'T073A', '2032-07-03 12:00', '1900-01-01 01:30'), " +
            "(973001, 9731, '2032-07-03', 3, 2, 'T073A', '2032-07-03 12:10', '1900-01-01 01:30'), " +
            "(973002, 9732, '2032-07-03', 2, 2, 'T073A', '2032-07-03 13:00', '1900-01-01 00:30')",
            "DELETE FROM CMTCOMANDAVDA WHERE IDPDV IN (973001, 973002)");
        Row("INSERT INTO VDAPDV (IDVDAPDV, DTMOVTO, CANCELADO, CODCOMANDA, IDPDV_FEC_COMANDA) VALUES " +
            "(973001, '2032-07-03', 'N', 9731, 973001), (973002, '2032-07-03', 'N', 9732, 973002)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (973001, 973002)");
        // The item with CANCELADO 'S' and a total of 100 is the one that must be left out, so tab
        // 9731 sums 30 + 15 = 45 and not 145.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, COD_COMANDA, DTMOVTO, CANCELADO, QTDE, TOTALITEM) VALUES " +
            "(973001, 'T073A', 973, 9731, 9731, 9731, '2032-07-03', 'N', 2, 30), (973001, 'T073A', 973, 9731, 9731, 9731, '2032-07-03', 'N', 1, 15), " +
            "(973001, 'T073A', 973, 9731, 9731, 9731, '2032-07-03', 'S', 1, 100), (973002, 'T073A', 973, 9731, 9731, 9732, '2032-07-03', 'N', 4, 60)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (973001, 973002)");

        StiReport report = Reports.Load("Rotatividade_Comanda_Analitico.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2032, 7, 3));
        Set(report, "DataFinal", new DateTime(2032, 7, 3));
        Set(report, "ComandaDe", "9731");
        Set(report, "ComandaAte", "9732");
        Set(report, "CodBarraDe", "T073A");
        Set(report, "CodBarraAte", "T073A");
        Ok(report, "ButtonControl1");

        // The cancelled item left out: tab 9731 sells 45 to 3 guests in 1:30, tab 9732 sells 60 to 2 in 0:30;
        // 105 over the 2 closed tabs, over the 5 guests, and the stay averaged over the tabs.
        Assert.Equal(new[] { "45,00", "60,00" }, Printed(report, "Text24"));
        Assert.Equal(new[] { "3", "2" }, Printed(report, "txtNrPessoas"));
        Assert.Equal(new[] { "105,00" }, Printed(report, "Text8"));
        // Worked values: 52,50 is 105 / 2 tabs, 21,00 is 105 / (3 + 2) guests, and 01:00:00 is
        // (1:30 + 0:30) / 2.
        Assert.Equal(new[] { "52,50" }, Printed(report, "Text55"));
        Assert.Equal(new[] { "21,00" }, Printed(report, "Text57"));
        Assert.Equal(new[] { "01:00:00" }, Printed(report, "Text59"));
        // The header prints no item line of its own.
        Assert.Empty(Printed(report, "Text63"));
    }
}
