/*
 * Seeds two grupos holding three subgrupos, with item-level sales on two PDVs. It runs the
 * synthetic subgrupo report PDV_Vda_SubgrupoSintet and checks subgrupo shares, grupo totals and
 * margins, and the period totals. The first test also drives the sort dialog: it raises the form's
 * load event so the column list fills, moves one column across and picks descending order before
 * confirming. The second test checks a subgrupo whose only item has a cost but no sales value.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report066SubgrupoSintetTotalsEachGrupoAndTheShareOfItsSubgrupos()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (966, 'GENERO 066')", "DELETE FROM CDGENEROS WHERE CODGENERO = 966");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (966, 9661, 'GRUPO 066 A'), (966, 9662, 'GRUPO 066 B')",
            "DELETE FROM CDGRUPOS WHERE CODGENERO = 966");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES " +
            "(966, 9661, 9661, 'SUBGRUPO 066 A'), (966, 9661, 9662, 'SUBGRUPO 066 B'), (966, 9662, 9663, 'SUBGRUPO 066 C')",
            "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 966");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES " +
            "(966001, 66, 100, '2031-11-20', 0, 'N'), (966002, 67, 100, '2031-11-20', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (966001, 966002)");
        // Items carry no barcode, since this report sums by subgrupo. With cost as QTDE ×
        // PRECOCUSTO, subgrupo A costs 6 + 20 = 26, B costs 40 and C costs 4 × 5 = 20.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODGENERO, CODGRUPO, CODSUBGRUPO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(966001, 966, 9661, 9661, 'N', 2, 3, 10), (966001, 966, 9661, 9661, 'N', 1, 20, 30), (966001, 966, 9661, 9661, 'S', 1, 3, 100), " +
            "(966001, 966, 9661, 9662, 'N', 1, 40, 60), (966001, 966, 9662, 9663, 'N', 4, 5, 50), (966002, 966, 9661, 9661, 'N', 1, 3, 50)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (966001, 966002)");

        StiReport report = Reports.Load("PDV_Vda_SubgrupoSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 11, 20));
        Set(report, "DataFinal", new DateTime(2031, 11, 20));
        Set(report, "GeneroDe", "966");
        Set(report, "GeneroAte", "966");
        Set(report, "GrupoDe", "9661");
        Set(report, "GrupoAte", "9662");
        Set(report, "SubgrupoDe", "9661");
        Set(report, "SubgrupoAte", "9663");
        Set(report, "txtPdvDe", "66");
        Set(report, "txtPdvAte", "66");
        // The dialog lists Produtos' columns when it opens; TOTALVENDA (the sixth) is chosen, descending.
        ((StiForm)report.Pages["Form1"]).InvokeLoadForm(EventArgs.Empty);
        Control<StiListBoxControl>(report, "lbAvailableColumns").SelectedIndex = 5;
        Control<StiButtonControl>(report, "btLeft").InvokeClick(EventArgs.Empty);
        // Both radio buttons are set explicitly, so ascending is not left checked next to
        // descending.
        Control<StiRadioButtonControl>(report, "rbAscending").Checked = false;
        Control<StiRadioButtonControl>(report, "rbDescending").Checked = true;
        Ok(report, "ButtonControl1");

        // The cancelled item and the other PDV's sale left out: grupo A sells 40 (cost 26) and 60 (cost 40) in
        // its two subgrupos, grupo B 50 (cost 20); each subgrupo's share is of its own grupo's sales, the larger first.
        Assert.Equal(new[] { "SUBGRUPO 066 B", "SUBGRUPO 066 A", "SUBGRUPO 066 C" }, Printed(report, "Text18"));
        // Sorting by TOTALVENDA descending applies within each grupo: subgrupo B's 60 of 100 comes
        // first, then A's 40, then C's 50 of 50. C follows A even though it sells more, because it
        // belongs to the next grupo.
        Assert.Equal(new[] { "60,00", "40,00", "100,00" }, Printed(report, "Text51"));
        Assert.Equal(new[] { "100,00", "50,00" }, Printed(report, "Text36"));
        // 34,00 is (100 − 66) / 100 and 60,00 is (50 − 20) / 50, that is, profit over each grupo's
        // sales.
        Assert.Equal(new[] { "34,00", "60,00" }, Printed(report, "Text53"));
        Assert.Equal(new[] { "Total Grupo..: 9661 - GRUPO 066 A", "Total Grupo..: 9662 - GRUPO 066 B" }, Printed(report, "Text37"));
        // 42,67 is (150 − 86) / 150, profit over sales for the period.
        Assert.Equal(new[] { "42,67" }, Printed(report, "Text21"));
        Assert.Equal(new[] { "150,00" }, Printed(report, "SystemText2"));
        // 74,42 is (150 − 86) / 86, the same profit taken over cost.
        Assert.Equal(new[] { "74,42" }, Printed(report, "Text11"));
        // Three subgrupo lines.
        Assert.Equal(new[] { "Nr. de Registros: 3" }, Printed(report, "Text12"));
    }

    [Fact]
    public void Report066SubgrupoSintetPrintsASubgrupoWithNoSales()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (9660, 'GENERO 066 Z')", "DELETE FROM CDGENEROS WHERE CODGENERO = 9660");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (9660, 9660, 'GRUPO 066 Z')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 9660");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES (9660, 9660, 9660, 'SUBGRUPO 066 Z')", "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 9660");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES (966009, 66, 100, '2031-11-21', 0, 'N')", "DELETE FROM VDAPDV WHERE IDVDAPDV = 966009");
        // An item given away: it has a cost but no sale value.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODGENERO, CODGRUPO, CODSUBGRUPO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES (966009, 9660, 9660, 9660, 'N', 1, 5, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 966009");

        StiReport report = Reports.Load("PDV_Vda_SubgrupoSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 11, 21));
        Set(report, "DataFinal", new DateTime(2031, 11, 21));
        foreach (string range in new[] { "Genero", "Grupo", "Subgrupo" })
        {
            Set(report, range + "De", "9660");
            Set(report, range + "Ate", "9660");
        }
        Set(report, "txtPdvDe", "66");
        Set(report, "txtPdvAte", "66");
        Ok(report, "ButtonControl1");

        // -100,00 matches (0 − 5) / 5, profit over the cost of 5 when sales are 0.
        Assert.Equal(new[] { "-100,00" }, Printed(report, "Text22"));
        // 5,00 is the item's cost, 1 × 5.
        Assert.Equal(new[] { "5,00" }, Printed(report, "SystemText1"));
    }
}
