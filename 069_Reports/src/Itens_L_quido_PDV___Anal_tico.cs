/*
 * Accumulates report totals while the Stimulsoft report renders: each band's Rendering handler
 * passes values from the current Produtos row to total components through CalcItem, so each total
 * receives one value per rendered instance of its band. The detail band feeds report-wide counts,
 * sums and a distinct count. The three header handlers feed sums of the same proportional value
 * columns plus Pagamentos.TOTALQTDE. When rendering ends, a last handler assigns Text6's text from
 * a getter bound at that point.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Dictionary;
    
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Runs once per detail row. The four count totals get null because only the number of
        /// calls matters. Text90 counts distinct CODVENDEDOR values, so rows with seller codes 5, 5
        /// and 7 yield 2.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text87_Count.CalcItem(null);
            this.Text34_Count.CalcItem(null);
            this.Text88_Count.CalcItem(null);
            this.Text89_Count.CalcItem(null);
            this.Text17_Sum.CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
            this.Text26_Sum.CalcItem(Produtos.TOTVLRFORMALIQUIDA);
            this.Text32_Sum.CalcItem(Produtos.TOTDESCONTO_PROPORCAO);
            this.Text38_Sum.CalcItem(Produtos.TOTBRUTO_PROPORCAO);
            this.Text45_Sum.CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
            this.Text86_Sum.CalcItem(Produtos.TOTACRESCIMO_PROPORCAO);
            this.Text90_CountDistinct.CalcItem(Produtos.CODVENDEDOR);
            this.Text2_Sum.CalcItem(Produtos.VLRTOTAL);
            this.Text49_Sum.CalcItem(Produtos.Pagamentos.TOTALQTDE);
        }

        /// <summary>
        /// Feeds this header's totals with the detail band's sum columns, leaving out VLRTOTAL and
        /// the counts.
        /// </summary>
        public void CabecalhoGrupo__Rendering(object sender, System.EventArgs e)
        {
            this.Text18_Sum.CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
            this.Text36_Sum.CalcItem(Produtos.TOTVLRFORMALIQUIDA);
            this.Text43_Sum.CalcItem(Produtos.TOTDESCONTO_PROPORCAO);
            this.Text47_Sum.CalcItem(Produtos.TOTBRUTO_PROPORCAO);
            this.Text58_Sum.CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
            this.Text70_Sum.CalcItem(Produtos.TOTACRESCIMO_PROPORCAO);
            this.Text19_Sum.CalcItem(Produtos.Pagamentos.TOTALQTDE);
        }

        public void CabecalhoGenero__Rendering(object sender, System.EventArgs e)
        {
            this.Text71_Sum.CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
            this.Text73_Sum.CalcItem(Produtos.TOTVLRFORMALIQUIDA);
            this.Text74_Sum.CalcItem(Produtos.TOTDESCONTO_PROPORCAO);
            this.Text75_Sum.CalcItem(Produtos.TOTBRUTO_PROPORCAO);
            this.Text77_Sum.CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
            this.Text80_Sum.CalcItem(Produtos.TOTACRESCIMO_PROPORCAO);
            this.Text41_Sum.CalcItem(Produtos.Pagamentos.TOTALQTDE);
        }

        public void CabecalhoVendedor__Rendering(object sender, System.EventArgs e)
        {
            this.Text12_Sum.CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
            this.Text20_Sum.CalcItem(Produtos.TOTVLRFORMALIQUIDA);
            this.Text28_Sum.CalcItem(Produtos.TOTDESCONTO_PROPORCAO);
            this.Text42_Sum.CalcItem(Produtos.TOTBRUTO_PROPORCAO);
            this.Text81_Sum.CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
            this.Text84_Sum.CalcItem(Produtos.TOTACRESCIMO_PROPORCAO);
            this.Text48_Sum.CalcItem(Produtos.Pagamentos.TOTALQTDE);
        }

        public void Vendas_por_Vendedor_PDV___Vendas_Formas_de_Pagamento_PDV___SintéticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Binds Text6 to Text6_GetValue_End only once rendering has ended, so its text is
            // produced after every row has been accumulated rather than when the component was
            // first placed.
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
