/*
 * Checks the monthly shift report over slips. It seeds two shifts, three sales and four slips,
 * sets the year range, runs the report, and compares the printed totals with figures traced from
 * the seeded rows. Each Row call pairs an insert with the delete that removes the same rows.
 */
using System;
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report037FaturamentoTurnoMensalComandasSplitsEachMonthByShift()
    {
        // Shift A spans 06:00 to 14:00 and shift B 14:00 to 23:00, so the 10:00 and 11:00 sales
        // land in A and the 20:00 sale in B.
        Row("INSERT INTO CDTURNOTRABALHO (DESCRICAO, HRPERIODODE, HRPERIODOATE, INATIVO) VALUES ('TURNO 037 A', '06:00', '14:00', 'N'), ('TURNO 037 B', '14:00', '23:00', 'N')",
            "DELETE FROM CDTURNOTRABALHO WHERE DESCRICAO LIKE 'TURNO 037%'");
        // Each sale's IDPDV_FEC_COMANDA equals its own IDVDAPDV, the same value the slips below
        // carry as IDPDV.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, HREMISSAO, TIPO, CANCELADO, VLRTOTAL, VLRDESC, VLRACRES, IDPDV_FEC_COMANDA) VALUES " +
            "(937001, 37, 100, '2037-03-10', '10:00', 0, 'N', 100, 10, 0, 937001), (937002, 37, 100, '2037-03-10', '20:00', 0, 'N', 200, 0, 20, 937002), " +
            "(937003, 37, 100, '2037-04-05', '11:00', 0, 'N', 300, 0, 0, 937003)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (937001, 937002, 937003)");
        // The open slip (status 1) stays out.
        Row("INSERT INTO CMTCOMANDAVDA (IDPDV, CODCOMANDA, DTMOVTO, NRPESSOAS, STATUS, VLRTOTAL, CODPDV) VALUES " +
            "(937001, 93701, '2037-03-10', 2, 2, 60, 37), (937001, 93702, '2037-03-10', 2, 2, 40, 37), (937002, 93703, '2037-03-10', 3, 2, 200, 37), " +
            "(937003, 93704, '2037-04-05', 3, 1, 300, 37)",
            "DELETE FROM CMTCOMANDAVDA WHERE IDPDV IN (937001, 937002, 937003)");

        StiReport report = Reports.Load("PDV_Vda_ComandFaturTurnoMensal.dll", new string[0], new object[0]);
        Set(report, "AnoDe", new DateTime(2037, 1, 1));
        Set(report, "AnoAte", new DateTime(2037, 12, 31));
        Ok(report, "ButtonControl1");

        // March: 300,00 sold - 20,00 surcharge + 10,00 discount; its 300,00 of slips over 3 slips. April has no closed slip.
        Assert.Equal(new[] { "290,00", "300,00" }, Printed(report, "Text17"));
        // For March, the three closed slips total 60 + 40 + 200 = 300, and 300 over 3 slips gives
        // 100,00. April's only slip is open, so it prints 0,00.
        Assert.Equal(new[] { "100,00", "0,00" }, Printed(report, "Text43"));
        // The 10:00 sale falls in shift A, the 20:00 one in shift B.
        Assert.Equal(new[] { "TURNO 037 A 110,00", "TURNO 037 A 300,00", "TURNO 037 B 0,00", "TURNO 037 B 180,00" },
            Printed(report, "Text2").Zip(Printed(report, "Text25"), (shift, gross) => shift + " " + gross).OrderBy(line => line, StringComparer.Ordinal));
        // The year's shift totals, summed by GroupHeaderBand2's handlers.
        Assert.Equal(new[] { "590,00" }, Printed(report, "Text28"));
        // The year's value per slip: 300 over the 3 closed slips.
        Assert.Equal(new[] { "100,00" }, Printed(report, "Text49"));
        // Each shift's slips over its people, in two decimals: shift B's 200,00 over 3.
        Assert.Equal(new[] { "TURNO 037 A 50,00", "TURNO 037 B 66,67" },
            Printed(report, "Text33").Zip(Printed(report, "Text38"), (shift, average) => shift + " " + average).OrderBy(line => line, StringComparer.Ordinal));
    }
}
