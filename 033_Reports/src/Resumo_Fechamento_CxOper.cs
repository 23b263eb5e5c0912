/*
 * Builds a summary of cash-register closings by operator as a Stimulsoft report. A title block
 * echoes the filter values typed into the dialog form (date, PDV and operator ranges). A group per
 * movement date and operator lists each payment method row from Forma with the system value, the
 * informed value and their difference. A second section lists the same columns per operator from
 * totalPeriodo. Totals use three kinds of event: BeginRender resets the sum services and blanks
 * their texts, Rendering adds each row's values, and EndRender attaches delegates that format the
 * finished sums.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;
    using System;
    using System.Drawing.Printing;

    /// <summary>
    /// Código fonte do relatório Resumo_Fechamento_CxOper.mrt
    /// </summary>
    public partial class Relatório : StiReport
    {
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text36;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text9;
        public StiText Text15;
        public StiText Text16;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text1;
        public StiText Text2;
        public StiText Text3;
        public StiText Text8;
        public StiText Text4;
        public StiText DataForma_CODOPER;
        public StiText DataForma_NOME;
        public StiText Text17;
        public StiText Text18;
        public StiDataBand DataForma;
        public StiText DataForma_DESCRICAO;
        public StiText DataForma_VLRFORMA;
        public StiText DataForma_VLRINFORMADO;
        public StiText Text63;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text10;
        /// <summary>
        /// Sum of Forma.VLRFORMA for the current date/operator group; reset in
        /// GroupHeaderBand1__BeginRender and read by Text10_GetValue_End.
        /// </summary>
        public StiSumDecimalFunctionService Text10_Sum;
        public StiText Text11;
        public StiSumDecimalFunctionService Text11_Sum;
        public StiText Text12;
        /// <summary>
        /// Text12_Sum3 collects Forma.VLRINFORMADO and Text12_Sum4 collects Forma.VLRFORMA, so
        /// Text12 can show their difference at the end of each group.
        /// </summary>
        public StiSumDecimalFunctionService Text12_Sum3;
        public StiSumDecimalFunctionService Text12_Sum4;
        public StiText Text14;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiText Text31;
        public StiText Text32;
        public StiText Text33;
        public StiText Text34;
        public StiText Text35;
        public StiText Text24;
        public StiText Text25;
        public StiText Text26;
        public StiHorizontalLinePrimitive HorizontalLinePrimitive1;
        public StiDataBand DataBand1;
        public StiText Text27;
        public StiText Text28;
        public StiText Text29;
        public StiText Text23;
        public StiFooterBand FooterBand1;
        public StiText Text22;
        public StiText Text30;
        /// <summary>
        /// Text30_Sum, Text37_Sum, Text38_Sum1 and Text38_Sum2 mirror the group sums above, but
        /// over totalPeriodo rows in DataBand1.
        /// </summary>
        public StiSumDecimalFunctionService Text30_Sum;
        public StiText Text37;
        public StiSumDecimalFunctionService Text37_Sum;
        public StiText Text38;
        public StiSumDecimalFunctionService Text38_Sum1;
        public StiSumDecimalFunctionService Text38_Sum2;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        public StiGroupBoxControl GroupBoxControl1;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        /// <summary>
        /// These dialog controls supply the filter values that Text9, Text16, Text15 and similar
        /// title texts print back on the report.
        /// </summary>
        public StiDateTimePickerControl DtMovtoDe;
        public StiDateTimePickerControl DtMovtoAte;
        public StiTextBoxControl PdvInicial;
        public StiTextBoxControl PdvFinal;
        public StiLabelControl LabelControl6;
        public StiTextBoxControl txtOperDe;
        public StiLabelControl LabelControl7;
        public StiTextBoxControl txtOperAte;
        public StiLabelControl LabelControl5;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiPrinterSettings Relatório_PrinterSettings;
        public StiStyle StyleStyle1;
        /// <summary>
        /// Data sources read by the handlers: Empresa for the store header, Forma for the per-group
        /// detail and totalPeriodo for the period totals.
        /// </summary>
        public EmpresaDataSource Empresa;
        public FormaDataSource Forma;
        public RecargaBaixaTituloDataSource RecargaBaixaTitulo;
        public totalPeriodoDataSource totalPeriodo;

        public Relatório()
        {
            // Sets up the components that every handler below reads through the public fields.
            this.InitializeComponent();
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the report dictionary's data when the form's first button is clicked.
            base.Dictionary.Connect();
        }

        /// <summary>
        /// Runs before DataBand1's rows are processed, so the four period sums start from zero
        /// instead of carrying over earlier values. Text38 is cleared twice because two sums feed
        /// it.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            ((StiAggregateFunctionService)(this.Text30_Sum)).Init();
            ((StiSimpleText)(this.Text30)).TextValue = "";
            ((StiAggregateFunctionService)(this.Text37_Sum)).Init();
            ((StiSimpleText)(this.Text37)).TextValue = "";
            ((StiAggregateFunctionService)(this.Text38_Sum1)).Init();
            ((StiSimpleText)(this.Text38)).TextValue = "";
            ((StiAggregateFunctionService)(this.Text38_Sum2)).Init();
            ((StiSimpleText)(this.Text38)).TextValue = "";
        }

        /// <summary>
        /// Binds each total text to a delegate rather than to a fixed string, so the text shows the
        /// sums as they stand after every row has been added.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            ((StiSimpleText)(this.Text30)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text30_GetValue_End));
            ((StiSimpleText)(this.Text37)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text37_GetValue_End));
            ((StiSimpleText)(this.Text38)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text38_GetValue_End));
        }

        /// <summary>
        /// Called once per totalPeriodo row. VLRFORMA goes into Text30_Sum and Text38_Sum2, and
        /// VLRINFORMADO goes into Text37_Sum and Text38_Sum1. Rows (100, 95) and (50, 50) end with
        /// Text30 at 150, Text37 at 145 and Text38 at 145 − 150 = −5.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            ((StiAggregateFunctionService)(this.Text30_Sum)).CalcItem(this.totalPeriodo.VLRFORMA);
            ((StiAggregateFunctionService)(this.Text37_Sum)).CalcItem(this.totalPeriodo.VLRINFORMADO);
            ((StiAggregateFunctionService)(this.Text38_Sum1)).CalcItem(this.totalPeriodo.VLRINFORMADO);
            ((StiAggregateFunctionService)(this.Text38_Sum2)).CalcItem(this.totalPeriodo.VLRFORMA);
        }

        public void DataForma_CODOPER__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Forma.CODOPER, true);
        }

        public void DataForma_DESCRICAO__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Forma.DESCRICAO, true);
        }

        public void DataForma_NOME__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Forma.NOME, true);
        }

        public void DataForma_VLRFORMA__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // N2 gives two decimals with the current culture's group separators, so 1234.5 prints
            // as 1,234.50 under en-US or 1.234,50 under pt-BR.
            e.Value = ToString(sender, this.Format("{0:N2}", this.Forma.VLRFORMA), true);
        }

        public void DataForma_VLRINFORMADO__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Format("{0:N2}", this.Forma.VLRINFORMADO), true);
        }

        /// <summary>
        /// Resets the per-group sums at the start of each date/operator group, so each group footer
        /// totals only its own rows.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            ((StiAggregateFunctionService)(this.Text10_Sum)).Init();
            ((StiSimpleText)(this.Text10)).TextValue = "";
            ((StiAggregateFunctionService)(this.Text11_Sum)).Init();
            ((StiSimpleText)(this.Text11)).TextValue = "";
            ((StiAggregateFunctionService)(this.Text12_Sum3)).Init();
            ((StiSimpleText)(this.Text12)).TextValue = "";
            ((StiAggregateFunctionService)(this.Text12_Sum4)).Init();
            ((StiSimpleText)(this.Text12)).TextValue = "";
        }

        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            ((StiSimpleText)(this.Text10)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
            ((StiSimpleText)(this.Text11)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text11_GetValue_End));
            ((StiSimpleText)(this.Text12)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group key made from the movement date and operator code. A new group starts when
            // this string changes from one row to the next, so Forma rows for the same date and
            // operator must arrive next to each other or they split into separate groups.
            e.Value = ((object)(" "
                        + (this.Forma.DTMOVTO
                        + (","
                        + this.Forma.CODOPER))));
        }

        /// <summary>
        /// Called once per Forma row in the group. It feeds the same two fields into the four sums
        /// in the same way as DataBand1__Rendering does for the period.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            ((StiAggregateFunctionService)(this.Text10_Sum)).CalcItem(this.Forma.VLRFORMA);
            ((StiAggregateFunctionService)(this.Text11_Sum)).CalcItem(this.Forma.VLRINFORMADO);
            ((StiAggregateFunctionService)(this.Text12_Sum3)).CalcItem(this.Forma.VLRINFORMADO);
            ((StiAggregateFunctionService)(this.Text12_Sum4)).CalcItem(this.Forma.VLRFORMA);
        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The period section groups by operator code only, unlike GroupHeaderBand1, which also
            // uses the date.
            e.Value = ((object)(this.totalPeriodo.CODOPER));
        }

        /// <summary>
        /// Page N of M needs the final page count, so Text6 gets its text only when the whole
        /// report has finished rendering.
        /// </summary>
        public void RelatórioWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((StiSimpleText)(this.Text6)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The expression string is only a placeholder. StoreToPrinted keeps the component in
            // the rendered output, and the printed value comes from Text10_GetValue_End, which
            // GroupHeaderBand1__EndRender attaches.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRFORMA))}";
            e.StoreToPrinted = true;
        }

        public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the accumulated sum to decimal with ChangeType before formatting, because
            // the aggregate service returns an object.
            return ToString(sender, this.Format("{0:N2}", ((decimal)(StiReport.ChangeType(((StiAggregateFunctionService)(this.Text10_Sum)).GetValue(), typeof(decimal), true)))), true);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRINFORMADO))}";
            e.StoreToPrinted = true;
        }

        public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, this.Format("{0:N2}", ((decimal)(StiReport.ChangeType(((StiAggregateFunctionService)(this.Text11_Sum)).GetValue(), typeof(decimal), true)))), true);
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Abs(Sum(Forma.VLRINFORMADO))- Abs(Sum(Forma.VLRFORMA)))}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Subtracts the absolute value of the form-value sum from the absolute value of the
            // informed-value sum. Absolute values are taken of the totals, not of each row. With
            // informed 95 and form −100 the result is 95 − 100 = −5.00. The outcome then passes
            // through CheckExcelValue and the component's TextFormat.
            return this.Text12.TextFormat.Format(CheckExcelValue(sender, this.Format("{0:N2}", Math.Abs((decimal)(StiReport.ChangeType(((StiAggregateFunctionService)(this.Text12_Sum3)).GetValue(), typeof(decimal), true))) - Math.Abs((decimal)(StiReport.ChangeType(((StiAggregateFunctionService)(this.Text12_Sum4)).GetValue(), typeof(decimal), true))))));
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the report's Time value after the label.
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totais";
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Echoes the raw text of the two operator boxes, so an empty box prints as nothing
            // between the labels.
            e.Value = "Operador de: " + ToString(sender, this.txtOperDe.Text, true) + " até " + ToString(sender, this.txtOperAte.Text, true);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV de: " + ToString(sender, this.PdvInicial.Text, true) + " até " + ToString(sender, this.PdvFinal.Text, true);
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data Movto.";
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shown in the group header beside the operator, taken from the current Forma row.
            e.Value = ToString(sender, this.Forma.DTMOVTO, true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operador";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral Periodo";
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text23, Text24 and Text25 print the current totalPeriodo row's description, name and
            // operator code.
            e.Value = ToString(sender, this.totalPeriodo.DESCRICAO, true);
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.totalPeriodo.NOME, true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.totalPeriodo.CODOPER, true);
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totais Formas Periodo";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Format("{0:N2}", this.totalPeriodo.VLRFORMA), true);
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Format("{0:N2}", this.totalPeriodo.VLRINFORMADO), true);
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Row-level difference for the period section, using absolute values. Informed −20
            // against form 30 gives 20 − 30 = −10.00.
            e.Value = this.Text29.TextFormat.Format(CheckExcelValue(sender, this.Format("{0:N2}", Math.Abs(totalPeriodo.VLRINFORMADO) - Math.Abs(totalPeriodo.VLRFORMA))));
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma de pagamento";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr forma pgto";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder expression. The printed value comes from Text30_GetValue_End, attached
            // in DataBand1__EndRender.
            e.Value = "#%#{Format(\"{0:N2}\",(Sum(totalPeriodo.VLRFORMA)))}";
            e.StoreToPrinted = true;
        }

        public string Text30_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, this.Format("{0:N2}", ((decimal)(StiReport.ChangeType(((StiAggregateFunctionService)(this.Text30_Sum)).GetValue(), typeof(decimal), true)))), true);
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operador";
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma de pagamento";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr forma pgto";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr informado";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The CR/LF pair splits the column header into two lines.
            e.Value = "Diferença\r\nVlr.Fechamento";
        }

        public void Text36__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Supplies a fixed hyperlink target for the footer text.
            e.Value = ((object)("http://www.reportvendor.example"));
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Store code and trade name from Empresa, joined with " - ".
            e.Value = ToString(sender, this.Empresa.CODLOJA, true) + " - " + ToString(sender, this.Empresa.FANTASIA, true);
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", (Sum(totalPeriodo.VLRINFORMADO)))}";
            e.StoreToPrinted = true;
        }

        public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, this.Format("{0:N2}", ((decimal)(StiReport.ChangeType(((StiAggregateFunctionService)(this.Text37_Sum)).GetValue(), typeof(decimal), true)))), true);
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Unlike Text12, this difference subtracts the plain sums, with no absolute values.
            // For informed −20 and form −30, Text38 gives −20 − (−30) = 10 where Text12's rule
            // would give 20 − 30 = −10.
            e.Value = "#%#{Format(\"{0:N2}\", (Sum(totalPeriodo.VLRINFORMADO))- (Sum(totalPeriodo.VLRFORMA)))}";
            e.StoreToPrinted = true;
        }

        public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads both sums at the end of DataBand1 and subtracts them as signed decimals before
            // formatting. The result then passes through CheckExcelValue and Text38's TextFormat.
            return this.Text38.TextFormat.Format(CheckExcelValue(sender, this.Format("{0:N2}", ((decimal)(StiReport.ChangeType(((StiAggregateFunctionService)(this.Text38_Sum1)).GetValue(), typeof(decimal), true))) - ((decimal)(StiReport.ChangeType(((StiAggregateFunctionService)(this.Text38_Sum2)).GetValue(), typeof(decimal), true))))));
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Diferença\r\nVlr.Fechamento";
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV - Resumo de Fechamentos de Caixa por Operador";
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Per-row difference in the Forma detail band. It follows the same absolute-value rule
            // as Text12, so the row differences line up with the group total when all values share
            // a sign.
            e.Value = this.Text63.TextFormat.Format(CheckExcelValue(sender, this.Format("{0:N2}", Math.Abs(Forma.VLRINFORMADO) - Math.Abs(Forma.VLRFORMA))));
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the page counter. The printed value comes from Text6_GetValue_End,
            // attached in RelatórioWordsToEnd__EndRender.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Evaluated only after rendering finishes, when PageNofM knows the total page count.
            return ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Supplies the same fixed hyperlink target as Text36.
            e.Value = ((object)("http://www.reportvendor.example"));
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed footer text. The CR/LF pair puts the two parts on separate lines.
            e.Value = "(c) Example Report\r\nReport Version 1.0";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr informado";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "/" in the custom format is replaced by the current culture's date separator, so
            // day 5 of month 3 prints as 05/03 followed by the four-digit year under a culture
            // that uses "/".
            e.Value = "Data Movto. De: " + ToString(sender, DtMovtoDe.Value.ToString("dd/MM/yyyy"), true) + " - Até: " + ToString(sender, DtMovtoAte.Value.ToString("dd/MM/yyyy"), true);
        }
    }
}
