/*
 * Rendering events of the report keep running totals per band. Each Rendering handler reads the
 * current recarga row and, by its cancelado flag, feeds face and preco into one of two sets of sum
 * accumulators and adds to a matching counter, so active and cancelled rows are totalled apart.
 * DataBand2's accumulators are reset when that band begins and its text boxes are bound to
 * end-of-render value callbacks when it ends. The handlers read recarga at the moment they run, so
 * each call counts whichever row is current then.
 */
#pragma warning disable 1591

namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
	public partial class Report : Stimulsoft.Report.StiReport
	{
        #region Events
        /// <summary>
        /// Runs before DataBand2 renders. Each of its five accumulators gets Init and its text box
        /// is emptied, so totals from an earlier rendering of the band do not carry into this one.
        /// </summary>
        public void DataBand2__BeginRender(object sender, EventArgs e)
        {
            Text48_Count.Init();
            Text48.TextValue = "";
            Text103_Sum.Init();
            Text103.TextValue = "";
            Text104_Sum.Init();
            Text104.TextValue = "";
            Text106_Sum.Init();
            Text106.TextValue = "";
            Text107_Sum.Init();
            Text107.TextValue = "";
        }
        /// <summary>
        /// Once the band has finished, each text box is handed a callback instead of a fixed
        /// string. Its value is therefore produced when the callback is invoked, after all of the
        /// band's rows have gone through DataBand2__Rendering.
        /// </summary>
        public void DataBand2__EndRender(object sender, EventArgs e)
        {
            Text48.SetText(new Stimulsoft.Report.Components.StiGetValue(Text48_GetValue_End));
            Text103.SetText(new Stimulsoft.Report.Components.StiGetValue(Text103_GetValue_End));
            Text104.SetText(new Stimulsoft.Report.Components.StiGetValue(Text104_GetValue_End));
            Text106.SetText(new Stimulsoft.Report.Components.StiGetValue(Text106_GetValue_End));
            Text107.SetText(new Stimulsoft.Report.Components.StiGetValue(Text107_GetValue_End));
        }
        /// <summary>
        /// Tracks active rows in Text26, Text49 and Text50 and cancelled rows in Text51, Text52 and
        /// Text53, each set holding a face sum, a preco sum and a count.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            if ((recarga.cancelado == false))
            {
                // The flag is compared with false and with true in separate tests, so an
                // accumulator takes a row only when the flag equals the value its test checks.
                // Passing null to a Count accumulator records the row without a value.
                Text26_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == false))
            {
                Text49_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == false))
            {
                Text50_Count.CalcItem(null);
            }
            if ((recarga.cancelado == true))
            {
                Text51_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == true))
            {
                Text52_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == true))
            {
                Text53_Count.CalcItem(null);
            }
        }
        /// <summary>
        /// Example: two active rows with face 10 and 20 and one cancelled row with face 5 leave
        /// Text2_Sum at 30 and Text19_Count at 2, while Text20_Sum reaches 5 and Text22_Count
        /// reaches 1.
        /// </summary>
        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            if ((recarga.cancelado == false))
            {
                Text2_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == false))
            {
                Text3_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == false))
            {
                Text19_Count.CalcItem(null);
            }
            if ((recarga.cancelado == true))
            {
                Text20_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == true))
            {
                Text21_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == true))
            {
                Text22_Count.CalcItem(null);
            }
        }
        /// <summary>
        /// Uses the same active and cancelled split, with Text86 to Text88 for active rows and
        /// Text89 to Text91 for cancelled ones.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
        {
            if ((recarga.cancelado == false))
            {
                Text86_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == false))
            {
                Text87_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == false))
            {
                Text88_Count.CalcItem(null);
            }
            if ((recarga.cancelado == true))
            {
                Text89_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == true))
            {
                Text90_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == true))
            {
                Text91_Count.CalcItem(null);
            }
        }
        /// <summary>
        /// Active rows go to Text93 to Text95 and cancelled rows to Text96 to Text98.
        /// </summary>
        public void DataBand4__Rendering(object sender, EventArgs e)
        {
            if ((recarga.cancelado == false))
            {
                Text93_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == false))
            {
                Text94_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == false))
            {
                Text95_Count.CalcItem(null);
            }
            if ((recarga.cancelado == true))
            {
                Text96_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == true))
            {
                Text97_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == true))
            {
                Text98_Count.CalcItem(null);
            }
        }
        /// <summary>
        /// Active rows go to Text64 to Text66 and cancelled rows to Text67 to Text69.
        /// </summary>
        public void GroupHeaderBand6__Rendering(object sender, EventArgs e)
        {
            if ((recarga.cancelado == false))
            {
                Text64_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == false))
            {
                Text65_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == false))
            {
                Text66_Count.CalcItem(null);
            }
            if ((recarga.cancelado == true))
            {
                Text67_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == true))
            {
                Text68_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == true))
            {
                Text69_Count.CalcItem(null);
            }
        }
        /// <summary>
        /// Active rows go to Text71 to Text73 and cancelled rows to Text74 to Text76.
        /// </summary>
        public void GroupHeaderBand5__Rendering(object sender, EventArgs e)
        {
            if ((recarga.cancelado == false))
            {
                Text71_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == false))
            {
                Text72_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == false))
            {
                Text73_Count.CalcItem(null);
            }
            if ((recarga.cancelado == true))
            {
                Text74_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == true))
            {
                Text75_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == true))
            {
                Text76_Count.CalcItem(null);
            }
        }
        /// <summary>
        /// Counts every rendering of this band and does not look at the cancelled flag.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, EventArgs e)
        {
            Text31_Count.CalcItem(null);
        }
        /// <summary>
        /// Like the GroupHeaderBand3 handler, this counts every rendering without a flag test.
        /// </summary>
        public void GroupHeaderBand4__Rendering(object sender, EventArgs e)
        {
            Text38_Count.CalcItem(null);
        }
        /// <summary>
        /// Text48_Count counts every row regardless of the flag, while the sums are split:
        /// cancelled rows go to Text103 and Text104, and the others go to Text106 and Text107. No
        /// per-flag counters are kept for this band.
        /// </summary>
        public void DataBand2__Rendering(object sender, EventArgs e)
        {
            Text48_Count.CalcItem(null);
            if ((recarga.cancelado == true))
            {
                Text103_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == true))
            {
                Text104_Sum.CalcItem(recarga.preco);
            }
            if ((recarga.cancelado == false))
            {
                Text106_Sum.CalcItem(recarga.face);
            }
            if ((recarga.cancelado == false))
            {
                Text107_Sum.CalcItem(recarga.preco);
            }
        }
        /// <summary>
        /// Binds Text6 and Text4 to end-of-render callbacks, the same late binding
        /// DataBand2__EndRender uses for its totals.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
            Text4.SetText(new Stimulsoft.Report.Components.StiGetValue(Text4_GetValue_End));
        }
        #endregion
    }
}

#pragma warning restore 1591
