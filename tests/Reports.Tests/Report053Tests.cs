/*
 * Runs the operator item-analysis report over one operator's two coupons on one day. It checks
 * each printed item line, its coupon and margin, and the operator's totals. Every filter range is
 * narrowed to the seeded codes, so the seeded rows fall inside each range.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report053OperadorItensAnalitListsEachItemAndTheMarginOfAnOperator()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (9531, 'OPERADOR 053')", "DELETE FROM CDOPERADORES WHERE CODOPER = 9531");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T053A', 'PRODUTO 053 A'), ('T053B', 'PRODUTO 053 B')", "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T053A', 'T053B')");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODOPER, COO, CANCELADO) VALUES (953001, 53, 9531, 1, 'N'), (953002, 53, 9531, 2, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (953001, 953002)");
        // All four items share genre, group and subgroup 953 and the same date. The cancelled row
        // (quantity 5, total 999) would swell every total if it were counted.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, DTMOVTO, HREMISSAO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(953001, 'T053A', 953, 953, 953, '2053-03-10', '10:15', 'N', 2, 10, 30), (953002, 'T053A', 953, 953, 953, '2053-03-10', '11:30', 'N', 1, 10, 12), " +
            "(953002, 'T053B', 953, 953, 953, '2053-03-10', '11:30', 'N', 1, 40, 50), (953002, 'T053B', 953, 953, 953, '2053-03-10', '11:30', 'S', 5, 40, 999)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (953001, 953002)");

        StiReport report = Reports.Load("PDV_Vda_Oper_ItensAnalit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2053, 3, 10));
        Set(report, "DataFinal", new DateTime(2053, 3, 10));
        Set(report, "CodOperDe", "9531");
        Set(report, "CodOperAte", "9531");
        Set(report, "CodBarraDe", "T053A");
        Set(report, "CodBarraAte", "T053B");
        Set(report, "CodGeneroDe", "953");
        Set(report, "CodGeneroAte", "953");
        Set(report, "CodGrupoDe", "953");
        Set(report, "CodGrupoAte", "953");
        Set(report, "CodSubgrupoDe", "953");
        Set(report, "CodSubgrupoAte", "953");
        Set(report, "CodPdvDe", "53");
        Set(report, "CodPdvAte", "53");
        // The dialog lists the columns of Vda when it opens; all of them are chosen to sort by (barcode, then quantity).
        ((StiForm)report.Pages["Form1"]).InvokeLoadForm(EventArgs.Empty);
        Control<StiButtonControl>(report, "btLeftAll").InvokeClick(EventArgs.Empty);
        Ok(report, "ButtonControl1");

        // One line per item sold (the cancelled one left out), each with its coupon and its margin on cost quantity × unit cost.
        Assert.Equal(new[] { "T053A", "T053A", "T053B" }, Printed(report, "Text1"));
        // Sorted by barcode then quantity, T053A's single unit (coupon 2) prints before its pair
        // (coupon 1), followed by T053B from coupon 2.
        Assert.Equal(new[] { "2", "1", "2" }, Printed(report, "Text39"));
        // Each margin is sale over quantity × cost, less one: 12 on 1 × 10 is 20%, 30 on 2 × 10 is
        // 50%, and 50 on 1 × 40 is 25%.
        Assert.Equal(new[] { "20,00", "50,00", "25,00" }, Printed(report, "Text29"));
        // The operator's margin is that of its totals, 92 on 70, and its contribution 22.
        Assert.Equal(new[] { "31,43" }, Printed(report, "SystemText1"));
        // Sales are 30 + 12 + 50 = 92 and cost 20 + 10 + 40 = 70; (92 - 70) / 70 gives the 31,43%
        // checked above.
        Assert.Equal(new[] { "22,00" }, Printed(report, "Text8"));
        Assert.Equal(new[] { "Nr. de Registros: 3" }, Printed(report, "Text20"));
    }
}
