/*
 * Report event handlers that pass the current Produtos TOTALVENDA or TOTALCUSTO value to the
 * CalcItem of several text components as group headers and data rows render, then give Text6 its
 * text once rendering ends.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region Events
        /// <summary>
        /// Fires for each group header, so these components get one item per header rather than one
        /// per data row as in DataBand1__Rendering.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
                Text51_Sum.CalcItem(Produtos.TOTALVENDA);
                Text8_Sum.CalcItem(Produtos.TOTALCUSTO);
                Text9_Sum.CalcItem(Produtos.TOTALVENDA);
                Text3_Sum1.CalcItem(Produtos.TOTALVENDA);
                Text3_Sum2.CalcItem(Produtos.TOTALCUSTO);
                Text53_Sum1.CalcItem(Produtos.TOTALVENDA);
                Text53_Sum2.CalcItem(Produtos.TOTALCUSTO);
                Text53_Sum3.CalcItem(Produtos.TOTALVENDA);
                Text24_Sum1.CalcItem(Produtos.TOTALVENDA);
                Text24_Sum2.CalcItem(Produtos.TOTALCUSTO);
                // Passes null instead of a field, so this component gets the call but no Produtos
                // value.
                Text12_Count.CalcItem(null);
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
                Text15_Sum.CalcItem(Produtos.TOTALCUSTO);
                Text21_Sum.CalcItem(Produtos.TOTALVENDA);
                Text25_Sum1.CalcItem(Produtos.TOTALVENDA);
                Text25_Sum2.CalcItem(Produtos.TOTALCUSTO);
                Text31_Sum1.CalcItem(Produtos.TOTALVENDA);
                Text31_Sum2.CalcItem(Produtos.TOTALCUSTO);
                Text31_Sum3.CalcItem(Produtos.TOTALVENDA);
                Text32_Sum1.CalcItem(Produtos.TOTALVENDA);
                Text32_Sum2.CalcItem(Produtos.TOTALCUSTO);
                Text33_Count.CalcItem(null);
        }

        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Passes a delegate instead of a string, so Text6 takes its text from
            // Text6_GetValue_End at end of rendering.
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }
        #endregion
    }
}
