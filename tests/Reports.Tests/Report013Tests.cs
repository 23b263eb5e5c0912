/*
 * Seeds one genre with two groups and three subgroups, a product per subgroup, one sale with a
 * cancelled line, and one purchase invoice, then runs the subgroup synthetic report. The
 * assertions read both single printed components and whole text lines of the first rendered page.
 * The share column is checked against each group's own sales. The totals line carries markup and
 * margin over the whole genre.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report013VendasXComprasGeneroGrupoSubgrupoSintetTotalsEachGroupAndGenre()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (913, 'GENERO 013')", "DELETE FROM CDGENEROS WHERE CODGENERO = 913");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (913, 9131, 'GRUPO 013 A'), (913, 9132, 'GRUPO 013 B')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 913");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES (913, 9131, 91311, 'SUBGRUPO 013 A1'), (913, 9131, 91312, 'SUBGRUPO 013 A2'), (913, 9132, 91321, 'SUBGRUPO 013 B1')",
            "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 913");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, CODGENERO, CODGRUPO, CODSUBGRUPO) VALUES " +
            "('913001', 'PRODUTO 013 A1', 913, 9131, 91311), ('913002', 'PRODUTO 013 A2', 913, 9131, 91312), ('913003', 'PRODUTO 013 B1', 913, 9132, 91321)",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('913001', '913002', '913003')");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, DTMOVTO, CANCELADO) VALUES (913001, 13, '2031-09-10', 'N')", "DELETE FROM VDAPDV WHERE IDVDAPDV = 913001");
        // Subgroup A1 sells 120 + 80 (the cancelled 999 stays out), A2 sells 100, B1 sells 50.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, CANCELADO, TOTALITEM) VALUES " +
            "(913001, '913001', 913, 9131, 91311, 'N', 120), (913001, '913001', 913, 9131, 91311, 'N', 80), (913001, '913001', 913, 9131, 91311, 'S', 999), " +
            "(913001, '913002', 913, 9131, 91312, 'N', 100), (913001, '913003', 913, 9132, 91321, 'N', 50)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 913001");
        Row("INSERT INTO NFENTRADA (IDENF, DTEMISSAO) VALUES ('913001', '2031-09-10')", "DELETE FROM NFENTRADA WHERE IDENF = '913001'");
        // Purchases per subgroup are A1 150, A2 50 and B1 40, which make 240 in all.
        Row("INSERT INTO NFENTRADAITEM (IDENF, CODBARRA, VLRTOTAL) VALUES ('913001', '913001', 150), ('913001', '913002', 50), ('913001', '913003', 40)",
            "DELETE FROM NFENTRADAITEM WHERE IDENF = '913001'");

        StiReport report = Reports.Load("Ger_VdaXCompras_GenGrpSubgrpSintet.dll", new string[0], new object[0]);
        Set(report, "DataDe", new DateTime(2031, 9, 10));
        Set(report, "DataAte", new DateTime(2031, 9, 10));
        Set(report, "CodBarraDe", "913001");
        Set(report, "CodBarraAte", "913003");
        Set(report, "CodGeneroDe", "913");
        Set(report, "CodGeneroAte", "913");
        Set(report, "CodGrupoDe", "9131");
        Set(report, "CodGrupoAte", "9132");
        Set(report, "CodSubgrupoDe", "91311");
        Set(report, "CodSubgrupoAte", "91321");
        Ok(report, "ButtonControl1");

        // With no sort column chosen, the subgroups of each group come by code, descending.
        Assert.Equal(new[] { "91312", "91311", "91321" }, Printed(report, "Text6"));
        Assert.Equal(new[] { "50,00", "150,00", "40,00" }, Printed(report, "Text17"));
        // Shares are of the group's sales, not the genre's: A2 is 100 / 300 = 33,33, A1 is 200 /
        // 300 = 66,67, and B1, alone in its group, is 50 / 50 = 100,00.
        Assert.Equal(new[] { "33,33", "66,67", "100,00" }, Printed(report, "Text35"));
        // These are sales per group: 9131 (200 + 100) prints before 9132 (50).
        Assert.Equal(new[] { "300,00", "50,00" }, Printed(report, "Text21"));
        // In the totals the difference is 350 - 240 = 110, so 110 / 350 = 31,43 here and 110 / 240
        // = 45,83 on the next line.
        Assert.Equal(new[] { "31,43" }, Printed(report, "Text47"));
        Assert.Equal(new[] { "45,83" }, Printed(report, "Text36"));
        // Each figure under its heading: markup, then margin, then share, down to the grand totals.
        string[] lines = StiPreviewForm.PageText(report.RenderedPages[0]).Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.Contains("SubGrupo   Total Vendas   Total Compras   Diferença   Mark Down%   Marg. %   Partic %", lines);
        // For A1 the difference is 200 - 150 = 50, giving 50 / 150 = 33,33, 50 / 200 = 25,00 and a
        // share of 200 / 300 = 66,67.
        Assert.Contains("91311   SUBGRUPO 013 A1   200,00   150,00   50,00   33,33   25,00   66,67", lines);
        // The totals line ends at the margin and has no share figure.
        Assert.Contains("Totalizadores   350,00   240,00   110,00   45,83   31,43", lines);
    }
}
