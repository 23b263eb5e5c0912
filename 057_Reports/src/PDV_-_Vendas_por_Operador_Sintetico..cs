/*
 * Builds the totals of a Stimulsoft report over the VendasPdv data source. It sums SOMAVENDA and
 * TOTALCUPOM per row of DataBand1 and per render of four group header bands. Each totalled text
 * box follows the same three-step cycle. Its band's BeginRender calls Init on the aggregate and
 * blanks the text, the band's Rendering handler feeds CalcItem, and EndRender hands the box a
 * _GetValue_End delegate that formats the finished sum. Some results are then adjusted by
 * surcharge, discount, cash-drawer, top-up and bill-payment totals read through VendasPdv
 * relations or the Totalizador* sources.
 */
namespace Reports
{
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Reflection;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Json;
    using Stimulsoft.Base.Json.Converters;
    using Stimulsoft.Base.Json.Linq;
    using Stimulsoft.Controls;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    
    
    /// <summary>
    /// Класс отчета.
    /// </summary>
    public partial class PDV___Vendas_por_Operador_Sintetico : Stimulsoft.Report.StiReport
    {
        
        #region Region1
        #region StiReportFontReplacement
/// <summary>
/// Passes every argument straight to the base implementation, so the out font size and style come
/// back as the base decides and no font is substituted here.
/// </summary>
public override string ReplaceFont(string propertyName, object component, string componentName, string fontName, float fontSize, System.Drawing.FontStyle fontStyle, out float newFontSize, out System.Drawing.FontStyle newFontStyle) {
return base.ReplaceFont(propertyName, component, componentName, fontName, fontSize, fontStyle, out newFontSize, out newFontStyle);
}
#endregion
        #endregion Region1

        /// <summary>
        /// Reads the Text44_Sum total collected in GroupHeaderBand3__Rendering and converts it to
        /// decimal. It renders the value with two decimals, passes it through CheckExcelValue, then
        /// applies the box's TextFormat.
        /// </summary>
        public string Text44_GetValue_End(StiComponent sender)
        {
            return this.Text44.TextFormat.Format(this.CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(this.Text44_Sum.GetValue(), typeof(decimal), true))));
        }

        /// <summary>
        /// The "#%#" expression with StoreToPrinted set keeps a placeholder on the printed copy.
        /// GroupHeaderBand3__EndRender later swaps it for the value of Text47_GetValue_End, which
        /// repeats this sum in C#.
        /// </summary>
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", ((Sum(VendasPdv.SOMAVENDA))- \nVendasPdv.TotOperAcresDesc.TOTACRES) +\nVendasPdv.TotOperAcresDesc.TOTDESC)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Net operator total is the band sum minus TotOperAcresDesc.TOTACRES plus
        /// TotOperAcresDesc.TOTDESC. For example, a sum of 1000, TOTACRES 50 and TOTDESC 20 give
        /// 970.00.
        /// </summary>
        public string Text47_GetValue_End(StiComponent sender)
        {
            return this.Text47.TextFormat.Format(this.CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(this.Text47_Sum.GetValue(), typeof(decimal), true) - VendasPdv.TotOperAcresDesc.TOTACRES + VendasPdv.TotOperAcresDesc.TOTDESC)));
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Oper.:";
        }

        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the drawer total. Text67_GetValue_End computes the real figure once
            // GroupHeaderBand3 finishes, so this expression and that method must be edited
            // together.
            e.Value = "#%#{Format(\"{0:N2}\", Format(\"{0:N2}\", (Sum(VendasPdv.SOMAVENDA)) +\n\n\t\t(VendasPdv.TotOperAbert.TOTALABERTURA + \n\t\tVendasPdv.TotOperSupr.TOTALSUPRIMENTO) -\n\t\tVendasPdv.TotOperSangr.TOTALSANGRIA +\n\t\tVendasPdv.TotRecargaOper.TOTAL +\n\t\tVendasPdv.TotBaixaTituloOper.TOTAL\n\t\n))}";
            e.StoreToPrinted = true;
        }

        public string Text67_GetValue_End(StiComponent sender)
        {
            // Drawer total is the sales sum plus opening and supply totals, minus the withdrawal
            // total, plus the top-up and bill-payment totals. For example, 1000 + 100 + 50 − 200 +
            // 30 + 20 gives 1000.00. The inner Format produces the two-decimal string that the
            // outer call receives.
            return this.Text67.TextFormat.Format(this.CheckExcelValue(sender, Format("{0:N2}", Format("{0:N2}", (decimal)ChangeType(this.Text67_Sum.GetValue(), typeof(decimal), true)
                + (VendasPdv.TotOperAbert.TOTALABERTURA + VendasPdv.TotOperSupr.TOTALSUPRIMENTO)
                - VendasPdv.TotOperSangr.TOTALSANGRIA
                + VendasPdv.TotRecargaOper.TOTAL
                + VendasPdv.TotBaixaTituloOper.TOTAL))));
        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gav..:";
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Títulos:";
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // IsNull checks the TOTAL column of TotalizadorOperRecarga. When it is null the box
            // shows 0d; otherwise it shows TOTAL read through the VendasPdv.TotRecargaOper
            // relation. This avoids printing an empty or failing value for an operator with no
            // top-ups.
            e.Value = this.Text42.TextFormat.Format(this.CheckExcelValue(sender, IIF(StiFunctionsPrintState.IsNull(TotalizadorOperRecarga, "TOTAL"), 0d, VendasPdv.TotRecargaOper.TOTAL)));
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same null guard as Text42. Here it checks TotalizadorOperBaixaTitulo and falls back
            // to 0d, and otherwise reads VendasPdv.TotBaixaTituloOper.TOTAL.
            e.Value = this.Text45.TextFormat.Format(this.CheckExcelValue(sender, IIF(StiFunctionsPrintState.IsNull(TotalizadorOperBaixaTitulo, "TOTAL"), 0d, VendasPdv.TotBaixaTituloOper.TOTAL)));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "No.  Cupons:";
        }

        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the coupon count summed over DataBand1. Text86_GetValue_End fills it
            // in when GroupHeaderBand3 ends.
            e.Value = "#%#{Sum(DataBand1,VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;
        }

        public string Text86_GetValue_End(StiComponent sender)
        {
            // Coupon counts go through ToString rather than Format with N2, so the value is not
            // forced to two decimal places like the currency boxes.
            return ToString(sender, (decimal)ChangeType(this.Text86_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Dia..: ";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(VendasPdv.SOMAVENDA))}";
            e.StoreToPrinted = true;
        }

        public string Text29_GetValue_End(StiComponent sender)
        {
            // Day gross total is the plain SOMAVENDA sum from GroupHeaderBand1__Rendering, shown
            // with two decimals.
            return this.Text29.TextFormat.Format(this.CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(this.Text29_Sum.GetValue(), typeof(decimal), true))));
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Dia:";
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", (Sum(VendasPdv.SOMAVENDA) - \n VendasPdv.TotDia.TOTACRES) +\n VendasPdv.TotDia.TOTDESC)\n}";
            e.StoreToPrinted = true;
        }

        public string Text32_GetValue_End(StiComponent sender)
        {
            // Day net total subtracts TotDia.TOTACRES and adds TotDia.TOTDESC to the band sum. It
            // follows the same formula as Text47, but uses the per-day relation instead of the
            // per-operator one.
            return this.Text32.TextFormat.Format(this.CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(this.Text32_Sum.GetValue(), typeof(decimal), true) - VendasPdv.TotDia.TOTACRES + VendasPdv.TotDia.TOTDESC)));
        }

        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "No.  Cupons:";
        }

        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder expression divides sales by coupon count and substitutes 1 for a
            // zero count. Text73_GetValue_End mirrors this, so the two must stay in step.
            e.Value = "#%#{Format(\"{0:N2}\", (Sum(VendasPdv.SOMAVENDA)\n/\n  ((Sum(VendasPdv.TOTALCUPOM)==0?1:Sum(VendasPdv.TOTALCUPOM)))))}";
            e.StoreToPrinted = true;
        }

        public string Text73_GetValue_End(StiComponent sender)
        {
            // Text73_Sum1 accumulates SOMAVENDA per GroupHeaderBand1 render.
            decimal soma = (decimal)ChangeType(this.Text73_Sum1.GetValue(), typeof(decimal), true);
            // Text73_Sum2 and Text73_Sum3 both accumulate TOTALCUPOM in
            // GroupHeaderBand1__Rendering, so the zero test and the divisor see the same count. A
            // zero count becomes 1m to avoid dividing by zero. For example, sales 1500 over 30
            // coupons give 50.00, while sales 1500 over 0 coupons give 1500.00.
            decimal cupons = (decimal)ChangeType(this.Text73_Sum2.GetValue(), typeof(decimal), true) == 0m
                ? 1m
                : (decimal)ChangeType(this.Text73_Sum3.GetValue(), typeof(decimal), true);
            return this.Text73.TextFormat.Format(this.CheckExcelValue(sender, Format("{0:N2}", soma / cupons)));
        }

        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom Méd:";
        }

        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DataBand1,VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;
        }

        public string Text72_GetValue_End(StiComponent sender)
        {
            return ToString(sender, (decimal)ChangeType(this.Text72_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Títulos:";
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Day-level version of the top-up guard. It tests TotalizadorDiaRecarga for a null
            // TOTAL and otherwise reads VendasPdv.TotRecargaDia.TOTAL.
            e.Value = this.Text49.TextFormat.Format(this.CheckExcelValue(sender, IIF(StiFunctionsPrintState.IsNull(TotalizadorDiaRecarga, "TOTAL"), 0d, VendasPdv.TotRecargaDia.TOTAL)));
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Day-level bill-payment guard. It tests TotalizadorDiaBaixaTitulo and otherwise reads
            // VendasPdv.TotBaixaTituloDia.TOTAL.
            e.Value = this.Text58.TextFormat.Format(this.CheckExcelValue(sender, IIF(StiFunctionsPrintState.IsNull(TotalizadorDiaBaixaTitulo, "TOTAL"), 0d, VendasPdv.TotBaixaTituloDia.TOTAL)));
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Bruto..:";
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(VendasPdv.SOMAVENDA))}";
            e.StoreToPrinted = true;
        }

        public string Text37_GetValue_End(StiComponent sender)
        {
            // Period gross total is the SOMAVENDA sum gathered on every DataBand1 row.
            return this.Text37.TextFormat.Format(this.CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(this.Text37_Sum.GetValue(), typeof(decimal), true))));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Período";
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{\nSum(VendasPdv.SOMAVENDA)  - \nTotalizadorPeriodo.totacres +\nTotalizadorPeriodo.totdesc\n}";
            e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(StiComponent sender)
        {
            // Unlike the operator and day net totals, this passes a decimal rather than a
            // pre-formatted string. The box's TextFormat alone decides how it looks. The
            // adjustments come from TotalizadorPeriodo's totacres and totdesc fields.
            return this.Text40.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text40_Sum.GetValue(), typeof(decimal), true) - TotalizadorPeriodo.totacres + TotalizadorPeriodo.totdesc));
        }

        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "No.  Cupons:";
        }

        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DataBand1,VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;
        }

        public string Text76_GetValue_End(StiComponent sender)
        {
            return ToString(sender, (decimal)ChangeType(this.Text76_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Títulos:";
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period top-up guard. Both the null test and the value read go to
            // TotalizadorPeriodoRecarga directly, not through a VendasPdv relation.
            e.Value = this.Text61.TextFormat.Format(this.CheckExcelValue(sender, IIF(StiFunctionsPrintState.IsNull(TotalizadorPeriodoRecarga, "TOTAL"), 0d, TotalizadorPeriodoRecarga.TOTAL)));
        }

        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period bill-payment guard, reading TotalizadorPeriodoBaixaTitulo directly for both
            // the null test and the value.
            e.Value = this.Text66.TextFormat.Format(this.CheckExcelValue(sender, IIF(StiFunctionsPrintState.IsNull(TotalizadorPeriodoBaixaTitulo, "TOTAL"), 0d, TotalizadorPeriodoBaixaTitulo.TOTAL)));
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the report dictionary's data sources when the button control is clicked.
            this.Dictionary.Connect();
        }

        /// <summary>
        /// Resets the GroupHeaderBand4 aggregates and blanks their texts at the start of each
        /// group. Without this, totals would carry over from the previous group.
        /// </summary>
        public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e)
        {
            this.Text17_Sum.Init();
            this.Text17.TextValue = "";
            this.Text18_Sum.Init();
            this.Text18.TextValue = "";
            this.Text84_Sum.Init();
            this.Text84.TextValue = "";
        }

        /// <summary>
        /// Attaches the end-of-band delegates so Text17, Text18 and Text84 display the sums
        /// collected while the band rendered.
        /// </summary>
        public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e)
        {
            this.Text17.SetText(new StiGetValue(this.Text17_GetValue_End));
            this.Text18.SetText(new StiGetValue(this.Text18_GetValue_End));
            this.Text84.SetText(new StiGetValue(this.Text84_GetValue_End));
        }

        /// <summary>
        /// Text79 shares three aggregates, so its text is blanked after each Init. All three must
        /// be reset, or the average for the next group mixes in old counts.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            this.Text21_Sum.Init();
            this.Text21.TextValue = "";
            this.Text24_Sum.Init();
            this.Text24.TextValue = "";
            this.Text62_Sum.Init();
            this.Text62.TextValue = "";
            this.Text70_Sum.Init();
            this.Text70.TextValue = "";
            this.Text79_Sum1.Init();
            this.Text79.TextValue = "";
            this.Text79_Sum2.Init();
            this.Text79.TextValue = "";
            this.Text79_Sum3.Init();
            this.Text79.TextValue = "";
        }

        /// <summary>
        /// Hands each GroupHeaderBand2 box the delegate that formats its finished sum. Text79 gets
        /// a single delegate that reads all three of its aggregates.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            this.Text21.SetText(new StiGetValue(this.Text21_GetValue_End));
            this.Text24.SetText(new StiGetValue(this.Text24_GetValue_End));
            this.Text62.SetText(new StiGetValue(this.Text62_GetValue_End));
            this.Text70.SetText(new StiGetValue(this.Text70_GetValue_End));
            this.Text79.SetText(new StiGetValue(this.Text79_GetValue_End));
        }

        /// <summary>
        /// Starts fresh operator-level totals for the sales, net, drawer and coupon boxes of
        /// GroupHeaderBand3.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            this.Text44_Sum.Init();
            this.Text44.TextValue = "";
            this.Text47_Sum.Init();
            this.Text47.TextValue = "";
            this.Text67_Sum.Init();
            this.Text67.TextValue = "";
            this.Text86_Sum.Init();
            this.Text86.TextValue = "";
        }

        /// <summary>
        /// Once GroupHeaderBand3 has rendered, its placeholders are replaced by the values of the
        /// matching _GetValue_End methods above.
        /// </summary>
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            this.Text44.SetText(new StiGetValue(this.Text44_GetValue_End));
            this.Text47.SetText(new StiGetValue(this.Text47_GetValue_End));
            this.Text67.SetText(new StiGetValue(this.Text67_GetValue_End));
            this.Text86.SetText(new StiGetValue(this.Text86_GetValue_End));
        }

        /// <summary>
        /// Text73 has three aggregates, one sales sum and two coupon sums, and all are reset here
        /// along with Text29, Text32 and Text72.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text29_Sum.Init();
            this.Text29.TextValue = "";
            this.Text32_Sum.Init();
            this.Text32.TextValue = "";
            this.Text73_Sum1.Init();
            this.Text73.TextValue = "";
            this.Text73_Sum2.Init();
            this.Text73.TextValue = "";
            this.Text73_Sum3.Init();
            this.Text73.TextValue = "";
            this.Text72_Sum.Init();
            this.Text72.TextValue = "";
        }

        /// <summary>
        /// Binds the day-level boxes to their end methods so the printed text reflects the whole
        /// group.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text29.SetText(new StiGetValue(this.Text29_GetValue_End));
            this.Text32.SetText(new StiGetValue(this.Text32_GetValue_End));
            this.Text73.SetText(new StiGetValue(this.Text73_GetValue_End));
            this.Text72.SetText(new StiGetValue(this.Text72_GetValue_End));
        }

        /// <summary>
        /// DataBand1 owns the period totals Text37, Text40 and Text76, so they restart each time
        /// this band begins rendering.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text37_Sum.Init();
            this.Text37.TextValue = "";
            this.Text40_Sum.Init();
            this.Text40.TextValue = "";
            this.Text76_Sum.Init();
            this.Text76.TextValue = "";
        }

        /// <summary>
        /// Binds the period totals to their end methods after the last data row.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text37.SetText(new StiGetValue(this.Text37_GetValue_End));
            this.Text40.SetText(new StiGetValue(this.Text40_GetValue_End));
            this.Text76.SetText(new StiGetValue(this.Text76_GetValue_End));
        }

        /// <summary>
        /// Runs per data row. Text17_Sum only takes SOMAVENDA when CODMOVIMENTO is 100, and
        /// Text84_Sum only when it is 110. For rows (100, 10), (110, 20), (100, 30), Text17_Sum
        /// ends at 40 and Text84_Sum at 20. The remaining sums take every row.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            if (VendasPdv.CODMOVIMENTO == 100)
            {
                this.Text17_Sum.CalcItem(VendasPdv.SOMAVENDA);
            }
            if (VendasPdv.CODMOVIMENTO == 110)
            {
                this.Text84_Sum.CalcItem(VendasPdv.SOMAVENDA);
            }
            this.Text70_Sum.CalcItem(VendasPdv.TOTALCUPOM);
            this.Text86_Sum.CalcItem(VendasPdv.TOTALCUPOM);
            this.Text72_Sum.CalcItem(VendasPdv.TOTALCUPOM);
            this.Text37_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text40_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text76_Sum.CalcItem(VendasPdv.TOTALCUPOM);
        }

        /// <summary>
        /// Text18_Sum counts coupons each time GroupHeaderBand4 renders, not per data row.
        /// </summary>
        public void GroupHeaderBand4__Rendering(object sender, System.EventArgs e)
        {
            this.Text18_Sum.CalcItem(VendasPdv.TOTALCUPOM);
        }

        /// <summary>
        /// Feeds the GroupHeaderBand2 aggregates on each render of that band. Text79_Sum2 and
        /// Text79_Sum3 must receive the same TOTALCUPOM values for the zero-guarded average to be
        /// consistent.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            this.Text21_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text24_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text62_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text79_Sum1.CalcItem(VendasPdv.SOMAVENDA);
            this.Text79_Sum2.CalcItem(VendasPdv.TOTALCUPOM);
            this.Text79_Sum3.CalcItem(VendasPdv.TOTALCUPOM);
        }

        /// <summary>
        /// Feeds the operator-level sales sums that Text44, Text47 and Text67 later adjust.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            this.Text44_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text47_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text67_Sum.CalcItem(VendasPdv.SOMAVENDA);
        }

        /// <summary>
        /// Feeds the day-level sums. Text73_Sum2 and Text73_Sum3 take identical values so
        /// Text73_GetValue_End can test one and divide by the other.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text29_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text32_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text73_Sum1.CalcItem(VendasPdv.SOMAVENDA);
            this.Text73_Sum2.CalcItem(VendasPdv.TOTALCUPOM);
            this.Text73_Sum3.CalcItem(VendasPdv.TOTALCUPOM);
        }

        /// <summary>
        /// When the report's end-of-render event fires, Text6 is bound to Text6_GetValue_End so its
        /// text is produced after the whole report has rendered.
        /// </summary>
        public void PDV___Vendas_por_Operador_SinteticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
        }


        #region Assembly
        /// <summary>
        /// Метаданные отчета.
        /// </summary>
        public static new string MetaDataAssembly = @"Mv2cL6DcSqR/YrU/DCO3Qs5lJ7TKqGe0cYJ/kjYGSTr/WNFvKzLGc1s/FQsm7sLbmXRSgSiXI54yRurB3
uRJvPSeqoN/at49T/p7dTGyBt5VW9nJgKZFQvNdJSy0jsDixkOQCEJQUlCJcII0YjKdGInDbUn0cO0cy
N1esVkkNdP3v06yndJRjzGJpLg3JKCCsUAsGTCoqSdvdyQbmOuQKfo5IoXk/kZTUilapUk2ygipQJdIS
yrVgoKn6kYouZmdDCtES/lOoKRbvaVotFoZIkkIiUjKFuOMa/NimbnH6NovSlReH2BH4VPeyJ7RIASAF
WpFCIf4OydLMqteuGNMyZ1OaasFue8LjK44JxTQ/qKQY3xwpcFQKAaK8WYKY3khADqI6M6FUoaJ3cxZj
mOyZCPzyi/gd48ZG0L37cCKBE7/+7KxGyJ0Us/nynjUTVa2IC28rFWfD9cghFLEfMa5ZHytKYxg9OAzE
OdUYP4K/bBm7pvRWlTaTUmfp4DPIS7dgW/GZRVmaJJhcxxJSaInaf4ROjlaktf6O7QGIYh17OyA/41pz
PukMmTC1EA/+mXYb5MvhyZ7g8mEU/cVfYa/aavjN70EH76GPwYKoCnyS6yLWRWWWkuKrhObQ15fG+sSE
j50QHk3YsEIJxQBe0BODZTFugqVN+wQPwtY6yotjInFMm7Jn2kRhGBeBW4Sw7H1ElK4Yfv5X5agO55iA
aqigztlbDgJDthvuYwxdk824wwtfmfpW47fBYHK/V8/5j+IWHzV3/ds+nE3hPu8pcKzA/6Fo7aFKxOS0
/JXm/feUZxRiy0lmnevnDGi3UB8dhS6/ACMg+EeHlksVtMtfxR3ssMg4oqzclkZw77ZwX5XhngTPbo8m
3PEkQPGWj9MdONcWl9xlLUIHzKa6nDQRcqzSJDWE1ciOSplMhOMQyK/v0YqGmHDq1fXf34ZXO5Sb3zyN
tOyTGZR4Z9xwqiZAOaBf7AqBpdjVUnrRmS/ag1yZORr6ADrvKSrp8tTGxinGJwE3KGJwo0ILgcUP9A/i
V0jFFKqsUHQaf59UwTztazpGS4eZk1hOcfHAd2IYQZ1SjGnUgRRKzV+9fDmh56VAmXYFcjCDWjP69Qtc
1XU83CkKlrBvNHTlYNSr12wqAWvrrGJERM81re9Qt6pkfUAA/dd14Dqt+oWunr9U32cB98b2+zWaVFFh
FPDzaViRXsSkQg15JKj6MYInqOIWYCT8aUFjawYm8t7GJGQBIsXvZ0qewFakgzgd73Zw7AxqjJvzZon6
ewhUgQ63GF1RNyNJV4hW8HX9dp9aRb7EjTgoKFSgj7yhTXFZ+NQHcs+AD4+j3WEj6Y69BHNqkC2Hyt5c
RbFowWM1rpEVaGxpEemXYR4fJpFF/K2pXpWJi+5C/bV58VYD0RxNajvY71LliU9Iwv0PIuBGbi56cpfW
9OwO78trw2jPPLP7uaRD1Y7x3URTcz+bxgxgTNxxLeoxYuukLwQ8mihcsWjSgNu75A+q8U1MqWsy0D2H
D6Y7H2cT95IncZhN7ASu5RC78TFd4ZnL4FYx8oe96Qzths3FhVxJPf2zCS3hkOa97dayplMPIEagzmrX
2dQkeP5NQANLsu9LTgZSprZ7cej8Kbl5KbIsF8uS+PER8GZXnstgntVHr81uVLLqnB/2dIsx5XNoN9a/
+ACfn5cnzC1OmPBQz8Dz6nyjnr9VsvVMN1tuUpJnly59xCjkwuqZq/8eRLDJI+/jS56OfqqVmZgrDTl9
uMBqP1PT+q561Vf0c/22BDG3cNbnxSuRsra16sf6kV7Xz/}{$D6$z767ڃ|{QJy";
        #endregion Assembly

    }
}
