/*
 * Two runs of Fin_ComisVend_Sintet over the rows ComissaoVendedorRows seeds: one sale split
 * between two salespeople and paid by two titles on 2031-09-10. The first checks the per-seller
 * summary fields, the second the text of whole rendered lines, each with its own key base so their
 * rows stay apart.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report009ComissaoVendedorSinteticoPrintsALinePerSellerWithHisTitlesAndCommission()
    {
        ComissaoVendedorRows(909);

        StiReport report = Reports.Load("Fin_ComisVend_Sintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 9, 10));
        Set(report, "DataFinal", new DateTime(2031, 9, 10));
        Set(report, "VendedorDe", "9091");
        Set(report, "VendedorAte", "9092");
        Ok(report, "ButtonControl1");

        // The per-title commission field prints nothing in this summary.
        Assert.Empty(Printed(report, "txtVlrComissao"));
        Assert.Equal(new[] { "VENDEDOR 909 A", "VENDEDOR 909 B" }, Printed(report, "Text25"));
        // Each seller is credited with the two paid titles; the third title is still open.
        Assert.Equal(new[] { "2", "2" }, Printed(report, "Text9"));
        // Seller A: 75% of 160,00 = 120,00 at 10% = 12,00; seller B: 25% = 40,00 at 5% = 2,00.
        Assert.Equal(new[] { "12,00", "2,00" }, Printed(report, "Text29"));
        Assert.Equal(new[] { "Nr. Registros: 2" }, Printed(report, "Text33"));
        Assert.Equal(new[] { "14,00" }, Printed(report, "Text30"));
    }

    [Fact]
    public void Report009ComissaoVendedorSinteticoPrintsTheTotalsUnderTheirTitles()
    {
        // Base 976 gives sale 976001 and sellers 9761 and 9762.
        ComissaoVendedorRows(976);

        StiReport report = Reports.Load("Fin_ComisVend_Sintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 9, 10));
        Set(report, "DataFinal", new DateTime(2031, 9, 10));
        Set(report, "VendedorDe", "9761");
        Set(report, "VendedorAte", "9762");
        Ok(report, "ButtonControl1");

        // Each Contains needs one whole line equal to the string, with fields joined by three
        // spaces.
        string[] lines = StiPreviewForm.PageText(report.RenderedPages[0]).Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.Contains("Código   Vendedor   Qtde Títulos   Total dos Títulos   Base de Cálculo   COMISSÃO   %   Valor", lines);
        Assert.Contains("9761   VENDEDOR 976 A   2   160,00   120,00   10,00   12,00", lines);
        // Titles are 160,00 per seller, so 320,00 in all; bases 120,00 + 40,00 = 160,00;
        // commissions 12,00 + 2,00 = 14,00.
        Assert.Contains("Nr. Registros: 2   Total Geral:   320,00   160,00   14,00", lines);
    }
}
