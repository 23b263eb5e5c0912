/*
 * Builds a Stimulsoft report of cash-register closings per operator. A dialog form collects a
 * movement date range and a PDV range, and its button connects the dictionary's data sources. The
 * title band shows the store and the chosen period, and a data band prints one block per
 * Fechamento row. Two further pages list payment-form rows (Forma) with totals and closing-item
 * rows (ItemFechamento) with a row count. Each text component gets its content from a GetValue
 * handler. Footer totals follow a fixed cycle: accumulators are reset in a band's BeginRender, fed
 * once per row in Rendering, and read in EndRender through _End getters that replace placeholder
 * text.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;

    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Relatório : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Relations used to reach parent rows from child sources; Text8 reads the opening total of
        /// a payment form's parent closing through Forma.FechamentoForma.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRBTFechamento;
        
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentFechamentoForma;
        
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentFechamento;
        
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text6;
        
        public Stimulsoft.Report.Components.StiText Text7;
        
        public Stimulsoft.Report.Components.StiText Text36;
        
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        
        public Stimulsoft.Report.Components.StiText Text13;
        
        public Stimulsoft.Report.Components.StiText Text5;
        
        public Stimulsoft.Report.Components.StiText Text9;
        
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        public Stimulsoft.Report.Components.StiText Text37;
        
        public Stimulsoft.Report.Components.StiText Text17;
        
        public Stimulsoft.Report.Components.StiText Text3;
        
        public Stimulsoft.Report.Components.StiText Text10;
        
        public Stimulsoft.Report.Components.StiText Text20;
        
        public Stimulsoft.Report.Components.StiText Text29;
        
        public Stimulsoft.Report.Components.StiText Text31;
        
        public Stimulsoft.Report.Components.StiText Text32;
        
        public Stimulsoft.Report.Components.StiText Text33;
        
        public Stimulsoft.Report.Components.StiText Text51;
        
        public Stimulsoft.Report.Components.StiText Text52;
        
        public Stimulsoft.Report.Components.StiText Text22;
        
        public Stimulsoft.Report.Components.StiText Text23;
        
        public Stimulsoft.Report.Components.StiText Text27;
        
        public Stimulsoft.Report.Components.StiText Text28;
        
        public Stimulsoft.Report.Components.StiText Text30;
        
        public Stimulsoft.Report.Components.StiText Text34;
        
        public Stimulsoft.Report.Components.StiText Text38;
        
        public Stimulsoft.Report.Components.StiSubReport subRelatorioForma;
        
        public Stimulsoft.Report.Components.StiSubReport subRelatorioItem;
        
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        
        public Stimulsoft.Report.Components.StiPage subRelatorioForma1;
        
        public Stimulsoft.Report.Components.StiText Text12;
        
        public Stimulsoft.Report.Components.StiText Text8;
        
        public Stimulsoft.Report.Components.StiHeaderBand HeaderBand2;
        
        public Stimulsoft.Report.Components.StiText Text60;
        
        public Stimulsoft.Report.Components.StiText Text19;
        
        public Stimulsoft.Report.Components.StiText Text2;
        
        public Stimulsoft.Report.Components.StiText Text11;
        
        public Stimulsoft.Report.Components.StiText Text43;
        
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive1;
        
        public Stimulsoft.Report.Components.StiDataBand DataBand3;
        
        public Stimulsoft.Report.Components.StiText Text63;
        
        public Stimulsoft.Report.Components.StiText Text67;
        
        public Stimulsoft.Report.Components.StiText Text68;
        
        public Stimulsoft.Report.Components.StiText Text62;
        
        public Stimulsoft.Report.Components.StiFooterBand FooterBand3;
        
        public Stimulsoft.Report.Components.StiText Text69;
        
        /// <summary>
        /// Accumulator for the informed-value total. It is reset in DataBand3__BeginRender, fed
        /// once per payment-form row in DataBand3__Rendering, and read by Text69_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text69_Sum;
        
        public Stimulsoft.Report.Components.StiText Text70;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text70_Sum;
        
        public Stimulsoft.Report.Components.StiText Text71;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text71_Sum;
        
        public Stimulsoft.Report.Components.StiText Text72;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text72_Sum;
        
        public Stimulsoft.Report.Components.StiText Text74;
        
        /// <summary>
        /// Text74 needs two accumulators because its value is a difference of two absolute sums,
        /// not a single sum. Sum3 gathers VLRINFORMADO and Sum4 gathers VLRFORMA.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text74_Sum3;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text74_Sum4;
        
        public Stimulsoft.Report.Components.StiText Text75;
        
        public Stimulsoft.Report.Components.StiText Text4;
        
        /// <summary>
        /// Counts payment-form rows; CalcItem(null) adds one per row whatever the row holds.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text4_Count;
        
        public Stimulsoft.Report.Components.StiText Text14;
        
        public Stimulsoft.Report.Components.StiText Text15;
        
        public Stimulsoft.Report.Components.StiText Text16;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum;
        
        public Stimulsoft.Report.Components.StiText Text18;
        
        public Stimulsoft.Report.Components.StiWatermark subRelatorioForma1_Watermark;
        
        public Stimulsoft.Report.Components.StiPage subRelatorioItem1;
        
        public Stimulsoft.Report.Components.StiHeaderBand HeaderBand3;
        
        public Stimulsoft.Report.Components.StiText Text80;
        
        public Stimulsoft.Report.Components.StiText Text81;
        
        public Stimulsoft.Report.Components.StiText Text82;
        
        public Stimulsoft.Report.Components.StiText Text83;
        
        public Stimulsoft.Report.Components.StiText Text84;
        
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive3;
        
        public Stimulsoft.Report.Components.StiDataBand DataBand4;
        
        public Stimulsoft.Report.Components.StiText Text85;
        
        public Stimulsoft.Report.Components.StiText Text86;
        
        public Stimulsoft.Report.Components.StiText Text87;
        
        public Stimulsoft.Report.Components.StiText Text88;
        
        public Stimulsoft.Report.Components.StiFooterBand FooterBand2;
        
        public Stimulsoft.Report.Components.StiText Text89;
        
        /// <summary>
        /// Counts item rows of DataBand4 in the same way as Text4_Count does for DataBand3.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text89_Count;
        
        public Stimulsoft.Report.Components.StiWatermark subRelatorioItem1_Watermark;
        
        /// <summary>
        /// Filter dialog; only the two date pickers are read by the shown handlers, through Text9.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DtMovtoDe;
        
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DtMovtoAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvInicial;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvFinal;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Relatório_PrinterSettings;
        
        /// <summary>
        /// Typed data sources whose columns the handlers read. Each value comes from whichever row
        /// the owning band is rendering at that moment.
        /// </summary>
        public Relatório.FechamentoDataSource Fechamento;
        
        public Relatório.EmpresaDataSource Empresa;
        
        public Relatório.ItemFechamentoDataSource ItemFechamento;
        
        public Relatório.FormaDataSource Forma;
        
        public Relatório.RecargaBaixaTituloDataSource RecargaBaixaTitulo;
        
        /// <summary>
        /// InitializeComponent must run before any handler below, since every handler dereferences
        /// component, aggregate or data-source fields that are null until assigned.
        /// </summary>
        public Relatório()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Prints a deferred page-number placeholder. StoreToPrinted keeps this text on the printed
        /// copy, so RelatórioWordsToEnd__EndRender can later replace it through Text6_GetValue_End
        /// once the page total is known.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats PageNofM after rendering has finished, when the page total is final. It is
        /// reached only through the getter installed in RelatórioWordsToEnd__EndRender.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, PageNofM, true);
        }

        /// <summary>
        /// Both footer credit texts, Text7 and Text36, get the same fixed hyperlink target.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// The CRLF splits the credit into two printed lines.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.10";
        }

        public void Text36__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// Joins the store code and trade name from the current Empresa row; code 12 with name ABC
        /// gives "12 - ABC".
        /// </summary>
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ((this.ToString(sender, Empresa.CODLOJA, true) + " - ") 
                        + this.ToString(sender, Empresa.FANTASIA, true));
        }

        /// <summary>
        /// Time is the report's rendering-time variable, so this stamp tells when the report was
        /// built, not anything from the data.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Emissão: " + this.ToString(sender, Time, true));
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV - Fechamento de Caixa por Operador";
        }

        /// <summary>
        /// Builds the period line from the dialog pickers' Value rather than from the data. Both
        /// dates print day first, then month, then four-digit year, with the culture's date
        /// separator standing in for each slash.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ((("Data Movto. De: " 
                        + this.ToString(sender, DtMovtoDe.Value.ToString("dd/MM/yyyy"), true)) 
                        + " - Até: ") 
                        + this.ToString(sender, DtMovtoAte.Value.ToString("dd/MM/yyyy"), true));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Movto:";
        }

        /// <summary>
        /// Value cells on DataBand1 read the current Fechamento row; each is paired with a
        /// neighbouring label handler that returns fixed text.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Fechamento.DTFECHAMENTO, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Fechamento:";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Fechamento.IDFECHAMENTO, true);
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Id. Fechamento:";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operador:";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Operator code and name joined with " - ", in the same pattern as the store line in
            // Text36.
            e.Value = ((this.ToString(sender, Fechamento.CODOPER, true) + " - ") 
                        + this.ToString(sender, Fechamento.NOME, true));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV:";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Fechamento.PDV, true);
        }

        /// <summary>
        /// Money fields pass through three steps. Format with N2 gives two decimals with culture
        /// group separators, so 1234.5 becomes 1,234.50 under an English culture; then
        /// CheckExcelValue runs, then the component's own TextFormat.
        /// </summary>
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text51.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", Fechamento.VLRTOTALABERTURA)));

        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Abertura.:";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text22.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", Fechamento.VLRTOTALCANCELADOS)));

        }

        /// <summary>
        /// The number of cancellations is printed through plain ToString, without the N2 chain used
        /// for amounts.
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Fechamento.NRCANCELAMENTOS, true);
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr.Cancel.:";
        }


        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Cancel.:";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text30.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", Fechamento.VLRTOTALDESCONTO)));

        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos.:";
        }

        /// <summary>
        /// DTMOVTO goes through the same Format, CheckExcelValue and TextFormat chain as amounts,
        /// but with a day/month/year pattern. DTFECHAMENTO in Text17 uses plain ToString instead.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text38.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:dd/MM/yyyy}", Fechamento.DTMOVTO)));

        }



        /// <summary>
        /// Shows the raw column name as a caption beside Text8.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "VLRTOTALABERTURA";
        }

        /// <summary>
        /// Follows the relation from the current Forma row to its parent closing, so the value
        /// changes with whichever payment row is current.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Forma.FechamentoForma.VLRTOTALABERTURA, true);
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Formas de Pagamento";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma de Pagto.";
        }

        /// <summary>
        /// The \n splits the column header over two lines.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Diferença\nVlr.Fechamento";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor informado";
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor calculado";
        }

        /// <summary>
        /// Per-row difference of magnitudes, so signs on both sides are ignored. Informed -150.00
        /// and calculated 120.00 give 150 - 120 = 30.00; a negative result means less was informed
        /// than calculated.
        /// </summary>
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text63.TextFormat.Format(
                        this.CheckExcelValue(sender, this.Format("{0:N2}", 
                            (Math.Abs(Forma.VLRINFORMADO) - Math.Abs(Forma.VLRFORMA)))));

        }


        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text67.TextFormat.Format(
                        this.CheckExcelValue(sender, this.Format("{0:N2}", Forma.VLRINFORMADO)));

        }

        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text68.TextFormat.Format(
                        this.CheckExcelValue(sender, this.Format("{0:N2}", Forma.VLRFORMA)));

        }

        /// <summary>
        /// The description text goes through CheckExcelValue and TextFormat but not through N2
        /// formatting.
        /// </summary>
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text62.TextFormat.Format(
                        this.CheckExcelValue(sender, Forma.DESCRICAO));

        }

        /// <summary>
        /// The #%# text, kept by StoreToPrinted, is what is printed at first. DataBand3__EndRender
        /// then swaps in Text69_GetValue_End once every payment row has been summed, so the footer
        /// shows the finished total rather than a running one.
        /// </summary>
        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRINFORMADO))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts the accumulator's result to decimal through ChangeType, then applies the same
        /// N2, CheckExcelValue and TextFormat chain as the row amounts.
        /// </summary>
        public string Text69_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text69.TextFormat.Format(
                        this.CheckExcelValue(sender, this.Format("{0:N2}", (decimal)StiReport.ChangeType(this.Text69_Sum.GetValue(), typeof(decimal), true))));

        }

        /// <summary>
        /// Same deferred pattern as Text69, over the calculated amounts.
        /// </summary>
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", (Sum(Forma.VLRFORMA)))}";
            e.StoreToPrinted = true;
        }

        public string Text70_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text70.TextFormat.Format(
                        this.CheckExcelValue(sender, this.Format("{0:N2}", (decimal)StiReport.ChangeType(this.Text70_Sum.GetValue(), typeof(decimal), true))));
                        
        }

        /// <summary>
        /// Same deferred pattern as Text69, over VLRSUPRIMENTOFORMA.
        /// </summary>
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRSUPRIMENTOFORMA) )}";
            e.StoreToPrinted = true;
        }

        public string Text71_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text71.TextFormat.Format(
                        this.CheckExcelValue(sender, this.Format("{0:N2}", (decimal)StiReport.ChangeType(this.Text71_Sum.GetValue(), typeof(decimal), true))));
                        
        }

        /// <summary>
        /// Same deferred pattern as Text69, over VLRSANGRIAFORMA, which is captioned by Text14.
        /// </summary>
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRSANGRIAFORMA))}";
            e.StoreToPrinted = true;
        }

        public string Text72_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text72.TextFormat.Format(
                        this.CheckExcelValue(sender, this.Format("{0:N2}", (decimal)StiReport.ChangeType(this.Text72_Sum.GetValue(), typeof(decimal), true))));
                        
        }

        /// <summary>
        /// Takes the magnitudes of the two column totals, which can differ from adding up the
        /// per-row Text63 values. Informed 50 and -50 with calculated 0 and 0 give per-row results
        /// 50 and 50 (100 in all), but Abs(0) - Abs(0) = 0 here.
        /// </summary>
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Abs(Sum(Forma.VLRINFORMADO))- Abs(Sum(Forma.VLRFORMA)))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Evaluates the expression from two separate accumulators, so both must be fed from the
        /// same rows, as DataBand3__Rendering does.
        /// </summary>
        public string Text74_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text74.TextFormat.Format(
                        this.CheckExcelValue(sender, this.Format("{0:N2}", (Math.Abs((decimal)StiReport.ChangeType(this.Text74_Sum3.GetValue(), typeof(decimal), true)) 
                                            - Math.Abs((decimal)StiReport.ChangeType(this.Text74_Sum4.GetValue(), typeof(decimal), true))))));
                        
        }

        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Formas Fechamento.:";
        }

        /// <summary>
        /// Placeholder for the payment-row count, replaced in DataBand3__EndRender the same way as
        /// the sums.
        /// </summary>
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts the finished count to long through ChangeType and prefixes the caption text
        /// again.
        /// </summary>
        public string Text4_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ("Nr. de Registros: " 
                        + this.ToString(sender, ((long)StiReport.ChangeType(this.Text4_Count.GetValue(), typeof(long), true)), true));
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Sangria:";
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Suprimento + Abertura Caixa:";
        }

        /// <summary>
        /// Deferred total of VLRRECARGA, captioned by Text18.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRRECARGA))}";
            e.StoreToPrinted = true;
        }

        public string Text16_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text16.TextFormat.Format(
                        this.CheckExcelValue(sender, this.Format("{0:N2}", (decimal)StiReport.ChangeType(this.Text16_Sum.GetValue(), typeof(decimal), true))));
                        
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Recarga:";
        }

        /// <summary>
        /// Fixed captions for the closing-items page header.
        /// </summary>
        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Itens do Fechamento";
        }

        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo";
        }

        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde. Vendido";
        }

        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde. Informado";
        }

        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Diferença Vlr.Fechamento";
        }


        /// <summary>
        /// Quantities use N2 but only plain ToString, without the CheckExcelValue and TextFormat
        /// steps used for Forma amounts.
        /// </summary>
        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Format("{0:N2}", ItemFechamento.QTDEVENDIDO), true);
        }

        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Format("{0:N2}", ItemFechamento.QTDEINFORMADO), true);
        }

        /// <summary>
        /// A row counts as a type row only when TIPOFECHAMENTO equals "T " exactly, trailing space
        /// included. Such rows show DESCRICAOTIPO; every other value, including "T" without the
        /// space, shows DESCRICAOPROD.
        /// </summary>
        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.IIF(ItemFechamento.TIPOFECHAMENTO == "T ",                                            ItemFechamento.DESCRICAOTIPO, ItemFechamento.DESCRICAOPROD), true);
        }

        /// <summary>
        /// Sold minus informed, so 10 sold and 7 informed give 3.00. There is no Abs, and the order
        /// is the reverse of Text63's informed-minus-calculated, so a positive value here means
        /// less was informed.
        /// </summary>
        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Format("{0:N2}", (ItemFechamento.QTDEVENDIDO - ItemFechamento.QTDEINFORMADO)), true);
        }


        /// <summary>
        /// Deferred item-row count, replaced in DataBand4__EndRender.
        /// </summary>
        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text89_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ("Nr. de Registros: " 
                        + this.ToString(sender, ((long)StiReport.ChangeType(this.Text89_Count.GetValue(), typeof(long), true)), true));
        }



        /// <summary>
        /// Calls Dictionary.Connect when the dialog button is clicked, connecting the data sources
        /// declared in the report dictionary.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
        }

        /// <summary>
        /// Resets every accumulator and clears the printed text at the start of each pass of
        /// DataBand3. Without Init, a later pass of the band would add its rows onto the previous
        /// pass's totals. Text74 is cleared once per accumulator it uses.
        /// </summary>
        public void DataBand3__BeginRender(object sender, System.EventArgs e) {
            this.Text69_Sum.Init();
            Text69.TextValue = "";
            this.Text70_Sum.Init();
            Text70.TextValue = "";
            this.Text71_Sum.Init();
            Text71.TextValue = "";
            this.Text72_Sum.Init();
            Text72.TextValue = "";
            this.Text74_Sum3.Init();
            Text74.TextValue = "";
            this.Text74_Sum4.Init();
            Text74.TextValue = "";
            this.Text4_Count.Init();
            Text4.TextValue = "";
            this.Text16_Sum.Init();
            Text16.TextValue = "";
        }

        /// <summary>
        /// Runs after the last row and swaps each total's text for its _End getter, so the value is
        /// computed from completed accumulators.
        /// </summary>
        public void DataBand3__EndRender(object sender, System.EventArgs e) {
            Text69.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text69_GetValue_End));
            Text70.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text70_GetValue_End));
            Text71.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text71_GetValue_End));
            Text72.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text72_GetValue_End));
            Text74.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text74_GetValue_End));
            Text4.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text4_GetValue_End));
            Text16.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text16_GetValue_End));
        }

        /// <summary>
        /// Resets the item count at the start of each pass of DataBand4, for the same reason as
        /// DataBand3__BeginRender.
        /// </summary>
        public void DataBand4__BeginRender(object sender, System.EventArgs e) {
            this.Text89_Count.Init();
            Text89.TextValue = "";
        }

        public void DataBand4__EndRender(object sender, System.EventArgs e) {
            Text89.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text89_GetValue_End));
        }

        /// <summary>
        /// Called once per payment row with the current Forma row. Text74's pair is fed with the
        /// same columns as Text69 and Text70, so those totals stay consistent.
        /// </summary>
        public void DataBand3__Rendering(object sender, System.EventArgs e) {
            this.Text69_Sum.CalcItem(Forma.VLRINFORMADO);
            this.Text70_Sum.CalcItem(Forma.VLRFORMA);
            this.Text71_Sum.CalcItem(Forma.VLRSUPRIMENTOFORMA);
            this.Text72_Sum.CalcItem(Forma.VLRSANGRIAFORMA);
            this.Text74_Sum3.CalcItem(Forma.VLRINFORMADO);
            this.Text74_Sum4.CalcItem(Forma.VLRFORMA);
            this.Text4_Count.CalcItem(null);
            this.Text16_Sum.CalcItem(Forma.VLRRECARGA);
        }

        public void DataBand4__Rendering(object sender, System.EventArgs e) {
            // Adds one to the item count for each rendered row of DataBand4.
            this.Text89_Count.CalcItem(null);
        }

        /// <summary>
        /// Installs Text6's final getter once the whole report is rendered, the point where the
        /// page total used by PageNofM is known.
        /// </summary>
        public void RelatórioWordsToEnd__EndRender(object sender, System.EventArgs e) {
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
