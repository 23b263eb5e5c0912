/*
 * Feeds six monetary columns of the current Produtos row into aggregate text components each time
 * one of three group header bands renders, and sets one text component's content at the end of
 * rendering. The three header handlers read the same six Produtos fields, in the same order, but
 * each writes into its own set of aggregates, so totals at each header level accumulate
 * separately. A new column must be added to all three handlers to stay consistent.
 */
namespace Reports
{
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : Stimulsoft.Report.StiReport
    {
        #region Methods
        /// <summary>
        /// Runs on every rendering of the group header and reads the Produtos row that is current
        /// at that moment. If the header renders three times with TOTBRUTO_PROPORCAO at 10, 20 and
        /// 5, Text47_Sum receives those three values in turn.
        /// </summary>
        public void CabecalhoGrupo__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text18_Sum)).CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text36_Sum)).CalcItem(Produtos.TOTVLRFORMALIQUIDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text43_Sum)).CalcItem(Produtos.TOTDESCONTO_PROPORCAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text47_Sum)).CalcItem(Produtos.TOTBRUTO_PROPORCAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text58_Sum)).CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text70_Sum)).CalcItem(Produtos.TOTACRESCIMO_PROPORCAO);
        }
        
        /// <summary>
        /// Mirrors the group handler field for field but targets the Text71–Text80 aggregates, so
        /// these totals track the genero header independently.
        /// </summary>
        public void CabecalhoGenero__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text71_Sum)).CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text73_Sum)).CalcItem(Produtos.TOTVLRFORMALIQUIDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text74_Sum)).CalcItem(Produtos.TOTDESCONTO_PROPORCAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text75_Sum)).CalcItem(Produtos.TOTBRUTO_PROPORCAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text77_Sum)).CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text80_Sum)).CalcItem(Produtos.TOTACRESCIMO_PROPORCAO);
        }
        
        /// <summary>
        /// Third copy of the same six-field feed, targeting the Text12–Text84 aggregates for the
        /// vendedor header.
        /// </summary>
        public void CabecalhoVendedor__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text12_Sum)).CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text20_Sum)).CalcItem(Produtos.TOTVLRFORMALIQUIDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text28_Sum)).CalcItem(Produtos.TOTDESCONTO_PROPORCAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text42_Sum)).CalcItem(Produtos.TOTBRUTO_PROPORCAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text81_Sum)).CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text84_Sum)).CalcItem(Produtos.TOTACRESCIMO_PROPORCAO);
        }
        
        /// <summary>
        /// Hands Text6 a StiGetValue callback instead of a fixed string, so its text comes from
        /// Text6_GetValue_End.
        /// </summary>
        public void Vendas_por_Vendedor_PDV___Vendas_Formas_de_Pagamento_PDV___AnalíticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text6)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
        #endregion
    }
}
