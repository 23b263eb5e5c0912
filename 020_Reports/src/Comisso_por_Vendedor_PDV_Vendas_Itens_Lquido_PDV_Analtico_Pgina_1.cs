namespace Reports
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Класс, описывающий отчет Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico Страница 1
    /// </summary>
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Поддержка меток/строк, заменяемых в компонентах текста отчета.
        /// </summary>
        public void Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___AnalíticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Runs after rendering finishes, so the value Text6_GetValue_End returns can use
            // totals from the whole report; setting it earlier would show only the values reached
            // so far.
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }
    }
}
