/*
 * Runs the chart-of-accounts report's query engine on a seeded parent and child plan, three titles
 * and their splits, and checks the HTML it returns. The constructor sets the thread culture to
 * pt-BR, so amounts print as 90,00 and dates as dd/MM/yyyy. It also points Global.Dados at the
 * test database and reseeds the rows after clearing them. Dispose removes splits before titles and
 * plans. Each test sets the status filter, the date that places a title in a column, and monthly
 * or daily columns, then looks for one plan's row in the output.
 */
using System;
using System.Globalization;
using System.Threading;
using Kcms.Database;
using RelatorioPlanoContas;
using Xunit;

/// <summary>
/// The report's query engine on a parent plan with one child and three titles of March 2030:
/// 972001 settled (split 60 to the child, 40 to the parent), 972002 partly settled (30 to the
/// child) and 972003 open (500 to the child); the first two were issued in February.
/// </summary>
public class PesquisaTests : IDisposable
{
    private readonly DatabaseConnection db = new DatabaseConnection("localhost", "welrario", "postgres", "postgres");

    public PesquisaTests()
    {
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
        // Set before any Pesquisa is built, since the report queries through Global.Dados.
        Global.Dados = db;
        Dispose();
        Assert.True(db.ToModify("INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, SUP_ID, CODPLANOCONTAS, DESCRICAO, NIVEL, TIPO_DC) VALUES " +
                                "(972001, NULL, '972', 'Receitas 972', 1, 'C'), (972002, 972001, '972.1', 'Vendas 972', 2, 'C')"), db.LastError);
        Assert.True(db.ToModify("INSERT INTO LANC_FIN (IDLANCFIN, STATUS, TIPOTRANS, VLRTITULO, DTVENC, DTPGTO, DTEMISSAO, DTENTRADA) VALUES " +
                                "(972001, 'BT', 'C', 100, '2030-03-05', '2030-03-10', '2030-02-01', '2030-03-02'), " +
                                "(972002, 'BP', 'C', 30, '2030-03-06', '2030-03-20', '2030-02-03', '2030-03-04'), " +
                                "(972003, 'AB', 'C', 500, '2030-03-15', NULL, '2030-03-01', '2030-03-16')"), db.LastError);
        Assert.True(db.ToModify("INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDPLANOCONTAS, VLRRATEIO) VALUES " +
                                "(972001, 972002, 60), (972001, 972001, 40), (972002, 972002, 30), (972003, 972002, 500)"), db.LastError);
    }

    public void Dispose()
    {
        db.ToModify("DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN BETWEEN 972001 AND 972003");
        db.ToModify("DELETE FROM LANC_FIN WHERE IDLANCFIN BETWEEN 972001 AND 972003");
        db.ToModify("DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS BETWEEN 972001 AND 972002");
    }

    private static string Linha(string plano, string valor)
    {
        // Builds the start of a report row: the end of the plan cell, the D/C cell and the first
        // value column.
        return plano + "</td><td>C</td><td align=\"right\">" + valor + "</td>";
    }

    [Fact]
    public void SettledTitlesPaidInTheMonthAreSummedPerPlanAndTheParentTotalsItsChild()
    {
        Pesquisa pesquisa = new Pesquisa();
        pesquisa.EnmFiltrar = Pesquisa.filtraTitulo.BAIXADOS;
        pesquisa.EnmTipoData = Pesquisa.filtraTipoData.DTPGTO;
        pesquisa.EnmTipoResultado = Pesquisa.filtraTipoResultado.MENSAL;
        pesquisa.ExibeColunaTotal = true;

        string html = pesquisa.realizaPesquisas(new DateTime(2030, 2, 1), new DateTime(2030, 3, 31));

        // BAIXADOS includes the partly settled 972002, so the child's March column is 60 + 30 =
        // 90. The parent adds its own 40, giving 130, and the open 972003 is left out. The total
        // column repeats these sums because February is 0.
        Assert.Contains(Linha("972.1 - Vendas 972", "0,00") + "<td align=\"right\">90,00</td><td align=\"right\">90,00</td>", html);
        Assert.Contains(Linha("972 - Receitas 972", "0,00") + "<td align=\"right\">130,00</td><td align=\"right\">130,00</td>", html);
    }

    [Theory]
    [InlineData(Pesquisa.filtraTitulo.ABERTOS, "500,00")]
    [InlineData(Pesquisa.filtraTitulo.AMBOS, "590,00")]
    public void TheStatusFilterChoosesOpenOrAllTitles(Pesquisa.filtraTitulo filtro, string valor)
    {
        Pesquisa pesquisa = new Pesquisa();
        pesquisa.EnmFiltrar = filtro;
        pesquisa.EnmTipoData = Pesquisa.filtraTipoData.DTVENCIMENTO;
        pesquisa.EnmTipoResultado = Pesquisa.filtraTipoResultado.MENSAL;

        Assert.Contains(Linha("972.1 - Vendas 972", valor), pesquisa.realizaPesquisas(new DateTime(2030, 3, 1), new DateTime(2030, 3, 31)));
    }

    [Theory]
    [InlineData(Pesquisa.filtraTipoData.DTEMISSAO, "90,00", "500,00")]
    [InlineData(Pesquisa.filtraTipoData.DTENTRADA, "0,00", "590,00")]
    public void TheDateTypeChoosesTheMonthOfEachTitle(Pesquisa.filtraTipoData tipoData, string fevereiro, string marco)
    {
        Pesquisa pesquisa = new Pesquisa();
        pesquisa.EnmFiltrar = Pesquisa.filtraTitulo.AMBOS;
        pesquisa.EnmTipoData = tipoData;
        pesquisa.EnmTipoResultado = Pesquisa.filtraTipoResultado.MENSAL;

        Assert.Contains(Linha("972.1 - Vendas 972", fevereiro) + "<td align=\"right\">" + marco + "</td></tr>",
            pesquisa.realizaPesquisas(new DateTime(2030, 2, 15), new DateTime(2030, 3, 31)));
    }

    [Fact]
    public void TheDailyResultHasOneColumnPerDayOfTheRange()
    {
        Pesquisa pesquisa = new Pesquisa();
        pesquisa.EnmFiltrar = Pesquisa.filtraTitulo.BAIXADOS;
        pesquisa.EnmTipoData = Pesquisa.filtraTipoData.DTPGTO;
        pesquisa.EnmTipoResultado = Pesquisa.filtraTipoResultado.DIARIO;

        string html = pesquisa.realizaPesquisas(new DateTime(2030, 3, 9), new DateTime(2030, 3, 11));

        // One header per day from the start day to the end day, inclusive.
        Assert.Contains("<th>D/C</th><th>09/03/2030</th><th>10/03/2030</th><th>11/03/2030</th></tr>", html);
        // Only 972001 was paid within these days, so its 60 lands in the middle column; 972002 was
        // paid outside the range.
        Assert.Contains(Linha("972.1 - Vendas 972", "0,00") + "<td align=\"right\">60,00</td><td align=\"right\">0,00</td></tr>", html);
    }
}
