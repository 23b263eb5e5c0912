/*
 * Two tests run the service-fee commission report for one salesperson, with every range pinned to
 * the seeded genre, group, products and day. The first mixes sales with and without a comanda, a
 * cancelled item, and a product whose discount outweighs its surcharge. It then checks each
 * product's fee percentage, its fee, and the totals. The second seeds one sale of two products and
 * checks both record counters.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report022ComisVendItensTxServicoPaysTheFeeOnlyWhereTheSurchargeExceedsTheDiscount()
    {
        Row("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (922001, 'VENDEDOR 022')", "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES = 922001");
        Row("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, INATIVO) VALUES (9221, 922001, 'N')", "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR = 9221");
        // Both products carry a 10% service fee.
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE, PERCTAXA_SERV) VALUES ('T022A', 'PRODUTO 022 A', 'UN', 10), ('T022B', 'PRODUTO 022 B', 'UN', 10)",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T022A', 'T022B')");
        // Sale 922003 has comanda 0, so its item of 99 stays out.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, DTMOVTO, CANCELADO, CODCOMANDA) VALUES " +
            "(922001, 1, '2031-10-10', 'N', 5), (922002, 1, '2031-10-10', 'N', 6), (922003, 1, '2031-10-10', 'N', 0)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (922001, 922002, 922003)");
        // Each item's TOTALITEMLIQ equals TOTALITEM + VLRACRES - VLRDESC: 100 + 10 = 110, 80 - 8 =
        // 72 and 50 + 5 = 55.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODVENDEDOR, CANCELADO, QTDE, TOTALITEM, VLRACRES, VLRDESC, TOTALITEMLIQ) VALUES " +
            "(922001, 'T022A', 922, 923, 9221, 'N', 1, 100, 10, 0, 110), (922001, 'T022B', 922, 923, 9221, 'N', 1, 80, 0, 8, 72), " +
            "(922002, 'T022A', 922, 923, 9221, 'N', 1, 50, 5, 0, 55), (922002, 'T022B', 922, 923, 9221, 'S', 1, 99, 9, 0, 108), " +
            "(922003, 'T022A', 922, 923, 9221, 'N', 1, 99, 9, 0, 108)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (922001, 922002, 922003)");

        StiReport report = Reports.Load("PDV_ComisVend_ItensTxServico.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 10, 10));
        Set(report, "DataFinal", new DateTime(2031, 10, 10));
        // Each From/To pair is set to one value or to the two seeded codes, so the ranges cover
        // only the seeded codes.
        Set(report, "VendedorDe", "9221");
        Set(report, "VendedorAte", "9221");
        Set(report, "GeneroDe", "922");
        Set(report, "GeneroAte", "922");
        Set(report, "GrupoDe", "923");
        Set(report, "GrupoAte", "923");
        Set(report, "CodBarraDe", "T022A");
        Set(report, "CodBarraAte", "T022B");
        Ok(report, "ButtonControl1");

        // Sales without a comanda and cancelled items stay out; product B's discount outweighs its
        // surcharge, so its fee percentage and fee are zero.
        Assert.Equal(new[] { "T022A", "T022B" }, Printed(report, "Text16"));
        // Product A has a surcharge of 10 + 5 = 15 against no discount, so it keeps its 10%.
        // Product B has a surcharge of 0 against a discount of 8.
        Assert.Equal(new[] { "10,00", "0,00" }, Printed(report, "Text23"));
        // 10% of product A's net 110 + 55 = 165 is 16,50.
        Assert.Equal(new[] { "16,50", "0,00" }, Printed(report, "Text52"));
        // The net of both products is 165 + 72 = 237.
        Assert.Equal(new[] { "237,00" }, Printed(report, "Text17"));
        Assert.Equal(new[] { "16,50" }, Printed(report, "Text25"));
        // Only product A pays a fee, so both fee totals equal its 16,50.
        Assert.Equal(new[] { "16,50" }, Printed(report, "Text40"));
    }

    [Fact]
    public void Report022ComisVendItensTxServicoCountsALinePerProductOfTheSeller()
    {
        Row("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (922011, 'VENDEDOR 022 B')", "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES = 922011");
        Row("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, INATIVO) VALUES (9222, 922011, 'N')", "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR = 9222");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE, PERCTAXA_SERV) VALUES ('T022C', 'PRODUTO 022 C', 'UN', 10), ('T022D', 'PRODUTO 022 D', 'UN', 10)",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T022C', 'T022D')");
        // The single sale has a nonzero comanda, so no item is left out for lacking one.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, DTMOVTO, CANCELADO, CODCOMANDA) VALUES (922011, 1, '2031-10-11', 'N', 5)", "DELETE FROM VDAPDV WHERE IDVDAPDV = 922011");
        // There is one item per product, and each has a surcharge above a zero discount.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODVENDEDOR, CANCELADO, QTDE, TOTALITEM, VLRACRES, VLRDESC, TOTALITEMLIQ) VALUES " +
            "(922011, 'T022C', 922, 923, 9222, 'N', 1, 100, 10, 0, 110), (922011, 'T022D', 922, 923, 9222, 'N', 1, 50, 5, 0, 55)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 922011");

        StiReport report = Reports.Load("PDV_ComisVend_ItensTxServico.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 10, 11));
        Set(report, "DataFinal", new DateTime(2031, 10, 11));
        Set(report, "VendedorDe", "9222");
        Set(report, "VendedorAte", "9222");
        Set(report, "GeneroDe", "922");
        Set(report, "GeneroAte", "922");
        Set(report, "GrupoDe", "923");
        Set(report, "GrupoAte", "923");
        Set(report, "CodBarraDe", "T022C");
        Set(report, "CodBarraAte", "T022D");
        Ok(report, "ButtonControl1");

        Assert.Equal(new[] { "T022C", "T022D" }, Printed(report, "Text16"));
        // Both counters expect 2, one for each product line of the single salesperson.
        Assert.Equal(new[] { "Nr. de Registros: 2" }, Printed(report, "Text33"));
        Assert.Equal(new[] { "Nr. de Registros: 2" }, Printed(report, "Text12"));
    }
}
