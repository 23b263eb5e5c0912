/*
 * Event handlers for a Stimulsoft report over VendasPdv rows. They compute sales totals at three
 * nested levels, using the Oper, Dia and Periodo sources, and print labels beside them. Each group
 * header band, and DataBand1, follows the same cycle. BeginRender calls Init on the band's
 * aggregates and blanks their texts. The Rendering handlers feed field values into those
 * aggregates through CalcItem. EndRender hands each text a GetValue_End method, which reads the
 * aggregates, applies acréscimo/desconto or other adjustments, and formats the result. The
 * "#%#{...}" strings set with StoreToPrinted hold the same formulas that the matching GetValue_End
 * methods evaluate in C#.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Net operator total. Takes Text47_Sum (SOMAVENDA accumulated in
        /// GroupHeaderBand3__Rendering) as a decimal, subtracts AcresDescOper.totacres and adds
        /// totdesc. Example: a sum of 1000, totacres 50 and totdesc 20 give 1000 − 50 + 20 = 970.
        /// It then passes the value through CheckExcelValue and Text47's TextFormat.
        /// GroupHeaderBand3__EndRender registers it.
        /// </summary>
        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The operators apply left to right, so totacres is subtracted before totdesc is
            // added. Regrouping the terms would not change the result, because only + and − are
            // involved.
            return Text47.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text47_Sum.GetValue(),typeof(decimal), true) - VendasPdv.AcresDescOper.totacres + VendasPdv.AcresDescOper.totdesc));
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
            // The expression text mirrors Text67_GetValue_End. StoreToPrinted keeps it with the
            // printed component, so the final figure can come from the SetText call in
            // GroupHeaderBand3__EndRender.
            e.Value = @"#%#{(Sum(VendasPdv.SOMAVENDA)) +

 (VendasPdv.AberturaOper.totalabertura + 
  VendasPdv.SuprimentoOper.totalsuprimento) -
  VendasPdv.SangriaOper.totalsangria +
  VendasPdv.RecargaOperRelacao.Total +
  VendasPdv.BaixaTituloOperRelacao.Total
}";
            e.StoreToPrinted = true;
        }
        public string Text67_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Operator drawer total. Example: a sum of 1000 plus (totalabertura 200 +
            // totalsuprimento 50), minus totalsangria 100, plus recarga 30 and baixa 20 gives
            // 1200. The parentheses do not change the result, because all terms are plain
            // additions and subtractions.
            return Text67.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text67_Sum.GetValue(),typeof(decimal), true) + (VendasPdv.AberturaOper.totalabertura + VendasPdv.SuprimentoOper.totalsuprimento) - VendasPdv.SangriaOper.totalsangria + VendasPdv.RecargaOperRelacao.Total + VendasPdv.BaixaTituloOperRelacao.Total));
        }
        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gav..:";
        }
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Título:";
        }
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // IIF chooses 0d when IsNull reports RecargaOper's "Total" as null in the current
            // print state. Otherwise it uses VendasPdv.RecargaOperRelacao.Total. Because IIF is a
            // method call, both value arguments are evaluated before the choice is made.
            e.Value = Text58.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(RecargaOper, "Total"),0d,VendasPdv.RecargaOperRelacao.Total)));
        }
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same null-to-zero pattern as Text58, applied to BaixaTituloOper and
            // BaixaTituloOperRelacao.Total.
            e.Value = Text59.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(BaixaTituloOper, "Total"),0d,VendasPdv.BaixaTituloOperRelacao.Total)));
        }
        public void Text90__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Coupon count for the operator group. It sums the TOTALCUPOM field rather than
            // counting rows.
            e.Value = "#%#{Sum(VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;
        }
        public string Text90_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // It uses this.ToString instead of TextFormat and CheckExcelValue, so the count gets
            // the component's default conversion and not a currency format.
            return this.ToString(sender, (decimal)StiReport.ChangeType(Text90_Sum.GetValue(),typeof(decimal), true), true);
        }
        public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "No.  Cupons:";
        }
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Dia..: ";
        }
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Day-level counterpart of Text47, with AcresDescDia in place of AcresDescOper.
            e.Value = @"#%#{Sum(VendasPdv.SOMAVENDA) - 
 VendasPdv.AcresDescDia.totacres +
 VendasPdv.AcresDescDia.totdesc}";
            e.StoreToPrinted = true;
        }
        public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Example: a Text29_Sum of 5000, totacres 120 and totdesc 80 give 4960. Text29_Sum is
            // reset in GroupHeaderBand1__BeginRender and fed in GroupHeaderBand1__Rendering.
            return Text29.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text29_Sum.GetValue(),typeof(decimal), true) - VendasPdv.AcresDescDia.totacres + VendasPdv.AcresDescDia.totdesc));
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
            // Gross day total: the plain SOMAVENDA sum, with no acréscimo/desconto adjustment.
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";
            e.StoreToPrinted = true;
        }
        public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text32.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text32_Sum.GetValue(),typeof(decimal), true)));
        }
        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "No.  Cupons:";
        }
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Average coupon value for the day. When the coupon sum is zero the divisor becomes 1,
            // so the average shows the raw sales sum instead of failing.
            e.Value = @"#%#{Sum(VendasPdv.SOMAVENDA)
/
  (Sum(VendasPdv.TOTALCUPOM) == 0 ? 1 : Sum(VendasPdv.TOTALCUPOM))}";
            e.StoreToPrinted = true;
        }
        public string Text73_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Text73_Sum2 and Text73_Sum3 both accumulate TOTALCUPOM in
            // GroupHeaderBand1__Rendering, so they hold equal values: one serves the zero test and
            // the other the divisor. Example: 1500 / 30 = 50. With 0 coupons the division is 1500
            // / 1 = 1500, which avoids a decimal DivideByZeroException.
            return Text73.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text73_Sum1.GetValue(),typeof(decimal), true) / ((decimal)StiReport.ChangeType(Text73_Sum2.GetValue(),typeof(decimal), true) == 0 ? 1 : (decimal)StiReport.ChangeType(Text73_Sum3.GetValue(),typeof(decimal), true))));
        }
        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom Méd:";
        }
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;
        }
        public string Text72_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, (decimal)StiReport.ChangeType(Text72_Sum.GetValue(),typeof(decimal), true), true);
        }
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Título:";
        }
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text66.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(RecargaDia, "Total"),0d,VendasPdv.RecargaDiaRelacao.Total)));
        }
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text68.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(BaixaTituloDia, "Total"),0d,VendasPdv.BaixaTituloDiaRelacao.Total)));
        }
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Periodo..:";
        }
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period-level net total. It reads AcresDescPeriodo directly rather than through
            // VendasPdv.
            e.Value = @"#%#{Sum(VendasPdv.SOMAVENDA) -
 AcresDescPeriodo.totacres +
 AcresDescPeriodo.totdesc}";
            e.StoreToPrinted = true;
        }
        public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Text37_Sum is reset when DataBand1 begins rendering and is fed on every DataBand1
            // row, so it covers the whole band rather than one group.
            return Text37.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text37_Sum.GetValue(),typeof(decimal), true) - AcresDescPeriodo.totacres + AcresDescPeriodo.totdesc));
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
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";
            e.StoreToPrinted = true;
        }
        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text40.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text40_Sum.GetValue(),typeof(decimal), true)));
        }
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "No.  Cupons:";
        }
        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom Méd:";
        }
        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period average coupon value. TOTACRES is subtracted from the sales sum before
            // dividing, which differs from the day average in Text73.
            e.Value = @"#%#{(Sum(VendasPdv.SOMAVENDA) - 
  Sum(VendasPdv.TOTACRES))
/
  (Sum(VendasPdv.TOTALCUPOM) == 0 ? 1 : Sum(VendasPdv.TOTALCUPOM))}";
            e.StoreToPrinted = true;
        }
        public string Text81_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Sum1 is SOMAVENDA and Sum2 is TOTACRES. Sum3 and Sum4 both hold TOTALCUPOM, one for
            // the zero test and one for the divisor. Example: (3000 − 100) / 29 = 100. With a
            // coupon sum of 0 the result is 2900 / 1 = 2900.
            return Text81.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text81_Sum1.GetValue(),typeof(decimal), true) - (decimal)StiReport.ChangeType(Text81_Sum2.GetValue(),typeof(decimal), true)) / ((decimal)StiReport.ChangeType(Text81_Sum3.GetValue(),typeof(decimal), true) == 0 ? 1 : (decimal)StiReport.ChangeType(Text81_Sum4.GetValue(),typeof(decimal), true))));
        }
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;
        }
        public string Text76_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Period coupon count: the TOTALCUPOM sum gathered per DataBand1 row, converted with
            // ToString like Text72 and Text90.
            return this.ToString(sender, (decimal)StiReport.ChangeType(Text76_Sum.GetValue(),typeof(decimal), true), true);
        }
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }
        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Título:";
        }
        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Unlike the Oper and Dia variants, this reads RecargaPeriodo.Total directly. It still
            // falls back to 0d when that column is null.
            e.Value = Text84.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(RecargaPeriodo, "Total"),0d,RecargaPeriodo.Total)));
        }
        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text85.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(BaixaTituloPeriodo, "Total"),0d,BaixaTituloPeriodo.Total)));
        }
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Count() takes no field. Text12_Count advances once per DataBand1 row through
            // CalcItem(null).
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The aggregate is converted to long rather than decimal, because it is a row count,
            // and is prefixed with the same label text as the expression.
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(),typeof(long), true), true);
        }
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the report dictionary's data sources when the dialog button is clicked.
            this.Dictionary.Connect();
        }
        /// <summary>
        /// Clears the aggregates for GroupHeaderBand4 at the start of each group so that totals
        /// from the previous group do not carry over. Text17, Text87 and Text89 are fed in
        /// DataBand1__Rendering, and Text38 in GroupHeaderBand4__Rendering. An aggregate added here
        /// must also get a SetText call in GroupHeaderBand4__EndRender.
        /// </summary>
        public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e)
        {
            this.Text17_Sum.Init();
            this.Text17.TextValue = "";
            this.Text38_Sum.Init();
            this.Text38.TextValue = "";
            this.Text87_Sum.Init();
            this.Text87.TextValue = "";
            this.Text89_Sum.Init();
            this.Text89.TextValue = "";
        }
        public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e)
        {
            // SetText takes the end method as a delegate, so each text is built from the
            // aggregates accumulated while the group rendered.
            this.Text17.SetText(this.Text17_GetValue_End);
            this.Text38.SetText(this.Text38_GetValue_End);
            this.Text87.SetText(this.Text87_GetValue_End);
            this.Text89.SetText(this.Text89_GetValue_End);
        }
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            // Same reset cycle for GroupHeaderBand2, whose aggregates are fed in
            // GroupHeaderBand2__Rendering.
            this.Text21_Sum.Init();
            this.Text21.TextValue = "";
            this.Text24_Sum.Init();
            this.Text24.TextValue = "";
            this.Text62_Sum.Init();
            this.Text62.TextValue = "";
            this.Text70_Sum.Init();
            this.Text70.TextValue = "";
            // Text79 depends on three accumulators: SOMAVENDA and two TOTALCUPOM sums. Each one is
            // initialised here, and its text is blanked after each Init.
            this.Text79_Sum1.Init();
            this.Text79.TextValue = "";
            this.Text79_Sum2.Init();
            this.Text79.TextValue = "";
            this.Text79_Sum3.Init();
            this.Text79.TextValue = "";
        }
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            this.Text21.SetText(this.Text21_GetValue_End);
            this.Text24.SetText(this.Text24_GetValue_End);
            this.Text62.SetText(this.Text62_GetValue_End);
            this.Text70.SetText(this.Text70_GetValue_End);
            this.Text79.SetText(this.Text79_GetValue_End);
        }
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the operator-level totals used by Text44, Text47, Text67 and Text90 before a
            // new GroupHeaderBand3 group.
            this.Text44_Sum.Init();
            this.Text44.TextValue = "";
            this.Text47_Sum.Init();
            this.Text47.TextValue = "";
            this.Text67_Sum.Init();
            this.Text67.TextValue = "";
            this.Text90_Sum.Init();
            this.Text90.TextValue = "";
        }
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            this.Text44.SetText(this.Text44_GetValue_End);
            this.Text47.SetText(this.Text47_GetValue_End);
            this.Text67.SetText(this.Text67_GetValue_End);
            this.Text90.SetText(this.Text90_GetValue_End);
        }
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the day-level totals for Text29, Text32, Text73 and Text72. All three Text73
            // accumulators must be initialised, because Text73_GetValue_End reads every one of
            // them.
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
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text29.SetText(this.Text29_GetValue_End);
            this.Text32.SetText(this.Text32_GetValue_End);
            this.Text73.SetText(this.Text73_GetValue_End);
            this.Text72.SetText(this.Text72_GetValue_End);
        }
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the period-level aggregates when DataBand1 starts rendering, so they span all
            // of its rows rather than one group.
            this.Text37_Sum.Init();
            this.Text37.TextValue = "";
            this.Text40_Sum.Init();
            this.Text40.TextValue = "";
            this.Text81_Sum1.Init();
            this.Text81.TextValue = "";
            this.Text81_Sum2.Init();
            this.Text81.TextValue = "";
            this.Text81_Sum3.Init();
            this.Text81.TextValue = "";
            this.Text81_Sum4.Init();
            this.Text81.TextValue = "";
            this.Text76_Sum.Init();
            this.Text76.TextValue = "";
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
        }
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Attaches the period-level end methods. Their values come from the per-row CalcItem
            // calls in DataBand1__Rendering.
            this.Text37.SetText(this.Text37_GetValue_End);
            this.Text40.SetText(this.Text40_GetValue_End);
            this.Text81.SetText(this.Text81_GetValue_End);
            this.Text76.SetText(this.Text76_GetValue_End);
            this.Text12.SetText(this.Text12_GetValue_End);
        }
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Rows are split by CODMOVIMENTO: 100 feeds Text17_Sum, 110 feeds Text87_Sum, and
            // every row feeds Text89_Sum. Example: rows with CODMOVIMENTO 100 and SOMAVENDA 40,
            // 110 and 10, and 120 and 5 give Text17 = 40, Text87 = 10 and Text89 = 55.
            if (VendasPdv.CODMOVIMENTO== 100)
                {
                this.Text17_Sum.CalcItem(VendasPdv.SOMAVENDA);
                }
            if (VendasPdv.CODMOVIMENTO== 110)
                {
                this.Text87_Sum.CalcItem(VendasPdv.SOMAVENDA);
                }
            this.Text89_Sum.CalcItem(VendasPdv.SOMAVENDA);
            // Period aggregates advance on every row, whatever its CODMOVIMENTO.
            this.Text37_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text40_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text81_Sum1.CalcItem(VendasPdv.SOMAVENDA);
            this.Text81_Sum2.CalcItem(VendasPdv.TOTACRES);
            this.Text81_Sum3.CalcItem(VendasPdv.TOTALCUPOM);
            this.Text81_Sum4.CalcItem(VendasPdv.TOTALCUPOM);
            this.Text76_Sum.CalcItem(VendasPdv.TOTALCUPOM);
            // Passing null still advances the count, so Text12 counts rows rather than values.
            this.Text12_Count.CalcItem(null);
        }
        public void GroupHeaderBand4__Rendering(object sender, System.EventArgs e)
        {
            // Runs as GroupHeaderBand4 renders and adds TOTALCUPOM into Text38_Sum. That aggregate
            // was reset in the same band's BeginRender.
            this.Text38_Sum.CalcItem(VendasPdv.TOTALCUPOM);
        }
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            // Text21, Text24, Text62 and Text79_Sum1 all take SOMAVENDA, while Text70 and the
            // other two Text79 accumulators take TOTALCUPOM.
            this.Text21_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text24_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text62_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text70_Sum.CalcItem(VendasPdv.TOTALCUPOM);
            this.Text79_Sum1.CalcItem(VendasPdv.SOMAVENDA);
            this.Text79_Sum2.CalcItem(VendasPdv.TOTALCUPOM);
            this.Text79_Sum3.CalcItem(VendasPdv.TOTALCUPOM);
        }
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            // Feeds the operator-level aggregates read by Text47_GetValue_End, Text67_GetValue_End
            // and Text90_GetValue_End.
            this.Text44_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text47_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text67_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text90_Sum.CalcItem(VendasPdv.TOTALCUPOM);
        }
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Feeds the day-level aggregates. Text73_Sum2 and Text73_Sum3 receive the same
            // TOTALCUPOM value so that they stay equal.
            this.Text29_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text32_Sum.CalcItem(VendasPdv.SOMAVENDA);
            this.Text73_Sum1.CalcItem(VendasPdv.SOMAVENDA);
            this.Text73_Sum2.CalcItem(VendasPdv.TOTALCUPOM);
            this.Text73_Sum3.CalcItem(VendasPdv.TOTALCUPOM);
            this.Text72_Sum.CalcItem(VendasPdv.TOTALCUPOM);
        }
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Sets Text6's final text when the ReportWordsToEnd component finishes rendering.
            this.Text6.SetText(this.Text6_GetValue_End);
        }
        }
    }
