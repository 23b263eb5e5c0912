/*
 * Seeds two cost centres and two open debit titles of one supplier, due on the two days of the
 * range, allocates each title to a different centre, and checks the chart printed in each centre's
 * band.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report015TitPagarCentroCustoChartsEachCostCentreWithItsOpenTitles()
    {
        Row("INSERT INTO CDCENTROCUSTO (IDCENTROCUSTO, DESCRICAO, INATIVO) VALUES (9152, 'CC 015 A', 'N'), (9153, 'CC 015 B', 'N')",
            "DELETE FROM CDCENTROCUSTO WHERE IDCENTROCUSTO IN (9152, 9153)");
        Row("INSERT INTO CDFORNECEDOR (CODFORN) VALUES (9152)", "DELETE FROM CDFORNECEDOR WHERE CODFORN = 9152");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9152, 'TESTE 015 B')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9152");
        Row("INSERT INTO CDOPERACAOFIN (CODOPERACAO) VALUES (9152)", "DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 9152");
        // Both titles carry STATUS 'AB' and TIPOTRANS 'D', and their due days fall inside the
        // range set below.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODFORN, CODFORMA, CODOPERACAO, DTVENC, STATUS, TIPOTRANS, VLRTITULO) VALUES " +
            "(915101, 9152, 9152, 9152, '2032-03-10', 'AB', 'D', 120), (915102, 9152, 9152, 9152, '2032-03-11', 'AB', 'D', 45)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN IN (915101, 915102)");
        // Title 915101 (120) is allocated to centre 9152 and title 915102 (45) to centre 9153, so
        // each centre charts a single title.
        Row("INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDCUSTO) VALUES (915101, 9152), (915102, 9153)", "DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN IN (915101, 915102)");

        StiReport report = Reports.Load("Fin_TitPagar_CentroCusto.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2032, 3, 10));
        Set(report, "DataFinal", new DateTime(2032, 3, 11));
        Set(report, "CodCentroCustoDe", "9152");
        Set(report, "CodCentroCustoAte", "9153");
        Ok(report, "ButtonControl1");

        // The chart stands in the band of each cost centre: the series' title, the centre and its open titles.
        Assert.Equal(new[] { "Centro de Custos", "CC 015 A", "120,00", "Centro de Custos", "CC 015 B", "45,00" }, Printed(report, "Chart1"));
    }
}
