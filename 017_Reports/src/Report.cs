/*
 * Builds a Stimulsoft report titled as a summary sheet for fiscal coupon printers. Row texts take
 * their values from the current Mapa record, and header texts take theirs from Empresa. Each total
 * text stores a placeholder expression marked to be kept on the printed page, and a matching
 * _GetValue_End method builds its final text from one or more decimal sum aggregators. Rows are
 * grouped by Mapa.DTMAPA. The group header's begin-render handler resets every aggregator and
 * clears every total's text, so each group's totals start from zero. A dialog form with two date
 * pickers and two buttons is also declared, and the first button's click handler connects the
 * report dictionary.
 */
namespace Reports
{
    using System;
    using System.Data;
    using System.Drawing.Imaging;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Drawing.Drawing2D;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Check;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Layout components of the single page. Each StiText field declared here has a
        /// Name__GetValue handler in the script region that supplies its text.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text66;
        /// <summary>
        /// Group header band. GroupHeaderBand1__GetValue gives it its group condition, and
        /// GroupHeaderBand1__BeginRender resets the group totals.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text62;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text11;
        /// <summary>
        /// The row texts declared after this band read the current Mapa record in their handlers,
        /// so their values change with every data row.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text63;
        public Stimulsoft.Report.Components.StiText Text64;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text39;
        /// <summary>
        /// The group footer's texts are mostly totals; each total is paired with one or more
        /// decimal sum aggregators declared right after it.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text59;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text46;

        /// <summary>
        /// Sum aggregator behind Text46. It is reset in GroupHeaderBand1__BeginRender and read in
        /// Text46_GetValue_End, and the other single _Sum fields follow the same pairing with their
        /// own text.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum;
        public Stimulsoft.Report.Components.StiText Text47;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
        public Stimulsoft.Report.Components.StiText Text50;

        /// <summary>
        /// Four aggregators behind Text50. Text50_GetValue_End subtracts Sum2, Sum3 and Sum4 from
        /// Sum1, which has the same shape as the stored expression: GTTOTAL minus GTINICIAL,
        /// TOTDESC and TOTCANCEL.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum4;
        public Stimulsoft.Report.Components.StiText Text51;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
        public Stimulsoft.Report.Components.StiText Text52;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        public Stimulsoft.Report.Components.StiText Text53;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum;
        public Stimulsoft.Report.Components.StiText Text54;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum;
        public Stimulsoft.Report.Components.StiText Text55;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text55_Sum;
        public Stimulsoft.Report.Components.StiText Text56;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum;
        public Stimulsoft.Report.Components.StiText Text57;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum;
        public Stimulsoft.Report.Components.StiText Text58;

        /// <summary>
        /// Four aggregators behind Text58. Text58_GetValue_End multiplies them by 7, 12, 18 and 25
        /// in that order and divides each product by 100, matching the rate order of Text58's
        /// expression (TOTTA, TOTTB, TOTTC, TOTTD).
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum4;
        public Stimulsoft.Report.Components.StiText Text60;
        public Stimulsoft.Report.Components.StiText Text65;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text65_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog form and its controls. In this script only ButtonControl1 has a handler.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Mapa supplies the row and total figures, and Empresa supplies the company fields printed
        /// in the header and footer.
        /// </summary>
        public Report.MapaDataSource Mapa;
        public Report.EmpresaDataSource Empresa;
        public Report.AliquotasDataSource Aliquotas;
        /// <summary>
        /// Fields declared without initializers stay null until assigned, so InitializeComponent
        /// must run before any handler below touches a component or aggregator.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }
        #region Report Script
        /// <summary>
        /// Fixed footer caption.
        /// </summary>
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c)DRABERIX Solus Report\r\nReport Version 1.0";
        }

        /// <summary>
        /// Stores the PageNofM expression as a placeholder and sets StoreToPrinted.
        /// Text29_GetValue_End then produces the actual page text from the PageNofM member.
        /// </summary>
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts the base report's PageNofM value to text through the base ToString overload.
        /// </summary>
        public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return base.ToString(sender, this.PageNofM, true);
        }

        /// <summary>
        /// Joins the store code and the trade name with " - " between them, converting each through
        /// the base ToString.
        /// </summary>
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Empresa.CODLOJA, true) + " - " + base.ToString(sender, this.Empresa.FANTASIA, true);
        }

        /// <summary>
        /// Group condition: a new group starts whenever DTMAPA differs from the previous row's
        /// value, so each group's footer totals cover one DTMAPA value.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Mapa.DTMAPA;
        }

        /// <summary>
        /// Passes the group's DTMAPA through CheckExcelValue first, and then formats it with this
        /// component's own TextFormat. To change how the date looks, edit Text8's TextFormat rather
        /// than this code.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text8.TextFormat.Format(this.CheckExcelValue(sender, this.Mapa.DTMAPA));
        }

        /// <summary>
        /// Static caption. Handlers that assign only a literal, like this one and the other
        /// captions below, carry no data and can be edited on their own.
        /// </summary>
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data..: ";
        }

        /// <summary>
        /// Company legal name from Empresa, converted through the base ToString.
        /// </summary>
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Empresa.RAZAOSOCIAL, true);
        }

        /// <summary>
        /// Builds one line from the address, city and state fields, each preceded by a fixed
        /// caption and joined with double-spaced dashes.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Empresa.ENDERECO, true) + "  -  Cidade: " + base.ToString(sender, this.Empresa.CIDADE, true) + "  -  Estado: " + base.ToString(sender, this.Empresa.ESTADO, true);
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Contribuinte:";
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Endereço      :";
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // State registration value, shown next to the Text25 caption.
            e.Value = base.ToString(sender, this.Empresa.IE, true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Tax number value, shown next to the Text26 caption.
            e.Value = base.ToString(sender, this.Empresa.CNPJ, true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Insc.Est.:";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ    :";
        }

        /// <summary>
        /// Column headings start here. The \r\n inside several captions splits a heading over two
        /// lines.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ecf";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Coo\r\nFinal";
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "GT\r\nInicial";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\r\nContábil";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancelam.";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Isento";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Subst.\r\nTrib.";
        }

        /// <summary>
        /// The four rate headings 07%, 12%, 18% and 25% match the multipliers used in Text45 and
        /// Text58. If a rate changes, these captions, Text45, Text58's expression and
        /// Text58_GetValue_End must all change together.
        /// </summary>
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "07%";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "12%";
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "18%";
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "25%";
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cont.\r\nRed.";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Imposto\r\nDebitado";
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "GT\r\nFinal";
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "MAPA RESUMO ECF EQUIPAMENTO EMISSOR DE CUPOM FISCAL";
        }

        /// <summary>
        /// Issue time, taken from the base report's Time member and converted through the base
        /// ToString.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + base.ToString(sender, this.Time, true);
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Desc.";
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Não\r\nTrib.";
        }

        /// <summary>
        /// The custom numeric format pads to six digits, so a numeric ID of 42 prints as 000042. An
        /// ID longer than six digits prints in full.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Mapa.ID);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "ID: ";
        }

        /// <summary>
        /// Printer number from the current Mapa row, as plain text with no TextFormat applied.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Mapa.NRECF, true);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Mapa.COOFINAL, true);
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Row amounts from here on follow one path: the raw Mapa value goes through
            // CheckExcelValue, and the result is formatted by the owning component's TextFormat.
            e.Value = this.Text20.TextFormat.Format(this.CheckExcelValue(sender, this.Mapa.GTINICIAL));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Book value of the row. For example, GTTOTAL 1500, GTINICIAL 1000, TOTDESC 20 and
            // TOTCANCEL 30 give 1500 - 1000 - 20 - 30 = 450. Text50 applies the same formula to
            // the group sums.
            e.Value = this.Text23.TextFormat.Format(this.CheckExcelValue(sender, ((this.Mapa.GTTOTAL - this.Mapa.GTINICIAL) - this.Mapa.TOTDESC) - this.Mapa.TOTCANCEL));
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text24.TextFormat.Format(this.CheckExcelValue(sender, this.Mapa.TOTCANCEL));
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text30.TextFormat.Format(this.CheckExcelValue(sender, this.Mapa.TOTISENTO));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text32.TextFormat.Format(this.CheckExcelValue(sender, this.Mapa.TOTSUBSTRIB));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text41.TextFormat.Format(this.CheckExcelValue(sender, this.Mapa.TOTTD));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reduction number, printed as plain text with no TextFormat.
            e.Value = base.ToString(sender, this.Mapa.NRREDUC, true);
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Tax debited for the row: each rate bucket is multiplied by its rate and divided by
            // 100. For example, TOTTA 100, TOTTB 200, TOTTC 300 and TOTTD 40 give 7 + 24 + 54 + 10
            // = 95. Text58 repeats this on the group sums.
            e.Value = this.Text45.TextFormat.Format(this.CheckExcelValue(sender, (((this.Mapa.TOTTA * 7 / 100) + (this.Mapa.TOTTB * 12 / 100)) + (this.Mapa.TOTTC * 18 / 100)) + (this.Mapa.TOTTD * 25 / 100)));
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Final grand total of the row. It is also the first operand of Text23's book-value
            // formula.
            e.Value = this.Text49.TextFormat.Format(this.CheckExcelValue(sender, this.Mapa.GTTOTAL));
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text63.TextFormat.Format(this.CheckExcelValue(sender, this.Mapa.TOTDESC));
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text64.TextFormat.Format(this.CheckExcelValue(sender, this.Mapa.TOTNTRIB));
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text34, Text37, Text39 and Text41 show the raw TOTTA to TOTTD buckets that Text45
            // multiplies by 7, 12, 18 and 25.
            e.Value = this.Text34.TextFormat.Format(this.CheckExcelValue(sender, this.Mapa.TOTTA));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text37.TextFormat.Format(this.CheckExcelValue(sender, this.Mapa.TOTTB));
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text39.TextFormat.Format(this.CheckExcelValue(sender, this.Mapa.TOTTC));
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Signature block with three labelled lines separated by blank lines. Text60 supplies
            // three matching underscore lines without labels.
            e.Value = "Nome......: _______________________________\r\n\r\n\r\nFunção....: _______________________________\r\n\r\n\r\nAssinatura: _______________________________";
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Observações:";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Responsável pelo Estabelecimento";
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Caption for the group footer's totals row.
            e.Value = "Totais do Dia:";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stores the Sum expression as a placeholder and sets StoreToPrinted. The real total
            // comes from Text46_GetValue_End, which reads Text46_Sum rather than parsing this
            // string.
            e.Value = "#%#{Sum(Mapa.GTINICIAL)}";
            e.StoreToPrinted = true;
        }

        public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the aggregator's accumulated value, converts it to decimal with
            // StiReport.ChangeType, passes it through CheckExcelValue and formats it with Text46's
            // TextFormat. The value covers only rows since the last GroupHeaderBand1__BeginRender
            // reset.
            return this.Text46.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(Text46_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Mapa.GTTOTAL)}";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text47.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(Text47_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The expression text is kept as a record of the formula. The number actually shown
            // comes from the four aggregators combined in Text50_GetValue_End.
            e.Value = "#%#{(((Sum(Mapa.GTTOTAL) - Sum(Mapa.GTINICIAL)) - \r\n    Sum(Mapa.TOTDESC))- \r\n    Sum(Mapa.TOTCANCEL))}";
            e.StoreToPrinted = true;
        }

        public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Each aggregator is cast to decimal before subtracting. For example, sums 3000, 2000,
            // 40 and 60 give 3000 - 2000 - 40 - 60 = 900, the group's book value.
            return this.Text50.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text50_Sum1.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text50_Sum2.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text50_Sum3.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text50_Sum4.GetValue(), typeof(decimal), true)));
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text51 through Text57 and Text65 repeat Text46's pair of methods: a placeholder Sum
            // expression here, and a single-aggregator decimal conversion and format in the
            // _GetValue_End method.
            e.Value = "#%#{Sum(Mapa.TOTCANCEL)}";
            e.StoreToPrinted = true;
        }

        public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text51.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(Text51_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Mapa.TOTISENTO)}";
            e.StoreToPrinted = true;
        }

        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text52.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(Text52_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Mapa.TOTSUBSTRIB)}";
            e.StoreToPrinted = true;
        }

        public string Text53_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text53.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(Text53_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Mapa.TOTTA)}";
            e.StoreToPrinted = true;
        }

        public string Text54_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text54.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(Text54_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Mapa.TOTTB)}";
            e.StoreToPrinted = true;
        }

        public string Text55_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text55.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(Text55_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Mapa.TOTTC)}";
            e.StoreToPrinted = true;
        }

        public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text56.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(Text56_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Mapa.TOTTD)}";
            e.StoreToPrinted = true;
        }

        public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text57.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(Text57_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The stored text mirrors Text45's tax formula applied to group sums. The printed
            // value comes from Text58_GetValue_End.
            e.Value = "#%#{((Sum(Mapa.TOTTA) *  7) /100) + \r\n\r\n ((Sum(Mapa.TOTTB) * 12) /100) +\r\n\r\n ((Sum(Mapa.TOTTC) * 18) /100) + \r\n\r\n ((Sum(Mapa.TOTTD) * 25) /100)}";
            e.StoreToPrinted = true;
        }

        public string Text58_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Applies the rates 7, 12, 18 and 25 to Sum1 through Sum4 in decimal. For example,
            // sums 1000, 500, 200 and 100 give 70 + 60 + 36 + 25 = 191.
            return this.Text58.TextFormat.Format(this.CheckExcelValue(sender, ((((decimal)StiReport.ChangeType(Text58_Sum1.GetValue(), typeof(decimal), true) * 7) / 100) + (((decimal)StiReport.ChangeType(Text58_Sum2.GetValue(), typeof(decimal), true) * 12) / 100)) + (((decimal)StiReport.ChangeType(Text58_Sum3.GetValue(), typeof(decimal), true) * 18) / 100) + (((decimal)StiReport.ChangeType(Text58_Sum4.GetValue(), typeof(decimal), true) * 25) / 100)));
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Three underscore lines spaced to line up with the three labelled lines of Text59.
            e.Value = "___________________________________\r\n\r\n\r\n___________________________________\r\n\r\n\r\n___________________________________";
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Mapa.TOTNTRIB)}";
            e.StoreToPrinted = true;
        }

        public string Text65_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Total of the non-taxed amounts, built through the same single-aggregator path as
            // Text46.
            return this.Text65.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(Text65_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// The only dialog handler in this script. It asks the report dictionary to connect its
        /// data sources when the first button is clicked.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            base.Dictionary.Connect();
        }

        /// <summary>
        /// Runs as each group header starts rendering. Resetting every aggregator here keeps the
        /// footer totals limited to one DTMAPA group; without it, sums would carry over from the
        /// previous group. Clearing TextValue drops any total text left over from that group.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text46_Sum.Init();
            this.Text46.TextValue = "";
            this.Text47_Sum.Init();
            this.Text47.TextValue = "";
            this.Text50_Sum1.Init();
            this.Text50.TextValue = "";
            this.Text50_Sum2.Init();
            this.Text50.TextValue = "";
            this.Text50_Sum3.Init();
            this.Text50.TextValue = "";
            this.Text50_Sum4.Init();
            this.Text50.TextValue = "";
            this.Text51_Sum.Init();
            this.Text51.TextValue = "";
            this.Text52_Sum.Init();
            this.Text52.TextValue = "";
            this.Text53_Sum.Init();
            this.Text53.TextValue = "";
            this.Text54_Sum.Init();
            this.Text54.TextValue = "";
            this.Text55_Sum.Init();
            this.Text55.TextValue = "";
            this.Text56_Sum.Init();
            this.Text56.TextValue = "";
            this.Text57_Sum.Init();
            this.Text57.TextValue = "";
            // The four aggregators behind Text58 are all reset, so the tax total restarts with its
            // rate buckets.
            this.Text58_Sum1.Init();
            this.Text58.TextValue = "";
            this.Text58_Sum2.Init();
            this.Text58.TextValue = "";
            this.Text58_Sum3.Init();
            this.Text58.TextValue = "";
            this.Text58_Sum4.Init();
            this.Text58.TextValue = "";
            // Text65 sits outside the numbered run of totals, but it still needs resetting here
            // like the others.
            this.Text65_Sum.Init();
            this.Text65.TextValue = "";
        }

        #endregion Report Script
    }
}
