using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report056VendasPorOperadorResumoTotalsEachPaymentMethodAndTheOperatorsDrawer()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (9561, 'OPERADOR 056')", "DELETE FROM CDOPERADORES WHERE CODOPER = 9561");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9561, 'FORMA 056')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9561");
        // The cash opening (101) and withdrawal (102) queries join their movement codes.
        Row("INSERT INTO CDMOVIMENTO (CODMOVIMENTO) VALUES (101), (102)", "DELETE FROM CDMOVIMENTO WHERE CODMOVIMENTO IN (101, 102)");
        // Two sales (one with a surcharge and a discount), a phone top-up (110), the opening float and a withdrawal.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODOPER, CODMOVIMENTO, DTMOVTO, CANCELADO, VLRCOMPRA, VLRACRES, VLRDESC, VLRTOTAL) VALUES " +
            "(956001, 56, 9561, 100, '2056-06-10', 'N', 100, 5, 10, 95), (956002, 56, 9561, 100, '2056-06-10', 'N', 50, 0, 0, 50), " +
            "(956003, 56, 9561, 110, '2056-06-10', 'N', 20, 0, 0, 20), (956004, 56, 9561, 101, '2056-06-10', 'N', 0, 0, 0, 100), " +
            "(956005, 56, 9561, 102, '2056-06-10', 'N', 0, 0, 0, 30)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV BETWEEN 956001 AND 956005");
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, VLRFORMAPGTO, VLRACRES) VALUES (956001, 9561, 95, 5), (956002, 9561, 50, 0), (956003, 9561, 20, 0)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (956001, 956002, 956003)");

        StiReport report = Reports.Load("PDV_Vda_Oper_Resumo.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2056, 6, 10));
        Set(report, "DataFinal", new DateTime(2056, 6, 10));
        Set(report, "OperadorInicial", "9561");
        Set(report, "OperadorFinal", "9561");
        Ok(report, "ButtonControl1");

        // The payment method's line: its 3 coupons, sales 145 and top-ups 20.
        Assert.Equal(new[] { "FORMA 056 - 3" }, Printed(report, "Text17"));
        Assert.Equal(new[] { "145,00" }, Printed(report, "Text16"));
        Assert.Equal(new[] { "20,00" }, Printed(report, "Text55"));
        // The drawer: payments 165 + opening 100 - withdrawal 30 + top-ups 20, as the report computes it.
        Assert.Equal(new[] { "255,00" }, Printed(report, "Text67"));
        // The day's gross: 165 less the surcharge 5 plus the discount 10; the period's average coupon: 165 / 3.
        Assert.Equal(new[] { "170,00" }, Printed(report, "Text29"));
        Assert.Equal(new[] { "55,00" }, Printed(report, "Text81"));
    }
}
