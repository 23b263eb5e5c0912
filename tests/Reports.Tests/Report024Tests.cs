using System;
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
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
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CANCELADO, QTDE, PRECOVENDA, TOTALITEM, VLRDESC, VLRACRES) VALUES " +
            "(924001, 'T024A', 'N', 2, 12.5, 26.5, 0, 1.5), (924001, 'T024B', 'N', 1, 7, 7, 0, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 924001");

        StiReport report = Reports.Load("PDV_ConsultaCupom_Reimpressao.dll", new string[0], new object[0]);
        Set(report, "DataEmissao", new DateTime(2031, 7, 10));
        Set(report, "CodPdv", "24");
        Set(report, "CodCupom", "92401");
        Ok(report, "ButtonControl1");

        Assert.Equal(new[] { "12345678909" }, Printed(report, "Text15"));
        Assert.Equal(new[] { "12,50", "7,00" }, Printed(report, "Text39").OrderBy(price => price));
        Assert.Equal(new[] { "acrescimo sobre item" }, Printed(report, "Text35"));
    }
}
