/*
 * Computes totals, averages and counts over the VendasPdv data in three stages: reset, accumulate,
 * publish. Each band's BeginRender calls Init on its aggregators and blanks their text boxes. Its
 * Rendering handler then feeds the current VendasPdv field values into those aggregators with
 * CalcItem. Its EndRender gives each text box a delegate to the matching _GetValue_End method,
 * which later reads the aggregators, converts them to decimal or long and formats the result. The
 * __GetValue handlers only supply the design expression or a fixed caption, so renaming a field or
 * an aggregator means changing all three stages together.
 */
namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Net sales for the GroupHeaderBand1 scope. The expression is only the design text, kept
        /// with the printed component by StoreToPrinted. The printed number comes from
        /// Text32_GetValue_End after GroupHeaderBand1__EndRender installs it.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA) - \n Sum(VendasPdv.TOTACRES)\n}";
            e.StoreToPrinted = true;

        }
        
        /// <summary>
        /// Subtracts the TOTACRES total (Text32_Sum2) from the SOMAVENDA total (Text32_Sum1), both
        /// fed in GroupHeaderBand1__Rendering. For example, sums of 500 and 20 give 480, which is
        /// then passed through Text32's own TextFormat.
        /// </summary>
        public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text32.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text32_Sum1.GetValue(), typeof(decimal), true))) - ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text32_Sum2.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Fixed caption with no StoreToPrinted, since nothing replaces it later.
        /// </summary>
        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nº Cupons:";

        }
        
        /// <summary>
        /// Average per coupon for the GroupHeaderBand1 scope. The ?: returns 0 when the coupon
        /// total is zero instead of dividing by it.
        /// </summary>
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTALCUPOM) == 0 ? 0 :\n((Sum(VendasPdv.SOMAVENDA) - \n  Sum(VendasPdv.TOTACRES))/\n Sum(VendasPdv.TOTALCUPOM))}";
            e.StoreToPrinted = true;

        }
        
        /// <summary>
        /// Text73_Sum1 and Text73_Sum4 both accumulate TOTALCUPOM, so testing Sum1 for zero also
        /// guards the divisor Sum4 against a decimal DivideByZeroException. Worked: SOMAVENDA 500,
        /// TOTACRES 20 and TOTALCUPOM 4 give (500 - 20) / 4 = 120, while a TOTALCUPOM of 0 gives 0.
        /// </summary>
        public string Text73_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text73.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text73_Sum1.GetValue(), typeof(decimal), true)) == 0) ? 0 : ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text73_Sum2.GetValue(), typeof(decimal), true))) - ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text73_Sum3.GetValue(), typeof(decimal), true)))) / ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text73_Sum4.GetValue(), typeof(decimal), true)))))));
        }
        
        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom Méd:";

        }
        
        /// <summary>
        /// Coupon total for the GroupHeaderBand1 scope, printed through Text72_GetValue_End.
        /// </summary>
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;

        }
        
        /// <summary>
        /// Formats through the report's ToString helper, unlike the neighbouring sums, which use
        /// their component's TextFormat.
        /// </summary>
        public string Text72_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text72_Sum.GetValue(), typeof(decimal), true))), true);
        }
        
        /// <summary>
        /// The label text sits inside the expression, so Text12_GetValue_End must rebuild the same
        /// prefix itself.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;

        }
        
        /// <summary>
        /// Text12_Count receives CalcItem(null) once per DataBand1 row, so it holds the number of
        /// rows seen since DataBand1__BeginRender. The count is converted to long, so 37 rows print
        /// as "Nr. de Registros: 37".
        /// </summary>
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true))), true);
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Periodo..:";

        }
        
        /// <summary>
        /// Gross SOMAVENDA total over the DataBand1 rows, published through Text37_GetValue_End.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";
            e.StoreToPrinted = true;

        }
        
        /// <summary>
        /// Reads Text37_Sum, which DataBand1__BeginRender resets and DataBand1__Rendering feeds
        /// once per row.
        /// </summary>
        public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text37.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text37_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";

        }
        
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Período";

        }
        
        /// <summary>
        /// Same net formula as Text32, but over the DataBand1 scope: its accumulators are reset in
        /// DataBand1__BeginRender and fed per row in DataBand1__Rendering.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA) - \n Sum(VendasPdv.TOTACRES)\n}";
            e.StoreToPrinted = true;

        }
        
        /// <summary>
        /// Worked: rows with SOMAVENDA 300 and 200 and TOTACRES 10 and 10 give 500 - 20 = 480.
        /// </summary>
        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text40.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text40_Sum1.GetValue(), typeof(decimal), true))) - ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text40_Sum2.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nº Cupons:";

        }
        
        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom Méd:";

        }
        
        /// <summary>
        /// Same average-per-coupon formula as Text73, but over the DataBand1 scope.
        /// </summary>
        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTALCUPOM) == 0 ? 0 :\n((Sum(VendasPdv.SOMAVENDA) - \n  Sum(VendasPdv.TOTACRES))/\n  Sum(VendasPdv.TOTALCUPOM))}";
            e.StoreToPrinted = true;

        }
        
        /// <summary>
        /// Sum1 and Sum4 both receive TOTALCUPOM in DataBand1__Rendering, so the zero test covers
        /// the divisor. For example, a net of 480 over 3 coupons gives 160.
        /// </summary>
        public string Text81_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text81.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text81_Sum1.GetValue(), typeof(decimal), true)) == 0) ? 0 : ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text81_Sum2.GetValue(), typeof(decimal), true))) - ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text81_Sum3.GetValue(), typeof(decimal), true)))) / ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text81_Sum4.GetValue(), typeof(decimal), true)))))));
        }
        
        /// <summary>
        /// Coupon total over the DataBand1 rows, printed through Text76_GetValue_End.
        /// </summary>
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;

        }
        
        public string Text76_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text76_Sum.GetValue(), typeof(decimal), true))), true);
        }
        
        /// <summary>
        /// Opens the report dictionary's data connections when the button is clicked.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
        }
        
        /// <summary>
        /// Resets the GroupHeaderBand4 aggregators and blanks their text so sums from the previous
        /// group do not carry over. Text17, Text31 and Text33 are fed per row in
        /// DataBand1__Rendering, and Text18 in GroupHeaderBand4__Rendering.
        /// </summary>
        public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e)
        {
            this.Text17_Sum.Init();
            this.Text17.TextValue = "";

            this.Text18_Sum.Init();
            this.Text18.TextValue = "";

            this.Text31_Sum.Init();
            this.Text31.TextValue = "";

            this.Text33_Sum.Init();
            this.Text33.TextValue = "";
        }
        
        /// <summary>
        /// Replaces each text box's content with a delegate to its _GetValue_End method, so the
        /// shown value is read from the aggregators when the delegate runs, not at this point.
        /// </summary>
        public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e)
        {
            this.Text17.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text17_GetValue_End));

            this.Text18.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text18_GetValue_End));

            this.Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text31_GetValue_End));

            this.Text33.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text33_GetValue_End));
        }
        
        /// <summary>
        /// Text79 owns four accumulators, and each one gets its own Init before
        /// GroupHeaderBand2__Rendering feeds them.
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

            this.Text79_Sum4.Init();
            this.Text79.TextValue = "";
        }
        
        /// <summary>
        /// Text79 gets a single delegate, which combines all four of its accumulators.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            this.Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text21_GetValue_End));

            this.Text24.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text24_GetValue_End));

            this.Text62.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text62_GetValue_End));

            this.Text70.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text70_GetValue_End));

            this.Text79.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text79_GetValue_End));
        }
        
        /// <summary>
        /// Reset for GroupHeaderBand3, whose aggregators are fed in GroupHeaderBand3__Rendering.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            this.Text44_Sum.Init();
            this.Text44.TextValue = "";

            this.Text47_Sum.Init();
            this.Text47.TextValue = "";

            this.Text67_Sum.Init();
            this.Text67.TextValue = "";

            this.Text41_Sum.Init();
            this.Text41.TextValue = "";
        }
        
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            this.Text44.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text44_GetValue_End));

            this.Text47.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text47_GetValue_End));

            this.Text67.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text67_GetValue_End));

            this.Text41.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text41_GetValue_End));
        }
        
        /// <summary>
        /// Reset for the GroupHeaderBand1 totals read by Text29, Text32, Text73 and Text72. Every
        /// accumulator a _GetValue_End method reads must be initialised here, or the previous
        /// group's sums leak into the new one.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text29_Sum.Init();
            this.Text29.TextValue = "";

            this.Text32_Sum1.Init();
            this.Text32.TextValue = "";

            this.Text32_Sum2.Init();
            this.Text32.TextValue = "";

            this.Text73_Sum1.Init();
            this.Text73.TextValue = "";

            this.Text73_Sum2.Init();
            this.Text73.TextValue = "";

            this.Text73_Sum3.Init();
            this.Text73.TextValue = "";

            this.Text73_Sum4.Init();
            this.Text73.TextValue = "";

            this.Text72_Sum.Init();
            this.Text72.TextValue = "";
        }
        
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text29.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text29_GetValue_End));

            this.Text32.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text32_GetValue_End));

            this.Text73.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text73_GetValue_End));

            this.Text72.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text72_GetValue_End));
        }
        
        /// <summary>
        /// Starts the DataBand1 totals. Init has to run before the first CalcItem in
        /// DataBand1__Rendering.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text12_Count.Init();
            this.Text12.TextValue = "";

            this.Text37_Sum.Init();
            this.Text37.TextValue = "";

            this.Text40_Sum1.Init();
            this.Text40.TextValue = "";

            this.Text40_Sum2.Init();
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
        }
        
        /// <summary>
        /// Installs the end delegates for the DataBand1 totals computed by the _GetValue_End
        /// methods above.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));

            this.Text37.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text37_GetValue_End));

            this.Text40.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text40_GetValue_End));

            this.Text81.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text81_GetValue_End));

            this.Text76.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text76_GetValue_End));
        }
        
        /// <summary>
        /// Runs for each DataBand1 row and adds the current VendasPdv field values to each
        /// aggregator.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Only rows whose CODMOVIMENTO equals 100 reach Text17_Sum, and only rows equal to 110
            // reach Text31_Sum, while Text33_Sum takes every row. For example, rows 100:50, 110:30
            // and 120:20 give 50, 30 and 100.
            if ((this.VendasPdv.CODMOVIMENTO == 100)) Text17_Sum.CalcItem(VendasPdv.SOMAVENDA);
            
            if ((this.VendasPdv.CODMOVIMENTO == 110)) Text31_Sum.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text33_Sum.CalcItem(VendasPdv.SOMAVENDA);
            
            // A count aggregator, so null is passed and each call counts as one row.
            this.Text12_Count.CalcItem(null);
            
            this.Text37_Sum.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text40_Sum1.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text40_Sum2.CalcItem(VendasPdv.TOTACRES);
            
            // TOTALCUPOM goes into both Sum1 (the zero test) and Sum4 (the divisor), so the two
            // hold the same total.
            this.Text81_Sum1.CalcItem(VendasPdv.TOTALCUPOM);
            
            this.Text81_Sum2.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text81_Sum3.CalcItem(VendasPdv.TOTACRES);
            
            this.Text81_Sum4.CalcItem(VendasPdv.TOTALCUPOM);
            
            this.Text76_Sum.CalcItem(VendasPdv.TOTALCUPOM);
        }
        
        /// <summary>
        /// Feeds Text18_Sum with the current row's TOTALCUPOM each time GroupHeaderBand4 renders.
        /// </summary>
        public void GroupHeaderBand4__Rendering(object sender, System.EventArgs e)
        {
            this.Text18_Sum.CalcItem(VendasPdv.TOTALCUPOM);
        }
        
        /// <summary>
        /// Feeds the GroupHeaderBand2 totals. Text79's four accumulators follow the same layout as
        /// Text73: zero test, sales, additions, divisor.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            this.Text21_Sum.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text24_Sum.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text62_Sum.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text70_Sum.CalcItem(VendasPdv.TOTALCUPOM);
            
            this.Text79_Sum1.CalcItem(VendasPdv.TOTALCUPOM);
            
            this.Text79_Sum2.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text79_Sum3.CalcItem(VendasPdv.TOTACRES);
            
            this.Text79_Sum4.CalcItem(VendasPdv.TOTALCUPOM);
        }
        
        /// <summary>
        /// Feeds the GroupHeaderBand3 totals: three SOMAVENDA sums and one TOTALCUPOM sum.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            this.Text44_Sum.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text47_Sum.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text67_Sum.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text41_Sum.CalcItem(VendasPdv.TOTALCUPOM);
        }
        
        /// <summary>
        /// Feeds the GroupHeaderBand1 totals. Text73_Sum1 and Text73_Sum4 must keep receiving the
        /// same field for the division guard in Text73_GetValue_End to hold.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text29_Sum.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text32_Sum1.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text32_Sum2.CalcItem(VendasPdv.TOTACRES);
            
            this.Text73_Sum1.CalcItem(VendasPdv.TOTALCUPOM);
            
            this.Text73_Sum2.CalcItem(VendasPdv.SOMAVENDA);
            
            this.Text73_Sum3.CalcItem(VendasPdv.TOTACRES);
            
            this.Text73_Sum4.CalcItem(VendasPdv.TOTALCUPOM);
            
            this.Text72_Sum.CalcItem(VendasPdv.TOTALCUPOM);
        }
        
        /// <summary>
        /// Same deferred-text step for Text6, installed when ReportWordsToEnd finishes rendering.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
