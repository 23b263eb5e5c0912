/*
 * Seeds two work shifts, one running from 15:00 past midnight to 06:00, three sales over two days
 * and two tabs on the first sale. It then runs the daily shift-billing report over both days. The
 * test checks the per-day lines, the day count and the per-shift totals, looking each shift up by
 * name because the order of Text54 is not assumed.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report036FaturamentoTurnoDiarioSplitsTheDayAndItsTabsByShift()
    {
        // Cleanup is by description, so it would also remove any other shift with the same name.
        Row("INSERT INTO CDTURNOTRABALHO (DESCRICAO, HRPERIODODE, HRPERIODOATE, INATIVO) VALUES " +
            "('TURNO 036 A', '06:00', '15:00', 'N'), ('TURNO 036 B', '15:00', '06:00', 'N')",
            "DELETE FROM CDTURNOTRABALHO WHERE DESCRICAO IN ('TURNO 036 A', 'TURNO 036 B')");
        // The 10:00 receipt closed two tabs (3 and 1 guests); the 20:00 one and the next day's 02:00 one fall in the shift
        // that crosses midnight.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, HREMISSAO, TIPO, CANCELADO, VLRTOTAL, VLRACRES, VLRDESC, IDPDV_FEC_COMANDA) VALUES " +
            "(936001, 36, 100, '2036-03-06', '10:00', 0, 'N', 100, 0, 10, 936001), (936002, 36, 100, '2036-03-06', '20:00', 0, 'N', 50, 5, 0, NULL), " +
            "(936003, 36, 100, '2036-03-07', '02:00', 0, 'N', 30, 0, 0, NULL)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (936001, 936002, 936003)");
        // Both tabs point at sale 936001 through IDPDV, and their 60 + 40 add up to that sale's
        // 100.
        Row("INSERT INTO CMTCOMANDAVDA (IDPDV, CODPDV, CODCOMANDA, DTMOVTO, NRPESSOAS, STATUS, VLRTOTAL) VALUES " +
            "(936001, 36, 93601, '2036-03-06', 3, 2, 60), (936001, 36, 93602, '2036-03-06', 1, 2, 40)",
            "DELETE FROM CMTCOMANDAVDA WHERE IDPDV = 936001");

        StiReport report = Reports.Load("PDV_Vda_ComandFaturTurnoDiario.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2036, 3, 6));
        Set(report, "DataFinal", new DateTime(2036, 3, 7));
        Ok(report, "ButtonControl1");

        Assert.Equal(new[] { "06/03/2036", "07/03/2036" }, Printed(report, "Text8"));
        // Day one holds the 10:00 and 20:00 sales; day two holds only the 02:00 sale of 30,00.
        Assert.Equal(new[] { "155,00", "30,00" }, Printed(report, "Text36"));
        Assert.Equal(new[] { "50,00", "0,00" }, Printed(report, "Text18"));
        Assert.Equal(new[] { "Qtde. de Dias: 2" }, Printed(report, "Text12"));
        // Each day lists its own shifts only; the totals add each shift over both days.
        var shifts = Printed(report, "Text54");
        // Text33 has one entry per shift for each of the two days asked for.
        Assert.Equal(2 * shifts.Count, Printed(report, "Text33").Count);
        var gross = Printed(report, "Text55");
        // Shift A takes only the 10:00 sale.
        Assert.Equal("110,00", gross[shifts.IndexOf("TURNO 036 A")]);
        Assert.Equal("75,00", gross[shifts.IndexOf("TURNO 036 B")]);
        Assert.Equal("50,00", Printed(report, "Text61")[shifts.IndexOf("TURNO 036 A")]);
    }
}
