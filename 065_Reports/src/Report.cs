/*
 * Feeds per-row product totals into the report's aggregate text fields as bands render, and fills
 * one text field once rendering ends. Each band handler passes the current row's sale total or
 * cost total to that band's accumulators. Count fields get null, since a count needs no value. The
 * end-of-render handler installs a getter for Text6.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using Stimulsoft.Base.Localization;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Parsers;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region Methods
        
        /// <summary>
        /// Runs for each rendering of group header band 3 and updates all eleven of its
        /// accumulators with the current Produtos row.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, EventArgs e)
        {
            Text43_Sum.CalcItem(Produtos.TOTALVENDA);
            // A count takes null because only the number of calls matters, not any value.
            Text48_Count.CalcItem(null);
            Text53_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text54_Sum.CalcItem(Produtos.TOTALVENDA);
            Text56_Sum1.CalcItem(Produtos.TOTALVENDA);
            // Fields with numbered parts (Sum1, Sum2, and Sum3 where present) each keep separate
            // sums for one expression, here the sale total and then the cost total.
            Text56_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text59_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text59_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text59_Sum3.CalcItem(Produtos.TOTALVENDA);
            Text60_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text60_Sum2.CalcItem(Produtos.TOTALCUSTO);
        }

        /// <summary>
        /// Group header 2 uses the same pattern as group 3 with its own fields: one count, then
        /// sale and cost sums.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
        {
            Text39_Count.CalcItem(null);
            Text1_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text36_Sum.CalcItem(Produtos.TOTALVENDA);
            Text32_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text32_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text38_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text38_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text38_Sum3.CalcItem(Produtos.TOTALVENDA);
            Text40_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text40_Sum2.CalcItem(Produtos.TOTALCUSTO);
        }

        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            Text44_Count.CalcItem(null);
            Text41_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text42_Sum.CalcItem(Produtos.TOTALVENDA);
            Text46_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text46_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text47_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text47_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text47_Sum3.CalcItem(Produtos.TOTALVENDA);
            Text61_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text61_Sum2.CalcItem(Produtos.TOTALCUSTO);
        }

        /// <summary>
        /// The data band handler feeds the report's remaining accumulators in the same way.
        /// </summary>
        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            Text12_Count.CalcItem(null);
            Text50_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text50_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text51_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text62_Sum.CalcItem(Produtos.TOTALVENDA);
            Text63_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text63_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text63_Sum3.CalcItem(Produtos.TOTALVENDA);
            Text64_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text64_Sum2.CalcItem(Produtos.TOTALCUSTO);
        }
        
        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Text6 gets its value from Text6_GetValue_End, set here once rendering has finished.
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }

        #endregion
    }
};
