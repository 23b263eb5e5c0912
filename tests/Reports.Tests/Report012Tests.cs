/*
 * Seeds one genre with two groups and one product in each, a sale whose items include a cancelled
 * line, and one purchase invoice. It then runs the synthetic sales-versus-purchases report over
 * those codes and checks the per-group and total figures. Each Row call pairs an INSERT with a
 * DELETE of the same keys. Every parameter range is pinned to the seeded codes and a single day,
 * so the sums come from these rows.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report012VendasXComprasGeneroGrupoSintetComparesEachGroupsSalesWithItsPurchases()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (912, 'GENERO 012')", "DELETE FROM CDGENEROS WHERE CODGENERO = 912");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (912, 9121, 'GRUPO 012 A'), (912, 9122, 'GRUPO 012 B')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 912");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, CODGENERO, CODGRUPO) VALUES ('912001', 'PRODUTO 012 A', 912, 9121), ('912002', 'PRODUTO 012 B', 912, 9122)",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('912001', '912002')");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, DTMOVTO, CANCELADO) VALUES (912001, 12, '2031-08-10', 'N')", "DELETE FROM VDAPDV WHERE IDVDAPDV = 912001");
        // Group A sells 120 + 80 (the cancelled 999 stays out), group B sells 100.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CANCELADO, TOTALITEM) VALUES " +
            "(912001, '912001', 912, 9121, 'N', 120), (912001, '912001', 912, 9121, 'N', 80), (912001, '912001', 912, 9121, 'S', 999), (912001, '912002', 912, 9122, 'N', 100)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 912001");
        Row("INSERT INTO NFENTRADA (IDENF, DTEMISSAO) VALUES ('912001', '2031-08-10')", "DELETE FROM NFENTRADA WHERE IDENF = '912001'");
        // Purchase 150 is for product 912001, so it belongs to group 9121; purchase 50 is for
        // product 912002, so it belongs to group 9122.
        Row("INSERT INTO NFENTRADAITEM (IDENF, CODBARRA, VLRTOTAL) VALUES ('912001', '912001', 150), ('912001', '912002', 50)", "DELETE FROM NFENTRADAITEM WHERE IDENF = '912001'");

        StiReport report = Reports.Load("Ger_VdaXCompras_GenGrpSintet.dll", new string[0], new object[0]);
        Set(report, "DataDe", new DateTime(2031, 8, 10));
        Set(report, "DataAte", new DateTime(2031, 8, 10));
        Set(report, "CodBarraDe", "912001");
        Set(report, "CodBarraAte", "912002");
        Set(report, "CodGeneroDe", "912");
        Set(report, "CodGeneroAte", "912");
        Set(report, "CodGrupoDe", "9121");
        Set(report, "CodGrupoAte", "9122");
        Ok(report, "ButtonControl1");

        // With no sort column chosen, the groups come by code, descending.
        Assert.Equal(new[] { "9122", "9121" }, Printed(report, "Text6"));
        // Purchases follow the printed group order: 9122 first, then 9121.
        Assert.Equal(new[] { "50,00", "150,00" }, Printed(report, "Text17"));
        // Each group's share of the 300 in sales: 100 / 300 = 33,33 for 9122 and 200 / 300 = 66,67
        // for 9121.
        Assert.Equal(new[] { "33,33", "66,67" }, Printed(report, "Text35"));
        // The total difference is 300 - 200 = 100, and 100 over sales of 300 gives 33,33.
        Assert.Equal(new[] { "33,33" }, Printed(report, "Text28"));
        Assert.Equal(new[] { "300,00" }, Printed(report, "Text29"));
        // The same difference of 100 over purchases of 200 gives 50,00.
        Assert.Equal(new[] { "50,00" }, Printed(report, "Text36"));
    }
}
