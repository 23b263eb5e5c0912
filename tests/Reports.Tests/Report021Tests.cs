/*
 * A theory runs the synthetic net itemised commission report twice over the same data, once
 * summarised by customer and once by product. One salesperson makes a discounted sale to customer
 * A and an undiscounted one to customer B. Each case passes the codes, net sales and net
 * commissions expected in print order. The grand totals and the record count stay the same either
 * way.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Theory]
    [InlineData(true, new[] { "921001", "921002" }, new[] { "180,00", "50,00" }, new[] { "10,80", "2,50" })]
    [InlineData(false, new[] { "T021A", "T021B" }, new[] { "140,00", "90,00" }, new[] { "6,10", "7,20" })]
    public void Report021ComisVendItensLiquidoSintetTotalsTheNetCommissionOfEachCustomerOrProduct(bool byCustomer, string[] codes, string[] netSales, string[] netCommissions)
    {
        Row("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (921001, 'VENDEDOR 021')", "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES = 921001");
        Row("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES) VALUES (921001, 921001)", "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR = 921001");
        Row("INSERT INTO CDCLIENTES (CODCLI, FANTASIA) VALUES (921001, 'CLIENTE 021 A'), (921002, 'CLIENTE 021 B')", "DELETE FROM CDCLIENTES WHERE CODCLI IN (921001, 921002)");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T021A', 'PRODUTO 021 A'), ('T021B', 'PRODUTO 021 B')", "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T021A', 'T021B')");
        // Sale 1 (customer A) spreads its discount of 20 over its 200 of items and takes 20% off their commission.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODCLI, VLRCOMPRA, VLRACRES, VLRDESC, DESC_COMISSAO, DHEMISSAO) VALUES " +
            "(921001, 921001, 200, 0, 20, 20, '2031-04-10 10:00'), (921002, 921002, 50, 0, 0, 0, '2031-04-10 11:00')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (921001, 921002)");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDVITEM, IDVDAPDV, CODBARRA, CODVENDEDOR, CANCELADO, DTEMISSAO, QTDE, TOTALITEM, COMISSAO) VALUES " +
            "(921001, 921001, 'T021A', 921001, 'N', '2031-04-10', 2, 100, 5), (921002, 921001, 'T021B', 921001, 'N', '2031-04-10', 1, 100, 10), " +
            "(921003, 921002, 'T021A', 921001, 'N', '2031-04-10', 1, 50, 5), (921004, 921002, 'T021B', 921001, 'S', '2031-04-10', 1, 999, 5)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (921001, 921002)");

        StiReport report = Reports.Load("PDV_ComisVend_ItensLiquidoSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 4, 10));
        Set(report, "DataFinal", new DateTime(2031, 4, 10));
        Set(report, "VendedorDe", "921001");
        Set(report, "VendedorAte", "921001");
        // Both radio buttons are set, one as the negation of the other, so exactly one mode is
        // chosen.
        Control<StiRadioButtonControl>(report, "rbCliente").Checked = byCustomer;
        Control<StiRadioButtonControl>(report, "rbProduto").Checked = !byCustomer;
        Ok(report, "ButtonControl1");

        Assert.Equal(codes, Printed(report, "lblCodigo"));
        Assert.Equal(netSales, Printed(report, "Text25"));
        Assert.Equal(netCommissions, Printed(report, "Text11"));
        // Either way, 180 + 50 = 230 and 10,80 + 2,50 = 6,10 + 7,20 = 13,30.
        Assert.Equal(new[] { "230,00" }, Printed(report, "totVdaLiq"));
        Assert.Equal(new[] { "13,30" }, Printed(report, "totComissLiq"));
        // There are two customers or two products, so the count is 2 in both cases.
        Assert.Equal(new[] { "Nr. de Registros do Vendedor: 2" }, Printed(report, "Text12"));
    }
}
