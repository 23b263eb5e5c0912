/*
 * Seeds events, categories, three customers and five tab history rows, then opens the
 * Cmd_HistClientesComandas report. It sets the date and customer range, ticks four checkboxes and
 * confirms the dialog, then checks the text printed in three fields. Every insert is passed to Row
 * together with the delete that removes the same keys.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report001HistClientesComandasCountsEachTabOnceAndSharesItByGender()
    {
        Row("INSERT INTO CDEVENTO (IDEVENTO, DESCRICAO) VALUES (901001, 'EVENTO 001')", "DELETE FROM CDEVENTO WHERE IDEVENTO = 901001");
        Row("INSERT INTO CDCATEGORIA (IDCATEGORIA, DESCRICAO) VALUES (901001, 'CATEGORIA 001')", "DELETE FROM CDCATEGORIA WHERE IDCATEGORIA = 901001");
        // Customer 901001 is the only 'F' of the three, which gives the 1 of 3 behind the 33,33%
        // share (1 / 3 = 0,3333).
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, SEXO) VALUES (901001, 'CLIENTE 001 A', 'F'), (901002, 'CLIENTE 001 B', 'M'), (901003, 'CLIENTE 001 C', 'M')",
            "DELETE FROM CDCLIENTES WHERE CODCLI IN (901001, 901002, 901003)");
        // Customer 901001 enters and leaves tab 901001, 901002 enters and transfers on tab 901002,
        // and 901003 only enters tab 901003: three distinct CODCOMANDA values, which the count of
        // 3 rests on.
        Row("INSERT INTO CMTCMDHIST (CODCLI, CODCOMANDA, IDEVENTO, IDCATEGORIA, DTMOVTO, DATAHORA, TIPOHISTORICO) VALUES " +
            "(901001, 901001, 901001, 901001, '2031-08-01', '2031-08-01 21:00', 'EN'), (901001, 901001, 901001, 901001, '2031-08-01', '2031-08-01 23:30', 'SA'), " +
            "(901002, 901002, 901001, 901001, '2031-08-01', '2031-08-01 21:10', 'EN'), (901002, 901002, 901001, 901001, '2031-08-01', '2031-08-01 22:05', 'TR'), " +
            "(901003, 901003, 901001, 901001, '2031-08-01', '2031-08-01 22:40', 'EN')",
            "DELETE FROM CMTCMDHIST WHERE CODCLI IN (901001, 901002, 901003)");

        StiReport report = Reports.Load("Cmd_HistClientesComandas.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 1));
        Set(report, "DataFinal", new DateTime(2031, 8, 1));
        Set(report, "ClienteDe", "901001");
        Set(report, "ClienteAte", "901003");
        // The loop variable holds checkbox names; each is looked up as a StiCheckBoxControl and
        // ticked, so all four options are on when the report runs.
        foreach (string page in new[] { "chkAnalitico", "chkEventoCategoria", "chkEvento", "chkPeriodo" })
            Control<StiCheckBoxControl>(report, page).Checked = true;
        // The assertions read the printed fields only after this call, so every parameter and
        // checkbox has to be set before it.
        Ok(report, "ButtonControl1");

        // Five history rows are three tabs; the transfer time is that of the tab's 'TR' row.
        Assert.Equal(new[] { "3" }, Printed(report, "Text22"));
        // One value per tab: only tab 901002 has a 'TR' row, so the other two print empty.
        Assert.Equal(new[] { "", "22:05:00", "" }, Printed(report, "Text11"));
        // One woman among three: her share of the period.
        Assert.Equal(new[] { "33,33%" }, Printed(report, "Text102"));
    }
}
