/*
 * Seeds two salespeople selling to one customer on a single sale that has a 10% discount and a
 * commission discount. It runs the analytic net itemised report and checks net sales, net
 * commission, per-customer record counts and the commission total.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report020ComisVendItensLiquidoAnalitTotalsTheNetCommissionOfEachSalesperson()
    {
        Row("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (920001, 'VENDEDOR 020 A'), (920002, 'VENDEDOR 020 B')",
            "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES IN (920001, 920002)");
        Row("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (9201, 920001), (9202, 920002)", "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR IN (9201, 9202)");
        Row("INSERT INTO CDCLIENTES (CODCLI, FANTASIA) VALUES (920001, 'CLIENTE 020')", "DELETE FROM CDCLIENTES WHERE CODCLI = 920001");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE) VALUES ('T020A', 'PRODUTO 020 A', 'UN'), ('T020B', 'PRODUTO 020 B', 'UN')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T020A', 'T020B')");
        // A discount of 30 on a purchase value of 300 is 10%; 300 is the sum of the three
        // uncancelled items.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODCLI, VLRCOMPRA, VLRACRES, VLRDESC, DESC_COMISSAO, DHEMISSAO) VALUES (920001, 920001, 300, 0, 30, 10, '2031-10-20 10:00')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 920001");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDVITEM, IDVDAPDV, CODBARRA, CODVENDEDOR, DTEMISSAO, CANCELADO, QTDE, TOTALITEM, COMISSAO) VALUES " +
            "(920001, 920001, 'T020A', 9201, '2031-10-20', 'N', 1, 120, 5), (920002, 920001, 'T020B', 9201, '2031-10-20', 'N', 2, 80, 5), " +
            "(920003, 920001, 'T020A', 9202, '2031-10-20', 'N', 1, 100, 5), (920004, 920001, 'T020B', 9202, '2031-10-20', 'S', 1, 99, 5)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 920001");

        StiReport report = Reports.Load("PDV_ComisVend_ItensLiquidoAnalit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 10, 20));
        Set(report, "DataFinal", new DateTime(2031, 10, 20));
        Set(report, "VendedorDe", "9201");
        Set(report, "VendedorAte", "9202");
        Ok(report, "ButtonControl1");

        // The sale's 10% discount is spread over its items; the 5% commission loses the sale's 10% commission discount.
        Assert.Equal(new[] { "180,00", "90,00" }, Printed(report, "totVdaLiq"));
        // 5% of 180 is 9,00, less 10% = 8,10; 5% of 90 is 4,50, less 10% = 4,05.
        Assert.Equal(new[] { "8,10", "4,05" }, Printed(report, "totComissLiq"));
        // Counts under each salesperson: two items for 9201, and one for 9202 once its cancelled
        // line is left out.
        Assert.Equal(new[] { "Nr. de Registros do Cliente: 2", "Nr. de Registros do Cliente: 1" }, Printed(report, "Text57"));
        // 8,10 + 4,05 = 12,15.
        Assert.Equal(new[] { "12,15" }, Printed(report, "Text17"));
    }
}
