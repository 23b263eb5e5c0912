using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Kcms.Database;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

/// <summary>
/// Every report's dialog, shown as the Relatórios menu shows it. One connection serves all the reports
/// (a DatabaseConnection holds its connection open, and there is one test case per report).
/// </summary>
[Collection("Relatorios")]
public class ReportDialogsTests
{
    private static readonly DatabaseConnection db = new DatabaseConnection("localhost", "welrario", "postgres", "postgres");

    public ReportDialogsTests()
    {
        Reports.Conectar(db);
    }

    public static IEnumerable<object[]> ReportDlls()
    {
        return Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Relatorios"), "*.dll")
            .Select(file => new object[] { Path.GetFileName(file) });
    }

    /// <summary>
    /// Each dialog the report shows before its preview, shown as the Relatórios menu shows it, must be usable:
    /// a title, every control at least 10 px high, every label, radio button and check box with a text no wider than
    /// it, every button with a text or an image, no two controls of the same form or group box overlapping, and its
    /// Cancel button closing it. A report without a dialog passes.
    /// </summary>
    [Theory]
    [MemberData(nameof(ReportDlls))]
    public void EachReportDialogHasATitleAndLabelledVisibleControlsApart(string dll)
    {
        StiReport report = Reports.Load(dll, new string[0], new object[0]);
        List<string> faults = new List<string>();
        foreach (StiForm form in report.Pages.OfType<StiForm>().Where(form => form.Enabled && form.Visible))
        {
            ReportsTests.ShowDialog(report, form, window =>
            {
                faults.AddRange(Faults(form.Name, window));
                faults.AddRange(Cancel(form, window));
                window.DialogResult = DialogResult.Cancel;
            });
        }
        Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
    }

    private static IEnumerable<string> Faults(string form, Control parent)
    {
        if (parent is Form && string.IsNullOrEmpty(parent.Text))
            yield return form + ": no title";
        List<Control> controls = parent.Controls.Cast<Control>().ToList();
        foreach (Control control in controls)
        {
            string name = form + "." + control.GetType().Name + " \"" + control.Text + "\" at " + control.Bounds;
            if (control.Height < 10)
                yield return name + ": less than 10 px high";
            if (control is Label && string.IsNullOrEmpty(control.Text))
                yield return name + ": label with no text";
            if (control is Label && TextWidth(control) > control.Width)
                yield return name + ": text wider than the label";
            // A radio button's or check box's text stands right of its box (17 px under Mono).
            if ((control is RadioButton || control is CheckBox) && TextWidth(control) + 17 > control.Width)
                yield return name + ": text wider than the label";
            if (control is Button && string.IsNullOrEmpty(control.Text) && ((Button)control).Image == null)
                yield return name + ": button with neither text nor image";
            foreach (Control other in controls.Skip(controls.IndexOf(control) + 1).Where(other => other.Bounds.IntersectsWith(control.Bounds)))
                yield return name + ": overlaps " + other.GetType().Name + " at " + other.Bounds + " \"" + other.Text + "\"";
            if (control is GroupBox)
                foreach (string fault in Faults(form, control))
                    yield return fault;
        }
    }

    /// <summary>The dialog's Cancel button, pressed (and Esc pressing it), closes the dialog without an exception.</summary>
    private static IEnumerable<string> Cancel(StiForm form, Form window)
    {
        Button cancel = ReportsTests.ShownButton(window, form, button => button.Cancel || button.DialogResult == DialogResult.Cancel);
        if (cancel == null)
            return new string[0];
        try
        {
            cancel.PerformClick();
        }
        catch (Exception e)
        {
            return new[] { form.Name + ": Cancel throws " + e };
        }
        if (window.DialogResult != DialogResult.Cancel)
            return new[] { form.Name + ": Cancel leaves the dialog open" };
        return window.CancelButton == cancel ? new string[0] : new[] { form.Name + ": Esc does not press Cancel" };
    }

    private static float TextWidth(Control control)
    {
        using (Graphics graphics = control.CreateGraphics())
            return graphics.MeasureString(control.Text, control.Font).Width;
    }
}
