/*
 * Seeds one product, two till closings on register 45 at 08:00 and 18:00, and one discounted sale
 * with two items. It then runs the closing items report for closing 945001. The test checks
 * quantity, group, margin, record count, cost and average margin, and the item sold before the
 * earlier closing must not count.
 */
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report045ItensFechamentoCxCountsTheItemsSoldSinceTheTillsPreviousClosing()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (9451, 'GENERO 045')", "DELETE FROM CDGENEROS WHERE CODGENERO = 9451");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (9451, 9452, 'GRUPO 045')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 9451");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, CODPROD) VALUES ('T045', 'PRODUTO 045', 945001)", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T045'");
        // Only 945001 is asked for below; 945000 is on the same register and serves as its
        // previous closing.
        Row("INSERT INTO FECHAMENTOCAIXA (IDFECHAMENTO, PDV, DTFECHAMENTO) VALUES (945000, 45, '2031-07-10 08:00'), (945001, 45, '2031-07-10 18:00')",
            "DELETE FROM FECHAMENTOCAIXA WHERE IDFECHAMENTO IN (945000, 945001)");
        Row("INSERT INTO FECHAMENTOCAIXAITENSVENDIDOS (IDFECHAMENTO, CODPROD, ESTOQUEATUALFECHAMENTO) VALUES (945001, 945001, 12)",
            "DELETE FROM FECHAMENTOCAIXAITENSVENDIDOS WHERE IDFECHAMENTO = 945001");
        // A VLRDESC of 10 on a VLRCOMPRA of 100 gives the 10% taken from each item's total.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, TIPO, VLRDESC, VLRCOMPRA) VALUES (945001, 45, 100, 0, 10, 100)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 945001");
        // The 07:00 item was sold before the till's previous closing (08:00), so it belongs to that one.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CANCELADO, DHEMISSAO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(945001, 'T045', 9451, 9452, 'N', '2031-07-10 12:00', 2, 18, 60), (945001, 'T045', 9451, 9452, 'N', '2031-07-10 07:00', 5, 20, 500)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 945001");

        StiReport report = Reports.Load("PDV_Vda_ItensFechamentoCx.dll", new string[0], new object[0]);
        Set(report, "txtIdFechamentoDe", "945001");
        Set(report, "txtIdFechamentoAte", "945001");
        Set(report, "txtPdvDe", "45");
        Set(report, "txtPdvAte", "45");
        // The gênero and group ranges are both set to 9451 to 9452, which covers gênero 9451 and
        // group 9452.
        foreach (string range in new[] { "Genero", "Grupo" })
        {
            Set(report, range + "De", "9451");
            Set(report, range + "Ate", "9452");
        }
        Ok(report, "ButtonControl1");

        // Only the quantity of 2 from the 12:00 item counts; the 5 from the 07:00 item does not.
        Assert.Equal(new[] { "2,00" }, Printed(report, "Text4"));
        Assert.Equal(new[] { "GRUPO 045" }, Printed(report, "Text32"));
        // Sale 60 less its 10% share of the sale's discount, against cost 36: a 50% margin.
        Assert.Equal(new[] { "50,00" }, Printed(report, "Text29"));
        // One record, since both items are the same product and only one of them counts.
        Assert.Equal(new[] { "Nr. de Registros: 1" }, Printed(report, "Text23"));
        // Cost is 2 × 18 = 36. The discounted sale of 60 − 6 = 54 gives 54 / 36 − 1 = 50%, and the
        // undiscounted 60 gives 60 / 36 − 1 = 66,67%.
        Assert.Equal(new[] { "36,00" }, Printed(report, "Text31"));
        // The average margin of the sales (60 against 36), in two decimals.
        Assert.Equal(new[] { "66,67" }, Printed(report, "SystemText1"));
    }
}
