/*
 * Checks the reprint of a model 65 receipt. Each test seeds products, one sale, its items and,
 * where needed, payments through Row, whose second statement deletes exactly the keys the first
 * inserts. It then loads the compiled report and sets DataEmissao, CodPdv and CodCupom to the
 * sale's DTEMISSAO, CODPDV and COO. It runs Ok with the form's button and reads the output either
 * by component name through Printed or as the first rendered page's text split into lines.
 */
using System;
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report024ConsultaCupomReprintsTheItemsOfTheReceiptWithTheSurchargeLineOnlyWhereThereIsOne()
    {
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T024A', 'PRODUTO 024 A'), ('T024B', 'PRODUTO 024 B')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T024A', 'T024B')");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, MODELO_DOC, DTEMISSAO, CANCELADO, CLI_DOC, VLRDESC, VLRACRES) VALUES " +
            "(924001, 24, 92401, 100, '65', '2031-07-10', 'N', '12345678909', 0, 0)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 924001");
        // Item A is 2 × 12,50 = 25,00 plus a 1,50 surcharge, giving TOTALITEM 26,50. Item B has no
        // surcharge, so exactly one surcharge line is expected.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CANCELADO, QTDE, PRECOVENDA, TOTALITEM, VLRDESC, VLRACRES) VALUES " +
            "(924001, 'T024A', 'N', 2, 12.5, 26.5, 0, 1.5), (924001, 'T024B', 'N', 1, 7, 7, 0, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 924001");

        StiReport report = Reports.Load("PDV_ConsultaCupom_Reimpressao.dll", new string[0], new object[0]);
        Set(report, "DataEmissao", new DateTime(2031, 7, 10));
        Set(report, "CodPdv", "24");
        Set(report, "CodCupom", "92401");
        Ok(report, "ButtonControl1");

        // Text15 must print the CLI_DOC value seeded on the sale, once.
        Assert.Equal(new[] { "12345678909" }, Printed(report, "Text15"));
        // The totals are sorted as strings, so "26,50" comes before "7,00" because '2' sorts
        // before '7'. The order the report prints them in is not checked.
        Assert.Equal(new[] { "26,50", "7,00" }, Printed(report, "Text39").OrderBy(total => total));
        Assert.Equal(new[] { "acrescimo sobre item" }, Printed(report, "Text35"));
    }

    [Fact]
    public void Report024ConsultaCupomPrintsTheItemUnderItsHeadingsTheTotalsAndPaymentsOnTheirLabelsLinesAndTheAccessKey()
    {
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T024C', 'PRODUTO 024 C')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T024C'");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9241, 'DINHEIRO 024')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9241");
        // The totals agree: VLRCOMPRA 30 less VLRDESC 2 plus VLRACRES 1 gives VLRTOTAL 29, which
        // equals the receipt's one payment.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, MODELO_DOC, DTEMISSAO, CANCELADO, VLRCOMPRA, VLRDESC, VLRACRES, VLRTOTAL, CHAVE_ACESSO) VALUES " +
            "(924011, 24, 92411, 100, '65', '2031-07-11', 'N', 30, 2, 1, 29, '35310712345678000190650000012340924110000011')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 924011");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CANCELADO, QTDE, PRECOVENDA, TOTALITEM, VLRDESC, VLRACRES) VALUES (924011, 'T024C', 'N', 3, 10, 30, 0, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 924011");
        // The payment of another sale stays out of this receipt.
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, VLRFORMAPGTO) VALUES (924011, 9241, 29), (924012, 9241, 99)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (924011, 924012)");

        StiReport report = Reports.Load("PDV_ConsultaCupom_Reimpressao.dll", new string[0], new object[0]);
        Set(report, "DataEmissao", new DateTime(2031, 7, 11));
        Set(report, "CodPdv", "24");
        Set(report, "CodCupom", "92411");
        Ok(report, "ButtonControl1");

        // Text3 carries the gross 30,00 and Text7 the net 29,00.
        Assert.Equal(new[] { "30,00" }, Printed(report, "Text3"));
        Assert.Equal(new[] { "29,00" }, Printed(report, "Text7"));
        Assert.Equal(new[] { "DINHEIRO 024" }, Printed(report, "Text29"));
        Assert.Equal(new[] { "29,00" }, Printed(report, "Text2"));
        Assert.Equal(new[] { "35310712345678000190650000012340924110000011" }, Printed(report, "Text20"));

        // Lines are split on CRLF only. The expected strings join the texts that share a printed
        // row with three spaces, such as the quantity 3,00 and the item total 30,00 under their
        // headings.
        string[] lines = StiPreviewForm.PageText(report.RenderedPages[0]).Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.Contains("Qtde.   Total Item", lines);
        Assert.Contains("3,00   30,00", lines);
        Assert.Contains("Total R$   29,00", lines);
        Assert.Contains("DINHEIRO 024   29,00", lines);
    }

    [Fact]
    public void Report024ConsultaCupomPrintsEachPaymentOnItsOwnLineAboveTheApproximateTaxes()
    {
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T024D', 'PRODUTO 024 D')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T024D'");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9242, 'DINHEIRO 024 B'), (9243, 'CARTAO 024')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9242, 9243)");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, MODELO_DOC, DTEMISSAO, CANCELADO, VLRCOMPRA, VLRDESC, VLRACRES, VLRTOTAL, TOTIMPOSTOCF) VALUES " +
            "(924021, 24, 92421, 100, '65', '2031-07-12', 'N', 50, 0, 0, 50, 9.15)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 924021");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CANCELADO, QTDE, PRECOVENDA, TOTALITEM, VLRDESC, VLRACRES) VALUES (924021, 'T024D', 'N', 5, 10, 50, 0, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 924021");
        // The two payments of 20 and 30 add up to the 50 total. The 9,15 on the tax line comes
        // from TOTIMPOSTOCF.
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, VLRFORMAPGTO) VALUES (924021, 9242, 20), (924021, 9243, 30)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV = 924021");

        StiReport report = Reports.Load("PDV_ConsultaCupom_Reimpressao.dll", new string[0], new object[0]);
        Set(report, "DataEmissao", new DateTime(2031, 7, 12));
        Set(report, "CodPdv", "24");
        Set(report, "CodCupom", "92421");
        Ok(report, "ButtonControl1");

        string[] lines = StiPreviewForm.PageText(report.RenderedPages[0]).Split(new[] { "\r\n" }, StringSplitOptions.None);
        // If the cash line is missing, IndexOf returns -1 and Skip(0) compares the page's first
        // two lines instead, so the test still fails.
        int dinheiro = Array.IndexOf(lines, "DINHEIRO 024 B   20,00");
        // The two lines right after the cash line must be the card payment and then the
        // approximate tax line, in that order.
        Assert.Equal(new[] { "CARTAO 024   30,00", "Vlr. aprox. trib. do cupom R$ (conforme Lei Fed. 12.741/2012)   9,15" }, lines.Skip(dinheiro + 1).Take(2));
    }
}
