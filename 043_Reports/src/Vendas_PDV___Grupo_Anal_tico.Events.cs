/*
 * Accumulates report totals while a Stimulsoft report renders. Each band's Rendering handler
 * passes values from the current Produtos row into total accumulators through CalcItem. The
 * end-of-render handler sets the text of Text6 through a delegate. The three Rendering handlers
 * follow one pattern, but each feeds its own accumulators, so totals at different levels grow
 * independently.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    
    
    public partial class Vendas_PDV___Grupo_Analítico : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Runs each time this group header band renders. The net value TOTALVENDA minus
        /// TOTDESCONTO goes to several accumulators, so a row with TOTALVENDA 100 and TOTDESCONTO
        /// 15 adds 85 to each of them. TOTALCUSTO, TOTALQTDE and TOTDESCONTO are passed in
        /// unchanged.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            Text51_Sum.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            // Passing null adds one step to a count total, which tallies calls rather than summing
            // a field.
            Text1_Count.CalcItem(null);
            Text11_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text21_Sum.CalcItem(Produtos.TOTALVENDA);
            Text53_Sum1.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            Text53_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text53_Sum3.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            Text24_Sum1.CalcItem(Produtos.TOTALCUSTO);
            Text24_Sum2.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            Text24_Sum3.CalcItem(Produtos.TOTALCUSTO);
            Text47_Sum1.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            Text47_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text56_Sum.CalcItem(Produtos.TOTALQTDE);
            Text61_Sum.CalcItem(Produtos.TOTDESCONTO);
            Text62_Sum.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
        }
        
        /// <summary>
        /// Feeds a separate set of accumulators from the same Produtos fields, so these totals grow
        /// apart from those in the other handlers.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            Text35_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text36_Sum.CalcItem(Produtos.TOTALVENDA);
            Text39_Sum1.CalcItem(Produtos.TOTALCUSTO);
            Text39_Sum2.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            Text39_Sum3.CalcItem(Produtos.TOTALCUSTO);
            Text48_Sum1.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            Text48_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text25_Sum1.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            Text25_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text25_Sum3.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            Text57_Sum.CalcItem(Produtos.TOTALQTDE);
            Text63_Sum.CalcItem(Produtos.TOTDESCONTO);
            Text64_Sum.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
        }
        
        /// <summary>
        /// Runs per rendered row of this data band. Text12_Count gets one tally per row, and the
        /// other accumulators receive that row's fields.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            Text12_Count.CalcItem(null);
            Text30_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text38_Sum.CalcItem(Produtos.TOTALVENDA);
            Text41_Sum1.CalcItem(Produtos.TOTALCUSTO);
            Text41_Sum2.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            Text41_Sum3.CalcItem(Produtos.TOTALCUSTO);
            Text54_Sum1.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            Text54_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text40_Sum1.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            Text40_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text40_Sum3.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
            Text58_Sum.CalcItem(Produtos.TOTALQTDE);
            Text65_Sum.CalcItem(Produtos.TOTDESCONTO);
            Text66_Sum.CalcItem((Produtos.TOTALVENDA - Produtos.TOTDESCONTO));
        }
        
        /// <summary>
        /// Hands Text6 the Text6_GetValue_End delegate through SetText, so its text is set only
        /// once this end-of-render event fires.
        /// </summary>
        public void Vendas_PDV___Grupo_AnalíticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }
    }
}
