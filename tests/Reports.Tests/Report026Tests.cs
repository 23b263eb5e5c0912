/*
 * Checks the per-customer listing of receipt items over an emission date range. It seeds a
 * customer, an operator, two products and two TIPO 1 sales with their items, one of them
 * cancelled.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report026ConsultaItensCuponsClienteTotalsEachReceiptWithoutItsCancelledItems()
    {
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA, INATIVO) VALUES (9261, 'CLIENTE 026 LTDA', 'CLIENTE 026', 'N')",
            "DELETE FROM CDCLIENTES WHERE CODCLI = 9261");
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (9261, 'OPERADOR 026')", "DELETE FROM CDOPERADORES WHERE CODOPER = 9261");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T026A', 'PRODUTO 026 A'), ('T026B', 'PRODUTO 026 B')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T026A', 'T026B')");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, TIPO, DTEMISSAO, CODCLI, CODOPER, CANCELADO, VLRCOMPRA) VALUES " +
            "(926001, 26, 92601, 100, 1, '2031-08-10', 9261, 9261, 'N', 12.5), (926002, 26, 92602, 100, 1, '2031-08-10', 9261, 9261, 'N', 7)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (926001, 926002)");
        // Receipt 926001 has three item rows, and the 5,00 one is cancelled. Its other items give
        // 10 + 2,50 = 12,50, which also equals its VLRCOMPRA.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, QTDE, PRECOVENDA, TOTALITEM, CANCELADO, HREMISSAO) VALUES " +
            "(926001, 'T026A', 2, 5, 10, 'N', '10:15'), (926001, 'T026B', 1, 5, 5, 'S', '10:16'), (926001, 'T026A', 1, 2.5, 2.5, 'N', '10:17'), " +
            "(926002, 'T026B', 1, 7, 7, 'N', '11:00')",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (926001, 926002)");

        StiReport report = Reports.Load("PDV_ConsultaItensCupons_Cliente.dll", new string[0], new object[0]);
        Set(report, "DataEmissaoDe", new DateTime(2031, 8, 10));
        Set(report, "DataEmissaoAte", new DateTime(2031, 8, 10));
        Set(report, "CodCliDe", "9261");
        Ok(report, "ButtonControl1");

        // The record count of 3 includes the cancelled row. The per-receipt totals and the 19,50
        // grand total (12,50 + 7,00) do not.
        Assert.Equal(new[] { "Nr. de Registros: 3", "Nr. de Registros: 1" }, Printed(report, "Text34"));
        Assert.Equal(new[] { "12,50", "7,00" }, Printed(report, "Text40"));
        Assert.Equal(new[] { "19,50" }, Printed(report, "Text45"));
        // Text41 only has to contain the first item's time somewhere, in no set position.
        Assert.Contains("10:15", Printed(report, "Text41"));
    }
}
