using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report052VendasPorOperadorHoraTotalsTheSalesOfTheHoursAsked()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (9521, 'OPERADOR 052')", "DELETE FROM CDOPERADORES WHERE CODOPER = 9521");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9521, 'FORMA 052')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9521");
        // Two sales (one with a surcharge and a discount) and a top-up (110) in the hours asked, and a sale after them.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODOPER, CODMOVIMENTO, DTEMISSAO, DHEMISSAO, CANCELADO, VLRACRES, VLRDESC, VLRTOTAL) VALUES " +
            "(952001, 952, 9521, 100, '2052-05-10', '2052-05-10 10:00', 'N', 5, 10, 95), (952002, 952, 9521, 100, '2052-05-10', '2052-05-10 11:00', 'N', 0, 0, 50), " +
            "(952003, 952, 9521, 110, '2052-05-10', '2052-05-10 12:00', 'N', 0, 0, 20), (952004, 952, 9521, 100, '2052-05-10', '2052-05-10 19:00', 'N', 0, 0, 1000)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (952001, 952002, 952003, 952004)");
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, VLRFORMAPGTO, VLRACRES) VALUES (952001, 9521, 95, 5), (952002, 9521, 50, 0), (952003, 9521, 20, 0), (952004, 9521, 1000, 0)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (952001, 952002, 952003, 952004)");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CANCELADO, TOTALITEM) VALUES (952002, 'S', 7)", "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 952002");

        StiReport report = Reports.Load("PDV_Vda_Oper_AnalitHora.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2052, 5, 10, 8, 0, 0));
        Set(report, "DataFinal", new DateTime(2052, 5, 10, 18, 0, 0));
        Set(report, "OperadorInicial", "9521");
        Set(report, "OperadorFinal", "9521");
        Set(report, "PdvInicial", "952");
        Set(report, "PdvFinal", "952");
        Ok(report, "ButtonControl1");

        Assert.Equal(new[] { "145,00" }, Printed(report, "Text17"));
        Assert.Equal(new[] { "20,00" }, Printed(report, "Text31"));
        Assert.Equal(new[] { "FORMA 052 - (3)" }, Printed(report, "Text18"));
        // The PDV's net: its payments less the surcharges plus the discounts of its sales, and its cancelled items.
        Assert.Equal(new[] { "170,00" }, Printed(report, "Text24"));
        Assert.Equal(new[] { "7,00" }, Printed(report, "Text64"));
        Assert.Equal(new[] { "165,00" }, Printed(report, "Text37"));
    }
}
