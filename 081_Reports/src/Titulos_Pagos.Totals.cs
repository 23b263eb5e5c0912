/*
 * Accumulates running totals for a Stimulsoft report. Band rendering handlers pass the TOTALFORMA
 * and TOTALPAGO values of Financeiro_Resumo into paired sum aggregates, one aggregate per text
 * field. The end-render handler then attaches value delegates to two text components.
 */
namespace Reports
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    /// <summary>
    /// Summary description for Titulos_Pagos.
    /// </summary>
    public partial class Titulos_Pagos : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Each rendering adds TOTALFORMA to three sums and TOTALPAGO to three others, so these six
        /// fields grow together on every call.
        /// </summary>
        public void __Rendering(object sender, System.EventArgs e)
        {
            this.Text46_Sum.CalcItem(this.Financeiro_Resumo.TOTALFORMA);
            this.Text67_Sum.CalcItem(this.Financeiro_Resumo.TOTALPAGO);
            this.Text48_Sum.CalcItem(this.Financeiro_Resumo.TOTALFORMA);
            this.Text69_Sum.CalcItem(this.Financeiro_Resumo.TOTALPAGO);
            this.Text466_Sum.CalcItem(this.Financeiro_Resumo.TOTALFORMA);
            this.Text71_Sum.CalcItem(this.Financeiro_Resumo.TOTALPAGO);
        }

        /// <summary>
        /// These two sums receive values only when this group header renders.
        /// </summary>
        public void GroupHeaderBand7__Rendering(object sender, System.EventArgs e)
        {
            this.Text60_Sum.CalcItem(this.Financeiro_Resumo.TOTALFORMA);
            this.Text62_Sum.CalcItem(this.Financeiro_Resumo.TOTALPAGO);
        }

        public void GroupHeaderBand8__Rendering(object sender, System.EventArgs e)
        {
            this.Text64_Sum.CalcItem(this.Financeiro_Resumo.TOTALFORMA);
            this.Text65_Sum.CalcItem(this.Financeiro_Resumo.TOTALPAGO);
        }

        public void GroupHeaderBand4__Rendering(object sender, System.EventArgs e)
        {
            this.Text75_Sum.CalcItem(this.Financeiro_Resumo.TOTALFORMA);
            this.Text76_Sum.CalcItem(this.Financeiro_Resumo.TOTALPAGO);
        }

        /// <summary>
        /// This runs when the report finishes rendering, so Text6 and Text51 take their text from
        /// the _End delegates attached here.
        /// </summary>
        public void Titulos_PagosWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
            this.Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text51_GetValue_End));
        }
    }
}
