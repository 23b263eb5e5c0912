/*
 * Builds the values shown in a Stimulsoft sales report that groups point-of-sale sales by
 * operator. Most handlers fill a text box with a fixed label or with a formatted field from the
 * VendasPdv, TotalizadorDia and related data sources. Running totals follow a fixed cycle for each
 * band: BeginRender resets an aggregate and clears its text box, Rendering adds
 * VendasPdv.SOMAVENDA once per pass, and EndRender hands the box a delegate that formats the
 * finished sum. Several totals subtract surcharges (TOTACRES) from the summed sales and add
 * discounts (TOTDESC) back.
 */
#region Usings
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Localization;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
#endregion

namespace Reports
{
    /// <summary>
    /// Summary description for Vendas_PDV_por_Operador_Analítico.
    /// </summary>
    public partial class Vendas_PDV_por_Operador_Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Converts the Text24_Sum aggregate to decimal, subtracts the day's TOTACRES, adds the
        /// day's TOTDESC and formats the result with two decimals. For example, a sum of 1000,
        /// surcharges of 50 and discounts of 20 give 1000 - 50 + 20 = 970, shown as "970.00" under
        /// an en-US culture. It takes effect only after GroupHeaderBand1's EndRender installs it,
        /// so it reads the completed sum.
        /// </summary>
        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text24.TextFormat.Format((object)base.CheckExcelValue((object)sender, (object)base.Format("{0:N2}", (object)((decimal)(object)Stimulsoft.Report.StiReport.ChangeType((object)((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text24_Sum).GetValue(), typeof(decimal), true) - this.VendasPdv.TotDiaDescAcres.TOTACRES + this.VendasPdv.TotDiaDescAcres.TOTDESC))));
        }
        /// <summary>
        /// Label handlers such as this one only assign a fixed caption. Changing the text here
        /// changes what is printed, and nothing else depends on these strings.
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";
        }
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Dia";
        }
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The opening amount passes straight to the component's TextFormat without a "{0:N2}"
            // step, unlike the supply amount below, so its appearance depends only on Text52's
            // format settings.
            e.Value = this.Text52.TextFormat.Format((object)base.CheckExcelValue(sender, (object)this.VendasPdv.TotAberturaDia.totalabertura));
        }
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Abertura.....:";
        }
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The supply total is first turned into a two-decimal string with group separators,
            // and that string is then passed to Text54's TextFormat.
            e.Value = this.Text54.TextFormat.Format((object)base.CheckExcelValue(sender, (object)base.Format("{0:N2}", (object)this.VendasPdv.TotSuprementoDia.totalsuprimento)));
        }
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Suprimento:";
        }
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Sangria........:";
        }
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text57.TextFormat.Format((object)base.CheckExcelValue(sender, (object)this.VendasPdv.TotSangriaDia.totalsangria));
        }
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the same TOTACRES value that Text24_GetValue_End subtracts, so the printed
            // surcharge matches the net total.
            e.Value = this.Text22.TextFormat.Format((object)base.CheckExcelValue(sender, (object)this.VendasPdv.TotDiaDescAcres.TOTACRES));
        }
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the same TOTDESC value that Text24_GetValue_End adds back to the net total.
            e.Value = this.Text23.TextFormat.Format((object)base.CheckExcelValue(sender, (object)this.VendasPdv.TotDiaDescAcres.TOTDESC));
        }
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos:";
        }
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos.:";
        }
        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }
        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Título:";
        }
        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // When IsNull reports that the TotalizadorRecargaDia source has no "Total" value, the
            // box shows 0.0 and does not read the field. Otherwise it shows
            // VendasPdv.TotRecargaDia.Total.
            e.Value = this.Text82.TextFormat.Format((object)base.CheckExcelValue(sender, (object)base.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull((object)this.TotalizadorRecargaDia, "Total"), (object)0.0, (object)this.VendasPdv.TotRecargaDia.Total)));
        }
        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the same null-to-zero fallback as the recharge total, this time testing
            // TotalizadorBaixaTitulosDia.
            e.Value = this.Text83.TextFormat.Format((object)base.CheckExcelValue(sender, (object)base.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull((object)this.TotalizadorBaixaTitulosDia, "Total"), (object)0.0, (object)this.VendasPdv.TotBaixaTituloDia.Total)));
        }
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Bruto.:";
        }
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(VendasPdv.SOMAVENDA))}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Gross period total: the Text37_Sum aggregate, built from every SOMAVENDA passed to
        /// DataBand1's Rendering, converted to decimal and formatted with two decimals.
        /// </summary>
        public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text37.TextFormat.Format((object)base.CheckExcelValue((object)sender, (object)base.Format("{0:N2}", (object)(decimal)(object)Stimulsoft.Report.StiReport.ChangeType((object)((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text37_Sum).GetValue(), typeof(decimal), true))));
        }
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred-value setup as Text37. The embedded expression states the net formula
            // that Text40_GetValue_End computes in code.
            e.Value = "#%#{Format(\"{0:N2}\", ((Sum(VendasPdv.SOMAVENDA)  - \n TotalizadorDia.TOTACRES)\n+\nTotalizadorDia.TOTDESC))\n}";
            e.StoreToPrinted = true;
        }
        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Net period total. It takes the Text40_Sum aggregate, subtracts
            // TotalizadorDia.TOTACRES and adds TotalizadorDia.TOTDESC. For example, 5000 - 120 +
            // 80 gives "4,960.00" under an en-US culture. These figures come from TotalizadorDia,
            // while the daily net in Text24 uses VendasPdv.TotDiaDescAcres.
            return this.Text40.TextFormat.Format((object)base.CheckExcelValue((object)sender, (object)base.Format("{0:N2}", (object)((decimal)(object)Stimulsoft.Report.StiReport.ChangeType((object)((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text40_Sum).GetValue(), typeof(decimal), true) - this.TotalizadorDia.TOTACRES + this.TotalizadorDia.TOTDESC))));
        }
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";
        }
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Período";
        }
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }
        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Título:";
        }
        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period counterpart of the daily recharge total. It tests and reads the same source,
            // TotalizadorRecargaPeriodo, and shows 0.0 when that source has no "Total".
            e.Value = this.Text78.TextFormat.Format((object)base.CheckExcelValue(sender, (object)base.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull((object)this.TotalizadorRecargaPeriodo, "Total"), (object)0.0, (object)this.TotalizadorRecargaPeriodo.Total)));
        }
        public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text79.TextFormat.Format((object)base.CheckExcelValue(sender, (object)base.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull((object)this.TotalizadorBaixaTituloPeriodo, "Total"), (object)0.0, (object)this.TotalizadorBaixaTituloPeriodo.Total)));
        }
        /// <summary>
        /// Connects the four data sources from a dialog button so that their rows are loaded before
        /// the report renders.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiDataSource)this.VendasPdv).Connect();
            ((Stimulsoft.Report.Dictionary.StiDataSource)this.Abertura).Connect();
            ((Stimulsoft.Report.Dictionary.StiDataSource)this.Sangria).Connect();
            ((Stimulsoft.Report.Dictionary.StiDataSource)this.Suprimento).Connect();
        }
        /// <summary>
        /// Resets both aggregates and clears their text boxes at the start of each group. Without
        /// this, one group's total would carry into the next, and the old text could show before
        /// the final value is set.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text44_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text44).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text47_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text47).TextValue = "";
        }
        /// <summary>
        /// Swaps in the end-of-group delegates, so Text44 and Text47 are evaluated from sums that
        /// are complete by this point.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text44).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text44_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text47).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text47_GetValue_End));
        }
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text29_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text29).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text32_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text32).TextValue = "";
        }
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text29).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text29_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text32).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text32_GetValue_End));
        }
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text21_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text21).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text24_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text24).TextValue = "";
        }
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text21).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text21_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text24).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text24_GetValue_End));
        }
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text37_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text37).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text40_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text40).TextValue = "";
        }
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text37).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text37_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text40).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text40_GetValue_End));
        }
        /// <summary>
        /// Adds the current SOMAVENDA to both group aggregates. Each pass adds again, so the total
        /// is correct only if BeginRender ran first for the group.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text44_Sum).CalcItem((object)this.VendasPdv.SOMAVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text47_Sum).CalcItem((object)this.VendasPdv.SOMAVENDA);
        }
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text29_Sum).CalcItem((object)this.VendasPdv.SOMAVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text32_Sum).CalcItem((object)this.VendasPdv.SOMAVENDA);
        }
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text21_Sum).CalcItem((object)this.VendasPdv.SOMAVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text24_Sum).CalcItem((object)this.VendasPdv.SOMAVENDA);
        }
        /// <summary>
        /// Feeds the period aggregates behind Text37 (gross) and Text40 (net), which DataBand1's
        /// EndRender then formats.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text37_Sum).CalcItem((object)this.VendasPdv.SOMAVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text40_Sum).CalcItem((object)this.VendasPdv.SOMAVENDA);
        }
        /// <summary>
        /// At the end of the words-to-end component's render, this sets Text6's text through the
        /// Text6_GetValue_End delegate.
        /// </summary>
        public void Vendas_PDV_por_Operador_AnalíticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
