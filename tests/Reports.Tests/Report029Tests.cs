/*
 * Checks the salesperson summary cross-tab. The months of the period form the columns, the
 * salesperson forms a row, and a total column comes last, built from the items' DTMOVTO and
 * CODVENDEDOR.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report029VendSintetPrintsASalespersonsMonthsAndTheirTotal()
    {
        Row("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (929101, 'VENDEDOR 029 B')", "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES = 929101");
        Row("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, INATIVO) VALUES (9292, 929101, 'N')", "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR = 9292");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T029B', 'PRODUTO 029 B')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T029B'");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CANCELADO) VALUES (929101, 1, 'N')", "DELETE FROM VDAPDV WHERE IDVDAPDV = 929101");
        // The March item's TOTALITEMLIQ of 41 equals 40 plus surcharge 2 less discount 1. The
        // April item has 30 with no adjustments.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODVENDEDOR, DTMOVTO, CANCELADO, QTDE, TOTALITEM, VLRACRES, VLRDESC, TOTALITEMLIQ) VALUES " +
            "(929101, 'T029B', 9292, '2032-03-12', 'N', 2, 40, 2, 1, 41), (929101, 'T029B', 9292, '2032-04-02', 'N', 1, 30, 0, 0, 30)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 929101");

        StiReport report = Reports.Load("PDV_Vda_VendSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2032, 3, 1));
        Set(report, "DataFinal", new DateTime(2032, 4, 30));
        Set(report, "VendedorDe", "9292");
        Set(report, "VendedorAte", "9292");
        // This report is run through ButtonControl3, not ButtonControl1.
        Ok(report, "ButtonControl3");

        // One line for the year and the salesperson: March, April, then the total column.
        Assert.Equal(new[] { "Março", "Abril" }, Printed(report, "CrossTab1_Column1"));
        Assert.Equal(new[] { "VENDEDOR 029 B" }, Printed(report, "CrossTab1_Row2"));
        // Sum1 follows TOTALITEMLIQ per month, 41 and 30, then their total of 71. Sum3 follows
        // VLRDESC, 1 and 0, then 1.
        Assert.Equal(new[] { "41,00", "30,00", "71,00" }, Printed(report, "CrossTab1_Sum1"));
        Assert.Equal(new[] { "1,00", "0,00", "1,00" }, Printed(report, "CrossTab1_Sum3"));
    }
}
