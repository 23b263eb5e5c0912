/*
 * Checks the synthetic sales-by-group report, which combines order items and PDV items for each
 * group. The first test mixes rows that count with rows that must be left out, and traces the
 * group totals, the shares and the genre's margin. The second checks that the group range also
 * filters order items.
 */
using System;
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report086VendasPedidoEPdvGrupoSinteticoAddsOrdersAndPdvItemsPerGroup()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (986, 'GENERO 086')", "DELETE FROM CDGENEROS WHERE CODGENERO = 986");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (986, 9861, 'GRUPO 086 A'), (986, 9862, 'GRUPO 086 B')",
            "DELETE FROM CDGRUPOS WHERE CODGENERO = 986");
        // The cancelled order stays out.
        Row("INSERT INTO PEDIDO (CODPEDIDO, DTEMISSAO, STATUS) VALUES (986001, '2031-08-10', 'FE'), (986002, '2031-08-10', 'CA')",
            "DELETE FROM PEDIDO WHERE CODPEDIDO IN (986001, 986002)");
        // Only item 986001 counts: its order has status FE, while order 986002 has status CA.
        Row("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODGENERO, CODGRUPO, QTDE, PRECOCUST, TOTALITEM) VALUES " +
            "(986001, 986001, 986, 9861, 3, 2.5, 30), (986002, 986002, 986, 9861, 1, 1, 100)",
            "DELETE FROM PEDIDOITEM WHERE CODPEDIDOITEM IN (986001, 986002)");
        // The cancelled item and the imported sale stay out.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODGENERO, CODGRUPO, DTMOVTO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(986001, 986, 9861, '2031-08-10', 'N', 2, 4, 20), (986001, 986, 9862, '2031-08-10', 'N', 1, 5, 150), " +
            "(986001, 986, 9862, '2031-08-10', 'S', 1, 5, 70), (986002, 986, 9862, '2031-08-10', 'N', 1, 5, 80)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (986001, 986002)");
        // The import row is keyed by IDVDAPDV 986002, the same key as the last PDV item, whose 80
        // is left out.
        Row("INSERT INTO VDAIMPORTACAO (IDVDAPDV, IDREF) VALUES (986002, 986002)", "DELETE FROM VDAIMPORTACAO WHERE IDVDAPDV = 986002");

        StiReport report = Reports.Load("PDV_Ped_Vda_GrupoSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 10));
        Set(report, "DataFinal", new DateTime(2031, 8, 10));
        Set(report, "GeneroDe", "986");
        Set(report, "GeneroAte", "986");
        Set(report, "GrupoDe", "9861");
        Set(report, "GrupoAte", "9862");
        Ok(report, "ButtonControl1");

        // Group 9861: 30,00 ordered and 20,00 at the PDV; group 9862: 150,00 of the genre's 200,00, whose cost is 20,50.
        Assert.Equal(new[] { "50,00", "150,00" }, Printed(report, "Text19"));
        // 25,00 and 75,00 match 50 / 200 and 150 / 200, each group's share of the genre's 200,00,
        // as percentages.
        Assert.Equal(new[] { "25,00", "75,00" }, Printed(report, "Text51"));
        // The cost is quantity times unit cost: 3 × 2,50 + 2 × 4 + 1 × 5 = 20,50, and 200,00 −
        // 20,50 = 179,50.
        Assert.Equal(new[] { "179,50" }, Printed(report, "Text3"));
    }

    [Fact]
    public void Report086VendasPedidoEPdvGrupoSinteticoLeavesOutOrdersOfGroupsOutsideTheRange()
    {
        // Genre 987 and groups 9871 and 9872 differ from the first test's keys, so neither test's
        // rows fall in the other's ranges.
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (987, 'GENERO 086 B')", "DELETE FROM CDGENEROS WHERE CODGENERO = 987");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (987, 9871, 'GRUPO 086 C'), (987, 9872, 'GRUPO 086 D')",
            "DELETE FROM CDGRUPOS WHERE CODGENERO = 987");
        Row("INSERT INTO PEDIDO (CODPEDIDO, DTEMISSAO, STATUS) VALUES (986011, '2031-08-11', 'FE')", "DELETE FROM PEDIDO WHERE CODPEDIDO = 986011");
        // Both items belong to the one FE order, so the group range alone decides which of them
        // prints.
        Row("INSERT INTO PEDIDOITEM (CODPEDIDOITEM, CODPEDIDO, CODGENERO, CODGRUPO, QTDE, PRECOCUST, TOTALITEM) VALUES " +
            "(986011, 986011, 987, 9871, 1, 1, 30), (986012, 986011, 987, 9872, 1, 1, 500)",
            "DELETE FROM PEDIDOITEM WHERE CODPEDIDOITEM IN (986011, 986012)");

        StiReport report = Reports.Load("PDV_Ped_Vda_GrupoSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 11));
        Set(report, "DataFinal", new DateTime(2031, 8, 11));
        Set(report, "GeneroDe", "987");
        Set(report, "GeneroAte", "987");
        Set(report, "GrupoDe", "9871");
        // GrupoDe and GrupoAte are both 9871, which selects a single group.
        Set(report, "GrupoAte", "9871");
        // No PDV items are inserted for genre 987, so 30,00 is the order item alone.
        Ok(report, "ButtonControl1");

        // The order item of group 9872 lies outside the chosen groups.
        Assert.Equal(new[] { "30,00" }, Printed(report, "Text19"));
    }
}
