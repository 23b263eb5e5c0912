/*
 * Feeds each rendered row's sales and commission values into report totals, then, once rendering
 * ends, fills one text component from a value known only at that point.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Adds net sales and gross and net commission to three running sums, and the seller code
        /// to a distinct count, so totals cover only the rows this band renders.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text38_Sum)).CalcItem(((object)(Produtos.TOTVENDALIQ)));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text40_Sum)).CalcItem(((object)(Produtos.TOTVLRCOMIS_BRUTO)));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text17_Sum)).CalcItem(((object)(Produtos.TOTVLRCOMIS_LIQUIDO)));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text21_CountDistinct)).CalcItem(((object)(Produtos.CODVENDEDOR)));
        }
        /// <summary>
        /// Text6 is set only after rendering ends, so its getter can use totals from every row.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(Text6)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
