/*
 * Checks the payables report. Four titles are seeded for one supplier, one payment form and one
 * financial operation, and the report is filtered to that month and those codes. The due-date
 * subtotals, the period total and the month summary are then compared.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report080TitulosAPagarTotalsTheOpenPayablesOfThePeriod()
    {
        Row("INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL, FANTASIA) VALUES (9801, 'FORNECEDOR 080', 'FANTASIA 080')", "DELETE FROM CDFORNECEDOR WHERE CODFORN = 9801");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9801, 'BOLETO 080')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9801");
        Row("INSERT INTO CDOPERACAOFIN (CODOPERACAO, DESCRICAO) VALUES (9801, 'COMPRA 080')", "DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 9801");
        // Two open payables; a paid one and an open receivable stay out.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODFORN, CODFORMA, CODOPERACAO, NRTITULO, DTEMISSAO, DTVENC, TIPOTRANS, STATUS, VLRINICIAL, VLRTITULO, VLRJUROS) VALUES " +
            "(980001, 9801, 9801, 9801, '980001', '2030-09-01', '2030-09-10', 'D', 'AB', 100, 100, 0), " +
            "(980002, 9801, 9801, 9801, '980002', '2030-09-01', '2030-09-20', 'D', 'AB', 50, 55.5, 0), " +
            "(980003, 9801, 9801, 9801, '980003', '2030-09-01', '2030-09-20', 'D', 'PG', 30, 30, 0), " +
            "(980004, 9801, 9801, 9801, '980004', '2030-09-01', '2030-09-20', 'C', 'AB', 40, 40, 0)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN IN (980001, 980002, 980003, 980004)");

        StiReport report = Reports.Load("Titulos_a_Pagar.dll", new string[0], new object[0]);
        // The period covers the whole month, which takes in both due dates, the 10th and the 20th.
        Set(report, "DataInicial", new DateTime(2030, 9, 1));
        Set(report, "DataFinal", new DateTime(2030, 9, 30));
        Set(report, "FornDe", "9801");
        Set(report, "FornAte", "9801");
        Set(report, "FormaDe", "9801");
        Set(report, "FormaAte", "9801");
        Set(report, "OpeFinDe", "9801");
        Set(report, "OpeFinAte", "9801");
        Ok(report, "ButtonControl1");

        // A subtotal per due date, the period's total, and the summary by month and payment method.
        Assert.Equal(new[] { "100,00", "55,50" }, Printed(report, "Text3"));
        // 155,50 is 100 + 55,5; the 55,50 subtotal takes VLRTITULO rather than VLRINICIAL's 50,
        // and letting in the paid 30 or the receivable 40, both also due on the 20th, would raise
        // it to at least 85,50.
        Assert.Equal(new[] { "155,50" }, Printed(report, "SystemText2"));
        // Both due dates fall in September, so the summary shows a single month row, named in
        // Portuguese.
        Assert.Equal(new[] { "Setembro" }, Printed(report, "Text88"));
        Assert.Equal(new[] { "155,50" }, Printed(report, "Text95"));
    }
}
