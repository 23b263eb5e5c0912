/*
 * Three tests drive the reduction-Z summary map through its two checkboxes. The first checks the
 * rates cross-tab over two days of one ECF. The second checks the book value of readings across
 * two ECFs, with the rates page left off. The third checks that a rate name starting with a letter
 * still prints on the rates page. Each test seeds reductions, their counters and, where rates are
 * checked, their partial totalizers.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report018MapaResumoPrintsTheRatesCrossTabOnceWithTheDaysAndThePeriodsTotals()
    {
        Row("INSERT INTO EXP_PDV_RZ (ID_PDV_RZ, DATA_MOVTO, COD_PDV, NUM_SERIE_ECF, VLR_GT_INICIO, VLR_GT_FINAL, VLR_ICMS_CANC, VLR_ICMS_DESCONTO) VALUES " +
            "(918021, '2031-08-22', 18, 'ECF918D', 1000, 1100, 0, 0), (918022, '2031-08-23', 18, 'ECF918D', 1100, 1300, 0, 0)",
            "DELETE FROM EXP_PDV_RZ WHERE ID_PDV_RZ IN (918021, 918022)");
        Row("INSERT INTO EXP_PDV_RZ_CONTADOR (ID_PDV_RZ, CRZ, CRO, COO_INICIO, COO_FINAL) VALUES (918021, 1, 1, 1, 10), (918022, 2, 1, 11, 20)",
            "DELETE FROM EXP_PDV_RZ_CONTADOR WHERE ID_PDV_RZ IN (918021, 918022)");
        // Both days share rate code '01', so the cross-tab rows differ only by day.
        Row("INSERT INTO EXP_PDV_RZ_TOTALIZADOR (ID_PDV_RZ, COD_TOT_PARCIAL, NOME, BASE_CALCULO, VALOR) VALUES (918021, '01', '1800', 100, 18), (918022, '01', '1800', 50, 9)",
            "DELETE FROM EXP_PDV_RZ_TOTALIZADOR WHERE ID_PDV_RZ IN (918021, 918022)");

        StiReport report = Reports.Load("PDV_MapaResumoECF_RZ.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 22));
        Set(report, "DataFinal", new DateTime(2031, 8, 23));
        // CheckBoxControl2 is the box ticked in both rates tests. The book-value test ticks
        // CheckBoxControl1 instead and finds Text48 empty.
        Control<StiCheckBoxControl>(report, "CheckBoxControl2").Checked = true;
        Ok(report, "ButtonControl1");

        // The cross-tab prints once (not once per reduction Z): a line per day (its date alone) and ECF, a total per day and one for the period.
        Assert.Equal(new[] { "22/08/2031", "23/08/2031" }, Printed(report, "CrossTab1_Row1"));
        Assert.Equal(new[] { "ECF918D", "ECF918D" }, Printed(report, "CrossTab1_Row2"));
        // Only the count is checked here, not the text of the total cells.
        Assert.Equal(2, Printed(report, "CrossTab1_RowTotal2").Count);
        Assert.Single(Printed(report, "CrossTab1_RowTotal1"));
    }

    [Fact]
    public void Report018MapaResumoRzTotalsTheBookValueOfEachDay()
    {
        // The first day has two ECFs, A and B. Reduction 918004 falls on the day after the range,
        // so it does not print.
        Row("INSERT INTO EXP_PDV_RZ (ID_PDV_RZ, DATA_MOVTO, COD_PDV, NUM_SERIE_ECF, VLR_GT_INICIO, VLR_GT_FINAL, VLR_ICMS_CANC, VLR_ICMS_DESCONTO) VALUES " +
            "(918001, '2031-08-18', 18, 'ECF918A', 10000, 12500, 20, 30), (918002, '2031-08-18', 18, 'ECF918B', 5000, 6000, 0, 10), " +
            "(918003, '2031-08-19', 18, 'ECF918A', 12500, 13000, 0, 0), (918004, '2031-08-20', 18, 'ECF918A', 13000, 14000, 0, 0)",
            "DELETE FROM EXP_PDV_RZ WHERE ID_PDV_RZ IN (918001, 918002, 918003, 918004)");
        Row("INSERT INTO EXP_PDV_RZ_CONTADOR (ID_PDV_RZ, CRZ, CRO, COO_INICIO, COO_FINAL) VALUES " +
            "(918001, 1, 1, 1, 40), (918002, 1, 1, 1, 20), (918003, 2, 1, 41, 60), (918004, 3, 1, 61, 80)",
            "DELETE FROM EXP_PDV_RZ_CONTADOR WHERE ID_PDV_RZ IN (918001, 918002, 918003, 918004)");

        StiReport report = Reports.Load("PDV_MapaResumoECF_RZ.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 18));
        Set(report, "DataFinal", new DateTime(2031, 8, 19));
        Control<StiCheckBoxControl>(report, "CheckBoxControl1").Checked = true;
        Ok(report, "ButtonControl1");

        // Book value: grand total difference less cancellations and discounts, per reduction and per day.
        Assert.Equal(new[] { "2450,00", "990,00", "500,00" }, Printed(report, "Text40"));
        // The first day sums 2450 + 990 = 3440, and the 1000 of 918004 is absent.
        Assert.Equal(new[] { "3440,00", "500,00" }, Printed(report, "Text50"));
        // The rates page was not asked for.
        Assert.Empty(Printed(report, "Text48"));
    }

    [Fact]
    public void Report018MapaResumoPrintsARateNamedWithALetterOnTheRatesPage()
    {
        Row("INSERT INTO EXP_PDV_RZ (ID_PDV_RZ, DATA_MOVTO, COD_PDV, NUM_SERIE_ECF, VLR_GT_INICIO, VLR_GT_FINAL, VLR_ICMS_CANC, VLR_ICMS_DESCONTO) VALUES " +
            "(918011, '2031-08-21', 18, 'ECF918C', 1000, 1100, 0, 0)", "DELETE FROM EXP_PDV_RZ WHERE ID_PDV_RZ = 918011");
        Row("INSERT INTO EXP_PDV_RZ_CONTADOR (ID_PDV_RZ, CRZ, CRO, COO_INICIO, COO_FINAL) VALUES (918011, 1, 1, 1, 10)",
            "DELETE FROM EXP_PDV_RZ_CONTADOR WHERE ID_PDV_RZ = 918011");
        // This rate's name has a letter before its digits, unlike the plain '1800' in the first
        // test.
        Row("INSERT INTO EXP_PDV_RZ_TOTALIZADOR (ID_PDV_RZ, COD_TOT_PARCIAL, NOME, BASE_CALCULO, VALOR) VALUES (918011, '01T1800', 'T1800', 100, 18)",
            "DELETE FROM EXP_PDV_RZ_TOTALIZADOR WHERE ID_PDV_RZ = 918011");

        StiReport report = Reports.Load("PDV_MapaResumoECF_RZ.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 21));
        Set(report, "DataFinal", new DateTime(2031, 8, 21));
        Control<StiCheckBoxControl>(report, "CheckBoxControl2").Checked = true;
        Ok(report, "ButtonControl1");

        // Contains only asks that one printed cell of the sum reads 'T18,00', with the letter kept
        // in front of the formatted digits.
        Assert.Contains("T18,00", Printed(report, "CrossTab1_Sum1"));
    }
}
