/*
 * Checks the receivables report. Four titles are seeded for one client and filtered by period,
 * client, payment form, operation and title situation. The due-date subtotals, the period total
 * and the month summary are then compared.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report082TitulosAReceberTotalsTheOpenReceivablesOfThePeriod()
    {
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA) VALUES (9821, 'CLIENTE 082', 'FANTASIA 082')", "DELETE FROM CDCLIENTES WHERE CODCLI = 9821");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9821, 'BOLETO 082')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9821");
        Row("INSERT INTO CDOPERACAOFIN (CODOPERACAO, DESCRICAO) VALUES (9821, 'VENDA 082')", "DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 9821");
        // Two open receivables; a paid one and an open payable stay out.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, CODFORMA, CODOPERACAO, CODSIT_TITULO, NRTITULO, DTEMISSAO, DTVENC, TIPOTRANS, STATUS, VLRINICIAL, VLRTITULO, VLRJUROS) VALUES " +
            "(982001, 9821, 9821, 9821, 1, '982001', '2032-08-01', '2032-08-10', 'C', 'AB', 100, 100, 0), " +
            "(982002, 9821, 9821, 9821, 1, '982002', '2032-08-01', '2032-08-20', 'C', 'AB', 50, 55.5, 0), " +
            "(982003, 9821, 9821, 9821, 1, '982003', '2032-08-01', '2032-08-20', 'C', 'PG', 30, 30, 0), " +
            "(982004, 9821, 9821, 9821, 1, '982004', '2032-08-01', '2032-08-20', 'D', 'AB', 40, 40, 0)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN IN (982001, 982002, 982003, 982004)");

        StiReport report = Reports.Load("Titulos_a_Receber.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2032, 8, 1));
        Set(report, "DataFinal", new DateTime(2032, 8, 31));
        Set(report, "ClienteDe", "9821");
        Set(report, "ClienteAte", "9821");
        Set(report, "FormaDe", "9821");
        Set(report, "FormaAte", "9821");
        Set(report, "OpeFinDe", "9821");
        Set(report, "OpeFinAte", "9821");
        // Every seeded title carries CODSIT_TITULO 1, so this range keeps them all, and only type
        // and status decide which two are counted.
        Set(report, "txtSitTituloDe", "1");
        Set(report, "txtSitTituloAte", "1");
        Ok(report, "ButtonControl1");

        // A subtotal per due date, the period's total, and the summary by month and payment method.
        Assert.Equal(new[] { "100,00", "55,50" }, Printed(report, "Text3"));
        // 155,50 is 100 + 55,5; the 55,50 subtotal uses VLRTITULO rather than VLRINICIAL's 50, and
        // the paid 30 and the payable 40, also due on the 20th, are left out.
        Assert.Equal(new[] { "155,50" }, Printed(report, "SystemText2"));
        // Both due dates fall in August, so a single month row is expected.
        Assert.Equal(new[] { "Agosto" }, Printed(report, "Text88"));
        Assert.Equal(new[] { "155,50" }, Printed(report, "Text95"));
    }
}
