/*
 * Runs the issued-titles report against rows it inserts, in two tests. The first fills the
 * dialog's filters, presses OK and reads the printed subtotals. The second shows the dialog
 * modally and drives it from a WinForms timer: the timer presses OK, reads and closes the message
 * box that follows, checks that the dialog stayed open, then cancels it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report083TitulosEmitidosTotalsTheTitlesIssuedPerDayAndPaymentMethod()
    {
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA) VALUES (9831, 'CLIENTE 083', 'FANTASIA 083')", "DELETE FROM CDCLIENTES WHERE CODCLI = 9831");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9831, 'BOLETO 083'), (9832, 'CHEQUE 083')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9831, 9832)");
        Row("INSERT INTO CDOPERACAOFIN (CODOPERACAO, DESCRICAO) VALUES (9831, 'VENDA 083')", "DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 9831");
        // Three open receivables issued on two days; a paid one and an open payable stay out.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, CODFORMA, CODOPERACAO, CODSIT_TITULO, NRTITULO, DTEMISSAO, DTVENC, TIPOTRANS, STATUS, VLRINICIAL, VLRTITULO, VLRJUROS) VALUES " +
            "(983001, 9831, 9831, 9831, 1, '983001', '2032-09-01', '2032-10-01', 'C', 'AB', 100, 100, 0), " +
            "(983002, 9831, 9832, 9831, 1, '983002', '2032-09-01', '2032-10-01', 'C', 'AB', 50, 55.5, 0), " +
            "(983003, 9831, 9831, 9831, 1, '983003', '2032-09-02', '2032-10-02', 'C', 'AB', 20, 20, 0), " +
            "(983004, 9831, 9831, 9831, 1, '983004', '2032-09-02', '2032-10-02', 'C', 'PG', 30, 30, 0), " +
            "(983005, 9831, 9831, 9831, 1, '983005', '2032-09-02', '2032-10-02', 'D', 'AB', 40, 40, 0)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN BETWEEN 983001 AND 983005");

        StiReport report = Reports.Load("Fin_Titulos_Emitidos.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2032, 9, 1));
        Set(report, "DataFinal", new DateTime(2032, 9, 30));
        Set(report, "ClienteDe", "9831");
        Set(report, "ClienteAte", "9831");
        Set(report, "FormaDe", "9831");
        Set(report, "FormaAte", "9832");
        Set(report, "OpeFinDe", "9831");
        Set(report, "OpeFinAte", "9831");
        Set(report, "txtCodSitTit", "1");
        // With these filters the open receivables 983001 (100), 983002 (55,50) and 983003 (20)
        // qualify, so 1 September sums 100 + 55,50 = 155,50 and 2 September gives 20,00.
        Ok(report, "ButtonControl1");

        // A subtotal per issue date, the period's total, and the summary by payment method.
        Assert.Equal(new[] { "155,50", "20,00" }, Printed(report, "Text3"));
        // 175,50 = 155,50 + 20,00. The values come from VLRTITULO, since 983002's VLRINICIAL of 50
        // would give 170,00.
        Assert.Equal(new[] { "175,50" }, Printed(report, "SystemText2"));
        // Form 9831 gathers 100 + 20 = 120,00, and form 9832 holds the 55,50 of 983002.
        Assert.Equal(new[] { "120,00", "55,50" }, Printed(report, "Text35"));
    }

    [Fact]
    public void Report083SaysTheOperatorIsInvalidAndKeepsItsDialogOpen()
    {
        StiReport report = Reports.Load("Fin_Titulos_Emitidos.dll", new string[0], new object[0]);
        // Operando is a text box on Form1, and its value x is what the expected message quotes.
        Set(report, "Operando", "x");
        StiForm form = (StiForm)report.Pages["Form1"];
        form.Report = report;
        // The message box is a non-public nested type of MessageBox, looked up by name so that the
        // tick can tell it apart from the dialog's own window.
        Type messageBox = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        string message = null;
        bool stillOpen = false;
        // step makes each of the three actions below run once and in order, however many ticks
        // fall between them.
        int step = 0;
        // OK is pressed on the shown dialog, its message box is read and closed, then the dialog must still be open.
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += delegate
            {
                // Both windows are looked up afresh on every tick. The dialog is the last visible
                // window whose type is exactly Form, which excludes the message box's own type.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == messageBox && f.Visible);
                Form window = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType() == typeof(Form) && f.Visible);
                if (step == 0 && window != null)
                {
                    step = 1;
                    // BeginInvoke queues the click, so this tick handler returns before the OK
                    // handler opens its modal message box.
                    window.BeginInvoke(new Action(() => ((Button)window.AcceptButton).PerformClick()));
                }
                else if (step == 1 && box != null)
                {
                    step = 2;
                    // The text is read from the box's private msgbox_text field before the box is
                    // closed.
                    message = (string)messageBox.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    // Setting DialogResult on the modal box closes it and lets the OK handler
                    // finish.
                    box.DialogResult = DialogResult.OK;
                }
                else if (step == 2 && box == null)
                {
                    // Stopping first means no later tick acts once the dialog is being closed.
                    timer.Stop();
                    // window was looked up in this same tick, after the box had closed, so null
                    // here means the OK handler closed the dialog.
                    stillOpen = window != null;
                    // Cancelling ends form.ShowDialog below, and with it the test's wait.
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            // ShowDialog blocks in its modal loop, and the timer's ticks run inside that loop on
            // this same thread.
            form.ShowDialog();
        }

        Assert.Equal("Operador inválido: x", message);
        Assert.True(stillOpen);
    }
}
