/*
 * Shared fixture and helpers for the report tests, plus tests of single reports. A test inserts
 * its rows with Row, loads a report DLL, fills the controls of the Form1 page with Set, and runs
 * the OK button with Ok, which also renders the report. It then reads printed texts with Printed
 * or source rows with Rows. Row records a deletion for each insert, and Dispose runs those
 * deletions newest first. ShowDialog and ShownButton drive a report form shown modally, both for
 * PressShown here and for ReportDialogsTests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Kcms.Database;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Engine;
using Xunit;

/// <summary>
/// One test per report: the DLL is loaded from the Relatorios folder as the program's menu does,
/// the dialog is filled in, the OK button's handler runs, and the rendered pages (or, under a
/// cross-tab or chart, the rows the report read) must show a value that the report computed from
/// the rows the test inserted. Each report gets its own keys and dates. The report tests share one
/// connection and run one after another (Kcms.Report.Reports holds the connection they hand it).
/// </summary>
[Collection("Relatorios")]
public partial class ReportsTests : IDisposable
{
    /// <summary>
    /// Static, so one DatabaseConnection serves every instance of the class, and the constructor
    /// hands it to Reports for each test.
    /// </summary>
    private static readonly DatabaseConnection db = new DatabaseConnection("localhost", "welrario", "postgres", "postgres");
    /// <summary>
    /// Deletion statements, newest first. Each test instance has its own list.
    /// </summary>
    private readonly List<string> removals = new List<string>();

    public ReportsTests()
    {
        // pt-BR makes numbers and dates rendered on this thread read as the tests expect, such as
        // 155,50 and 15/03/2033.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
        // This runs for every test because ReportDialogsTests, in the same collection, hands
        // Reports a connection of its own. The call puts this class's connection back.
        Reports.Conectar(db);
    }

    public void Dispose()
    {
        // The list order is the reverse of insertion, so rows inserted later, such as
        // LANC_FIN_RATEIOS split lines, are deleted before the LANC_FIN titles they name. The
        // results are not checked.
        foreach (string removal in removals)
            db.ToModify(removal);
    }

    /// <summary>Removes what an earlier run may have left, inserts the row, and removes it at the end.</summary>
    private void Row(string insert, string removal)
    {
        // Its result is not checked, unlike the insert's.
        db.ToModify(removal);
        // A failed insert stops the test at once, with the database's last error as the message,
        // before its deletion is recorded.
        Assert.True(db.ToModify(insert), db.LastError);
        // Inserting at the front keeps the list newest first for Dispose.
        removals.Insert(0, removal);
    }

    /// <summary>
    /// Yields each component before the ones inside it and descends into every container, so panels
    /// and group boxes on a form or band are searched too.
    /// </summary>
    private static IEnumerable<StiComponent> All(StiComponentsCollection components)
    {
        foreach (StiComponent component in components)
        {
            yield return component;
            StiContainer container = component as StiContainer;
            if (container != null)
                foreach (StiComponent inner in All(container.Components))
                    yield return inner;
        }
    }

    private static T Control<T>(StiReport report, string name) where T : StiComponent
    {
        // Only page Form1 is searched, and First throws when no component has the name, so a
        // misspelt control name fails the test here.
        return (T)All(report.Pages["Form1"].Components).First(c => c.Name == name);
    }

    private static void Set(StiReport report, string name, string text)
    {
        // The cast fails if the named component is not a text box, for example when a date
        // picker's name is passed with a string.
        Control<StiTextBoxControl>(report, name).Text = text;
    }

    private static void Set(StiReport report, string name, DateTime value)
    {
        // Time-of-day pickers such as HoraInicial also take a full DateTime here.
        Control<StiDateTimePickerControl>(report, name).Value = value;
    }

    private static void Ok(StiReport report, string button, bool throughDialog = false)
    {
        // Without throughDialog, the button's Click event runs directly and no window is shown.
        // With it, Form1 is shown modally and the real WinForms button is pressed.
        if (throughDialog)
            PressShown(report, button);
        else
            Control<StiButtonControl>(report, button).InvokeClick(EventArgs.Empty);
        // Rendering comes after the click, so whatever the handler changed on the report is in
        // effect for the rendered pages.
        report.Render(false);
        // Every printed text has its own place: two at the same Left and Top print as one line in the wrong order.
        foreach (StiPage page in report.RenderedPages)
        {
            // Only StiSimpleText components with non-empty text that lie directly on a rendered
            // page are grouped by their exact Left and Top. FirstOrDefault takes the first place
            // shared by two or more of them, so two texts both at Left 1, Top 2 fail the test with
            // both names listed.
            var stacked = page.Components.Cast<StiComponent>().OfType<StiSimpleText>().Where(t => !string.IsNullOrEmpty(t.Text))
                .GroupBy(t => new { t.Left, t.Top }).FirstOrDefault(place => place.Count() > 1);
            // The message is built only when a place was found, because stacked is null otherwise.
            Assert.True(stacked == null, stacked == null ? "" : "at one place: " + string.Join(", ", stacked.Select(t => t.Name + " \"" + t.Text + "\"")));
        }
    }

    /// <summary>Shows the dialog as the Relatórios menu shows it and presses the shown button: it must close the dialog with OK.</summary>
    private static void PressShown(StiReport report, string button)
    {
        // The dialog is always the Form1 page, and the button is found by name on it.
        StiForm form = (StiForm)report.Pages["Form1"];
        // The exception is carried out of the callback, which runs inside ShowDialog's modal loop,
        // and is asserted once the dialog has closed.
        Exception fault = null;
        DialogResult result = ShowDialog(report, form, window =>
        {
            try
            {
                // If no shown button matches, ShownButton returns null and PerformClick throws,
                // and that exception also lands in fault.
                ShownButton(window, form, shown => shown.Name == button).PerformClick();
            }
            catch (Exception e)
            {
                fault = e;
                // Cancelling closes the dialog, so ShowDialog returns instead of waiting.
                window.DialogResult = DialogResult.Cancel;
            }
        });
        Assert.True(fault == null, fault?.ToString());
        // The button's handler must have closed the dialog with OK. An exception gives Cancel, and
        // the assertion above reports it first.
        Assert.Equal(DialogResult.OK, result);
    }

    /// <summary>Shows the report's dialog form as the Relatórios menu shows it and hands its window, once shown, to whenShown.</summary>
    internal static DialogResult ShowDialog(StiReport report, StiForm form, Action<Form> whenShown)
    {
        // The form is bound to report only when it has no report, so one already set stays.
        if (form.Report == null)
            form.Report = report;
        // The WinForms timer ticks every 100 ms on this thread, inside ShowDialog's modal loop,
        // until the window appears.
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
        {
            timer.Tick += delegate
            {
                // The dialog is the last visible window whose type is exactly Form. A window of
                // any other type, such as a message box, does not match.
                Form window = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType() == typeof(Form) && f.Visible);
                if (window == null)
                    return;
                // Stopping before whenShown means the callback runs only once, even if it opens
                // nested modal loops or leaves the window shown.
                timer.Stop();
                whenShown(window);
            };
            timer.Start();
            // Returns when the shown window closes, with the result it closed with.
            return form.ShowDialog();
        }
    }

    /// <summary>The shown WinForms button of the form's first button that which picks (by its text), or null.</summary>
    internal static Button ShownButton(Form window, StiForm form, Func<StiButtonControl, bool> which)
    {
        // which chooses among the report form's buttons at every depth, and the first match wins.
        StiButtonControl button = All(form.Components).OfType<StiButtonControl>().FirstOrDefault(which);
        // The WinForms button is matched by Text, so two buttons with the same text resolve to the
        // first one in Shown's order. The result is null when nothing matches.
        return button == null ? null : Shown(window).OfType<Button>().FirstOrDefault(shown => shown.Text == button.Text);
    }

    private static IEnumerable<Control> Shown(Control parent)
    {
        // Each control comes before its children, at every depth.
        return parent.Controls.Cast<Control>().SelectMany(control => new[] { control }.Concat(Shown(control)));
    }

    /// <summary>The printed texts of the rendered copies of a text component, in page order.</summary>
    private static List<string> Printed(StiReport report, string name)
    {
        // Pages are read in order, and each page's components at every depth, so a text rendered
        // several times yields one entry per copy. An unknown name gives an empty list.
        var texts = new List<string>();
        for (int i = 0; i < report.RenderedPages.Count; i++)
            texts.AddRange(All(report.RenderedPages[i].Components).OfType<StiText>().Where(t => t.Name == name).Select(t => t.Text));
        return texts;
    }

    private static DataRow[] Rows(StiReport report, string source)
    {
        // Called after Ok, so the data source's DataTable holds what rendering read.
        return report.Dictionary.DataSources[source].DataTable.Rows.Cast<DataRow>().ToArray();
    }

    [Fact]
    public void MenuHasAnItemPerReportWhoseClickAsksTheProgramFirst()
    {
        ToolStripMenuItem menu = new ToolStripMenuItem("&Relatórios");
        List<string> asked = new List<string>();
        // The callback records each DLL it is asked about and returns false.
        Reports.MontarMenu(ref menu, dll => { asked.Add(dll); return false; });

        // Items are titled with the DLL name without .dll, and clicking one passes the file name
        // to the callback.
        menu.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == "PDV_Vda_FaturDiario").PerformClick();

        Assert.Equal(new[] { "PDV_Vda_FaturDiario.dll" }, asked);
    }

    [Fact]
    public void VendasFormaPgtoSintetTotalsTheNetSalesOfThePeriod()
    {
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9051, 'TESTE 005 A'), (9052, 'TESTE 005 B')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9051, 9052)");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, DTEMISSAO, TIPO, CANCELADO) VALUES " +
            "(905001, 51, 100, '2031-01-05', '2031-01-05', 1, 'N'), (905002, 51, 100, '2031-01-05', '2031-01-05', 1, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (905001, 905002)");
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, VLRFORMAPGTO, VLRACRES) VALUES (905001, 9051, 150, 10), (905002, 9052, 80, 0)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (905001, 905002)");

        StiReport report = Reports.Load("PDV_Vda_FormaPgtoSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 1, 5));
        Set(report, "DataFinal", new DateTime(2031, 1, 5));
        Set(report, "PdvInicial", "51");
        Set(report, "PdvFinal", "51");
        Ok(report, "ButtonControl1");

        // 220,00 matches 150 − 10 + 80, the two payments with sale 905001's VLRACRES of 10 taken
        // off. The two sales also give Text12's count of 2.
        Assert.Equal(new[] { "220,00" }, Printed(report, "Text40"));
        Assert.Equal(new[] { "Nr. de Registros: 2" }, Printed(report, "Text12"));
    }

    [Fact]
    public void InadimplenciaFormaPgtoComparesOpenTitlesWithBilled()
    {
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9101, 'TESTE 010')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9101");
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODFORMA, DTVENC, STATUS, TIPOTRANS, VLRINICIAL, VLRTITULO) VALUES " +
            "(910001, 9101, '2031-02-10', 'AB', 'C', 50, 50), (910002, 9101, '2031-02-10', 'PG', 'C', 150, 0), (910003, 9101, '2031-02-10', 'CA', 'C', 999, 999)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN IN (910001, 910002, 910003)");

        StiReport report = Reports.Load("Ger_Inadimplencia_FormaPgto.dll", new string[0], new object[0]);
        Set(report, "DataDe", new DateTime(2031, 2, 10));
        Set(report, "DataAte", new DateTime(2031, 2, 10));
        Set(report, "FormaDe", "9101");
        Set(report, "FormaAte", "9101");
        // Title 910001 is open with 50, 910002 is paid with an initial 150, and 910003 is
        // cancelled.
        Ok(report, "ButtonControl1");

        // 200,00 matches the VLRINICIAL of the two titles that are not cancelled, 50 + 150, and
        // the cancelled 999 is absent.
        Assert.Equal(new[] { "200,00" }, Printed(report, "Text4"));
        // 25,00 matches the open 50 as a percentage of 200,00.
        Assert.Equal(new[] { "25,00" }, Printed(report, "Text16"));
    }

    [Fact]
    public void TitulosPagarCentroCustoChartsTheOpenTitlesOfACostCentre()
    {
        Row("INSERT INTO CDCENTROCUSTO (IDCENTROCUSTO, DESCRICAO, INATIVO) VALUES (9151, 'CC TESTE 015', 'N')", "DELETE FROM CDCENTROCUSTO WHERE IDCENTROCUSTO = 9151");
        Row("INSERT INTO CDFORNECEDOR (CODFORN) VALUES (9151)", "DELETE FROM CDFORNECEDOR WHERE CODFORN = 9151");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9151, 'TESTE 015')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9151");
        Row("INSERT INTO CDOPERACAOFIN (CODOPERACAO) VALUES (9151)", "DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 9151");
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODFORN, CODFORMA, CODOPERACAO, DTVENC, STATUS, TIPOTRANS, VLRTITULO) VALUES " +
            "(915001, 9151, 9151, 9151, '2031-03-10', 'AB', 'D', 120), (915002, 9151, 9151, 9151, '2031-03-11', 'AB', 'D', 180)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN IN (915001, 915002)");
        // Both titles are tied to cost centre 9151 only through their split lines.
        Row("INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDCUSTO) VALUES (915001, 9151), (915002, 9151)", "DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN IN (915001, 915002)");

        StiReport report = Reports.Load("Fin_TitPagar_CentroCusto.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 3, 10));
        Set(report, "DataFinal", new DateTime(2031, 3, 11));
        Set(report, "CodCentroCustoDe", "9151");
        Set(report, "CodCentroCustoAte", "9151");
        Ok(report, "ButtonControl1");

        // The page holds only the chart of Financeiro, printed as text: the rows it is drawn from are checked.
        DataRow row = Rows(report, "Financeiro").Single();
        Assert.Equal("CC TESTE 015", row["DESCRICAO"]);
        // Both open payables fall within the dates and the one cost centre, so a single row holds
        // 120 + 180 = 300.
        Assert.Equal(300m, row["TOTALTITULOS"]);
    }

    [Fact]
    public void PlanoContasAddsTheSubAccountsIntoTheirAccount()
    {
        Row("INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, SUP_ID, CODPLANOCONTAS, DESCRICAO, NIVEL, INATIVO) VALUES " +
            "(916001, NULL, '9.16', 'TESTE 016', 1, 'N'), (916002, 916001, '9.16.01', 'TESTE 016 A', 2, 'N'), (916003, 916001, '9.16.02', 'TESTE 016 B', 2, 'N')",
            "DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS IN (916001, 916002, 916003)");
        // Allocations to 9.16.01 total 20 + 30 = 50, and those to 9.16.02 total 25.
        Row("INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDPLANOCONTAS, VLRRATEIO) VALUES (916001, 916002, 20), (916002, 916002, 30), (916003, 916003, 25)",
            "DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN IN (916001, 916002, 916003)");

        // Its dialog is hidden (Form1.Visible = false): the program goes straight to the pages.
        StiReport report = Reports.Load("Fin_Cad_PlanoContas.dll", new string[0], new object[0]);
        // Render is called directly with no control filled, since no dialog is shown.
        report.Render(false);

        // The account's label is found among Text1's copies, and its total is read at the same
        // index of txt1. This holds only while both print once per account in the same order. The
        // expected 50 + 25 = 75,00. A missing label gives −1, and the indexer then throws.
        Assert.Equal("75,00", Printed(report, "txt1")[Printed(report, "Text1").IndexOf("9.16 - TESTE 016")]);
    }

    [Fact]
    public void PlanoContasCountsEachAccountOnceInItsTotal()
    {
        Row("INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, SUP_ID, CODPLANOCONTAS, DESCRICAO, NIVEL, INATIVO) VALUES (916011, NULL, '9.17', 'TESTE 016 C', 1, 'N'), " +
            "(916012, 916011, '9.17.01', 'TESTE 016 D', 2, 'N'), (916013, 916012, '9.17.01.01', 'TESTE 016 E', 3, 'N'), (916014, 916012, '9.17.01.02', 'TESTE 016 F', 3, 'N')",
            "DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS IN (916011, 916012, 916013, 916014)");
        // Account 916011 gets 10 + 10 = 20, 916012 gets 20, and 916013 and 916014 get 5 each.
        Row("INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDPLANOCONTAS, VLRRATEIO) VALUES (916011, 916011, 10), (916012, 916011, 10), (916013, 916012, 20), (916014, 916013, 5), (916015, 916014, 5)",
            "DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN IN (916011, 916012, 916013, 916014, 916015)");

        StiReport report = Reports.Load("Fin_Cad_PlanoContas.dll", new string[0], new object[0]);
        // The root's total should be 20 + 20 + 5 + 5 = 50,00, with each account's allocations
        // taken once even though 9.17.01 has two children.
        report.Render(false);

        // Two allocations of the account and a sub-account over two rows (one per child) count once each.
        Assert.Equal("50,00", Printed(report, "txt1")[Printed(report, "Text1").IndexOf("9.17 - TESTE 016 C")]);
    }

    [Fact]
    public void VendasVendedorSintetSumsTheSalesOfASalespersonByMonth()
    {
        Row("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (929001, 'VENDEDOR 029')", "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES = 929001");
        Row("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, INATIVO) VALUES (9291, 929001, 'N')", "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR = 9291");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T029', 'PRODUTO 029')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T029'");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CANCELADO) VALUES (929001, 1, 'N')", "DELETE FROM VDAPDV WHERE IDVDAPDV = 929001");
        // Each item nets 40 + 2 − 1 = 41 in TOTALITEMLIQ, and both dates fall in March.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODVENDEDOR, DTMOVTO, CANCELADO, QTDE, TOTALITEM, VLRACRES, VLRDESC, TOTALITEMLIQ) VALUES " +
            "(929001, 'T029', 9291, '2031-03-12', 'N', 2, 40, 2, 1, 41), (929001, 'T029', 9291, '2031-03-13', 'N', 2, 40, 2, 1, 41)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 929001");

        StiReport report = Reports.Load("PDV_Vda_VendSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 3, 12));
        Set(report, "DataFinal", new DateTime(2031, 3, 13));
        Set(report, "VendedorDe", "9291");
        Set(report, "VendedorAte", "9291");
        // This report's OK button is ButtonControl3.
        Ok(report, "ButtonControl3");

        // The page holds only a cross-tab, printed as text: the rows it is built from are checked.
        DataRow row = Rows(report, "Produtos").Single();
        Assert.Equal("Março", row["NOME_MES"]);
        // 82 = 41 + 41, both days summed into the one monthly row.
        Assert.Equal(82m, row["TOTALVENDA"]);
    }

    [Fact]
    public void FaturamentoDiarioShowsEachDayWithItsGrossSales()
    {
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO, VLRTOTAL, VLRDESC, VLRACRES) VALUES " +
            "(940001, 1, 100, '2031-04-10', 0, 'N', 100, 10, 0), (940002, 1, 100, '2031-04-10', 0, 'N', 50, 0, 5)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (940001, 940002)");

        StiReport report = Reports.Load("PDV_Vda_FaturDiario.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 4, 10));
        Set(report, "DataFinal", new DateTime(2031, 4, 10));
        Control<StiCheckBoxControl>(report, "cbFechCaixa").Checked = true;
        Ok(report, "ButtonControl1");

        Assert.Equal(new[] { "10/04/2031" }, Printed(report, "textDtMovto"));
        // 75,00 matches (100 + 50) / 2 over the two sales.
        Assert.Equal(new[] { "75,00" }, Printed(report, "textCupomMedio"));
        // 155,00 matches 100 + 50 plus the 5 of VLRACRES, with the 10 of VLRDESC not taken off.
        Assert.Equal(new[] { "155,00" }, Printed(report, "totalVendaBruta"));
    }

    [Fact]
    public void ItensSintetLiquidoTotalsTheContributionMargin()
    {
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T049A', 'PRODUTO 049 A'), ('T049B', 'PRODUTO 049 B')", "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T049A', 'T049B')");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CANCELADO) VALUES (949001, 49, 'N')", "DELETE FROM VDAPDV WHERE IDVDAPDV = 949001");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, DTMOVTO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM, VLRDESC) VALUES " +
            "(949001, 'T049A', '2031-05-10', 'N', 2, 3, 10, 1), (949001, 'T049B', '2031-05-10', 'N', 1, 4, 8, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 949001");

        StiReport report = Reports.Load("PDV_Vda_ItensSintet_Liquido.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 5, 10));
        Set(report, "DataFinal", new DateTime(2031, 5, 10));
        Set(report, "CodBarraDe", "T049A");
        Set(report, "CodBarraAte", "T049B");
        Set(report, "PdvDe", "49");
        Set(report, "PdvAte", "49");
        Ok(report, "ButtonControl1");

        // 17,00 matches 10 − 1 + 8, the item totals less the discount.
        Assert.Equal(new[] { "17,00" }, Printed(report, "Text17"));
        // 7,00 matches 17,00 less the cost, 2 × 3 + 1 × 4 = 10.
        Assert.Equal(new[] { "7,00" }, Printed(report, "Text21"));
    }

    [Fact]
    public void VendasGeneroGrupoHoraPrintsTheItemsSoldInEachHourAndTheirTotal()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (970, 'GENERO 070')", "DELETE FROM CDGENEROS WHERE CODGENERO = 970");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (970, 971, 'GRUPO 070')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 970");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES (970, 971, 972, 'SUBGRUPO 070')", "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 970");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T070', 'PRODUTO 070')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T070'");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, HREMISSAO, TIPO, CANCELADO) VALUES " +
            "(970001, 70, 100, '2031-06-10', '10:15', 0, 'N'), (970002, 70, 100, '2031-06-10', '19:30', 0, 'N'), (970003, 70, 100, '2031-06-10', '11:05', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (970001, 970002, 970003)");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, CANCELADO, QTDE, TOTALITEM) VALUES " +
            "(970001, 'T070', 970, 971, 972, 'N', 3, 30), (970002, 'T070', 970, 971, 972, 'N', 1, 10), (970003, 'T070', 970, 971, 972, 'N', 2, 20)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (970001, 970002, 970003)");

        StiReport report = Reports.Load("PDV_Vda_GenGrpSubgrp_Hora.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 6, 10));
        Set(report, "DataFinal", new DateTime(2031, 6, 10));
        Set(report, "HoraInicial", new DateTime(2031, 6, 10, 8, 0, 0));
        Set(report, "HoraFinal", new DateTime(2031, 6, 10, 18, 0, 0));
        Set(report, "GeneroDe", "970");
        Set(report, "GeneroAte", "970");
        Set(report, "GrupoDe", "971");
        Set(report, "GrupoAte", "971");
        Set(report, "SubGrupoDe", "972");
        Set(report, "SubGrupoAte", "972");
        Set(report, "txtPdvDe", "70");
        Set(report, "txtPdvAte", "70");
        // HoraInicial 8:00 and HoraFinal 18:00 keep the 10:15 and 11:05 sales.
        Ok(report, "ButtonControl1");

        // The cross-tab: a column per hour (the 19:30 sale is outside the hours asked for), quantity and value in
        // each, then the total column, and the line of the total of the sales.
        string[] lines = StiPreviewForm.PageText(report.RenderedPages[0]).Split(new[] { "\r\n" }, StringSplitOptions.None);
        // The page text is split on CRLF, and each assertion needs a whole line to match exactly,
        // with columns separated by three spaces.
        Assert.Contains("Gêneros   Grupos   Subgrupos   Produtos   Cod. Barras   10:00   11:00   Total", lines);
        // The 10:00 column holds 3 items for 30, the 11:00 column 2 for 20, and the total 5 for
        // 50.
        Assert.Contains("GENERO 070   GRUPO 070   SUBGRUPO 070   PRODUTO 070   T070   3,00   30,00   2,00   20,00   5,00   50,00", lines);
        Assert.Contains("Total das Vendas   3,00   30,00   2,00   20,00   5,00   50,00", lines);
    }
}
