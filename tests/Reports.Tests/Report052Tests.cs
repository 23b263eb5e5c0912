/*
 * Seeds operators, payment methods, PDV sales with date-time stamps, their payments and a
 * cancelled item. It then runs the PDV_Vda_Oper_AnalitHora report over an hour window, an operator
 * range and a PDV range, and reads the printed totals. The first test checks that a sale outside
 * the window drops out and how the PDV's net is formed. The second checks that two operators on
 * two PDVs are each totalled from their own rows, opening included.
 */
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
        // Payments match the totals, including 1000 for the 19:00 sale, so only the hour filter
        // keeps that sale out.
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, VLRFORMAPGTO, VLRACRES) VALUES (952001, 9521, 95, 5), (952002, 9521, 50, 0), (952003, 9521, 20, 0), (952004, 9521, 1000, 0)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (952001, 952002, 952003, 952004)");
        // A cancelled item of 7 on sale 952002, the source of the 7,00 printed for the PDV's
        // cancelled items.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CANCELADO, TOTALITEM) VALUES (952002, 'S', 7)", "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 952002");

        StiReport report = Reports.Load("PDV_Vda_Oper_AnalitHora.dll", new string[0], new object[0]);
        // The parameters carry times, 08:00 to 18:00. DHEMISSAO 19:00 falls outside, while the
        // three earlier coupons fall inside.
        Set(report, "DataInicial", new DateTime(2052, 5, 10, 8, 0, 0));
        Set(report, "DataFinal", new DateTime(2052, 5, 10, 18, 0, 0));
        Set(report, "OperadorInicial", "9521");
        Set(report, "OperadorFinal", "9521");
        Set(report, "PdvInicial", "952");
        Set(report, "PdvFinal", "952");
        Ok(report, "ButtonControl1");

        // 95 + 50 for movement 100. The top-up's 20 prints apart, on the line below.
        Assert.Equal(new[] { "145,00" }, Printed(report, "Text17"));
        Assert.Equal(new[] { "20,00" }, Printed(report, "Text31"));
        // Three coupons fall in the window. With the 19:00 sale counted, it would read 4.
        Assert.Equal(new[] { "FORMA 052 - (3)" }, Printed(report, "Text18"));
        // The PDV's net: its payments less the surcharges plus the discounts of its sales, and its cancelled items.
        Assert.Equal(new[] { "170,00" }, Printed(report, "Text24"));
        // The net above is 165 - 5 + 10 = 170. The cancelled item's 7 prints here and is not part
        // of that net.
        Assert.Equal(new[] { "7,00" }, Printed(report, "Text64"));
        // 165 = 95 + 50 + 20, the payments inside the window.
        Assert.Equal(new[] { "165,00" }, Printed(report, "Text37"));
    }

    [Fact]
    public void Report052VendasPorOperadorHoraTotalsEachOperatorOnItsOwnRows()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (9523, 'OPERADOR 052 A'), (9524, 'OPERADOR 052 B')", "DELETE FROM CDOPERADORES WHERE CODOPER IN (9523, 9524)");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9523, 'FORMA 052 B')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9523");
        // Code 101 marks the opening rows 952011 and 952013.
        Row("INSERT INTO CDMOVIMENTO (CODMOVIMENTO) VALUES (101)", "DELETE FROM CDMOVIMENTO WHERE CODMOVIMENTO = 101");
        // Operator A sells 52 (a surcharge of 2) after opening its till with 100; operator B sells 30 after opening with 90.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODOPER, CODMOVIMENTO, DTEMISSAO, DHEMISSAO, CANCELADO, VLRACRES, VLRDESC, VLRTOTAL) VALUES " +
            "(952011, 953, 9523, 101, '2052-05-11', '2052-05-11 09:00', 'N', 0, 0, 100), (952012, 953, 9523, 100, '2052-05-11', '2052-05-11 10:00', 'N', 2, 0, 52), " +
            "(952013, 954, 9524, 101, '2052-05-11', '2052-05-11 09:00', 'N', 0, 0, 90), (952014, 954, 9524, 100, '2052-05-11', '2052-05-11 10:00', 'N', 0, 0, 30)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (952011, 952012, 952013, 952014)");
        // Only the sales have payments. The openings of 100 and 90 appear only as VLRTOTAL of the
        // 101 rows.
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, VLRFORMAPGTO, VLRACRES) VALUES (952012, 9523, 52, 2), (952014, 9523, 30, 0)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (952012, 952014)");

        StiReport report = Reports.Load("PDV_Vda_Oper_AnalitHora.dll", new string[0], new object[0]);
        // Both operators' rows sit at 09:00 and 10:00, inside the 08:00 to 18:00 window.
        Set(report, "DataInicial", new DateTime(2052, 5, 11, 8, 0, 0));
        Set(report, "DataFinal", new DateTime(2052, 5, 11, 18, 0, 0));
        Set(report, "OperadorInicial", "9523");
        Set(report, "OperadorFinal", "9524");
        Set(report, "PdvInicial", "953");
        Set(report, "PdvFinal", "954");
        Ok(report, "ButtonControl1");

        // Each operator's net (sales less surcharges) and till (sales and opening), from its own rows.
        Assert.Equal(new[] { "50,00", "30,00" }, Printed(report, "Text47"));
        // Nets are 52 - 2 = 50 and 30 - 0 = 30. Tills are 52 + 100 = 152 and 30 + 90 = 120.
        // Swapped openings would give 142 and 130.
        Assert.Equal(new[] { "152,00", "120,00" }, Printed(report, "Text67"));
    }
}
