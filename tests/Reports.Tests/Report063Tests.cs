/*
 * Seeds two carriers, a product for each, a cashier and four top-ups spread over PDVs 63 and 64.
 * It then runs the PDV_Recargas report filtered to PDV = 63 and checks the confirmed and cancelled
 * totals, both overall and per carrier. The same report object is confirmed a second time after
 * ticking chkExibirRecargas, so the listing of individual top-ups is compared with and without
 * that option.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report063RecargasTotalsTheConfirmedAndCancelledTopUpsOfAPdvAndListsThemWhenAsked()
    {
        Row("INSERT INTO RECARGARV_OPERADORA (ID_OPERADORA_PDV, COD_OPERADORA, NOME_OPERADORA) VALUES (963001, 'T063A', 'OPERADORA 063 A'), (963002, 'T063B', 'OPERADORA 063 B')",
            "DELETE FROM RECARGARV_OPERADORA WHERE ID_OPERADORA_PDV IN (963001, 963002)");
        Row("INSERT INTO RECARGARV_PRODUTO (CODIGO_PRODUTO, CODIGO_OPERADORA, NOME_PRODUTO) VALUES ('P063A', 'T063A', 'PRODUTO 063 A'), ('P063B', 'T063B', 'PRODUTO 063 B')",
            "DELETE FROM RECARGARV_PRODUTO WHERE CODIGO_PRODUTO IN ('P063A', 'P063B')");
        Row("INSERT INTO IMP_CAD_OPERADOR_CAIXA (ID_OPERADOR, NOME) VALUES (963001, 'CAIXA 063')", "DELETE FROM IMP_CAD_OPERADOR_CAIXA WHERE ID_OPERADOR = 963001");
        // Each top-up's price is below its FACE value, and the printed totals follow FACE: 30 is
        // 10 + 20, not PRECO's 9,5 + 19.
        Row("INSERT INTO RECARGARV_VENDA (NUM_RECARGA, ID_OPERADOR_CAIXA, COD_PDV, COD_PRODUTO, DATAHORA_COMPRA, NSU, PRECO, FACE, CANCELADO) VALUES " +
            "(963001, 963001, 63, 'P063A', '2031-11-20 09:00', 1, 9.5, 10, false), (963002, 963001, 63, 'P063B', '2031-11-20 10:00', 2, 19, 20, false), " +
            "(963003, 963001, 63, 'P063A', '2031-11-20 11:00', 3, 14, 15, true), (963004, 963001, 64, 'P063A', '2031-11-20 12:00', 4, 28, 30, false)",
            "DELETE FROM RECARGARV_VENDA WHERE NUM_RECARGA IN (963001, 963002, 963003, 963004)");

        StiReport report = Reports.Load("PDV_Recargas.dll", new string[0], new object[0]);
        Set(report, "dtpDataDe", new DateTime(2031, 11, 20, 0, 0, 0));
        Set(report, "dtpDataAte", new DateTime(2031, 11, 20, 23, 59, 59));
        // The PDV filter takes part only when chkPdv is ticked; cbbPdv picks the comparison, here
        // equality with txtPdv.
        Control<StiCheckBoxControl>(report, "chkPdv").Checked = true;
        Control<StiComboBoxControl>(report, "cbbPdv").Text = "=";
        Set(report, "txtPdv", "63");
        Ok(report, "btnOk");

        // PDV 63: 10 and 20 confirmed, 15 cancelled (PDV 64 is filtered out); by carrier, A has 10 confirmed and 15 cancelled.
        Assert.Equal(new[] { "63" }, Printed(report, "Text55"));
        // The expected strings come from C2 in the test's current culture, so they match only if
        // the report formats money in that same culture.
        Assert.Equal(new[] { 30m.ToString("C2"), 15m.ToString("C2") }, new[] { Printed(report, "Text26")[0], Printed(report, "Text51")[0] });
        Assert.Equal(new[] { "OPERADORA 063 A", "OPERADORA 063 B" }, Printed(report, "Text92"));
        Assert.Equal(new[] { 10m.ToString("C2"), 20m.ToString("C2") }, Printed(report, "Text86"));
        Assert.Equal(new[] { 15m.ToString("C2"), 0m.ToString("C2") }, Printed(report, "Text89"));
        // The top-ups are listed only when asked for.
        Assert.Empty(Printed(report, "Text48"));
        // The dates and PDV filter set above stay on the report, so the second run repeats the
        // first with only the listing switched on.
        Control<StiCheckBoxControl>(report, "chkExibirRecargas").Checked = true;
        Ok(report, "btnOk");
        // The 3 counts every PDV 63 top-up, the cancelled one included.
        Assert.Equal(new[] { "Nr. de Registros 3" }, Printed(report, "Text48"));
    }
}
