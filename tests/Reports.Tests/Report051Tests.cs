/*
 * Seeds an operator, a payment method and PDV sales with their payments. It then runs the
 * PDV_Vda_Oper_Analit report over one day, one operator and a PDV range, and reads the printed
 * labels and totals. The first test traces the payments, the net and the top-ups of a single PDV.
 * The second gives two PDVs their own opening rows and checks that each PDV prints its own.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report051VendasPorOperadorAnaliticoTotalsEachPdvOfAnOperator()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (9511, 'OPERADOR 051')", "DELETE FROM CDOPERADORES WHERE CODOPER = 9511");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9511, 'FORMA 051')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9511");
        // Two sales (one with a surcharge and a discount) and a phone top-up (110) on one PDV of the operator.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODOPER, CODMOVIMENTO, DTMOVTO, HREMISSAO, COO, CANCELADO, VLRCOMPRA, VLRACRES, VLRDESC, VLRTOTAL) VALUES " +
            "(951001, 951, 9511, 100, '2051-05-10', '10:00', 1, 'N', 100, 5, 10, 95), (951002, 951, 9511, 100, '2051-05-10', '11:00', 2, 'N', 50, 0, 0, 50), " +
            "(951003, 951, 9511, 110, '2051-05-10', '12:00', 3, 'N', 20, 0, 0, 20)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (951001, 951002, 951003)");
        // Payments mirror the sale totals, 95 + 50 + 20 = 165. Only sale 951001 carries a
        // surcharge, of 5.
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, VLRFORMAPGTO, VLRACRES) VALUES (951001, 9511, 95, 5), (951002, 9511, 50, 0), (951003, 9511, 20, 0)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (951001, 951002, 951003)");

        StiReport report = Reports.Load("PDV_Vda_Oper_Analit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2051, 5, 10));
        Set(report, "DataFinal", new DateTime(2051, 5, 10));
        Set(report, "OperadorInicial", "9511");
        Set(report, "OperadorFinal", "9511");
        Set(report, "PdvInicial", "951");
        Set(report, "PdvFinal", "951");
        Ok(report, "ButtonControl1");

        // One label per coupon, its movement code and label, in issue order 10:00, 11:00, 12:00.
        Assert.Equal(new[] { "100 - Venda", "100 - Venda", "110 - Recarga" }, Printed(report, "Text84"));
        // 165 counts the top-up's 20 together with the sales' 95 and 50.
        Assert.Equal(new[] { "165,00" }, Printed(report, "Text44"));
        // The PDV's net: its payments less its surcharges plus its discounts, as the report computes it.
        Assert.Equal(new[] { "170,00\n\n" }, Printed(report, "Text47"));
        // Only coupon 951003, movement 110, feeds this 20.
        Assert.Equal(new[] { "20,00" }, Printed(report, "Text63"));
    }

    [Fact]
    public void Report051VendasPorOperadorAnaliticoShowsEachPdvItsOwnOpening()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (9512, 'OPERADOR 051 B')", "DELETE FROM CDOPERADORES WHERE CODOPER = 9512");
        // Code 101 is the movement the opening rows 951011 and 951013 use.
        Row("INSERT INTO CDMOVIMENTO (CODMOVIMENTO) VALUES (101)", "DELETE FROM CDMOVIMENTO WHERE CODMOVIMENTO = 101");
        // The operator opens PDV 952 with 100 and PDV 953 with 30, and sells on each.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODOPER, CODMOVIMENTO, DTMOVTO, HREMISSAO, COO, CANCELADO, VLRTOTAL) VALUES " +
            "(951011, 952, 9512, 101, '2051-05-11', '08:00', 1, 'N', 100), (951012, 952, 9512, 100, '2051-05-11', '09:00', 2, 'N', 10), " +
            "(951013, 953, 9512, 101, '2051-05-11', '12:00', 1, 'N', 30), (951014, 953, 9512, 100, '2051-05-11', '13:00', 2, 'N', 20)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (951011, 951012, 951013, 951014)");

        StiReport report = Reports.Load("PDV_Vda_Oper_Analit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2051, 5, 11));
        Set(report, "DataFinal", new DateTime(2051, 5, 11));
        Set(report, "OperadorInicial", "9512");
        Set(report, "OperadorFinal", "9512");
        Set(report, "PdvInicial", "952");
        Set(report, "PdvFinal", "953");
        Ok(report, "ButtonControl1");

        // Printed per PDV in range order, 952 then 953. A shared figure would read 130 or repeat
        // one value.
        Assert.Equal(new[] { "100,00", "30,00" }, Printed(report, "txtAbertura"));
    }
}
