/*
 * Seeds products, PDV sales, an import link from one sale to an order with its items, a packaging
 * barcode and the sale items. It then runs the PDV_Vda_ItensAnalit_Liquido report over one day,
 * one barcode range and one PDV range, and reads the printed values. Each Row call pairs an insert
 * with the delete that removes the same fixed 948xxx keys. The first test checks which discount
 * each item's net uses. The second checks that a sale linked to two orders still prints its item
 * once.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report048ItensAnalitLiquidoListsEachItemWithTheDiscountOfItsOrigin()
    {
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T048A', 'PRODUTO 048 A'), ('T048B', 'PRODUTO 048 B'), ('T048C', 'PRODUTO 048 C')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T048A', 'T048B', 'T048C')");
        // Sale 948003 is cancelled ('S') and its only item totals 50, so leaking it into the
        // report would change the totals.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES " +
            "(948001, 48, 4801, 100, '2031-10-14', 0, 'N'), (948002, 48, 4802, 100, '2031-10-14', 0, 'N'), (948003, 48, 4803, 100, '2031-10-14', 0, 'S')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (948001, 948002, 948003)");
        // 948002 was imported from order 948: its items point at the order's items, T048C's at a packaging one.
        Row("INSERT INTO VDAIMPORTACAO (IDVDAPDV, IDREF) VALUES (948002, 948)", "DELETE FROM VDAIMPORTACAO WHERE IDVDAPDV = 948002");
        Row("INSERT INTO PEDIDO (CODPEDIDO) VALUES (948)", "DELETE FROM PEDIDO WHERE CODPEDIDO = 948");
        // Order item 948001 matches T048B's barcode with discount 3. Order item 948002 carries the
        // packaging barcode E048 with discount 5, which must not reach T048C.
        Row("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODBARRA, VLRDESC) VALUES (948001, 'T048B', 3), (948002, 'E048', 5)",
            "DELETE FROM PEDIDOITEM WHERE CODPEDIDOITEM IN (948001, 948002)");
        Row("INSERT INTO CDEMBALAGEM (CODBARRA_EMBALAGEM) VALUES ('E048')", "DELETE FROM CDEMBALAGEM WHERE CODBARRA_EMBALAGEM = 'E048'");
        // Nets traced: T048A is 10 - 1 = 9, T048B is 20 - 3 = 17 (the order's 3 replaces its own
        // 0), and T048C is 30 - 2 = 28 (not 30 - 5). The cancelled T048A row totals 100, so
        // counting it would show.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, IDREF, CODBARRA, DTMOVTO, HREMISSAO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM, VLRDESC) VALUES " +
            "(948001, NULL, 'T048A', '2031-10-14', '09:30', 'N', 2, 3, 10, 1), (948001, NULL, 'T048A', '2031-10-14', '09:30', 'S', 1, 3, 100, 0), " +
            "(948002, 948001, 'T048B', '2031-10-14', '10:00', 'N', 1, 4, 20, 0), (948002, 948002, 'T048C', '2031-10-14', '10:00', 'N', 3, 5, 30, 2), " +
            "(948003, NULL, 'T048A', '2031-10-14', '11:00', 'N', 1, 3, 50, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (948001, 948002, 948003)");

        StiReport report = Reports.Load("PDV_Vda_ItensAnalit_Liquido.dll", new string[0], new object[0]);
        // The same date is both ends, so only the 2031-10-14 rows fall in range. The barcode and
        // PDV ranges cover exactly the three products and PDV 48.
        Set(report, "DataInicial", new DateTime(2031, 10, 14));
        Set(report, "DataFinal", new DateTime(2031, 10, 14));
        Set(report, "CodBarraDe", "T048A");
        Set(report, "CodBarraAte", "T048C");
        Set(report, "PdvDe", "48");
        Set(report, "PdvAte", "48");
        // The run is started through ButtonControl1 only after every parameter is set.
        Ok(report, "ButtonControl1");

        // The order item's discount (3) for T048B, the sale item's own (2) for the packaging's T048C; the
        // cancelled item and the cancelled sale left out.
        Assert.Equal(new[] { "T048A", "T048B", "T048C" }, Printed(report, "Text20"));
        Assert.Equal(new[] { "9,00", "17,00", "28,00" }, Printed(report, "Text26"));
        // 6 equals the three discounts used, 1 + 3 + 2. With the packaging order's 5 in place of
        // T048C's own 2, it would read 9.
        Assert.Equal(new[] { "6,00" }, Printed(report, "Text30"));
        // 54 is 9 + 17 + 28, the sum of the printed nets.
        Assert.Equal(new[] { "54,00" }, Printed(report, "Text31"));
    }

    [Fact]
    public void Report048ItensAnalitLiquidoListsAnItemOfASaleImportedFromTwoOrdersOnce()
    {
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T048D', 'PRODUTO 048 D')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T048D'");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES (948010, 48, 4810, 100, '2031-10-15', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 948010");
        // Sale 948010 has two import rows, to orders 9481 and 9482, so a join through them meets
        // the single sale item twice.
        Row("INSERT INTO VDAIMPORTACAO (IDVDAPDV, IDREF) VALUES (948010, 9481), (948010, 9482)", "DELETE FROM VDAIMPORTACAO WHERE IDVDAPDV = 948010");
        Row("INSERT INTO PEDIDO (CODPEDIDO) VALUES (9481), (9482)", "DELETE FROM PEDIDO WHERE CODPEDIDO IN (9481, 9482)");
        // Only order 9481 has an item, 948011 with discount 4, and the sale item's IDREF points at
        // it.
        Row("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODBARRA, VLRDESC) VALUES (948011, 9481, 'T048D', 4)", "DELETE FROM PEDIDOITEM WHERE CODPEDIDOITEM = 948011");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, IDREF, CODBARRA, DTMOVTO, HREMISSAO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM, VLRDESC) VALUES " +
            "(948010, 948011, 'T048D', '2031-10-15', '10:00', 'N', 1, 4, 20, 0)", "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 948010");

        StiReport report = Reports.Load("PDV_Vda_ItensAnalit_Liquido.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 10, 15));
        Set(report, "DataFinal", new DateTime(2031, 10, 15));
        Set(report, "CodBarraDe", "T048D");
        Set(report, "CodBarraAte", "T048D");
        Set(report, "PdvDe", "48");
        Set(report, "PdvAte", "48");
        Ok(report, "ButtonControl1");

        // 16 is 20 - 4. A duplicated line would print twice and make the total below 32.
        Assert.Equal(new[] { "16,00" }, Printed(report, "Text26"));
        Assert.Equal(new[] { "16,00" }, Printed(report, "Text31"));
    }
}
