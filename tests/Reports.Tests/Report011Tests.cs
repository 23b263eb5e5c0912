/*
 * Seeds a genre, group and subgroup, two products in them, one PDV sale with a live and a
 * cancelled item of product A, and one purchase invoice with items of both products. It runs
 * Ger_VdaXCompras_Analit for that day with every range narrowed to these rows, then checks
 * purchases, sales minus purchases and the totals.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report011VendasXComprasAnaliticSetsEachProductsPurchasesAgainstItsSales()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (911, 'GENERO 011')", "DELETE FROM CDGENEROS WHERE CODGENERO = 911");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (911, 911, 'GRUPO 011')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 911");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES (911, 911, 911, 'SUBGRUPO 011')", "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 911");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE, INATIVO, CODGENERO, CODGRUPO, CODSUBGRUPO) VALUES " +
            "('T011A', 'PRODUTO 011 A', 'UN', 'N', 911, 911, 911), ('T011B', 'PRODUTO 011 B', 'UN', 'N', 911, 911, 911)",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T011A', 'T011B')");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, DTMOVTO, CANCELADO) VALUES (911001, 11, '2031-09-11', 'N')", "DELETE FROM VDAPDV WHERE IDVDAPDV = 911001");
        // Only the 150,00 item counts as sold; the 999 one is cancelled.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, CANCELADO, TOTALITEM) VALUES " +
            "(911001, 'T011A', 911, 911, 911, 'N', 150), (911001, 'T011A', 911, 911, 911, 'S', 999)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 911001");
        Row("INSERT INTO NFENTRADA (IDENF, DTENTRADA) VALUES ('911001', '2031-09-11')", "DELETE FROM NFENTRADA WHERE IDENF = '911001'");
        // Purchases: 90,00 of A and 40,00 of B.
        Row("INSERT INTO NFENTRADAITEM (IDENF, CODBARRA, VLRTOTAL) VALUES ('911001', 'T011A', 90), ('911001', 'T011B', 40)",
            "DELETE FROM NFENTRADAITEM WHERE IDENF = '911001'");

        StiReport report = Reports.Load("Ger_VdaXCompras_Analit.dll", new string[0], new object[0]);
        Set(report, "DataDe", new DateTime(2031, 9, 11));
        Set(report, "DataAte", new DateTime(2031, 9, 11));
        Set(report, "CodBarraDe", "T011A");
        Set(report, "CodBarraAte", "T011B");
        // Builds the parameter names CodGeneroDe, CodGeneroAte and so on, setting each range to
        // 911.
        foreach (string code in new[] { "CodGenero", "CodGrupo", "CodSubgrupo" })
        {
            Set(report, code + "De", "911");
            Set(report, code + "Ate", "911");
        }
        Ok(report, "ButtonControl1");

        // Bought but not sold, B comes in with no sales; the default order is by barcode, descending.
        Assert.Equal(new[] { "40,00", "90,00" }, Printed(report, "Text30"));
        // Sales less purchases: B 0,00 - 40,00, A 150,00 - 90,00.
        Assert.Equal(new[] { "-40,00", "60,00" }, Printed(report, "Text36"));
        // Sum of the differences: -40,00 + 60,00.
        Assert.Equal(new[] { "20,00" }, Printed(report, "Text37"));
        // Sales total with the cancelled 999 left out.
        Assert.Equal(new[] { "150,00" }, Printed(report, "Text44"));
    }
}
