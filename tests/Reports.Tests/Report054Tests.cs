/*
 * Seeds an operator, two products, one sale and its items. It sets every range on the
 * PDV_Vda_Oper_ItensSintet dialog to the fixture's codes, loads the form, moves all columns into
 * the sort, and runs the report. It then checks the per-product margins, the operator's overall
 * sales and margin, and the record count.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report054OperadorItensSintetTotalsEachProductAndTheMarginOfAnOperator()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (9541, 'OPERADOR 054')", "DELETE FROM CDOPERADORES WHERE CODOPER = 9541");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T054A', 'PRODUTO 054 A'), ('T054B', 'PRODUTO 054 B')", "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T054A', 'T054B')");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODOPER, CANCELADO) VALUES (954001, 54, 9541, 'N')", "DELETE FROM VDAPDV WHERE IDVDAPDV = 954001");
        // Costs are QTDE × PRECOCUSTO: T054A has 50 + 50 = 100 on sales 70 + 80 = 150, and T054B
        // has 200 on 220. The cancelled row of 5 × 200 totals 999.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, DTMOVTO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(954001, 'T054A', 954, 954, 954, '2032-01-10', 'N', 1, 50, 70), (954001, 'T054A', 954, 954, 954, '2032-01-10', 'N', 1, 50, 80), " +
            "(954001, 'T054B', 954, 954, 954, '2032-01-10', 'N', 1, 200, 220), (954001, 'T054B', 954, 954, 954, '2032-01-10', 'S', 5, 200, 999)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 954001");

        StiReport report = Reports.Load("PDV_Vda_Oper_ItensSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2032, 1, 10));
        Set(report, "DataFinal", new DateTime(2032, 1, 10));
        Set(report, "CodOperDe", "9541");
        Set(report, "CodOperAte", "9541");
        Set(report, "CodBarraDe", "T054A");
        Set(report, "CodBarraAte", "T054B");
        // Genero, grupo and subgrupo are all 954, matching the item rows.
        Set(report, "CodGeneroDe", "954");
        Set(report, "CodGeneroAte", "954");
        Set(report, "CodGrupoDe", "954");
        Set(report, "CodGrupoAte", "954");
        Set(report, "CodSubgrupoDe", "954");
        Set(report, "CodSubgrupoAte", "954");
        Set(report, "CodPdvDe", "54");
        Set(report, "CodPdvAte", "54");
        // The dialog lists the columns of Vda when it opens; all of them are chosen to sort by.
        ((StiForm)report.Pages["Form1"]).InvokeLoadForm(EventArgs.Empty);
        Control<StiButtonControl>(report, "btLeftAll").InvokeClick(EventArgs.Empty);
        Ok(report, "ButtonControl1");

        // One line per product (its two sales summed, the cancelled item left out): 150 on cost 100, 220 on 200.
        Assert.Equal(new[] { "T054A", "T054B" }, Printed(report, "Text1"));
        // Margins are (sale - cost) / cost: (150 - 100) / 100 = 50,00 and (220 - 200) / 200 =
        // 10,00.
        Assert.Equal(new[] { "50,00", "10,00" }, Printed(report, "Text29"));
        // The operator's margin is that of its totals, 370 on 300, not the mean of the products' margins.
        Assert.Equal(new[] { "370,00" }, Printed(report, "Text28"));
        // (370 - 300) / 300 = 23,33, while the mean of 50 and 10 would print 30,00.
        Assert.Equal(new[] { "23,33" }, Printed(report, "Text10"));
        Assert.Equal(new[] { "Nr. de Registros: 2" }, Printed(report, "Text20"));
    }
}
