/*
 * Checks the per-operator cash-closing report for a date and PDV range. Each closing in range
 * prints its informed total, its difference from the calculated values, its counted items and its
 * opening value.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report031FechCaixaOperadorTotalsTheFormsAndItemsOfEachClosing()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (931001, 'OPERADOR 031')", "DELETE FROM CDOPERADORES WHERE CODOPER = 931001");
        Row("INSERT INTO CDTIPOFECHAMENTO (IDTIPOFECHAMENTO, DESCRICAO) VALUES (931001, 'TIPO 031')", "DELETE FROM CDTIPOFECHAMENTO WHERE IDTIPOFECHAMENTO = 931001");
        // The product and the closing type share the number 931001. The item row's TIPOFECHAMENTO,
        // 'P' or 'T', decides whether IDREF prints as the product or the type.
        Row("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO) VALUES ('931001', 931001, 'PRODUTO 031')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = '931001'");
        // The closing of PDV 32 is outside the PDV range.
        Row("INSERT INTO FECHAMENTOCAIXA (IDFECHAMENTO, PDV, CODOPER, DTMOVTO) VALUES " +
            "(931001, 31, 931001, '2031-03-10 14:00'), (931002, 31, 931001, '2031-03-10 22:00'), (931003, 32, 931001, '2031-03-10 22:00')",
            "DELETE FROM FECHAMENTOCAIXA WHERE IDFECHAMENTO IN (931001, 931002, 931003)");
        Row("INSERT INTO FORMASFECHAMENTOCAIXA (IDFECHAMENTO, DESCRICAO, VLRFORMA, VLRINFORMADO) VALUES " +
            "(931001, 'DINHEIRO', 140, 150), (931001, 'CARTAO', 60, 50), (931002, 'DINHEIRO', 60, 55), (931003, 'DINHEIRO', 1, 1)",
            "DELETE FROM FORMASFECHAMENTOCAIXA WHERE IDFECHAMENTO IN (931001, 931002, 931003)");
        // Closing 931002 has two rows of the same product, 3 and 4 sold against 5 and 5 informed,
        // and they print as one line.
        Row("INSERT INTO ITEMFECHAMENTOCAIXA (IDFECHAMENTO, TIPOFECHAMENTO, IDREF, QTDEVENDIDO, QTDEINFORMADO) VALUES " +
            "(931001, 'T', 931001, 12, 10), (931002, 'P', 931001, 3, 5), (931002, 'P', 931001, 4, 5)",
            "DELETE FROM ITEMFECHAMENTOCAIXA WHERE IDFECHAMENTO IN (931001, 931002, 931003)");

        StiReport report = Reports.Load("PDV_FechCaixa_Operador.dll", new string[0], new object[0]);
        Set(report, "DtMovtoDe", new DateTime(2031, 3, 10));
        Set(report, "DtMovtoAte", new DateTime(2031, 3, 10));
        // PdvInicial and PdvFinal are both 31, which leaves out closing 931003 on PDV 32.
        Set(report, "PdvInicial", "31");
        Set(report, "PdvFinal", "31");
        Ok(report, "ButtonControl1");

        Assert.Equal(new[] { "931001", "931002" }, Printed(report, "Text10"));
        // Text69 is the informed sum: 150 + 50 = 200 for 931001 and 55 for 931002.
        Assert.Equal(new[] { "200,00", "55,00" }, Printed(report, "Text69"));
        // Text74 is informed less calculated: 200 - (140 + 60) = 0, and 55 - 60 = -5.
        Assert.Equal(new[] { "0,00", "-5,00" }, Printed(report, "Text74"));
        Assert.Equal(new[] { "TIPO 031", "PRODUTO 031" }, Printed(report, "Text87"));
        // Item differences are sold less informed: 12 - 10 = 2, and (3 + 4) - (5 + 5) = -3 for the
        // merged product rows.
        Assert.Equal(new[] { "2,00", "-3,00" }, Printed(report, "Text88"));
    }

    [Fact]
    public void Report031FechCaixaOperadorShowsTheOpeningOfEachClosingOverItsForms()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (931011, 'OPERADOR 031 B')", "DELETE FROM CDOPERADORES WHERE CODOPER = 931011");
        // Each closing has its own VLRTOTALABERTURA, which Text8 must show once per closing, in
        // closing order.
        Row("INSERT INTO FECHAMENTOCAIXA (IDFECHAMENTO, PDV, CODOPER, DTMOVTO, VLRTOTALABERTURA) VALUES " +
            "(931011, 33, 931011, '2031-03-11 14:00', 100), (931012, 33, 931011, '2031-03-11 22:00', 50)",
            "DELETE FROM FECHAMENTOCAIXA WHERE IDFECHAMENTO IN (931011, 931012)");
        Row("INSERT INTO FORMASFECHAMENTOCAIXA (IDFECHAMENTO, DESCRICAO, VLRFORMA, VLRINFORMADO) VALUES " +
            "(931011, 'DINHEIRO', 10, 10), (931012, 'DINHEIRO', 20, 20)",
            "DELETE FROM FORMASFECHAMENTOCAIXA WHERE IDFECHAMENTO IN (931011, 931012)");

        StiReport report = Reports.Load("PDV_FechCaixa_Operador.dll", new string[0], new object[0]);
        Set(report, "DtMovtoDe", new DateTime(2031, 3, 11));
        Set(report, "DtMovtoAte", new DateTime(2031, 3, 11));
        Set(report, "PdvInicial", "33");
        Set(report, "PdvFinal", "33");
        Ok(report, "ButtonControl1");

        Assert.Equal(new[] { "931011", "931012" }, Printed(report, "Text10"));
        Assert.Equal(new[] { "100,00", "50,00" }, Printed(report, "Text8"));
    }
}
