/*
 * Keeps running totals and counts for two bands of the report: the group header band and the
 * coupon data band. Each band follows the same three steps. BeginRender resets every accumulator
 * and clears the text it feeds. Rendering adds the current Venda row to each accumulator.
 * EndRender passes each text component a StiGetValue delegate, so its final text comes from the
 * matching _GetValue_End method. The accumulators are fields shared between these handlers, so a
 * reset in BeginRender must come before the band's rows are added.
 */
using Stimulsoft.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Resets the group's accumulators so that totals from an earlier group do not carry into
        /// this one. Text33 is fed by two accumulators, so it is cleared once for each of them.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text1_Sum.Init();
            this.Text1.TextValue = "";
            this.Text9_Sum.Init();
            this.Text9.TextValue = "";
            this.Text33_Sum1.Init();
            this.Text33.TextValue = "";
            this.Text33_Sum2.Init();
            this.Text33.TextValue = "";
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.Text41_Sum.Init();
            this.Text41.TextValue = "";
            this.Text42_Sum.Init();
            this.Text42.TextValue = "";
            this.Text45_Sum.Init();
            this.Text45.TextValue = "";
        }

        /// <summary>
        /// Each text component receives a delegate wrapping its _GetValue_End method, so its text
        /// is produced by that method and not by the empty value set in BeginRender.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text1_GetValue_End));
            this.Text9.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text9_GetValue_End));
            this.Text33.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text33_GetValue_End));
            this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            this.Text41.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text41_GetValue_End));
            this.Text42.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text42_GetValue_End));
            this.Text45.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text45_GetValue_End));
        }

        /// <summary>
        /// Does the same reset as the group header, for the coupon band's own set of accumulators.
        /// Text28 likewise has two accumulators.
        /// </summary>
        public void DataBandCupons__BeginRender(object sender, System.EventArgs e)
        {
            this.Text30_Sum.Init();
            this.Text30.TextValue = "";
            this.Text28_Sum1.Init();
            this.Text28.TextValue = "";
            this.Text28_Sum2.Init();
            this.Text28.TextValue = "";
            this.Text34_Sum.Init();
            this.Text34.TextValue = "";
            this.Text40_Count.Init();
            this.Text40.TextValue = "";
            this.Text37_Sum.Init();
            this.Text37.TextValue = "";
            this.Text43_Sum.Init();
            this.Text43.TextValue = "";
            this.Text46_Sum.Init();
            this.Text46.TextValue = "";
        }

        public void DataBandCupons__EndRender(object sender, System.EventArgs e)
        {
            this.Text30.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text30_GetValue_End));
            this.Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text28_GetValue_End));
            this.Text34.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text34_GetValue_End));
            this.Text40.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text40_GetValue_End));
            this.Text37.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text37_GetValue_End));
            this.Text43.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text43_GetValue_End));
            this.Text46.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text46_GetValue_End));
        }

        /// <summary>
        /// Runs once for each row. VLRTOTAL goes into Text1_Sum and Text33_Sum1 for every row, but
        /// into Text9_Sum and Text33_Sum2 only when CANCELADO matches this.ToString("S"). For
        /// example, rows with VLRTOTAL 10 (matching) and 5 (not matching) give Text1_Sum 15 and
        /// Text9_Sum 10.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text1_Sum.CalcItem(this.Venda.VLRTOTAL);
            if ((this.Venda.CANCELADO.ToString() == this.ToString("S")))
            {
                this.Text9_Sum.CalcItem(this.Venda.VLRTOTAL);
            }
            this.Text33_Sum1.CalcItem(this.Venda.VLRTOTAL);
            if ((this.Venda.CANCELADO.ToString() == this.ToString("S")))
            {
                this.Text33_Sum2.CalcItem(this.Venda.VLRTOTAL);
            }
            // The count ignores the value passed to it, so null is enough for each row to add one.
            this.Text12_Count.CalcItem(null);
            // Discount, surcharge and purchase values are summed for every row, whether or not it
            // matches.
            this.Text41_Sum.CalcItem(this.Venda.VLRDESC);
            this.Text42_Sum.CalcItem(this.Venda.VLRACRES);
            this.Text45_Sum.CalcItem(this.Venda.VLRCOMPRA);
        }

        /// <summary>
        /// Uses the same per-row split as the group header. Text30_Sum and Text28_Sum2 receive only
        /// matching rows, while Text28_Sum1 and Text34_Sum receive every row.
        /// </summary>
        public void DataBandCupons__Rendering(object sender, System.EventArgs e)
        {
            if ((this.Venda.CANCELADO.ToString() == this.ToString("S")))
            {
                this.Text30_Sum.CalcItem(this.Venda.VLRTOTAL);
            }
            this.Text28_Sum1.CalcItem(this.Venda.VLRTOTAL);
            if ((this.Venda.CANCELADO.ToString() == this.ToString("S")))
            {
                this.Text28_Sum2.CalcItem(this.Venda.VLRTOTAL);
            }
            this.Text34_Sum.CalcItem(this.Venda.VLRTOTAL);
            this.Text40_Count.CalcItem(null);
            this.Text37_Sum.CalcItem(this.Venda.VLRDESC);
            this.Text43_Sum.CalcItem(this.Venda.VLRACRES);
            this.Text46_Sum.CalcItem(this.Venda.VLRCOMPRA);
        }

        /// <summary>
        /// Gives Text6 a delegate to Text6_GetValue_End, so its text is taken from that method.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
