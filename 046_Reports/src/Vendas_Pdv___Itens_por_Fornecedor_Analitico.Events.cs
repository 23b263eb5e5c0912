/*
 * Feeds row values into Stimulsoft summary text components as bands render, then fills one text
 * once rendering ends. Group-header rendering adds Vda cost and sale totals to several sums, and
 * data-band rendering counts rows and adds VendasTotais totals.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Vendas_Pdv___Itens_por_Fornecedor_Analitico : Stimulsoft.Report.StiReport
    {
        public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
        {
            // Each CalcItem call adds this pass's value to that component's running aggregate.
            Text27_Sum.CalcItem(Vda.TOTCUSTO);
            Text28_Sum1.CalcItem(Vda.TOTVENDA);
            Text28_Sum2.CalcItem(Vda.TOTCUSTO);
            Text28_Sum3.CalcItem(Vda.TOTCUSTO);
            Text37_Sum.CalcItem(Vda.TOTVENDA);
            Text38_Sum1.CalcItem(Vda.TOTVENDA);
            Text38_Sum2.CalcItem(Vda.TOTCUSTO);
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            // A count needs no value, so null is passed.
            Text12_Count.CalcItem(null);
            Text33_Sum1.CalcItem(VendasTotais.totvenda);
            Text33_Sum2.CalcItem(VendasTotais.totcusto);
            Text33_Sum3.CalcItem(VendasTotais.totcusto);
        }

        public void Vendas_Pdv___Itens_por_Fornecedor_AnaliticoWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Text6 gets its text only after the whole report has rendered.
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End)); 
        }
    }
}
