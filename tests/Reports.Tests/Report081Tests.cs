/*
 * Checks the paid titles report. The first test seeds five titles for one supplier and compares
 * the per-day paid subtotals, the period total and the summary's grand total. It also checks that
 * a block lying off the page prints nothing. The second test seeds one paid title and reads its
 * summary line from the second rendered page.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report081TitulosPagosTotalsThePaymentsOfEachDay()
    {
        Row("INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL) VALUES (981001, 'FORNECEDOR 081')", "DELETE FROM CDFORNECEDOR WHERE CODFORN = 981001");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9811, 'FORMA 081')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9811");
        Row("INSERT INTO CDOPERACAOFIN (CODOPERACAO, DESCRICAO) VALUES (9811, 'OPERACAO 081')", "DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 9811");
        // Two payments on the 10th, one on the 11th; an open title (AB) and a receivable (C) stay out.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODFORN, CODFORMA, CODOPERACAO, DTEMISSAO, DTVENC, DTPGTO, NRTITULO, STATUS, TIPOTRANS, VLRTITULO, VLRJUROS, VLRPAGO) VALUES " +
            "(981001, 981001, 9811, 9811, '2081-03-01', '2081-03-10', '2081-03-10', '081-1', 'BT', 'D', 100, 5, 105), " +
            "(981002, 981001, 9811, 9811, '2081-03-01', '2081-03-10', '2081-03-10', '081-2', 'BP', 'D', 50, 0, 30), " +
            "(981003, 981001, 9811, 9811, '2081-03-01', '2081-03-11', '2081-03-11', '081-3', 'BT', 'D', 70, 0, 70), " +
            "(981004, 981001, 9811, 9811, '2081-03-01', '2081-03-10', '2081-03-10', '081-4', 'AB', 'D', 999, 0, 999), " +
            "(981005, 981001, 9811, 9811, '2081-03-01', '2081-03-10', '2081-03-10', '081-5', 'BT', 'C', 999, 0, 999)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN BETWEEN 981001 AND 981005");

        StiReport report = Reports.Load("Titulos_Pagos.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2081, 3, 10));
        Set(report, "DataFinal", new DateTime(2081, 3, 11));
        Set(report, "CodFornDe", "981001");
        Set(report, "CodFornAte", "981001");
        Set(report, "FormaDe", "9811");
        Set(report, "FormaAte", "9811");
        Set(report, "OpeFinDe", "9811");
        Set(report, "OpeFinAte", "9811");
        Ok(report, "ButtonControl1");

        // There is one supplier name per included title: the BT and BP debits, two paid on the
        // 10th and one on the 11th.
        Assert.Equal(new[] { "FORNECEDOR 081", "FORNECEDOR 081", "FORNECEDOR 081" }, Printed(report, "Text9"));
        // The day subtotals add up VLRPAGO: 105 + 30 = 135 on the 10th, with the partly paid BP
        // title counting its 30, and 70 on the 11th.
        Assert.Equal(new[] { "135,00", "70,00" }, Printed(report, "Text36"));
        // 205 is 135 + 70.
        Assert.Equal(new[] { "205,00" }, Printed(report, "SystemText1"));
        Assert.Equal(new[] { "Total Geral" }, Printed(report, "Text74"));
        // The grand total of 220 matches the VLRTITULO values, 100 + 50 + 70, rather than the 205
        // paid; the 999 values of the excluded titles do not appear in it.
        Assert.Equal(new[] { "220,00" }, Printed(report, "Text75"));
        // The received titles' block stands beyond the right edge of page 2: it is not printed.
        Assert.Empty(Printed(report, "Text37"));
        Assert.Empty(Printed(report, "Text466"));
    }

    [Fact]
    public void Report081TitulosPagosPrintsAPaymentFormsTotalsOnOneLineOfTheSummaryPage()
    {
        Row("INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL) VALUES (981011, 'FORNECEDOR 081 B')", "DELETE FROM CDFORNECEDOR WHERE CODFORN = 981011");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9812, 'BOLETO 081')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9812");
        Row("INSERT INTO CDOPERACAOFIN (CODOPERACAO, DESCRICAO) VALUES (9812, 'OPERACAO 081 B')", "DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 9812");
        // One paid debit: a title value of 100, interest of 2 and a paid amount of 102.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODFORN, CODFORMA, CODOPERACAO, DTEMISSAO, DTVENC, DTPGTO, NRTITULO, STATUS, TIPOTRANS, VLRTITULO, VLRJUROS, VLRPAGO) VALUES " +
            "(981011, 981011, 9812, 9812, '2081-04-01', '2081-04-10', '2081-04-10', '081-11', 'BT', 'D', 100, 2, 102)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN = 981011");

        StiReport report = Reports.Load("Titulos_Pagos.dll", new string[0], new object[0]);
        // A single day is asked for, so every summary row comes from this one title.
        Set(report, "DataInicial", new DateTime(2081, 4, 10));
        Set(report, "DataFinal", new DateTime(2081, 4, 10));
        Set(report, "CodFornDe", "981011");
        Set(report, "CodFornAte", "981011");
        Set(report, "FormaDe", "9812");
        Set(report, "FormaAte", "9812");
        Set(report, "OpeFinDe", "9812");
        Set(report, "OpeFinAte", "9812");
        Ok(report, "ButtonControl1");

        // The paid total stands 0.08 higher than the form's name and title total.
        string[] lines = StiPreviewForm.PageText(report.RenderedPages[1]).Split(new[] { "\r\n" }, StringSplitOptions.None);
        // The whole line is matched: the form's name, the title value 100,00 and the paid 102,00,
        // which here equals VLRTITULO plus VLRJUROS.
        Assert.Contains("BOLETO 081   100,00   102,00", lines);
    }
}
