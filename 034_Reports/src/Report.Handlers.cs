/*
 * Supplies the values the sales-by-payment report prints. Header and row texts read the current
 * VendasPdv row, the Empresa store and the filter controls directly while they render. The day and
 * period totals first print a "#%#{...}" placeholder. Their figures come from two sets of
 * aggregate fields: one for each movement-date group and one for the whole data band. Each set is
 * zeroed in a BeginRender handler and fed the current row in a Rendering handler. An EndRender
 * handler then gives each total text a *_GetValue_End delegate, which formats the finished
 * aggregate. Page N of M uses the same deferred route.
 */
namespace Reports
{
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    /// <summary>
    /// PDV - Vendas por Administradoras e Forma de Pagamento: the fields, the constructor and the handlers that
    /// InitializeComponent and InitializeComponent2 wire, after its sibling 006 (the same bands and totals, one
    /// row per sale payment here instead of one per administrator). The rows are grouped by movement date; each
    /// row shows its PDV, receipt (COO), time, payment method, administrator, value, fee rate, fee and net value.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        public StiPage Page1;
        public StiPageHeaderBand PageHeaderBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text9;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text19;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text15;
        public StiText Text3;
        public StiText Text1;
        public StiText Text11;
        public StiText Text16;
        public StiText Text8;
        public StiText Text18;
        public StiText Text22;
        public StiText Text25;
        public StiText Text46;
        public StiText Text54;
        public StiDataBand DataBand1;
        public StiText Text17;
        public StiText Text10;
        public StiText Text4;
        public StiText Text21;
        public StiText Text24;
        public StiText Text26;
        public StiText Text47;
        public StiText Text23;
        public StiText Text62;
        public StiText Text52;
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text28;
        public StiText Text29;
        public StiSumDecimalFunctionService Text29_Sum1;
        public StiSumDecimalFunctionService Text29_Sum2;
        public StiText Text30;
        public StiSumDecimalFunctionService Text30_Sum;
        public StiText Text31;
        public StiSumDecimalFunctionService Text31_Sum;
        public StiText Text32;
        public StiSumDecimalFunctionService Text32_Sum1;
        public StiSumDecimalFunctionService Text32_Sum2;
        public StiText Text33;
        public StiText Text34;
        public StiText Text35;
        public StiText Text14;
        public StiText Text27;
        public StiSumDecimalFunctionService Text27_Sum;
        public StiText Text36;
        public StiSumDecimalFunctionService Text36_Sum;
        public StiText Text44;
        public StiSumDecimalFunctionService Text44_Sum;
        public StiText Text45;
        public StiText Text51;
        /// <summary>
        /// Counts the rows of one date group for Text51; Text12_Count does the same for the whole
        /// period.
        /// </summary>
        public StiCountFunctionService Text51_Count;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        public StiCountFunctionService Text12_Count;
        public StiText Text2;
        public StiText Text37;
        public StiSumDecimalFunctionService Text37_Sum1;
        public StiSumDecimalFunctionService Text37_Sum2;
        public StiText Text38;
        public StiSumDecimalFunctionService Text38_Sum;
        public StiText Text39;
        public StiSumDecimalFunctionService Text39_Sum;
        public StiText Text40;
        public StiSumDecimalFunctionService Text40_Sum1;
        public StiSumDecimalFunctionService Text40_Sum2;
        public StiText Text41;
        public StiText Text42;
        public StiText Text20;
        public StiText Text43;
        public StiText Text48;
        public StiSumDecimalFunctionService Text48_Sum;
        public StiText Text49;
        public StiSumDecimalFunctionService Text49_Sum;
        public StiText Text50;
        public StiSumDecimalFunctionService Text50_Sum;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        /// <summary>
        /// DataInicial through txtAdmAte are the dialog's filter controls; of this file's code,
        /// only Text9 reads them, to echo the chosen ranges in the page header.
        /// </summary>
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl PdvInicial;
        public StiTextBoxControl PdvFinal;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiTextBoxControl txtFormaDe;
        public StiLabelControl LabelControl7;
        public StiTextBoxControl txtFormaAte;
        public StiLabelControl LabelControl8;
        public StiTextBoxControl txtAdmDe;
        public StiLabelControl LabelControl9;
        public StiTextBoxControl txtAdmAte;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// The sales rows that every row text, group key and aggregate reads; ButtonControl1_Click
        /// connects it.
        /// </summary>
        public VendasPdvDataSource VendasPdv;
        public EmpresaDataSource Empresa;

        public Report()
        {
            // Must run before any handler fires: every field above is assigned there or in
            // InitializeComponent2, so without this call the handlers would find them null.
            this.InitializeComponent();
        }

        // A total is printed as "#%#{...}" and filled in when its group or the data band ends (the *_GetValue_End methods).
        private static void Deferred(StiGetValueEventArgs e, string expression)
        {
            // The expression inside the braces is only a readable marker of what will be filled
            // in; the actual figure comes from the matching *_GetValue_End method, not from
            // evaluating this string.
            e.Value = "#%#{" + expression + "}";
            // Keeps the printed text linked so the later SetText call in an EndRender handler can
            // put the real total in place of the placeholder.
            e.StoreToPrinted = true;
        }

        private static decimal Sum(StiAggregateFunctionService aggregate)
        {
            // Converts the aggregate's result to decimal so two sums can be added or subtracted
            // before formatting, as Text29 and Text32 do.
            return (decimal)ChangeType(aggregate.GetValue(), typeof(decimal), true);
        }

        private string Formatted(object sender, StiText text, object value)
        {
            // Runs the value through CheckExcelValue and then through the given text's own
            // TextFormat. The text therefore needs a format: a number format for the totals, the
            // "d" date format for Text8 and Text45, and "HH:mm:ss" for Text47.
            return text.TextFormat.Format(this.CheckExcelValue(sender, value));
        }

        private string Registros(object sender, StiAggregateFunctionService count)
        {
            // Converts the count to long, so a group of 12 rows prints "Nr. de Registros: 12".
            return "Nr. de Registros: " + this.ToString(sender, (long)ChangeType(count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Time is the report's render time, so every page shows the same issue moment.
        /// </summary>
        public void Text13__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Emissão: " + this.ToString(sender, Time, true); }
        public void Text5__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "PDV - Vendas por Administradoras e Forma de Pagamento"; }

        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Dates are cut to dd/MM/yy; the PDV, payment-method and administrator bounds are
            // printed exactly as typed in their text boxes, empty when left blank.
            e.Value = "Data: De " + DataInicial.Value.ToString("dd/MM/yy") + " até " + DataFinal.Value.ToString("dd/MM/yy")
                + "     PDV: De " + PdvInicial.Text + " até " + PdvFinal.Text
                + "     Forma: De " + txtFormaDe.Text + " até " + txtFormaAte.Text
                + "     Administradora: De " + txtAdmDe.Text + " até " + txtAdmAte.Text;
        }

        public void Text6__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "PageNofM"); }
        /// <summary>
        /// PageNofM is only complete once every page exists, which is why this runs from
        /// ReportWordsToEnd__EndRender rather than when the footer first renders.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender) { return this.ToString(sender, this.PageNofM, true); }
        public void Text7__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "(c) DRABERIX Solus Report"; }
        /// <summary>
        /// Store code and trade name from the Empresa source, joined by " - ".
        /// </summary>
        public void Text19__GetValue(object sender, StiGetValueEventArgs e) { e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true); }

        // The group: one per movement date, its header holding the date and the column titles.
        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e) { e.Value = VendasPdv.DTMOVTO; }
        public void Text15__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Data Mvto..: "; }
        /// <summary>
        /// The group header shows the date of the row that opened the group, which is the group key
        /// itself.
        /// </summary>
        public void Text8__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Formatted(sender, Text8, VendasPdv.DTMOVTO); }
        public void Text11__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "PDV"; }
        public void Text16__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "COO"; }
        public void Text46__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Hora"; }
        public void Text54__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Forma Pagto."; }
        public void Text3__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Administradora"; }
        public void Text1__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Total Bruto"; }
        public void Text18__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "% Taxa"; }
        public void Text22__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Vlr Taxa Adm"; }
        public void Text25__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Total Líquido"; }

        // One line per payment row.
        public void Text10__GetValue(object sender, StiGetValueEventArgs e) { e.Value = this.ToString(sender, VendasPdv.CODPDV, true); }
        public void Text4__GetValue(object sender, StiGetValueEventArgs e) { e.Value = this.ToString(sender, VendasPdv.COO, true); }
        public void Text47__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Formatted(sender, Text47, VendasPdv.HREMISSAO); }
        public void Text62__GetValue(object sender, StiGetValueEventArgs e) { e.Value = this.ToString(sender, VendasPdv.FORMA, true); }
        public void Text52__GetValue(object sender, StiGetValueEventArgs e) { e.Value = this.ToString(sender, VendasPdv.ADM, true); }
        public void Text17__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Formatted(sender, Text17, VendasPdv.SOMAVENDA); }
        public void Text21__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Formatted(sender, Text21, VendasPdv.PERCTAXAADM); }
        /// <summary>
        /// A fixed "%" printed beside the rate in Text21, so the rate itself is formatted as a
        /// plain number.
        /// </summary>
        public void Text23__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "%"; }
        public void Text24__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Formatted(sender, Text24, VendasPdv.TOTTAXAADM); }
        /// <summary>
        /// The row's net is its gross minus its administrator fee: 100.00 sold with a 3.50 fee
        /// prints 96.50.
        /// </summary>
        public void Text26__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Formatted(sender, Text26, VendasPdv.SOMAVENDA - VendasPdv.TOTTAXAADM); }

        // The day's totals (group footer).
        public void Text14__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Totalizador Dia"; }
        /// <summary>
        /// The footer repeats the group's date, formatted with the same "d" pattern as Text8.
        /// </summary>
        public void Text45__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Formatted(sender, Text45, VendasPdv.DTMOVTO); }
        public void Text28__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Total Bruto: "; }
        public void Text33__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Acréscimos:"; }
        public void Text34__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Descontos..:"; }
        public void Text35__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Total Líq....:"; }
        /// <summary>
        /// Gross adds the discounts back to the sales sum. With sales 1000, discounts 50 and
        /// additions 20 in a day, Text29 shows 1050.
        /// </summary>
        public void Text29__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.SOMAVENDA) + Sum(VendasPdv.TOTDESC)"); }
        public string Text29_GetValue_End(StiComponent sender) { return Formatted(sender, Text29, Sum(Text29_Sum1) + Sum(Text29_Sum2)); }
        /// <summary>
        /// Text30 and Text31 each have their own aggregate, even though Text29 and Text32 also sum
        /// TOTACRES and TOTDESC. Every text formats only its own services.
        /// </summary>
        public void Text30__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.TOTACRES)"); }
        public string Text30_GetValue_End(StiComponent sender) { return Formatted(sender, Text30, Sum(Text30_Sum)); }
        public void Text31__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.TOTDESC)"); }
        public string Text31_GetValue_End(StiComponent sender) { return Formatted(sender, Text31, Sum(Text31_Sum)); }
        /// <summary>
        /// The net line takes the additions off the sales sum: with the figures above it shows 1000
        /// - 20 = 980. This differs from Text27 below.
        /// </summary>
        public void Text32__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.SOMAVENDA) - Sum(VendasPdv.TOTACRES)"); }
        public string Text32_GetValue_End(StiComponent sender) { return Formatted(sender, Text32, Sum(Text32_Sum1) - Sum(Text32_Sum2)); }
        /// <summary>
        /// Sums the per-row net instead: rows of 100 with a 3 fee and 200 with a 6 fee give 97 +
        /// 194 = 291.
        /// </summary>
        public void Text27__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.SOMAVENDA - VendasPdv.TOTTAXAADM)"); }
        public string Text27_GetValue_End(StiComponent sender) { return Formatted(sender, Text27, Sum(Text27_Sum)); }
        public void Text36__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.TOTTAXAADM)"); }
        public string Text36_GetValue_End(StiComponent sender) { return Formatted(sender, Text36, Sum(Text36_Sum)); }
        public void Text44__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.SOMAVENDA)"); }
        public string Text44_GetValue_End(StiComponent sender) { return Formatted(sender, Text44, Sum(Text44_Sum)); }
        /// <summary>
        /// Count() takes no field; each CalcItem(null) call in the Rendering handler adds one row.
        /// </summary>
        public void Text51__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Count()"); }
        public string Text51_GetValue_End(StiComponent sender) { return Registros(sender, Text51_Count); }

        // The period's totals (footer).
        public void Text20__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Totalizador Período"; }
        public void Text2__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Total Bruto:"; }
        public void Text41__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Acréscimos:"; }
        public void Text42__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Descontos.:"; }
        /// <summary>
        /// Only a label; Text40, not this text, carries the net figure.
        /// </summary>
        public void Text43__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Total Líq....:"; }
        public void Text12__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Count()"); }
        public string Text12_GetValue_End(StiComponent sender) { return Registros(sender, Text12_Count); }
        public void Text37__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.SOMAVENDA) + Sum(VendasPdv.TOTDESC)"); }
        public string Text37_GetValue_End(StiComponent sender) { return Formatted(sender, Text37, Sum(Text37_Sum1) + Sum(Text37_Sum2)); }
        public void Text38__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.TOTACRES)"); }
        public string Text38_GetValue_End(StiComponent sender) { return Formatted(sender, Text38, Sum(Text38_Sum)); }
        public void Text39__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.TOTDESC)"); }
        public string Text39_GetValue_End(StiComponent sender) { return Formatted(sender, Text39, Sum(Text39_Sum)); }
        public void Text40__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.SOMAVENDA) - Sum(VendasPdv.TOTACRES)"); }
        public string Text40_GetValue_End(StiComponent sender) { return Formatted(sender, Text40, Sum(Text40_Sum1) - Sum(Text40_Sum2)); }
        public void Text50__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.SOMAVENDA)"); }
        public string Text50_GetValue_End(StiComponent sender) { return Formatted(sender, Text50, Sum(Text50_Sum)); }
        public void Text49__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.TOTTAXAADM)"); }
        public string Text49_GetValue_End(StiComponent sender) { return Formatted(sender, Text49, Sum(Text49_Sum)); }
        public void Text48__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(VendasPdv.SOMAVENDA - VendasPdv.TOTTAXAADM)"); }
        public string Text48_GetValue_End(StiComponent sender) { return Formatted(sender, Text48, Sum(Text48_Sum)); }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the sales source from the dialog button, so its rows are available before
            // the bands render.
            this.VendasPdv.Connect();
        }

        // Each date group starts its totals from zero.
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Init zeroes each day aggregate. Without it, a date's totals would still hold the
            // earlier dates' rows.
            foreach (StiAggregateFunctionService aggregate in new StiAggregateFunctionService[] { Text29_Sum1, Text29_Sum2, Text30_Sum, Text31_Sum, Text32_Sum1, Text32_Sum2, Text27_Sum, Text36_Sum, Text44_Sum, Text51_Count })
                aggregate.Init();
            // Clears the text left over from the previous group before this group's placeholder is
            // printed.
            foreach (StiText text in new StiText[] { Text29, Text30, Text31, Text32, Text27, Text36, Text44, Text51 })
                text.TextValue = string.Empty;
        }

        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Each call adds the current row to every day aggregate. The same field may feed
            // several services, e.g. SOMAVENDA goes to Text29_Sum1, Text32_Sum1 and Text44_Sum.
            Text29_Sum1.CalcItem(VendasPdv.SOMAVENDA);
            Text29_Sum2.CalcItem(VendasPdv.TOTDESC);
            Text30_Sum.CalcItem(VendasPdv.TOTACRES);
            Text31_Sum.CalcItem(VendasPdv.TOTDESC);
            Text32_Sum1.CalcItem(VendasPdv.SOMAVENDA);
            Text32_Sum2.CalcItem(VendasPdv.TOTACRES);
            // The fee is taken off per row before summing, which is what makes Text27 a sum of row
            // nets.
            Text27_Sum.CalcItem(VendasPdv.SOMAVENDA - VendasPdv.TOTTAXAADM);
            Text36_Sum.CalcItem(VendasPdv.TOTTAXAADM);
            Text44_Sum.CalcItem(VendasPdv.SOMAVENDA);
            Text51_Count.CalcItem(null);
        }

        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            // Runs after the group's last row, so each delegate formats the completed day totals
            // into the text printed with a placeholder.
            Text29.SetText(new StiGetValue(this.Text29_GetValue_End));
            Text30.SetText(new StiGetValue(this.Text30_GetValue_End));
            Text31.SetText(new StiGetValue(this.Text31_GetValue_End));
            Text32.SetText(new StiGetValue(this.Text32_GetValue_End));
            Text27.SetText(new StiGetValue(this.Text27_GetValue_End));
            Text36.SetText(new StiGetValue(this.Text36_GetValue_End));
            Text44.SetText(new StiGetValue(this.Text44_GetValue_End));
            Text51.SetText(new StiGetValue(this.Text51_GetValue_End));
        }

        // The period's totals start from zero when the data band does.
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Same reset for the period set, at the start of the data band, so these aggregates
            // span every date group.
            foreach (StiAggregateFunctionService aggregate in new StiAggregateFunctionService[] { Text12_Count, Text37_Sum1, Text37_Sum2, Text38_Sum, Text39_Sum, Text40_Sum1, Text40_Sum2, Text48_Sum, Text49_Sum, Text50_Sum })
                aggregate.Init();
            foreach (StiText text in new StiText[] { Text12, Text37, Text38, Text39, Text40, Text48, Text49, Text50 })
                text.TextValue = string.Empty;
        }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Adds the row to the period totals. This must stay in step with
            // GroupHeaderBand1__Rendering, or the period figures would no longer equal the sum of
            // the daily ones.
            Text12_Count.CalcItem(null);
            Text37_Sum1.CalcItem(VendasPdv.SOMAVENDA);
            Text37_Sum2.CalcItem(VendasPdv.TOTDESC);
            Text38_Sum.CalcItem(VendasPdv.TOTACRES);
            Text39_Sum.CalcItem(VendasPdv.TOTDESC);
            Text40_Sum1.CalcItem(VendasPdv.SOMAVENDA);
            Text40_Sum2.CalcItem(VendasPdv.TOTACRES);
            Text48_Sum.CalcItem(VendasPdv.SOMAVENDA - VendasPdv.TOTTAXAADM);
            Text49_Sum.CalcItem(VendasPdv.TOTTAXAADM);
            Text50_Sum.CalcItem(VendasPdv.SOMAVENDA);
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Once the band has ended, the period aggregates are final and their texts get the
            // formatted values.
            Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
            Text37.SetText(new StiGetValue(this.Text37_GetValue_End));
            Text38.SetText(new StiGetValue(this.Text38_GetValue_End));
            Text39.SetText(new StiGetValue(this.Text39_GetValue_End));
            Text40.SetText(new StiGetValue(this.Text40_GetValue_End));
            Text48.SetText(new StiGetValue(this.Text48_GetValue_End));
            Text49.SetText(new StiGetValue(this.Text49_GetValue_End));
            Text50.SetText(new StiGetValue(this.Text50_GetValue_End));
        }

        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Fills the footer's page counter last, when the total page count is known.
            Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
        }
    }
}
