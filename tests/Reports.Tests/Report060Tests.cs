/*
 * Tests the promotion sales report. It seeds products, promotions, a box's contents and sales,
 * sets the date, barcode and terminal ranges, opens the dialog and runs the report, then checks
 * each promotion's figures. A sale made through a box counts under the box's barcode, with its
 * quantity divided by the box's item count.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Engine;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report060VdaProdPromocaoTotalsThePromotionSalesAndCountsPackagesInItems()
    {
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, EMBALAGEM) VALUES ('T060A', 'PRODUTO 060', 'N'), ('T060P', 'CAIXA 060', 'S')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T060A', 'T060P')");
        // Promotion A runs through March. Promotion P has no end date (PROMO_SEM_VENC 'S', DATAATE
        // NULL), so it prints as Sem Venc. ahead of A.
        Row("INSERT INTO CDPROMOCAOITEM (CODBARRA, DESCRICAO, DATADE, DATAATE, PRECOPROMO, PERCENTUAL, PROMO_SEM_VENC) VALUES " +
            "('T060A', 'PROMO 060 A', '2060-03-01', '2060-03-31', 15, 10, 'N'), ('T060P', 'PROMO 060 P', '2060-03-01', NULL, 60, 20, 'S')",
            "DELETE FROM CDPROMOCAOITEM WHERE CODBARRA IN ('T060A', 'T060P')");
        // The box holds 4 + 2 items.
        Row("INSERT INTO CDEMBALAGEM (CODBARRA_EMBAL, QTDE) VALUES ('T060P', 4), ('T060P', 2)", "DELETE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = 'T060P'");
        // A single uncancelled sale (movement 100, type 0) at terminal 60 holds every item below.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES (960001, 60, 100, '2060-03-10', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 960001");
        // Two sales of the product, and 12 items sold from boxes (counted as the box's barcode).
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODBARRA_EMBALAGEM, DTEMISSAO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(960001, 'T060A', NULL, '2060-03-10', 2, 10, 30), (960001, 'T060A', '', '2060-03-10', 1, 10, 15), " +
            "(960001, 'T060X', 'T060P', '2060-03-10', 12, 5, 120)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 960001");

        StiReport report = Reports.Load("PDV_Vda_ProdPromocao.dll", new string[0], new object[0]);
        Set(report, "DtMovtoDe", new DateTime(2060, 3, 10));
        Set(report, "DtMovtoAte", new DateTime(2060, 3, 10));
        Set(report, "CodBarraDe", "T060A");
        Set(report, "CodBarraAte", "T060P");
        Set(report, "txtPdvDe", "60");
        Set(report, "txtPdvAte", "60");
        ((StiForm)report.Pages["Form1"]).InvokeLoadForm(EventArgs.Empty);
        Control<StiButtonControl>(report, "btLeftAll").InvokeClick(EventArgs.Empty);
        Ok(report, "ButtonControl1");

        // The promotion with no end date comes first; its 12 items are 2 boxes of 6.
        Assert.Equal(new[] { "Sem Venc.", "31/03/2060" }, Printed(report, "Text19"));
        // The box's 12 items over its 4 + 2 = 6 give 2 boxes; A's two sales give 2 + 1 = 3.
        Assert.Equal(new[] { "2,00", "3,00" }, Printed(report, "Text22"));
        // Each promotion's margin on cost: the box line sells 120 on 12 × 5 = 60, or 100%; A sells
        // 45 on 2 × 10 + 1 × 10 = 30, or 50%.
        Assert.Equal(new[] { "100,00", "50,00" }, Printed(report, "Text29"));
        // Sales 165 on cost 90: an average margin of 83,33%.
        Assert.Equal(new[] { "165,00" }, Printed(report, "Text31"));
        // The cost is 60 + 30 = 90, so (165 - 90) / 90 gives 83,33.
        Assert.Equal(new[] { "83,33" }, Printed(report, "Text32"));
        // There are two records, one per promotion, though three item rows were sold.
        Assert.Equal(new[] { "Nr. de Registros: 2" }, Printed(report, "Text12"));

        // The quantity, cost and sales of a promotion under their headings.
        string[] lines = StiPreviewForm.PageText(report.RenderedPages[0]).Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.Contains(lines, line => line.Contains("Total Qtde   Total Custo   Total Venda   %Desc Promo"));
        // A's line: quantity 3, cost 30, sales 30 + 15 = 45, and its PERCENTUAL of 10.
        Assert.Contains(lines, line => line.Contains("PROMO 060 A   3,00   30,00   45,00   10,00"));
    }

    /// <summary>
    /// Only the terminal range tells the two sales apart, since both are the same box sold on the
    /// same day.
    /// </summary>
    [Fact]
    public void Report060VdaProdPromocaoCountsOnlyThePackageSalesOfTheChosenTerminals()
    {
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, EMBALAGEM) VALUES ('T060Q', 'CAIXA 060 Q', 'S')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T060Q'");
        Row("INSERT INTO CDPROMOCAOITEM (CODBARRA, DESCRICAO, DATADE, DATAATE, PRECOPROMO, PERCENTUAL, PROMO_SEM_VENC) VALUES " +
            "('T060Q', 'PROMO 060 Q', '2060-04-01', '2060-04-30', 60, 20, 'N')", "DELETE FROM CDPROMOCAOITEM WHERE CODBARRA = 'T060Q'");
        // The box holds 6 items, so each 6-item sale counts as one box.
        Row("INSERT INTO CDEMBALAGEM (CODBARRA_EMBAL, QTDE) VALUES ('T060Q', 6)", "DELETE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = 'T060Q'");
        // One box sold at terminal 60, another at terminal 61.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES " +
            "(960011, 60, 100, '2060-04-10', 0, 'N'), (960012, 61, 100, '2060-04-10', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (960011, 960012)");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODBARRA_EMBALAGEM, DTEMISSAO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(960011, 'T060Y', 'T060Q', '2060-04-10', 6, 5, 60), (960012, 'T060Y', 'T060Q', '2060-04-10', 6, 5, 60)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (960011, 960012)");

        StiReport report = Reports.Load("PDV_Vda_ProdPromocao.dll", new string[0], new object[0]);
        Set(report, "DtMovtoDe", new DateTime(2060, 4, 10));
        Set(report, "DtMovtoAte", new DateTime(2060, 4, 10));
        Set(report, "CodBarraDe", "T060Q");
        Set(report, "CodBarraAte", "T060Q");
        Set(report, "txtPdvDe", "60");
        // The range 60 to 60 leaves out terminal 61's sale.
        Set(report, "txtPdvAte", "60");
        ((StiForm)report.Pages["Form1"]).InvokeLoadForm(EventArgs.Empty);
        Control<StiButtonControl>(report, "btLeftAll").InvokeClick(EventArgs.Empty);
        Ok(report, "ButtonControl1");

        // One box of 6 from terminal 60; counting both terminals would give 2,00 and 120,00.
        Assert.Equal(new[] { "1,00" }, Printed(report, "Text22"));
        Assert.Equal(new[] { "60,00" }, Printed(report, "Text31"));
    }
}
