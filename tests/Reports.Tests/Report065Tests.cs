/*
 * Follows the subgrupo analytic layout but groups by day first. Three sales on two days, one of
 * them cancelled at the sale header, are run through PDV_Vda_SubgrupoAnalit_Data. The test checks
 * the day headings, the per-day subgrupo totals, the product shares within each day and the grand
 * total. No PDV range is set.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report065SubgrupoAnalitDataTotalsEachDaySubgrupoAndTheShareOfItsProducts()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (965, 'GENERO 065')", "DELETE FROM CDGENEROS WHERE CODGENERO = 965");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (965, 9651, 'GRUPO 065')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 965");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES (965, 9651, 9651, 'SUBGRUPO 065')",
            "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 965");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T065A', 'PRODUTO 065 A'), ('T065B', 'PRODUTO 065 B')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T065A', 'T065B')");
        // Sale 965003 is cancelled on VDAPDV while its item stays CANCELADO = 'N', so the header
        // flag alone has to remove its 100.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES " +
            "(965001, 65, 100, '2031-11-20', 0, 'N'), (965002, 65, 100, '2031-11-21', 0, 'N'), (965003, 65, 100, '2031-11-21', 0, 'S')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (965001, 965002, 965003)");
        // Each item carries its own DTMOVTO, the same as its sale's date.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, DTMOVTO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(965001, 'T065A', 965, 9651, 9651, '2031-11-20', 'N', 2, 3, 10), (965002, 'T065A', 965, 9651, 9651, '2031-11-21', 'N', 1, 3, 10), " +
            "(965002, 'T065B', 965, 9651, 9651, '2031-11-21', 'N', 1, 20, 30), (965003, 'T065B', 965, 9651, 9651, '2031-11-21', 'N', 1, 20, 100)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (965001, 965002, 965003)");

        StiReport report = Reports.Load("PDV_Vda_SubgrupoAnalit_Data.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 11, 20));
        Set(report, "DataFinal", new DateTime(2031, 11, 21));
        Set(report, "GeneroDe", "965");
        Set(report, "GeneroAte", "965");
        Set(report, "GrupoDe", "9651");
        Set(report, "GrupoAte", "9651");
        Set(report, "SubgrupoDe", "9651");
        Set(report, "SubgrupoAte", "9651");
        Ok(report, "ButtonControl1");

        // The cancelled sale left out: the 20th sells 10 of A; the 21st 10 of A and 30 of B, each day's
        // subgrupo totalled on its own and each product's share taken of its day's subgrupo.
        Assert.Equal(new[] { "20/11/2031", "21/11/2031" }, Printed(report, "Text35"));
        // 10,00 is the 20th and 10 + 30 = 40,00 is the 21st; counting 965003 would make the 21st
        // 140,00.
        Assert.Equal(new[] { "10,00", "40,00" }, Printed(report, "Text54"));
        // 100,00 is A's whole share of the 20th; 25,00 and 75,00 are 10 and 30 out of the 21st's
        // 40.
        Assert.Equal(new[] { "100,00", "25,00", "75,00" }, Printed(report, "Text43"));
        Assert.Equal(new[] { "Total Subgrupo..: 9651 - SUBGRUPO 065", "Total Subgrupo..: 9651 - SUBGRUPO 065" }, Printed(report, "Text55"));
        // 50,00 is 10 + 40 over both days.
        Assert.Equal(new[] { "50,00" }, Printed(report, "Text62"));
        // Three product lines: A on the 20th, then A and B on the 21st, so one product sold on two
        // days counts twice.
        Assert.Equal(new[] { "Nr. de Registros: 3" }, Printed(report, "Text12"));
    }
}
