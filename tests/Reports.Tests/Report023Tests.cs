/*
 * Seeds two salespeople who share one sale with a surcharge, a discount and a commission discount.
 * It runs the synthetic commission report with the descending option and checks each salesperson's
 * net sales and net commission, the total and the count.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report023ComisVendSintetTotalsTheNetCommissionOfEachSalespersonInDescendingOrder()
    {
        Row("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (923001, 'VENDEDOR 023 A'), (923002, 'VENDEDOR 023 B')",
            "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES IN (923001, 923002)");
        Row("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (9231, 923001), (9232, 923002)", "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR IN (9231, 9232)");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T023', 'PRODUTO 023')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T023'");
        // The purchase value of 200 is the two uncancelled items of 100. Against it, a surcharge
        // of 20 is 10% and a discount of 10 is 5%.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CANCELADO, VLRCOMPRA, VLRACRES, VLRDESC, DESC_COMISSAO) VALUES (923001, 1, 'N', 200, 20, 10, 10)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 923001");
        // The cancelled item of 50 for 9232 stays out of both sums.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODVENDEDOR, DTEMISSAO, CANCELADO, TOTALITEM, COMISSAO) VALUES " +
            "(923001, 'T023', 9231, '2031-10-10', 'N', 100, 4), (923001, 'T023', 9232, '2031-10-10', 'N', 100, 10), (923001, 'T023', 9232, '2031-10-10', 'S', 50, 10)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 923001");

        StiReport report = Reports.Load("PDV_ComisVend_Sintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 10, 10));
        Set(report, "DataFinal", new DateTime(2031, 10, 10));
        Set(report, "VendedorDe", "9231");
        Set(report, "VendedorAte", "9232");
        Control<StiRadioButtonControl>(report, "rbAscending").Checked = false;
        Ok(report, "ButtonControl1");

        // Each item takes its share of the sale's surcharge (10%) and discount (5%); the commission loses the
        // sale's 10% commission discount. No sort column is chosen: by salesperson code, descending.
        Assert.Equal(new[] { "9232", "9231" }, Printed(report, "Text16"));
        // Each item of 100 becomes 100 + 10 - 5 = 105.
        Assert.Equal(new[] { "105,00", "105,00" }, Printed(report, "Text2"));
        // 9232: 10% of 105 is 10,50, less 10% = 9,45; 9231: 4% of 105 is 4,20, less 10% = 3,78.
        Assert.Equal(new[] { "9,45", "3,78" }, Printed(report, "Text52"));
        // 9,45 + 3,78 = 13,23.
        Assert.Equal(new[] { "13,23" }, Printed(report, "Text9"));
        Assert.Equal(new[] { "Nr. de Vendedores: 2" }, Printed(report, "Text33"));
    }
}
