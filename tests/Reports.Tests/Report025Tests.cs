/*
 * Checks the reprint of a model 59 sale, selected by emission date, PDV and COO, with DHEMISSAO
 * seeded as well. The tests cover item and payment lines, leaving out another sale's payment and a
 * later sale that reuses the COO. They also check the access key, printed as two halves.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report025ConsultaCFeReprintsTheItemsAndThePaymentsOfTheSale()
    {
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T025A', 'PRODUTO 025 A'), ('T025B', 'PRODUTO 025 B')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T025A', 'T025B')");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9251, 'DINHEIRO 025'), (9252, 'CARTAO 025')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9251, 9252)");
        // Gross 30 less discount 2 plus surcharge 1 gives 29, the sum of the payments of 20 and 9.
        // The 99 payment belongs to sale 925002 and must not print.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, MODELO_DOC, DTEMISSAO, DHEMISSAO, CANCELADO, VLRCOMPRA, VLRDESC, VLRACRES, VLRTOTAL, NUMSERIEECF) VALUES " +
            "(925001, 25, 92501, 100, '59', '2031-07-25', '2031-07-25 10:30:00', 'N', 30, 2, 1, 29, '900001234')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 925001");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CANCELADO, QTDE, PRECOVENDA, TOTALITEM, VLRDESC, VLRACRES) VALUES " +
            "(925001, 'T025A', 'N', 2, 10, 20, 0, 0), (925001, 'T025B', 'N', 1, 10, 10, 0, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 925001");
        // The payment of another sale stays out of this receipt.
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, VLRFORMAPGTO) VALUES (925001, 9251, 20), (925001, 9252, 9), (925002, 9251, 99)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (925001, 925002)");

        StiReport report = Reports.Load("PDV_ConsultaCFe_Reimpressao.dll", new string[0], new object[0]);
        Set(report, "DataEmissao", new DateTime(2031, 7, 25));
        Set(report, "CodPdv", "25");
        Set(report, "CodCupom", "92501");
        Ok(report, "ButtonControl1");

        Assert.Equal(new[] { "PRODUTO 025 A", "PRODUTO 025 B" }, Printed(report, "Text37"));
        // Payments print in the order DINHEIRO then CARTAO, matching the 20,00 and 9,00 that Text2
        // must show in the same order.
        Assert.Equal(new[] { "DINHEIRO 025", "CARTAO 025" }, Printed(report, "Text29"));
        Assert.Equal(new[] { "20,00", "9,00" }, Printed(report, "Text2"));
        // The gross total prints as the sale has both a discount and a surcharge; the cancellation part does not.
        Assert.Equal(new[] { "30,00" }, Printed(report, "Text3"));
        // Text59 is the cancellation part; with CANCELADO 'N' it prints no text at all.
        Assert.Empty(Printed(report, "Text59"));
    }

    [Fact]
    public void Report025ConsultaCFeLeavesOutALaterSaleWithTheSameReceiptNumber()
    {
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T025D', 'PRODUTO 025 D'), ('T025E', 'PRODUTO 025 E')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T025D', 'T025E')");
        // Both sales share PDV 25 and COO 92521 and differ only in their dates and IDVDAPDV, so
        // the emission date is what picks 925021.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, MODELO_DOC, DTEMISSAO, DHEMISSAO, CANCELADO, VLRCOMPRA, VLRTOTAL) VALUES " +
            "(925021, 25, 92521, 100, '59', '2031-07-27', '2031-07-27 10:30:00', 'N', 10, 10), (925022, 25, 92521, 100, '59', '2031-07-28', '2031-07-28 10:30:00', 'N', 20, 20)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (925021, 925022)");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CANCELADO, QTDE, PRECOVENDA, TOTALITEM, VLRDESC, VLRACRES) VALUES " +
            "(925021, 'T025D', 'N', 1, 10, 10, 0, 0), (925022, 'T025E', 'N', 1, 20, 20, 0, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (925021, 925022)");

        StiReport report = Reports.Load("PDV_ConsultaCFe_Reimpressao.dll", new string[0], new object[0]);
        Set(report, "DataEmissao", new DateTime(2031, 7, 27));
        Set(report, "CodPdv", "25");
        Set(report, "CodCupom", "92521");
        Ok(report, "ButtonControl1");

        // Only the product of sale 925021 appears. PRODUTO 025 E, from the sale on the 28th, would
        // show up as well if the date were ignored.
        Assert.Equal(new[] { "PRODUTO 025 D" }, Printed(report, "Text37"));
    }

    [Fact]
    public void Report025ConsultaCFePrintsTheAccessKeyAsItsDigits()
    {
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T025C', 'PRODUTO 025 C')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T025C'");
        // The 44-character access key is seeded as one string without separators.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, MODELO_DOC, DTEMISSAO, DHEMISSAO, CANCELADO, VLRCOMPRA, VLRTOTAL, CHAVE_ACESSO) VALUES " +
            "(925011, 25, 92511, 100, '59', '2031-07-26', '2031-07-26 10:30:00', 'N', 10, 10, '35310712345678000190590000012340925110000011')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 925011");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CANCELADO, QTDE, PRECOVENDA, TOTALITEM, VLRDESC, VLRACRES) VALUES (925011, 'T025C', 'N', 1, 10, 10, 0, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 925011");

        StiReport report = Reports.Load("PDV_ConsultaCFe_Reimpressao.dll", new string[0], new object[0]);
        Set(report, "DataEmissao", new DateTime(2031, 7, 26));
        Set(report, "CodPdv", "25");
        Set(report, "CodCupom", "92511");
        Ok(report, "ButtonControl1");

        // The first 22 characters of the key go to Text20 and the last 22 to Text31, both without
        // separators.
        Assert.Equal(new[] { "3531071234567800019059" }, Printed(report, "Text20"));
        Assert.Equal(new[] { "0000012340925110000011" }, Printed(report, "Text31"));
    }
}
