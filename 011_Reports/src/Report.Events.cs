/*
 * Keeps running totals for three group header bands, plus a count and a total for a data band.
 * Each band's begin handler resets its aggregates and blanks the matching text boxes. Its
 * rendering handler then feeds the current Vendas values into those aggregates. Its end handler
 * binds each text box to a StiGetValue delegate for the final text. Because the aggregates are
 * shared fields, Init must run before any CalcItem for a band, and SetText must run after, or
 * figures from an earlier group mix in.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Reports;

namespace Reports
{
    public partial class Report : StiReport
    {
        #region Methods
        /// <summary>
        /// Clearing TextValue along with Init keeps the box empty until the end handler binds its
        /// value, so it does not show the previous group's text.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, EventArgs e)
        {
            Text32_Sum.Init();
            Text32.TextValue = "";
            Text31_Sum.Init();
            Text31.TextValue = "";
            Text37_Sum.Init();
            Text37.TextValue = "";
        }
        public void GroupHeaderBand3__EndRender(object sender, EventArgs e)
        {
            // StiGetValue hands the text to Text32_GetValue_End instead of fixing a string here,
            // so the text is produced from that method rather than now.
            Text32.SetText(new StiGetValue(Text32_GetValue_End));
            Text31.SetText(new StiGetValue(Text31_GetValue_End));
            Text37.SetText(new StiGetValue(Text37_GetValue_End));
        }
        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            Text35_Sum.Init();
            Text35.TextValue = "";
            Text33_Sum.Init();
            Text33.TextValue = "";
            Text39_Sum.Init();
            Text39.TextValue = "";
        }
        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            Text35.SetText(new StiGetValue(Text35_GetValue_End));
            Text33.SetText(new StiGetValue(Text33_GetValue_End));
            Text39.SetText(new StiGetValue(Text39_GetValue_End));
        }
        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            Text38_Sum.Init();
            Text38.TextValue = "";
            Text34_Sum.Init();
            Text34.TextValue = "";
            Text40_Sum.Init();
            Text40.TextValue = "";
        }
        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            Text38.SetText(new StiGetValue(Text38_GetValue_End));
            Text34.SetText(new StiGetValue(Text34_GetValue_End));
            Text40.SetText(new StiGetValue(Text40_GetValue_End));
        }
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            // The count and the VENDA total for this band restart together, so both cover the same
            // run of rows.
            Text43_Count.Init();
            Text43.TextValue = "";
            Text44_Sum.Init();
            Text44.TextValue = "";
        }
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            Text43.SetText(new StiGetValue(Text43_GetValue_End));
            Text44.SetText(new StiGetValue(Text44_GetValue_End));
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The three group bands repeat one pattern over VENDA, Nome.COMPRA and Difereça, each band
        /// with its own aggregate fields.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, EventArgs e)
        {
            Text32_Sum.CalcItem(Vendas.VENDA);
            Text31_Sum.CalcItem(Vendas.Nome.COMPRA);
            Text37_Sum.CalcItem(Vendas.Difereça);
        }
        public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
        {
            Text35_Sum.CalcItem(Vendas.VENDA);
            Text33_Sum.CalcItem(Vendas.Nome.COMPRA);
            Text39_Sum.CalcItem(Vendas.Difereça);
        }
        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            Text38_Sum.CalcItem(Vendas.VENDA);
            Text34_Sum.CalcItem(Vendas.Nome.COMPRA);
            Text40_Sum.CalcItem(Vendas.Difereça);
        }
        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            // No field value is passed to the count, while Text44_Sum receives VENDA for the same
            // row.
            Text43_Count.CalcItem(null);
            Text44_Sum.CalcItem(Vendas.VENDA);
        }
        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Text5 is bound here only, with no matching Init or CalcItem in these handlers.
            Text5.SetText(new StiGetValue(Text5_GetValue_End));
        }
        #endregion
    }
}
