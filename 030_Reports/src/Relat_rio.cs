/*
 * Totals the rows of the Forma data source while DataBandForma renders, then binds the finished
 * values to text components. BeginRender resets every aggregate and blanks its text. Rendering
 * then runs once per row and feeds that row's fields into the aggregates. EndRender attaches a
 * value callback to each total text, so Init must come before CalcItem, and CalcItem before the
 * texts are read.
 */
#region StiReport Designer generated code - do not modify

namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;

    public partial class Relatório : Stimulsoft.Report.StiReport
    {
        #region DataBandForma
        /// <summary>
        /// Runs before the band's rows render. Each Init zeroes one aggregate so that a previous
        /// rendering of the band does not carry its totals over. The paired text stays empty until
        /// EndRender supplies a callback. A text with several aggregates, such as Text44 or Text8,
        /// is blanked once per aggregate.
        /// </summary>
        public void DataBandForma__BeginRender(object sender, System.EventArgs e)
        {
            Text44_Sum1.Init();
            Text44.TextValue = "";
            Text44_Sum2.Init();
            Text44.TextValue = "";
            Text44_Sum3.Init();
            Text44.TextValue = "";
            Text44_Sum4.Init();
            Text44.TextValue = "";
            Text2_Sum.Init();
            Text2.TextValue = "";
            txttotinformado_Sum.Init();
            txttotinformado.TextValue = "";
            txttotcalculado_Sum.Init();
            txttotcalculado.TextValue = "";
            txttotdiferenca_Sum3.Init();
            txttotdiferenca.TextValue = "";
            txttotdiferenca_Sum4.Init();
            txttotdiferenca.TextValue = "";
            txttotrecarga_Sum.Init();
            txttotrecarga.TextValue = "";
            Text50_Sum.Init();
            Text50.TextValue = "";
            Text54_Sum.Init();
            Text54.TextValue = "";
            Text8_Sum2.Init();
            Text8.TextValue = "";
            Text8_Sum3.Init();
            Text8.TextValue = "";
            Text8_Sum4.Init();
            Text8.TextValue = "";
            Text8_Sum5.Init();
            Text8.TextValue = "";
            Text8_Sum6.Init();
            Text8.TextValue = "";
            Text8_Sum7.Init();
            Text8.TextValue = "";
            Text8_Sum8.Init();
            Text8.TextValue = "";
            Text16_Sum.Init();
            Text16.TextValue = "";
            Text19_Sum.Init();
            Text19.TextValue = "";
        }

        /// <summary>
        /// Runs after the last row. Each SetText wraps a method in a StiGetValue delegate, so the
        /// text's content comes from that method when the engine evaluates it, after all CalcItem
        /// calls have run. Each text gets exactly one callback, even when several aggregates were
        /// built for it.
        /// </summary>
        public void DataBandForma__EndRender(object sender, System.EventArgs e)
        {
            Text44.SetText(new Stimulsoft.Report.Components.StiGetValue(Text44_GetValue_End));
            Text2.SetText(new Stimulsoft.Report.Components.StiGetValue(Text2_GetValue_End));
            txttotinformado.SetText(new Stimulsoft.Report.Components.StiGetValue(txttotinformado_GetValue_End));
            txttotcalculado.SetText(new Stimulsoft.Report.Components.StiGetValue(txttotcalculado_GetValue_End));
            txttotdiferenca.SetText(new Stimulsoft.Report.Components.StiGetValue(txttotdiferenca_GetValue_End));
            txttotrecarga.SetText(new Stimulsoft.Report.Components.StiGetValue(txttotrecarga_GetValue_End));
            Text50.SetText(new Stimulsoft.Report.Components.StiGetValue(Text50_GetValue_End));
            Text54.SetText(new Stimulsoft.Report.Components.StiGetValue(Text54_GetValue_End));
            Text8.SetText(new Stimulsoft.Report.Components.StiGetValue(Text8_GetValue_End));
            Text16.SetText(new Stimulsoft.Report.Components.StiGetValue(Text16_GetValue_End));
            Text19.SetText(new Stimulsoft.Report.Components.StiGetValue(Text19_GetValue_End));
        }

        /// <summary>
        /// Called for each row of Forma. Each CalcItem adds the current row's field to one
        /// aggregate, and one field can feed several aggregates for different texts. VLRRECARGA,
        /// for example, feeds five.
        /// </summary>
        public void DataBandForma__Rendering(object sender, System.EventArgs e)
        {
            Text44_Sum1.CalcItem(this.Forma.VLRFORMA);
            Text44_Sum2.CalcItem(this.Forma.VLRSANGRIAFORMA);
            Text44_Sum3.CalcItem(this.Forma.VLRSUPRIMENTOFORMA);
            Text44_Sum4.CalcItem(this.Forma.VLRRECARGA);
            Text2_Sum.CalcItem(this.Forma.VLRRECARGA);
            txttotinformado_Sum.CalcItem(this.Forma.VLRINFORMADO);
            txttotcalculado_Sum.CalcItem(this.Forma.VLRFORMA);
            // txttotdiferenca keeps two separate aggregates over different fields. For rows with
            // VLRINFORMADO 100 and 80 and VLRFORMA 90 and 80, Sum3 ends at 180 and Sum4 at 170.
            txttotdiferenca_Sum3.CalcItem(this.Forma.VLRINFORMADO);
            txttotdiferenca_Sum4.CalcItem(this.Forma.VLRFORMA);
            txttotrecarga_Sum.CalcItem(this.Forma.VLRRECARGA);
            Text50_Sum.CalcItem(this.Forma.VLRRECARGA);
            Text54_Sum.CalcItem(this.Forma.VLRSUPRIMENTOFORMA);
            Text8_Sum2.CalcItem(this.Forma.VLRFORMA);
            Text8_Sum3.CalcItem(this.Forma.VLRTOTALVENDAFORMA);
            Text8_Sum4.CalcItem(this.Forma.VLRTOTALVENDAFORMA);
            Text8_Sum5.CalcItem(this.Forma.VLRFORMA);
            Text8_Sum6.CalcItem(this.Forma.VLRRECARGA);
            Text8_Sum7.CalcItem(this.Forma.VLRSANGRIAFORMA);
            Text8_Sum8.CalcItem(this.Forma.VLRSUPRIMENTOFORMA);
            Text16_Sum.CalcItem(this.Forma.VLRSANGRIAFORMA);
            Text19_Sum.CalcItem(this.Forma.VLRFORMA);
        }

        #endregion DataBandForma
        /// <summary>
        /// Handler on the report object rather than on DataBandForma. It binds Text32 to its
        /// end-render value callback in the same way the band totals are bound.
        /// </summary>
        public void RelatórioWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            Text32.SetText(new Stimulsoft.Report.Components.StiGetValue(Text32_GetValue_End));
        }
    }
}
#endregion StiReport Designer generated code - do not modify
