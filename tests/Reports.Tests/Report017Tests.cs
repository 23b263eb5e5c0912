/*
 * Seeds three ECF readings, two on the first day and one on the second, runs the summary map over
 * both days, and checks each reading's accounting value, the daily totals and the tax.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report017MapaResumoEcfTotalsEachDayOfReadings()
    {
        Row("INSERT INTO CDMAPARESUMO (ID, DTMAPA, NRECF, NRREDUC, COOFINAL, GTINICIAL, GTTOTAL, TOTDESC, TOTCANCEL, TOTTA, TOTTB, TOTTC, TOTTD) VALUES " +
            "(917001, '2031-08-17', 1, 10, 500, 1000, 1500, 10, 20, 100, 200, 0, 0), " +
            "(917002, '2031-08-17', 2, 11, 600, 2000, 2300, 0, 0, 0, 0, 100, 100), " +
            "(917003, '2031-08-18', 1, 12, 700, 1500, 1600, 0, 0, 0, 0, 0, 0)",
            "DELETE FROM CDMAPARESUMO WHERE ID IN (917001, 917002, 917003)");

        StiReport report = Reports.Load("PDV_MapaResumoECF.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 17));
        Set(report, "DataFinal", new DateTime(2031, 8, 18));
        Ok(report, "ButtonControl1");

        Assert.Equal(new[] { "17/08/2031", "18/08/2031" }, Printed(report, "Text8"));
        // Accounting value (GT final - GT initial - discounts - cancellations) and tax debited (7, 12, 18 and 25%) of each day.
        Assert.Equal(new[] { "470,00", "300,00", "100,00" }, Printed(report, "Text23"));
        // The first day sums 470 + 300 = 770.
        Assert.Equal(new[] { "770,00", "100,00" }, Printed(report, "Text50"));
        // On the first day: 7% of 100 + 12% of 200 + 18% of 100 + 25% of 100 = 7 + 24 + 18 + 25 =
        // 74. The second day has no taxed totals.
        Assert.Equal(new[] { "74,00", "0,00" }, Printed(report, "Text58"));
    }
}
