/*
 * Defines a two-page report of received payment titles, with a filter dialog whose date, client,
 * payment form, financial operation and title status ranges are echoed in the title band. Page one
 * lists Financeiro rows grouped by payment date and by client name. Count and sum footers appear
 * per group and for the whole report. Page two summarises Financeiro_Resumo by description. Text
 * handlers read the current row of the shared data source fields, so each returns the value for
 * whatever row the engine has positioned. Totals come in pairs: a handler stores a "#%#"
 * placeholder and a matching _GetValue_End method turns the aggregator result into the printed
 * text.
 */
namespace Reports
{
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Dictionary;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;
	 
    
    public partial class Títulos_Recebidos : Stimulsoft.Report.StiReport
    {
		
        /// <summary>
        /// Component fields for page one, from the page footer down through the title, group, data
        /// and footer bands; the handlers below read and format through these references, so they
        /// must be populated before the report renders.
        /// </summary>
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text8;
        public StiText Text10;
        public StiText Text24;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text2;
        public StiText Text64;
        public StiText Text63;
        public StiText Text65;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiText Text11;
        public StiText Text14;
        public StiText Text15;
        public StiText Text16;
        public StiText Text17;
        public StiText Text18;
        public StiText Text19;
        public StiText Text20;
        /// <summary>
        /// Interaction settings attached to the payment-date text in the per-date group header.
        /// </summary>
        public StiInteraction Text20_Interaction;
        public StiText Text21;
        public StiText Text22;
        public StiText Text23;
        public StiText Text51;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text47;
        public StiDataBand DataBand1;
        public StiText Text9;
        public StiText Text41;
        public StiText Text42;
        public StiText Text43;
        public StiText Text44;
        public StiText Text45;
        public StiText Text48;
        public StiText Text49;
        public StiText Text50;
        public StiText Text7;
        public StiText Text6;
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text25;
        /// <summary>
        /// Aggregator services hold running totals for their paired text; Text25_Count feeds
        /// Text25_GetValue_End, and each _Sum field feeds the _GetValue_End method of the same
        /// prefix.
        /// </summary>
        public StiCountFunctionService Text25_Count;
        public StiText Text26;
        public StiSumDecimalFunctionService Text26_Sum;
        public StiText Text27;
        public StiText Text28;
        public StiSumDecimalFunctionService Text28_Sum;
        public StiText Text29;
        public StiSumDecimalFunctionService Text29_Sum;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text1;
        public StiCountFunctionService Text1_Count;
        public StiText Text3;
        public StiSumDecimalFunctionService Text3_Sum;
        public StiText Text4;
        public StiText Text36;
        public StiSumDecimalFunctionService Text36_Sum;
        public StiText Text38;
        public StiSumDecimalFunctionService Text38_Sum;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        public StiCountFunctionService Text12_Count;
        /// <summary>
        /// SystemText totals are scoped explicitly to DataBand1 in their expressions, so they cover
        /// every detail row printed by that band rather than one group.
        /// </summary>
        public StiSystemText SystemText2;
        public StiSumDecimalFunctionService SystemText2_Sum;
        public StiText Text33;
        public StiSystemText SystemText1;
        public StiSumDecimalFunctionService SystemText1_Sum;
        public StiSystemText SystemText3;
        public StiSumDecimalFunctionService SystemText3_Sum;
        public StiGroupHeaderBand GroupHeaderBand3;
        public StiText Text55;
        public StiText Text39;
        public StiText Text40;
        public StiText Text60;
        /// <summary>
        /// Summary section of page one: a group over Financeiro_Resumo by description, a detail
        /// band and two footers with their own sum services.
        /// </summary>
        public StiGroupHeaderBand GroupHeaderBand5;
        public StiDataBand DataBand3;
        public StiGroupFooterBand GroupFooterBand3;
        public StiText Text56;
        public StiText Text57;
        public StiSumDecimalFunctionService Text57_Sum;
        public StiText Text62;
        public StiSumDecimalFunctionService Text62_Sum;
        public StiGroupFooterBand GroupFooterBand5;
        public StiText Text58;
        public StiText Text59;
        public StiSumDecimalFunctionService Text59_Sum;
        public StiText Text61;
        public StiSumDecimalFunctionService Text61_Sum;
        /// <summary>
        /// Watermark object for page one; no handler here sets its content.
        /// </summary>
        public StiWatermark Page1_Watermark;
        /// <summary>
        /// Filter dialog; the header handlers read these controls' Value and Text directly, so the
        /// printed ranges are whatever the user left in them.
        /// </summary>
        public StiForm Form1;
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl ClienteDe;
        public StiTextBoxControl ClienteAte;
        public StiTextBoxControl FormaDe;
        public StiTextBoxControl FormaAte;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiTextBoxControl OpeFinDe;
        public StiTextBoxControl OpeFinAte;
        public StiLabelControl LabelControl10;
        public StiLabelControl LabelControl11;
        public StiComboBoxControl Data;
        public StiLabelControl LabelControl8;
        public StiTextBoxControl txtSitTituloDe;
        public StiTextBoxControl txtSitTituloAte;
        public StiLabelControl LabelControl12;
        public StiLabelControl LabelControl13;
        public StiTextBoxControl txtRazaoSocial;
        public StiLabelControl lblRazaoSocial;
        /// <summary>
        /// Components of page two, which nests several group headers and footers around DataBand5
        /// and keeps its own sum services.
        /// </summary>
        public StiPage Page2;
        public StiPageFooterBand PageFooterBand2;
        public StiText Text37;
        public StiText Text52;
        public StiText Text53;
        public StiReportTitleBand ReportTitleBand2;
        public StiText Text54;
        public StiText Text30;
        public StiText Text31;
        public StiGroupHeaderBand GroupHeaderBand4;
        public StiGroupHeaderBand GroupHeaderBand7;
        public StiText Text86;
        public StiText Text87;
        public StiText Text32;
        public StiSumDecimalFunctionService Text32_Sum;
        public StiText Text66;
        public StiText Text67;
        public StiSumDecimalFunctionService Text67_Sum;
        public StiGroupHeaderBand GroupHeaderBand8;
        public StiText Text88;
        public StiText Text34;
        public StiSumDecimalFunctionService Text34_Sum;
        public StiText Text69;
        public StiSumDecimalFunctionService Text69_Sum;
        public StiDataBand DataBand5;
        public StiText Text94;
        public StiText Text95;
        public StiText Text70;
        public StiGroupFooterBand GroupFooterBand6;
        public StiGroupFooterBand GroupFooterBand7;
        public StiGroupFooterBand GroupFooterBand4;
        public StiText Text35;
        public StiText Text46;
        public StiSumDecimalFunctionService Text46_Sum;
        public StiText Text71;
        public StiSumDecimalFunctionService Text71_Sum;
        public StiWatermark Page2_Watermark;
        public StiPrinterSettings Títulos_Recebidos_PrinterSettings;
        /// <summary>
        /// Data sources: Financeiro supplies the detail rows, Empresa the store code and trade name
        /// in the page footer, and Financeiro_Resumo the summary rows.
        /// </summary>
        public FinanceiroDataSource Financeiro;
        public EmpresaDataSource Empresa;
        public Financeiro_ResumoDataSource Financeiro_Resumo;
        
        public Títulos_Recebidos()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Gives the footer credit text a fixed hyperlink target, the same one used by Text24.
        /// </summary>
        public void Text8__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.exemplo-sistemas.example";
        }
        
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Exemplo Sistemas Report\r\nReport Version 1.8";
        }
        
        /// <summary>
        /// PageNofM is only known once pagination finishes, so the placeholder is stored with the
        /// printed component and resolved later by Text10_GetValue_End.
        /// </summary>
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Produces the final page counter text from the report's PageNofM property.
        /// </summary>
        public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ((string)(this.ToString(sender, this.PageNofM, true)));
        }
        
        public void Text24__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.exemplo-sistemas.example";
        }
        
        /// <summary>
        /// Joins store code and trade name with " - "; a store code of 3 with name "Loja" prints "3
        /// - Loja".
        /// </summary>
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, this.Empresa.CODLOJA, true) + (" - " + this.ToString(sender, this.Empresa.FANTASIA, true)));
        }
        
        /// <summary>
        /// Time is read when this text is evaluated, so it shows the moment of rendering.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Emissão: " + this.ToString(sender, this.Time, true));
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Títulos Recebidos";
        }
        
        /// <summary>
        /// Both dates are formatted as two-digit day, month and year before being joined, so the
        /// year's century is not printed.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Data De: " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + (" - Até: " + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true)));
        }
        
        /// <summary>
        /// Echoes the raw text of the payment form range boxes; an empty box prints as nothing
        /// after "De:" or "Até:".
        /// </summary>
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Forma de pagamento De: " + this.ToString(sender, this.FormaDe.Text, true) + (" - Até: " + this.ToString(sender, this.FormaAte.Text, true)));
        }
        
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Código Situação do Título De: " + this.ToString(sender, this.txtSitTituloDe.Text, true) + (" - Até: " + this.ToString(sender, this.txtSitTituloAte.Text, true)));
        }
        
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Operação Financeira De: " + this.ToString(sender, this.OpeFinDe.Text, true) + (" - Até: " + this.ToString(sender, this.OpeFinAte.Text, true)));
        }
        
        /// <summary>
        /// Grouping key for the outer date group: a new group starts whenever DTPGTO changes
        /// between consecutive rows, so rows are expected to arrive sorted by it.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = this.Financeiro.DTPGTO;
        }
        
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. Título";
        }
        
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt.Emis.";
        }
        
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt.Recebimento..:";
        }
        
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Pago";
        }
        
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Juros";
        }
        
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "St";
        }
        
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma Pagto.";
        }
        
        /// <summary>
        /// Shows the payment date of the current row in the date group header, passed through
        /// CheckExcelValue and then the component's own TextFormat.
        /// </summary>
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text20.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.DTPGTO));
        }
        
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Oper Financeira";
        }
        
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt.Venc.";
        }
        
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Histórico";
        }
        
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Título";
        }
        
        /// <summary>
        /// Grouping key for the client group; rows with the same RAZAOSOCIAL that are not adjacent
        /// would open separate groups.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = this.Financeiro.RAZAOSOCIAL;
        }
        
        /// <summary>
        /// Builds the client heading before formatting; CODCLI 12 and name "X" give "Cliente: 12 -
        /// X".
        /// </summary>
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text47.TextFormat.Format(this.CheckExcelValue(sender, ("Cliente: " + this.Financeiro.CODCLI + (" - " + this.Financeiro.RAZAOSOCIAL))));
        }
        
        /// <summary>
        /// Detail cells from here to Text50 each print one column of the current Financeiro row;
        /// date and amount columns go through TextFormat, text columns through ToString.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text9.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.DTEMISSAO));
        }
        
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text41.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.VLRTITULO));
        }
        
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text42.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.VLRPAGO));
        }
        
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text43.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.VLRJUROS));
        }
        
        /// <summary>
        /// STATUS, DESCRICAO, DESCRICAO1 and HISTORICO skip TextFormat, so their values print as
        /// converted text without the component's formatting.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Financeiro.STATUS, true);
        }
        
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Financeiro.DESCRICAO, true);
        }
        
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Financeiro.DESCRICAO1, true);
        }
        
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text49.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.DTVENC));
        }
        
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Financeiro.HISTORICO, true);
        }
        
        /// <summary>
        /// Zebra striping for detail rows: Line counts printed rows, and the lowest bit selects odd
        /// ones, so rows 1, 3, 5 get a PapayaWhip background with black bold Arial 8 while rows 2,
        /// 4 keep the design-time look.
        /// </summary>
        private void Text7_Conditions(object sender, System.EventArgs e)
        {
            if (((this.Line & 1) 
                        == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text7.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.NRTITULO));
        }
        
        /// <summary>
        /// Combines user code and collaborator name into one line, e.g. code 7 and name "Ana" give
        /// "Código do usuário: 7 Colaborador: Ana".
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text6.TextFormat.Format(this.CheckExcelValue(sender, ("Código do usuário: " + this.Financeiro.CODUSUARIO + (" Colaborador: " + this.Financeiro.nome))));
        }
        
        /// <summary>
        /// The row count is unknown until the group ends, so a placeholder is stored and
        /// Text25_GetValue_End writes the real count.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Converts the count aggregator result to long before prefixing the label; a group of 4
        /// rows prints "Nr. de Registros: 4".
        /// </summary>
        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ("Nr. de Registros: " + this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(this.Text25_Count.GetValue(), typeof(long), true))), true));
        }
        
        /// <summary>
        /// Placeholder for the paid-amount total of the footer it sits in; the sum is gathered by
        /// Text26_Sum and resolved in Text26_GetValue_End.
        /// </summary>
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Financeiro.VLRPAGO)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Converts the aggregator value to decimal, then applies the component's TextFormat, so
        /// totals print with the same formatting rules as the detail amounts.
        /// </summary>
        public string Text26_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ((string)(this.Text26.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text26_Sum.GetValue(), typeof(decimal), true)))))));
        }
        
        /// <summary>
        /// Label for the footer whose sums come from Text26_Sum, Text28_Sum and Text29_Sum.
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Cliente..:";
        }
        
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Financeiro.VLRTITULO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ((string)(this.Text28.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text28_Sum.GetValue(), typeof(decimal), true)))))));
        }
        
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Financeiro.VLRJUROS)}";
            e.StoreToPrinted = true;
        }
        
        public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ((string)(this.Text29.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text29_Sum.GetValue(), typeof(decimal), true)))))));
        }
        
        /// <summary>
        /// Same count-then-resolve pattern as Text25, fed by Text1_Count for the footer labelled
        /// "Total Dia..:".
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ("Nr. de Registros: " + this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(this.Text1_Count.GetValue(), typeof(long), true))), true));
        }
        
        /// <summary>
        /// Paid, title and interest totals for this footer follow the Text26 pattern, each with its
        /// own sum service so the totals of different footers do not mix.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Financeiro.VLRPAGO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ((string)(this.Text3.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text3_Sum.GetValue(), typeof(decimal), true)))))));
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Dia..:";
        }
        
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Financeiro.VLRTITULO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ((string)(this.Text36.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text36_Sum.GetValue(), typeof(decimal), true)))))));
        }
        
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Financeiro.VLRJUROS)}";
            e.StoreToPrinted = true;
        }
        
        public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ((string)(this.Text38.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text38_Sum.GetValue(), typeof(decimal), true)))))));
        }
        
        /// <summary>
        /// Report-level row count, resolved in Text12_GetValue_End from Text12_Count.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ("Nr. de Registros: " + this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true))), true));
        }
        
        /// <summary>
        /// Naming DataBand1 in the expression ties the sum to that band's rows; with no group
        /// context it totals every printed detail row.
        /// </summary>
        public void SystemText2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DataBand1,Financeiro.VLRPAGO)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Converts the grand total to decimal and formats it; a sum of 150.5 and 49.5 over two
        /// rows resolves to 200 before formatting.
        /// </summary>
        public string SystemText2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ((string)(this.SystemText2.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.SystemText2_Sum.GetValue(), typeof(decimal), true)))))));
        }
        
        /// <summary>
        /// Label for the grand totals produced by the three SystemText components.
        /// </summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }
        
        public void SystemText1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DataBand1,Financeiro.VLRTITULO)}";
            e.StoreToPrinted = true;
        }
        
        public string SystemText1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ((string)(this.SystemText1.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.SystemText1_Sum.GetValue(), typeof(decimal), true)))))));
        }
        
        public void SystemText3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DataBand1,Financeiro.VLRJUROS)}";
            e.StoreToPrinted = true;
        }
        
        public string SystemText3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ((string)(this.SystemText3.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.SystemText3_Sum.GetValue(), typeof(decimal), true)))))));
        }
        
        /// <summary>
        /// Column captions for the summary section that groups Financeiro_Resumo.
        /// </summary>
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma Pagto.";
        }
        
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Título";
        }
        
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Resumo Geral";
        }
        
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Pago";
        }
        
        /// <summary>
        /// Summary grouping key: consecutive Financeiro_Resumo rows with the same DESCRICAO fall
        /// into one group.
        /// </summary>
        public void GroupHeaderBand5__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = this.Financeiro_Resumo.DESCRICAO;
        }

        /// <summary>
        /// Zebra rule for the summary rows, using the same odd-row test on Line but with regular
        /// Arial at 6.75 points, so highlighted rows keep the smaller summary font instead of
        /// switching to the bold detail font.
        /// </summary>
        private void Text56_Conditions(object sender, System.EventArgs e)
        {
            if (((this.Line & 1) 
                        == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        /// <summary>
        /// Prints the description of the current summary row as text.
        /// </summary>
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Financeiro_Resumo.DESCRICAO, true);
        }
    }
}
