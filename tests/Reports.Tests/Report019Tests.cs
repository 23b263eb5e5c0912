/*
 * Seeds two salespeople who share one sale whose header carries a discount and a commission
 * discount. It runs the itemised commission report and checks each salesperson's net sales and net
 * commission, the grand commission and the salesperson count.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report019ComisVendItensTotalsTheNetCommissionOfEachSalesperson()
    {
        Row("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (919001, 'VENDEDOR 019 A'), (919002, 'VENDEDOR 019 B')",
            "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES IN (919001, 919002)");
        Row("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (9191, 919001), (9192, 919002)", "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR IN (9191, 9192)");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE) VALUES ('T019A', 'PRODUTO 019 A', 'UN'), ('T019B', 'PRODUTO 019 B', 'UN')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T019A', 'T019B')");
        // A discount of 18 on a purchase value of 180 is 10%; 180 equals the uncancelled items 60
        // + 40 + 80.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CANCELADO, VLRCOMPRA, VLRACRES, VLRDESC, DESC_COMISSAO) VALUES (919001, 1, 'N', 180, 0, 18, 10)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 919001");
        // Each item carries its own emission day, while the sale header has none.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODVENDEDOR, DTEMISSAO, CANCELADO, QTDE, TOTALITEM, COMISSAO) VALUES " +
            "(919001, 'T019A', 9191, '2031-09-10', 'N', 1, 60, 5), (919001, 'T019B', 9191, '2031-09-10', 'N', 1, 40, 5), " +
            "(919001, 'T019A', 9192, '2031-09-10', 'N', 2, 80, 5), (919001, 'T019B', 9192, '2031-09-10', 'S', 1, 99, 5)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 919001");

        StiReport report = Reports.Load("PDV_ComisVend_Itens.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 9, 10));
        Set(report, "DataFinal", new DateTime(2031, 9, 10));
        Set(report, "VendedorDe", "9191");
        Set(report, "VendedorAte", "9192");
        Ok(report, "ButtonControl1");

        // The sale's 10% discount comes off each item; the 5% commission loses the sale's 10% commission discount.
        Assert.Equal(new[] { "90,00", "72,00" }, Printed(report, "totVdaLiq"));
        // 5% of 90 is 4,50, less 10% = 4,05; 5% of 72 is 3,60, less 10% = 3,24.
        Assert.Equal(new[] { "4,05", "3,24" }, Printed(report, "totComissLiq"));
        // 4,05 + 3,24 = 7,29.
        Assert.Equal(new[] { "7,29" }, Printed(report, "Text17"));
        Assert.Equal(new[] { "Nr. de Vendedores: 2" }, Printed(report, "Text21"));
    }
}
