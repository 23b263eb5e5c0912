using System;
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report035FaturamentoMensalComandasAveragesTheClosedSlipsOfEachMonthAndOfAll()
    {
        // The cancelled receipt and the open slip stay out.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO, VLRTOTAL, VLRDESC, VLRACRES) VALUES " +
            "(935001, 35, 100, '2035-01-10', 0, 'N', 900, 100, 0), (935002, 35, 100, '2035-01-10', 0, 'N', 300, 0, 20), " +
            "(935003, 35, 100, '2035-02-05', 0, 'N', 500, 0, 0), (935004, 35, 100, '2035-02-05', 0, 'S', 9999, 0, 0)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (935001, 935002, 935003, 935004)");
        Row("INSERT INTO CMTCOMANDAVDA (IDPDV, CODCOMANDA, DTMOVTO, NRPESSOAS, STATUS, VLRTOTAL) VALUES " +
            "(935001, 93501, '2035-01-10', 4, 2, 400), (935001, 93502, '2035-01-10', 4, 2, 200), (935002, 93503, '2035-01-10', 2, 2, 300), " +
            "(935003, 93504, '2035-02-05', 3, 2, 700), (935003, 93505, '2035-02-05', 5, 1, 800)",
            "DELETE FROM CMTCOMANDAVDA WHERE IDPDV IN (935001, 935002, 935003)");

        StiReport report = Reports.Load("PDV_Vda_ComandFaturMensal.dll", new string[0], new object[0]);
        Set(report, "AnoDe", new DateTime(2035, 1, 1));
        Set(report, "AnoAte", new DateTime(2035, 12, 31));
        Ok(report, "ButtonControl1");

        // Month: gross sales and value per slip (the query gives the months in no set order).
        var months = Printed(report, "Text8").Select((month, i) => month + ": " + Printed(report, "Text17")[i] + " " + Printed(report, "Text43")[i]);
        Assert.Equal(new[] { "1: 1.300,00 300,00", "2: 500,00 700,00" }, months.OrderBy(month => month));
        Assert.Equal(new[] { "1.800,00" }, Printed(report, "Text28"));
        // Each month's share of the year's gross sales, in two decimals.
        Assert.Equal(new[] { "27,78", "72,22" }, Printed(report, "Text2").OrderBy(share => share));
        // Overall value per slip: all the slips' value over all the slips.
        Assert.Equal(new[] { "400,00" }, Printed(report, "Text53"));
    }
}
