/*
 * Seeds promotion-card payment methods, a promotion, products, a box package and point-of-sale
 * sales through Row, which pairs each insert with the delete that removes the same rows. It then
 * loads the PDV_Vda_ProdCartaoPromocao report, fills its date, barcode and PDV ranges, confirms
 * the dialog and reads back what named text components printed. The first test checks that only
 * sales paid by a CARTAO_PROMOCAO = 'S' method count, and that boxed sales come out in boxes. The
 * second checks that a sale with two card payment rows is counted once.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report061ProdutosCartaoPromocaoCountsPackagesAndLeavesOutOtherPayments()
    {
        // Only 9611 is flagged as a promotion card; 9612 supplies the cash sale that the report
        // has to drop.
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO, CARTAO_PROMOCAO) VALUES (9611, 'CARTAO 061', 'S'), (9612, 'DINHEIRO 061', 'N')",
            "DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9611, 9612)");
        Row("INSERT INTO CDPROMOCAO (CODPROMO, CARTAO_PROMOCAO) VALUES (961, 'S')", "DELETE FROM CDPROMOCAO WHERE CODPROMO = 961");
        // Both promotion windows, one to the 30th and one to the 20th of November, cover the 10
        // November sales, and promotion 961 itself carries CARTAO_PROMOCAO = 'S'.
        Row("INSERT INTO CDPROMOCAOITEM (CODBARRA, CODPROMO, DESCRICAO, DATADE, DATAATE, PRECOPROMO, PERCENTUAL, PROMO_SEM_VENC) VALUES " +
            "('T061', 961, 'PROMO 061', '2031-11-01', '2031-11-30', 9, 10, 'N'), ('E061', 961, 'PROMO 061 CAIXA', '2031-11-01', '2031-11-20', 50, 5, 'N')",
            "DELETE FROM CDPROMOCAOITEM WHERE CODPROMO = 961");
        // E061 is the only product flagged as a package, so only its sales go through the box
        // conversion.
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, EMBALAGEM) VALUES ('T061', 'PRODUTO 061', 'N'), ('E061', 'CAIXA 061', 'S')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T061', 'E061')");
        // CDEMBALAGEM gives E061 six units, the divisor that turns 18 loose units into 3,000
        // boxes.
        Row("INSERT INTO CDEMBALAGEM (CODBARRA_EMBAL, QTDE) VALUES ('E061', 6)", "DELETE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = 'E061'");
        // 961001 is paid by the promotion card; 961002, paid in cash, stays out.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES " +
            "(961001, 61, 100, '2031-11-10', 0, 'N'), (961002, 61, 100, '2031-11-10', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (961001, 961002)");
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA) VALUES (961001, 9611), (961002, 9612)", "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (961001, 961002)");
        // 18 loose units sold in boxes of 6 come out as 3 boxes.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODBARRA_EMBALAGEM, DTEMISSAO, QTDE, PRECOCUSTO, VLRDESC, TOTALITEMLIQ) VALUES " +
            "(961001, 'T061', NULL, '2031-11-10', 2, 5, 2, 18), (961001, 'T061U', 'E061', '2031-11-10', 18, 4, 5, 100), " +
            "(961002, 'T061', NULL, '2031-11-10', 1, 5, 1, 9)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (961001, 961002)");

        StiReport report = Reports.Load("PDV_Vda_ProdCartaoPromocao.dll", new string[0], new object[0]);
        Set(report, "DtMovtoDe", new DateTime(2031, 11, 10));
        Set(report, "DtMovtoAte", new DateTime(2031, 11, 10));
        Set(report, "CodBarraDe", "E061");
        Set(report, "CodBarraAte", "T061");
        Set(report, "txtPdvDe", "61");
        Set(report, "txtPdvAte", "61");
        Ok(report, "ButtonControl1");

        // The boxed row is listed as E061, its package code, even though its own barcode T061U
        // sorts after the upper bound T061. E061 sorts before T061, so it prints first.
        Assert.Equal(new[] { "E061", "T061" }, Printed(report, "Text14"));
        // 3,000 is 18 / 6 boxes for E061. 2,000 is T061's two units from sale 961001 alone, since
        // the cash sale's one unit is excluded.
        Assert.Equal(new[] { "3,000", "2,000" }, Printed(report, "Text20"));
        Assert.Equal(new[] { "Nr. de Registros: 2" }, Printed(report, "Text23"));
        // 118,00 adds the card sale's net values 18 + 100; including the cash sale's 9 would give
        // 127,00.
        Assert.Equal(new[] { "118,00" }, Printed(report, "Text25"));
    }

    [Fact]
    public void Report061ProdutosCartaoPromocaoCountsASalePaidInTwoCardPaymentsOnce()
    {
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO, CARTAO_PROMOCAO) VALUES (9613, 'CARTAO 061 B', 'S')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9613");
        Row("INSERT INTO CDPROMOCAO (CODPROMO, CARTAO_PROMOCAO) VALUES (962, 'S')", "DELETE FROM CDPROMOCAO WHERE CODPROMO = 962");
        Row("INSERT INTO CDPROMOCAOITEM (CODBARRA, CODPROMO, DESCRICAO, DATADE, DATAATE, PRECOPROMO, PERCENTUAL, PROMO_SEM_VENC) VALUES ('T062', 962, 'PROMO 062', '2031-11-01', '2031-11-30', 9, 10, 'N')",
            "DELETE FROM CDPROMOCAOITEM WHERE CODPROMO = 962");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, EMBALAGEM) VALUES ('T062', 'PRODUTO 062', 'N')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T062'");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES (962001, 62, 100, '2031-11-12', 0, 'N')", "DELETE FROM VDAPDV WHERE IDVDAPDV = 962001");
        // The sale is split between two payments by the promotion card.
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA) VALUES (962001, 9613), (962001, 9613)", "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV = 962001");
        // This one item sits under a sale that has two VDAFORMAPGTO rows, so a join per payment
        // row would see it twice.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODBARRA_EMBALAGEM, DTEMISSAO, QTDE, PRECOCUSTO, VLRDESC, TOTALITEMLIQ) VALUES (962001, 'T062', NULL, '2031-11-12', 2, 5, 2, 18)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 962001");

        StiReport report = Reports.Load("PDV_Vda_ProdCartaoPromocao.dll", new string[0], new object[0]);
        Set(report, "DtMovtoDe", new DateTime(2031, 11, 12));
        Set(report, "DtMovtoAte", new DateTime(2031, 11, 12));
        Set(report, "CodBarraDe", "T062");
        Set(report, "CodBarraAte", "T062");
        Set(report, "txtPdvDe", "62");
        Set(report, "txtPdvAte", "62");
        Ok(report, "ButtonControl1");

        // Doubling per payment row would give 4,000 and 36,00; the report prints the item's 2
        // units and 18,00 once.
        Assert.Equal(new[] { "2,000" }, Printed(report, "Text20"));
        Assert.Equal(new[] { "18,00" }, Printed(report, "Text25"));
    }
}
