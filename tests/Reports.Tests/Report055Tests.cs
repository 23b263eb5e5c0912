/*
 * Seeds two operators, two products, one sale per operator (the first with a discount) and their
 * items. It then runs the PDV_Vda_ItensSintet_Oper report with ranges covering them and a
 * descending barcode sort chosen on the dialog. It checks the per-item margins after the discount
 * share, each operator's margin and record count, and the report's margin and profit.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report055ItensSintetOperTotalsTheMarginOfEachOperatorAndOfTheReport()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (9551, 'OPERADOR 055 A'), (9552, 'OPERADOR 055 B')",
            "DELETE FROM CDOPERADORES WHERE CODOPER IN (9551, 9552)");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, ESTOATU) VALUES ('T055A', 'PRODUTO 055 A', 7), ('T055B', 'PRODUTO 055 B', 3)",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T055A', 'T055B')");
        // Sale 955001 has VLRDESC 10 on VLRCOMPRA 100, a 10% share taken from each of its items.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODOPER, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO, VLRDESC, VLRCOMPRA) VALUES " +
            "(955001, 55, 9551, 100, '2031-10-15', 0, 'N', 10, 100), (955002, 55, 9552, 100, '2031-10-15', 0, 'N', 0, 50)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (955001, 955002)");
        // Costs: T055A is 2 × 20 = 40 and T055B is 1 × 30 = 30 for operator A, and T055A is 1 × 20
        // = 20 for operator B.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(955001, 'T055A', 'N', 2, 20, 60), (955001, 'T055B', 'N', 1, 30, 40), (955001, 'T055B', 'S', 9, 30, 999), (955002, 'T055A', 'N', 1, 20, 50)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (955001, 955002)");

        StiReport report = Reports.Load("PDV_Vda_ItensSintet_Oper.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 10, 15));
        Set(report, "DataFinal", new DateTime(2031, 10, 15));
        Set(report, "CodBarraDe", "T055A");
        Set(report, "CodBarraAte", "T055B");
        Set(report, "PdvDe", "55");
        Set(report, "PdvAte", "55");
        Set(report, "OperDe", "9551");
        Set(report, "OperAte", "9552");
        // The dialog lists Vda's columns when it opens; the barcode (the first) is chosen, descending.
        ((StiForm)report.Pages["Form1"]).InvokeLoadForm(EventArgs.Empty);
        // The column is selected before btLeft, so the click moves that column.
        Control<StiListBoxControl>(report, "lbAvailableColumns").SelectedIndex = 0;
        Control<StiButtonControl>(report, "btLeft").InvokeClick(EventArgs.Empty);
        Control<StiRadioButtonControl>(report, "rbAscending").Checked = false;
        Control<StiRadioButtonControl>(report, "rbDescending").Checked = true;
        Ok(report, "ButtonControl1");

        // Operator A: 40 on cost 30 and 60 on cost 40, each less its share of the sale's 10% discount (the cancelled item left out);
        // its margin is that of its totals, 100 on 70. Operator B: 50 on 20. The report: 150 on 90.
        Assert.Equal(new[] { "9551", "9552" }, Printed(report, "Text19"));
        // Descending barcode order puts T055B before T055A within operator 9551.
        Assert.Equal(new[] { "T055B", "T055A", "T055A" }, Printed(report, "Text2"));
        // T055B: 40 - 4 = 36 on 30 gives 20,00. T055A: 60 - 6 = 54 on 40 gives 35,00. Operator B's
        // 50 on 20 gives 150,00.
        Assert.Equal(new[] { "20,00", "35,00", "150,00" }, Printed(report, "Text29"));
        // (100 - 70) / 70 = 42,86 for operator A, using its undiscounted 100. (50 - 20) / 20 =
        // 150,00 for operator B.
        Assert.Equal(new[] { "42,86", "150,00" }, Printed(report, "Text38"));
        Assert.Equal(new[] { "Nr. de Registros: 2", "Nr. de Registros: 1" }, Printed(report, "Text33"));
        // (150 - 90) / 90 = 66,67.
        Assert.Equal(new[] { "66,67" }, Printed(report, "Text27"));
        // 150 - 90 = 60.
        Assert.Equal(new[] { "60,00" }, Printed(report, "Text46"));
    }
}
