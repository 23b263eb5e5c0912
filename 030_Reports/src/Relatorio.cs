/*
 * Builds a cash-closing summary report for mobile top-ups using Stimulsoft. The title band shows
 * the issue time and the movement date range picked in the dialog. A data band prints each
 * Fechamento movement date, and two subreport pages list payment-method amounts and closed items.
 * Each text box gets its value from a GetValue handler, which returns either a fixed label or a
 * field of the current Fechamento, Forma, ItemFechamento or Empresa row. Totals that need a whole
 * group set a deferred #%# expression with StoreToPrinted, and the matching _GetValue_End method
 * later formats the final figure from the decimal sum services declared below.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Relatório : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Relations between the data sources. Text46 and Text19 reach CONTRAVALE and BAIXATITULO
        /// through Fechamento.RBTRelacao, so those values come from the row related to the current
        /// Fechamento row, not from Forma.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentAberturaRelacao;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRBTRelacao;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentItemFechamento;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentFechamentoForma;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiSubReport SubReport2;
        public Stimulsoft.Report.Components.StiSubReport SubReport1;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive1;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        /// <summary>
        /// Text9 reads the Value of this picker and of DtMovtoAte when the title renders. The range
        /// printed is whatever the dialog holds at that moment, formatted dd/MM/yyyy: day 5 of
        /// month 3 prints as 05/03 followed by the four-digit year.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DtMovtoDe;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DtMovtoAte;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Components.StiPage subReport_Forma;
        public Stimulsoft.Report.Components.StiHeaderBand HeaderForma;
        public Stimulsoft.Report.Components.StiText Titulo;
        public Stimulsoft.Report.Components.StiText lblForma;
        public Stimulsoft.Report.Components.StiText lblDiferenca;
        public Stimulsoft.Report.Components.StiText lblInformado;
        public Stimulsoft.Report.Components.StiText lblCalculado;
        public Stimulsoft.Report.Components.StiText lblRecarga;
        public Stimulsoft.Report.Components.StiText legenda;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text44;
        /// <summary>
        /// The four sums behind Text44 follow the order of the Sum terms in its deferred
        /// expression. Text44_GetValue_End adds Sum1 and Sum2 and subtracts Sum3 and Sum4.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum4;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text2;
        /// <summary>
        /// Accumulates Forma.VLRRECARGA for Text2; its result is read only in Text2_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum;
        public Stimulsoft.Report.Components.StiDataBand DataBandForma;
        public Stimulsoft.Report.Components.StiText txtdiferenca;
        public Stimulsoft.Report.Components.StiText txtinformado;
        public Stimulsoft.Report.Components.StiText txtcalculado;
        public Stimulsoft.Report.Components.StiText txtdescricao;
        public Stimulsoft.Report.Components.StiText txtrecarga;
        public Stimulsoft.Report.Components.StiFooterBand footerForma;
        public Stimulsoft.Report.Components.StiText txttotinformado;
        /// <summary>
        /// Each footer total of the payment-method subreport has its own sum service, and its
        /// _GetValue_End method reads it once the group is complete.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txttotinformado_Sum;
        public Stimulsoft.Report.Components.StiText txttotcalculado;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txttotcalculado_Sum;
        public Stimulsoft.Report.Components.StiText txttotdiferenca;
        /// <summary>
        /// Sum3 and Sum4 feed the two Abs terms of the total difference: the informed total first,
        /// then the calculated total.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txttotdiferenca_Sum3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txttotdiferenca_Sum4;
        public Stimulsoft.Report.Components.StiText txttotrecarga;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txttotrecarga_Sum;
        public Stimulsoft.Report.Components.StiText Text75;
        public Stimulsoft.Report.Components.StiReportSummaryBand ReportSummaryBand1;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text8;
        /// <summary>
        /// The seven services behind Text8. In Text8_GetValue_End, Sum2 and Sum3 drive the
        /// condition, Sum4 is the value used when it holds, and Sum5 to Sum8 build the fallback
        /// formula, in the order the deferred expression names them.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum4;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum5;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum6;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum7;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum8;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text19_Sum;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive2;
        public Stimulsoft.Report.Components.StiWatermark subReport_Forma_Watermark;
        public Stimulsoft.Report.Components.StiPage subReporItens;
        public Stimulsoft.Report.Components.StiHeaderBand HeaderBand3;
        public Stimulsoft.Report.Components.StiText Text81;
        public Stimulsoft.Report.Components.StiText Text82;
        public Stimulsoft.Report.Components.StiText Text83;
        public Stimulsoft.Report.Components.StiText Text84;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiDataBand DataBand3;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiWatermark subReporItens_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Relatório_PrinterSettings;
        /// <summary>
        /// Data sources filled through the report dictionary. Every GetValue handler reads the
        /// field of the row that is current when its band renders.
        /// </summary>
        public FechamentoDataSource Fechamento;
        public EmpresaDataSource Empresa;
        public ItemFechamentoDataSource ItemFechamento;
        public FormaDataSource Forma;
        public RecargaBaixaTituloDataSource RecargaBaixaTitulo;
        public AberturaDataSource Abertura;

        public Relatório()
        {
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify

        /// <summary>
        /// The page counter can only be known after the whole report is laid out. So this sets the
        /// PageNofM placeholder with StoreToPrinted, and Text32_GetValue_End supplies the real text
        /// afterwards.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Runs after rendering, when the total page count exists, and converts PageNofM to the
        /// printed string.
        /// </summary>
        public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, PageNofM, true);
        }
        public void Text33__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.3";
        }

        public void Text36__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// Joins the store code and trade name with " - ". Both are converted with ToString, so a
        /// null field adds nothing rather than failing the concatenation.
        /// </summary>
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, ItemFechamento.TIPOFECHAMENTO, true);
        }

        /// <summary>
        /// Time is the report's current time, so the issue stamp reflects when rendering runs, not
        /// the movement dates.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV - Resumo do Fechamento de Caixa - Recarga de Celular";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The picker values are formatted to dd/MM/yyyy before ToString. Any culture setting
            // of the report therefore has no effect on this line.
            e.Value = "Data Movto. De: " + this.ToString(sender, DtMovtoDe.Value.ToString("dd/MM/yyyy"), true) + " - Até: " + this.ToString(sender, DtMovtoAte.Value.ToString("dd/MM/yyyy"), true);
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Movto:";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The raw DTMOVTO value goes through CheckExcelValue and then through the box's own
            // TextFormat, so the date layout is set on Text31 itself, not here.
            e.Value = this.Text31.TextFormat.Format(this.CheckExcelValue(sender, Fechamento.DTMOVTO));
        }

        /// <summary>
        /// Connects the report dictionary when the dialog's button is pressed. Only after this can
        /// the data sources supply rows for the chosen date range.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
        }

        public void Titulo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Formas de Pagamento";
        }

        public void lblForma__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma de Pagto.";
        }

        public void lblDiferenca__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\nDiferença";
        }

        public void lblInformado__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\nInformado";
        }

        public void lblCalculado__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\nCalculado";
        }

        public void lblRecarga__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\nRecarga";
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total de Vendas:";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Total sales for the payment-method page, as forms plus cash withdrawals minus cash
            // additions minus top-ups. Example: forms 1000, withdrawals 200, additions 50, top-ups
            // 100 give 1000 + 200 - 50 - 100 = 1,050.00 under N2.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRFORMA) + Sum(Forma.VLRSANGRIAFORMA) - Sum(Forma.VLRSUPRIMENTOFORMA) - Sum(Forma.VLRRECARGA))}";
            e.StoreToPrinted = true;
        }

        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Each sum is converted with ChangeType to decimal before the arithmetic, so a sum
            // service that returns another numeric type still combines. The result is formatted
            // with N2, giving two decimals and group separators.
            return this.ToString(sender, this.Format("{0:N2}", ((decimal)(StiReport.ChangeType(this.Text44_Sum1.GetValue(), typeof(decimal), true))) + ((decimal)(StiReport.ChangeType(this.Text44_Sum2.GetValue(), typeof(decimal), true))) - ((decimal)(StiReport.ChangeType(this.Text44_Sum3.GetValue(), typeof(decimal), true))) - ((decimal)(StiReport.ChangeType(this.Text44_Sum4.GetValue(), typeof(decimal), true)))), true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total de Recargas:";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The same Sum(Forma.VLRRECARGA) total also appears in txttotrecarga and Text50. A
            // change to the top-up total has to be made in all three deferred expressions and
            // their End methods.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRRECARGA))}";
            e.StoreToPrinted = true;
        }

        public string Text2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, this.Format("{0:N2}", (decimal)(StiReport.ChangeType(this.Text2_Sum.GetValue(), typeof(decimal), true))), true);
        }

        public void txtdiferenca__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Per-row difference is the absolute informed value minus the absolute calculated
            // value, so the sign of either field is ignored. Example: informed 480 and calculated
            // 500 give -20.00, and informed -480 with calculated 500 also gives -20.00.
            e.Value = this.txtdiferenca.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", System.Math.Abs(Forma.VLRINFORMADO) - System.Math.Abs(Forma.VLRFORMA))));
        }

        public void txtinformado__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The row amounts are turned into N2 text before CheckExcelValue and TextFormat. The
            // box's TextFormat therefore receives a string, not a number.
            e.Value = this.txtinformado.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", Forma.VLRINFORMADO)));
        }

        public void txtcalculado__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.txtcalculado.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", Forma.VLRFORMA)));
        }

        public void txtdescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.txtdescricao.TextFormat.Format(this.CheckExcelValue(sender, Forma.DESCRICAO));
        }

        public void txtrecarga__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.txtrecarga.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", Forma.VLRRECARGA)));
        }

        public void txttotinformado__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Footer totals cannot be computed while rows are still printing. Each one sets a
            // deferred expression and lets its _GetValue_End method produce the figure from its
            // sum service.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRINFORMADO))}";
            e.StoreToPrinted = true;
        }

        public string txttotinformado_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.txttotinformado.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", (decimal)(StiReport.ChangeType(this.txttotinformado_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void txttotcalculado__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRFORMA) )}";
            e.StoreToPrinted = true;
        }

        public string txttotcalculado_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.txttotcalculado.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", (decimal)(StiReport.ChangeType(this.txttotcalculado_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void txttotdiferenca__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The total difference is Abs of the informed sum minus Abs of the calculated sum,
            // which can differ from adding up the row differences. Example: rows (informed -50,
            // calculated -60) and (70, 60) give row differences -10 and 10, which add to 0. The
            // footer instead gives Abs(20) - Abs(0) = 20.00.
            e.Value = "#%#{Format(\"{0:N2}\", Abs(Sum(Forma.VLRINFORMADO)) - Abs(Sum(Forma.VLRFORMA)))}\r\n";
            e.StoreToPrinted = true;
        }

        public string txttotdiferenca_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Appends "\r\n" after the N2 figure, matching the deferred expression. The printed
            // value therefore ends with a line break.
            return this.txttotdiferenca.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", System.Math.Abs((decimal)(StiReport.ChangeType(this.txttotdiferenca_Sum3.GetValue(), typeof(decimal), true))) - System.Math.Abs((decimal)(StiReport.ChangeType(this.txttotdiferenca_Sum4.GetValue(), typeof(decimal), true)))) + "\r\n"));
        }

        public void txttotrecarga__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRRECARGA))}";
            e.StoreToPrinted = true;
        }

        public string txttotrecarga_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.txttotrecarga.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", (decimal)(StiReport.ChangeType(this.txttotrecarga_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total:";
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Contra Vale";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Contra-voucher total taken straight from the related RBT row of the current
            // Fechamento row, with no summing over Forma rows.
            e.Value = this.Text46.TextFormat.Format(this.CheckExcelValue(sender, Fechamento.RBTRelacao.CONTRAVALE));
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Recarga de Celular";
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The summary repeats the top-up sum with its own service, Text50_Sum, rather than
            // reusing the one of the payment-method footer.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRRECARGA))}";
            e.StoreToPrinted = true;
        }

        public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text50.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", (decimal)(StiReport.ChangeType(this.Text50_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(Total Abertura de Caixa + Suprimento)";
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This total sums only Forma.VLRSUPRIMENTOFORMA.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRSUPRIMENTOFORMA))}";
            e.StoreToPrinted = true;
        }

        public string Text54_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text54.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", (decimal)(StiReport.ChangeType(this.Text54_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total de Vendas";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the stored sales total when the calculated forms sum is zero or negative but
            // VLRTOTALVENDAFORMA is positive. Otherwise it computes forms minus top-ups plus
            // withdrawals minus additions. Example: forms 0 and total sales 300 print 300.00.
            // Forms 1000, top-ups 100, withdrawals 200 and additions 50 print 1,050.00.
            e.Value = "#%#{Format(\"{0:N2}\", IIF(Sum(Forma.VLRFORMA) <= 0 && Sum(Forma.VLRTOTALVENDAFORMA) > 0,Sum(Forma.VLRTOTALVENDAFORMA), Sum(Forma.VLRFORMA) - Sum(Forma.VLRRECARGA) + Sum(Forma.VLRSANGRIAFORMA) - Sum(Forma.VLRSUPRIMENTOFORMA) ))}";
            e.StoreToPrinted = true;
        }

        public string Text8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Unlike the other End methods, these sums are cast straight to decimal without
            // ChangeType. The comparisons with 0m decide which branch IIF returns.
            return this.Text8.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", this.IIF(((decimal)(this.Text8_Sum2.GetValue())) <= 0m && ((decimal)(this.Text8_Sum3.GetValue())) > 0m, ((decimal)(this.Text8_Sum4.GetValue())), ((decimal)(this.Text8_Sum5.GetValue())) - ((decimal)(this.Text8_Sum6.GetValue())) + ((decimal)(this.Text8_Sum7.GetValue())) - ((decimal)(this.Text8_Sum8.GetValue()))))));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Sangria";
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Cash-withdrawal total, summed over Forma.VLRSANGRIAFORMA by Text16_Sum and formatted
            // N2 in Text16_GetValue_End.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Forma.VLRSANGRIAFORMA))}";
            e.StoreToPrinted = true;
        }

        public string Text16_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text16.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", (decimal)(StiReport.ChangeType(this.Text16_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total caixa";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Cash total is the forms sum plus the related BAIXATITULO and CONTRAVALE values.
            // Example: forms 1000, title payments 150 and contra-vouchers 50 give 1,200.00.
            e.Value = "#%#{Format(\"{0:N2}\", ((Sum(Forma.VLRFORMA)) + Fechamento.RBTRelacao.BAIXATITULO + Fechamento.RBTRelacao.CONTRAVALE))}";
            e.StoreToPrinted = true;
        }

        public string Text19_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Only the forms part comes from a sum service. The two related-row values are read
            // from the current Fechamento row when the End method runs.
            return this.Text19.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", ((decimal)(StiReport.ChangeType(this.Text19_Sum.GetValue(), typeof(decimal), true))) + Fechamento.RBTRelacao.BAIXATITULO + Fechamento.RBTRelacao.CONTRAVALE)));
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text4 to Text27 print the fixed operator signs laid out beside the summary totals.
            // They compute nothing, so changing a formula does not update these signs.
            e.Value = "+";
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "+";
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "+";
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "+";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "-";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "=";
        }

        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde. Vendida";
        }

        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde. Informada";
        }

        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Diferença Qtde Fechamento";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Itens Fechamento";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Quantities are formatted with N2, so whole counts print with two decimals: 10 prints
            // as 10.00.
            e.Value = this.ToString(sender, this.Format("{0:N2}", ItemFechamento.QTDEVENDIDO), true);
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Format("{0:N2}", ItemFechamento.QTDEINFORMADO), true);
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Difference is sold minus informed. Example: 10 sold and 8 informed give 2.00, and 8
            // sold with 10 informed give -2.00.
            e.Value = this.ToString(sender, this.Format("{0:N2}", ItemFechamento.QTDEVENDIDO - ItemFechamento.QTDEINFORMADO), true);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The comparison is with "T " including the trailing space, so only that exact value
            // selects DESCRICAOTIPO. A plain "T" or any other value falls through to
            // DESCRICAOPROD.
            e.Value = this.ToString(sender, this.IIF(ItemFechamento.TIPOFECHAMENTO == "T ", ItemFechamento.DESCRICAOTIPO, ItemFechamento.DESCRICAOPROD), true);
        }

        #endregion StiReport Designer generated code
    }
}
