/*
 * Event handlers that keep running totals for the report's bands, built from the current Produtos
 * row's discount, surcharge, net sales, gross sales, quantity and a service charge. At DataBand1's
 * start five totals are reinitialised and their texts cleared. Each band's Rendering event adds
 * the current row to that band's totals. At DataBand1's end the texts are given delegates that
 * produce their final values.
 */
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.BarCodes;
using Stimulsoft.Report.Components.Table;
using Stimulsoft.Report.Dialogs;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Stimulsoft.Report.Dictionary;
namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            // Reinitialising here keeps totals from an earlier pass of the band out of this pass;
            // each total's text is cleared so no stale value shows before the end handler runs.
            Text40_Sum.Init();
            Text40.TextValue = "";
            Text11_Sum.Init();
            Text11.TextValue = "";
            Text24_Sum.Init();
            Text24.TextValue = "";
            Text35_Sum.Init();
            Text35.TextValue = "";
            Text38_Sum.Init();
            Text38.TextValue = "";
        }
        
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            
            // Each text gets a StiGetValue delegate instead of a value computed now, so its text
            // comes from the matching _GetValue_End method, called after the band's rows have been
            // added.
            Text40.SetText(new StiGetValue(Text40_GetValue_End));
            Text11.SetText(new StiGetValue(Text11_GetValue_End));
            Text24.SetText(new StiGetValue(Text24_GetValue_End));
            Text35.SetText(new StiGetValue(Text35_GetValue_End));
            Text38.SetText(new StiGetValue(Text38_GetValue_End));
        }
        
        public void GroupHeaderBand3__Rendering(object sender, EventArgs e)
        {
            // Adds the current row once per rendering of this group header, into totals separate
            // from DataBand1's, so each group keeps its own figures.
            Text19_Sum.CalcItem(Produtos.desconto);
            Text2_Sum.CalcItem(Produtos.totalqtde);
            // Service charge is net sales times the percentage over 100: 200 net at 10 gives 200 *
            // 10 / 100 = 20.
            Text52_Sum.CalcItem((Produtos.vendaliquida * Produtos.perctaxa_serv / 100));
            Text9_Sum.CalcItem(Produtos.acrescimo);
            Text21_Sum.CalcItem(Produtos.vendaliquida);
            Text30_Sum.CalcItem(Produtos.vendaBruta);
        }
        
        /// <summary>
        /// Same per-row sums as GroupHeaderBand3 except quantity, kept in a separate set of totals.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
        {
            Text36_Sum.CalcItem(Produtos.desconto);
            Text25_Sum.CalcItem((Produtos.vendaliquida * Produtos.perctaxa_serv / 100));
            Text4_Sum.CalcItem(Produtos.acrescimo);
            Text17_Sum.CalcItem(Produtos.vendaliquida);
            Text31_Sum.CalcItem(Produtos.vendaBruta);
        }
        
        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            // These are the five totals reinitialised in DataBand1__BeginRender; a row rendered
            // before that handler would land in the previous pass's totals.
            Text40_Sum.CalcItem((Produtos.vendaliquida * Produtos.perctaxa_serv / 100));
            Text11_Sum.CalcItem(Produtos.desconto);
            Text24_Sum.CalcItem(Produtos.acrescimo);
            Text35_Sum.CalcItem(Produtos.vendaliquida);
            Text38_Sum.CalcItem(Produtos.vendaBruta);
        }
        
        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Text6 is bound to a delegate in the same way, so its text is produced when the
            // delegate is called.
            Text6.SetText(new StiGetValue(Text6_GetValue_End));
        }
    }
}
