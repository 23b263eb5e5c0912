/*
 * Supplies the Stimulsoft event handlers for a per-operator PDV sales summary report. Fixed
 * captions are set directly in GetValue handlers, and the Recarga and Baixa totals are read from
 * their data sources when printed. Running totals are deferred: a GetValue handler stores a #%#
 * expression with StoreToPrinted, the band's BeginRender calls Init on its aggregates and clears
 * the text, Rendering handlers feed each row's SOMAVENDA or TOTALCUPOM into CalcItem, and
 * EndRender binds a _GetValue_End method that writes the final value into the printed component.
 * That Init, CalcItem, SetText order keeps one group's totals from carrying into the next.
 */
#region StiReport Editor generated code - do not modify
namespace Reports {
    using System;
    using System.Windows.Forms;
    using System.Drawing.Imaging;
    using System.ComponentModel;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    /// <summary>
    /// Summary description for PDV___Vendas_por_Operador_Resumo.
    /// </summary>
    public partial class PDV___Vendas_por_Operador_Resumo : Stimulsoft.Report.StiReport {
        
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed caption; no data is read.
            e.Value = "Totalizador de Baixa de Títulos:";
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // When TOTAL in RecargaDia is null the value is 0d, otherwise it is read through the
            // RecargaDiaRelacao relation of VendasPdv; either way the number passes
            // CheckExcelValue and Text27's TextFormat.
            e.Value = Text27.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(this.RecargaDia, "TOTAL"), 0d, this.VendasPdv.RecargaDiaRelacao.TOTAL)));
        }
        
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same null-to-zero rule as Text27, checked on BaixaTituloDia and read through
            // BaixaTituloDiaRelacao.
            e.Value = Text31.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(this.BaixaTituloDia, "TOTAL"), 0d, this.VendasPdv.BaixaTituloDiaRelacao.TOTAL)));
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
            // StoreToPrinted keeps this component in the printed output so DataBand1's EndRender
            // can replace the placeholder with the finished sum.
            e.StoreToPrinted = true;
        }
        
        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) 
        {
            // Runs once DataBand1 ends: the accumulated Text40_Sum is converted to decimal, passed
            // through CheckExcelValue and formatted with Text40's TextFormat.
            return Text40.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text40_Sum.GetValue(), typeof(decimal), true)));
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
            // The divisor falls back to 1 when the coupon sum is zero, so the average never
            // divides by zero.
            e.Value = "#%#{(Sum(VendasPdv.SOMAVENDA))\n/\n  (Sum(VendasPdv.TOTALCUPOM)==0?1:Sum(VendasPdv.TOTALCUPOM))}";
            e.StoreToPrinted = true;
        }
        
        public string Text81_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) 
        {
            // Sum2 only tests for zero and Sum3 supplies the divisor; both receive the same
            // TOTALCUPOM values in DataBand1's Rendering. Example: SOMAVENDA total 1500 over 30
            // coupons prints 50; with 0 coupons it prints 1500.
            return Text81.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text81_Sum1.GetValue(), typeof(decimal), true) / (((decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text81_Sum2.GetValue(), typeof(decimal), true)) == 0m ? 1m : (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text81_Sum3.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;
        }
        
        public string Text76_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) 
        {
            // Formatted with ToString instead of a TextFormat, so the coupon count does not go
            // through CheckExcelValue.
            return this.ToString(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text76_Sum.GetValue(), typeof(decimal), true), true);
        }
        
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }
        
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Títulos:";
        }
        
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text37.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(this.RecargaPeriodo, "TOTAL"), 0d, this.RecargaPeriodo.TOTAL)));
        }
        
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text44.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(this.BaixaTituloPeriodo, "TOTAL"), 0d, this.BaixaTituloPeriodo.TOTAL)));
        }
        
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) 
        {
            // The count is converted to long and the caption is added here, because the stored
            // placeholder text is replaced as a whole.
            return "Nr. de Registros: " + this.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
        }
        
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the report dictionary's data sources when the dialog button is clicked.
            this.Dictionary.Connect();
        }
        
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
    // Resets the payment-group totals at the start of each group. Text16, Text55 and Text56 are
    // reset here but fed in DataBand1's Rendering, while Text17 is fed in this header's Rendering.
    this.Text16_Sum.Init();
    this.Text16.TextValue="";
    this.Text17_Sum.Init();
    this.Text17.TextValue="";
    this.Text55_Sum.Init();
    this.Text55.TextValue="";
    this.Text56_Sum.Init();
    this.Text56.TextValue="";
        }
        
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
    // Binds each total to its end method so the printed text is filled from the sums gathered
    // during the group.
    this.Text16.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text16_GetValue_End));
    this.Text17.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text17_GetValue_End));
    this.Text55.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text55_GetValue_End));
    this.Text56.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text56_GetValue_End));
        }
        
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
    // All three of these aggregates receive SOMAVENDA in GroupHeaderBand3's Rendering and start
    // again at zero for each group.
    this.Text47_Sum.Init();
    this.Text47.TextValue="";
    this.Text67_Sum.Init();
    this.Text67.TextValue="";
    this.Text10_Sum.Init();
    this.Text10.TextValue="";
        }
        
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
    this.Text47.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text47_GetValue_End));
    this.Text67.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text67_GetValue_End));
    this.Text10.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
        }
        
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
    // Text73 has three aggregates, so its text is cleared after each Init; clearing it again does
    // no harm.
    this.Text29_Sum.Init();
    this.Text29.TextValue="";
    this.Text32_Sum.Init();
    this.Text32.TextValue="";
    this.Text73_Sum1.Init();
    this.Text73.TextValue="";
    this.Text73_Sum2.Init();
    this.Text73.TextValue="";
    this.Text73_Sum3.Init();
    this.Text73.TextValue="";
    this.Text72_Sum.Init();
    this.Text72.TextValue="";
        }
        
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
    // Text73's end method reads all three Text73 sums, so all three must have been reset in
    // BeginRender and fed in Rendering.
    this.Text29.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text29_GetValue_End));
    this.Text32.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text32_GetValue_End));
    this.Text73.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text73_GetValue_End));
    this.Text72.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text72_GetValue_End));
        }
        
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
    // Resets every aggregate behind the summary texts Text40, Text81, Text76 and Text12 before
    // DataBand1 starts.
    this.Text40_Sum.Init();
    this.Text40.TextValue="";
    this.Text81_Sum1.Init();
    this.Text81.TextValue="";
    this.Text81_Sum2.Init();
    this.Text81.TextValue="";
    this.Text81_Sum3.Init();
    this.Text81.TextValue="";
    this.Text76_Sum.Init();
    this.Text76.TextValue="";
    this.Text12_Count.Init();
    this.Text12.TextValue="";
        }
        
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
    // These bindings resolve the placeholders stored by the matching GetValue handlers with
    // StoreToPrinted.
    this.Text40.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text40_GetValue_End));
    this.Text81.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text81_GetValue_End));
    this.Text76.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text76_GetValue_End));
    this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
        }
        
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
    // Splits sales by movement code: 100 goes to Text16 and 110 to Text55, while Text56 takes
    // every row. Example: a row with code 100 and SOMAVENDA 20 adds 20 to Text16 and Text56 but
    // nothing to Text55; a row with code 120 adds only to Text56.
    if(VendasPdv.CODMOVIMENTO == 100)
    {
        this.Text16_Sum.CalcItem(this.VendasPdv.SOMAVENDA);
    }
    if(VendasPdv.CODMOVIMENTO == 110)
    {
        this.Text55_Sum.CalcItem(this.VendasPdv.SOMAVENDA);
    }
    this.Text56_Sum.CalcItem(this.VendasPdv.SOMAVENDA);
    // Text81_Sum2 and Text81_Sum3 take identical input, so the zero test and the divisor in
    // Text81_GetValue_End always agree.
    this.Text40_Sum.CalcItem(this.VendasPdv.SOMAVENDA);
    this.Text81_Sum1.CalcItem(this.VendasPdv.SOMAVENDA);
    this.Text81_Sum2.CalcItem(this.VendasPdv.TOTALCUPOM);
    this.Text81_Sum3.CalcItem(this.VendasPdv.TOTALCUPOM);
    this.Text76_Sum.CalcItem(this.VendasPdv.TOTALCUPOM);
    // A count aggregate takes no value; each call adds one row.
    this.Text12_Count.CalcItem(null);
        }

        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
    // The engine raises a group header's Rendering once for every data row of the group, so
    // Text17 adds the TOTALCUPOM of each row of the payment method.
    this.Text17_Sum.CalcItem(this.VendasPdv.TOTALCUPOM);
        }

        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
    // All three sums take the same SOMAVENDA, so they match within a group and differ only in
    // where they print.
    this.Text47_Sum.CalcItem(this.VendasPdv.SOMAVENDA);
    this.Text67_Sum.CalcItem(this.VendasPdv.SOMAVENDA);
    this.Text10_Sum.CalcItem(this.VendasPdv.SOMAVENDA);
        }

        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
    // Text73 gets SOMAVENDA in Sum1 and TOTALCUPOM in Sum2 and Sum3, the same split used for
    // Text81.
    this.Text29_Sum.CalcItem(this.VendasPdv.SOMAVENDA);
    this.Text32_Sum.CalcItem(this.VendasPdv.SOMAVENDA);
    this.Text73_Sum1.CalcItem(this.VendasPdv.SOMAVENDA);
    this.Text73_Sum2.CalcItem(this.VendasPdv.TOTALCUPOM);
    this.Text73_Sum3.CalcItem(this.VendasPdv.TOTALCUPOM);
    this.Text72_Sum.CalcItem(this.VendasPdv.TOTALCUPOM);
        }
        
        public void PDV___Vendas_por_Operador_ResumoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Binds Text6's printed text to Text6_GetValue_End when this component finishes
            // rendering.
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
#endregion StiReport Designer generated code - do not modify
