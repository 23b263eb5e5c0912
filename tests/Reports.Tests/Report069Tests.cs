/*
 * Runs the synthetic salesperson-by-payment-method report PDV_Vda_Vend_FormasSintet on the same
 * kind of seed as the analytic one. The seed is a salesperson with category, product and payment
 * method, plus a sale carrying a commission discount. The first test checks the gross, net and
 * commission figures. The second uses a salesperson whose only item was fully discounted, so both
 * the sale and its payment are zero.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report069VendVendFormasSintetTotalsTheNetSalesOfEachSalespersonLessTheCommissionDiscount()
    {
        Row("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (969001, 'VENDEDOR 069')", "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES = 969001");
        Row("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, INATIVO) VALUES (9691, 969001, 'N')", "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR = 9691");
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO, INATIVO) VALUES (9691, 'GENERO 069', 'N')", "DELETE FROM CDGENEROS WHERE CODGENERO = 9691");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO, INATIVO) VALUES (9691, 9691, 'GRUPO 069', 'N')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 9691");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO, INATIVO) VALUES (9691, 9691, 9691, 'SUBGRUPO 069', 'N')",
            "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 9691");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE) VALUES ('T069A', 'PRODUTO 069', 'UN')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T069A'");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9691, 'FORMA 069')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9691");
        // VLRTOTAL 200 with DESC_COMISSAO 10 gives the 20,00 commission deduction.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, CANCELADO, DTEMISSAO, VLRTOTAL, DESC_COMISSAO) VALUES (969001, 69, 1, 100, 'N', '2031-11-21', 200, 10)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 969001");
        // The live items net 120 + 80 = 200; the 'S' item is left out.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDVITEM, IDVDAPDV, CODBARRA, CODVENDEDOR, CODGENERO, CODGRUPO, CODSUBGRUPO, DTEMISSAO, CANCELADO, TOTALITEM, TOTALITEMLIQ, VLRDESC, VLRACRES) VALUES " +
            "(969001, 969001, 'T069A', 9691, 9691, 9691, 9691, '2031-11-21', 'N', 130, 120, 10, 0), (969002, 969001, 'T069A', 9691, 9691, 9691, 9691, '2031-11-21', 'N', 90, 80, 10, 0), " +
            "(969003, 969001, 'T069A', 9691, 9691, 9691, 9691, '2031-11-21', 'S', 99, 99, 0, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 969001");
        Row("INSERT INTO VDAFORMAPGTO (IDVDAFORMAPGTO, IDVDAPDV, CODFORMA, VLRFORMAPGTO) VALUES (969001, 969001, 9691, 200)", "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV = 969001");

        StiReport report = Reports.Load("PDV_Vda_Vend_FormasSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 11, 21));
        Set(report, "DataFinal", new DateTime(2031, 11, 21));
        foreach (string range in new[] { "Vendedor", "Genero", "Grupo", "SubGrupo" })
        {
            Set(report, range + "De", "9691");
            Set(report, range + "Ate", "9691");
        }
        // Confirmed with the plain Ok call, not through the dialog.
        Ok(report, "ButtonControl1");

        // The sale's 10% commission discount (20,00 of 200,00) comes off its one payment method.
        Assert.Equal(new[] { "200,00" }, Printed(report, "Text12"));
        Assert.Equal(new[] { "180,00" }, Printed(report, "Text20"));
        // Text39 shows 10,00 here but 0,00 in the next test with the same DESC_COMISSAO 10, so it
        // is not a plain copy of that column. It matches 20,00 taken over 200,00.
        Assert.Equal(new[] { "10,00" }, Printed(report, "Text39"));
    }

    [Fact]
    public void Report069VendVendFormasSintetPrintsASalespersonWhoseItemsWereGivenAway()
    {
        // Only the salesperson, product and payment method are seeded. No genero, grupo or
        // subgrupo rows are inserted for 9699, though the item and the ranges use that code.
        Row("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (969009, 'VENDEDOR 069 Z')", "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES = 969009");
        Row("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, INATIVO) VALUES (9699, 969009, 'N')", "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR = 9699");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE) VALUES ('T069Z', 'PRODUTO 069 Z', 'UN')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T069Z'");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9699, 'FORMA 069 Z')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9699");
        // VLRTOTAL is 0 with DESC_COMISSAO 10, so 10 % of the total is 0.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, CANCELADO, DTEMISSAO, VLRTOTAL, DESC_COMISSAO) VALUES (969009, 69, 9, 100, 'N', '2031-11-22', 0, 10)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 969009");
        // The sale's only item was given away (fully discounted): the sale and its payment are 0.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDVITEM, IDVDAPDV, CODBARRA, CODVENDEDOR, CODGENERO, CODGRUPO, CODSUBGRUPO, DTEMISSAO, CANCELADO, TOTALITEM, TOTALITEMLIQ, VLRDESC, VLRACRES) VALUES " +
            "(969009, 969009, 'T069Z', 9699, 9699, 9699, 9699, '2031-11-22', 'N', 10, 0, 10, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 969009");
        // The payment row exists but holds 0, matching VLRTOTAL.
        Row("INSERT INTO VDAFORMAPGTO (IDVDAFORMAPGTO, IDVDAPDV, CODFORMA, VLRFORMAPGTO) VALUES (969009, 969009, 9699, 0)", "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV = 969009");

        StiReport report = Reports.Load("PDV_Vda_Vend_FormasSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 11, 22));
        Set(report, "DataFinal", new DateTime(2031, 11, 22));
        // The ranges take in genero, grupo and subgrupo 9699 as they are coded on the item.
        foreach (string range in new[] { "Vendedor", "Genero", "Grupo", "SubGrupo" })
        {
            Set(report, range + "De", "9699");
            Set(report, range + "Ate", "9699");
        }
        Ok(report, "ButtonControl1");

        // The salesperson's line prints, with 0,00 for the zero sale.
        Assert.Equal(new[] { "0,00" }, Printed(report, "Text39"));
    }
}
