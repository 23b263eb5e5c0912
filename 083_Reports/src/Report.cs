/*
 * Defines a Stimulsoft report that prints rows of the Financeiro data source under a heading built
 * from Empresa and from the date pickers of dialog Form1. Each text component has a GetValue
 * handler that supplies either a fixed caption or a value from the current row.
 * DataBand1_Conditions and the three Text*_Conditions handlers shade odd lines. Totals run in a
 * three-step cycle: a BeginRender handler resets an aggregator and blanks its text, a Rendering
 * handler feeds it each row, and the matching EndRender handler swaps the stored #%# placeholder
 * for an _End method that reads the final aggregate. ButtonControl1_Click connects the dictionary
 * and keeps the dialog open on an ArgumentException.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Printing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Dialogs;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
        
        public Stimulsoft.Report.Components.StiText Text13;
        
        public Stimulsoft.Report.Components.StiText Text5;
        
        public Stimulsoft.Report.Components.StiText Text2;
        
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text6;
        
        public Stimulsoft.Report.Components.StiText Text7;
        
        public Stimulsoft.Report.Components.StiText Text30;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        /// <summary>
        /// Counter behind Text1. It is reset in __BeginRender, advanced once per row by __Rendering
        /// and read in Text1_GetValue_End. The other *_Count and *_Sum fields follow the same
        /// cycle, each with its own trio of handlers.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
        
        public Stimulsoft.Report.Components.StiText Text4;
        
        public Stimulsoft.Report.Components.StiText Text10;
        
        /// <summary>
        /// Decimal sum of Financeiro.VLRINICIAL in the __Rendering scope. It pairs with Text3_Sum,
        /// which sums VLRTITULO over the same rows.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum;
        
        public Stimulsoft.Report.Components.StiText Text3;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text3_Sum;
        
        public Stimulsoft.Report.Components.StiText Text39;
        
        public Stimulsoft.Report.Components.StiText Text40;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        
        public Stimulsoft.Report.Components.StiText Text15;

        public Stimulsoft.Report.Components.StiText Text22;

        public Stimulsoft.Report.Components.StiText Text23;

        public Stimulsoft.Report.Components.StiText Text24;
        
        public Stimulsoft.Report.Components.StiText Text25;
        
        public Stimulsoft.Report.Components.StiText Text26;
        
        public Stimulsoft.Report.Components.StiText Text28;
        
        public Stimulsoft.Report.Components.StiText Text29;
        
        public Stimulsoft.Report.Components.StiText Text16;
        
        public Stimulsoft.Report.Components.StiText Text32;
        
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        
        public Stimulsoft.Report.Components.StiText Text11;
        
        public Stimulsoft.Report.Components.StiText Text14;
        
        public Stimulsoft.Report.Components.StiText Text17;
        
        public Stimulsoft.Report.Components.StiText Text18;

        public Stimulsoft.Report.Components.StiText Text20;

        public Stimulsoft.Report.Components.StiText Text21;
        
        public Stimulsoft.Report.Components.StiText Text8;
        
        public Stimulsoft.Report.Components.StiText Text9;
        
        public Stimulsoft.Report.Components.StiText Text31;
        
        public Stimulsoft.Report.Components.StiText Text19;
        
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text12;
        
        /// <summary>
        /// Same count as Text1_Count, but driven by the DataBand1 handlers, so it restarts each
        /// time DataBand1__BeginRender runs.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        
        public Stimulsoft.Report.Components.StiText Text33;
        
        public Stimulsoft.Report.Components.StiSystemText SystemText1;
        
        /// <summary>
        /// Sums VLRINICIAL in the DataBand1 scope, alongside SystemText2_Sum for VLRTITULO; both
        /// are reset by DataBand1__BeginRender.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText1_Sum;
        
        public Stimulsoft.Report.Components.StiSystemText SystemText2;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText2_Sum;
        
        public Stimulsoft.Report.Components.StiText Text41;
        
        public Stimulsoft.Report.Components.StiText Text42;
        
        public Stimulsoft.Report.Components.StiHeaderBand HeaderBand1;
        
        public Stimulsoft.Report.Components.StiText Text27;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        
        public Stimulsoft.Report.Components.StiText Text34;
        
        public Stimulsoft.Report.Components.StiText Text36;
        
        /// <summary>
        /// Reset in GroupHeaderBand2__BeginRender, so its total restarts with that band and yields
        /// one VLRINICIAL subtotal per codforma group; Text35_Sum does the same for VLRTITULO.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;
        
        public Stimulsoft.Report.Components.StiText Text35;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text35_Sum;
        
        public Stimulsoft.Report.Components.StiText Text37;
        
        public Stimulsoft.Report.Components.StiText Text38;
        
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        
        /// <summary>
        /// Read by Text2__GetValue for the period caption, together with DataFinal.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl ClienteDe;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl ClienteAte;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl FormaDe;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl FormaAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl OpeFinDe;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl OpeFinAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl Operando;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl Status;

        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl11;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl txtCodSitTit;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl12;

        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;

        /// <summary>
        /// Row source for both data bands, both group conditions and every aggregator. Per-row
        /// GetValue and Rendering handlers read whichever row is current when they run.
        /// </summary>
        public Report.FinanceiroDataSource Financeiro;

        /// <summary>
        /// Read only by Text30__GetValue, for the CODLOJA - FANTASIA heading.
        /// </summary>
        public Report.EmpresaDataSource Empresa;

        public Report()
        {
            
            // Must run before rendering. Every handler below dereferences the component and
            // aggregator fields, and those fields are null until something assigns them.
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // this.Time is the report's render time. It is turned into text by the report's
            // ToString helper, with the sender passed as context.
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Títulos Emitidos";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both pickers are formatted with the fixed pattern dd/MM/yy before ToString, so only
            // day, month and a two-digit year appear and any time part is dropped. The empty
            // strings at either end do not change the result.
            e.Value = "" +
            "Data De: " + this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + this.ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true) + "";
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The #%# prefix together with StoreToPrinted keeps this placeholder in the printed
            // component. The real page text comes later from Text6_GetValue_End, which
            // ReportWordsToEnd__EndRender installs.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // PageNofM is read only here, after that final EndRender, when the page total is
            // known.
            return this.ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Fixed hyperlink on the footer credit text; no data is involved.
            e.Value = "http://www.draberix.com.br";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The \r\n breaks the credit into two printed lines.
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.6";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both parts come from Empresa's current row, joined by " - ".
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the same placeholder pattern as Text6: the {Count()} expression text is stored,
            // then replaced by Text1_GetValue_End when __EndRender runs.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Text1_Count's result is coerced to long with ChangeType before it is turned into
            // text. For example, three rows fed through __Rendering give "Nr. de Registros: 3".
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(Text1_Count.GetValue(), typeof(long), true), true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores..:";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder only. The printed number comes from Text10_Sum via Text10_GetValue_End,
            // not from evaluating this expression string.
            e.Value = "#%#{Sum(Financeiro.VLRINICIAL)}";
            e.StoreToPrinted = true;
        }

        public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The aggregate is coerced to decimal, passed through CheckExcelValue, then formatted
            // with Text10's own TextFormat. For example, rows with VLRINICIAL 10.50 and 4.25 give
            // 14.75 before formatting.
            return Text10.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text10_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Financeiro.VLRTITULO)}";
            e.StoreToPrinted = true;
        }

        public string Text3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same steps as Text10_GetValue_End, but over VLRTITULO as accumulated in Text3_Sum.
            return Text3.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text3_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr.Inicial..:";
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr.Titulo..:";
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition for GroupHeaderBand1: rows are grouped by the current row's
            // DTEMISSAO value.
            e.Value = Financeiro.DTEMISSAO;
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. Título";
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Venc.";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt.Emissão..:";
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Inicial";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Título";
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "St";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma Pagto.";
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Repeats the group's DTEMISSAO in the header, formatted by Text16's TextFormat.
            e.Value = Text16.TextFormat.Format(this.CheckExcelValue(sender, Financeiro.DTEMISSAO));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Oper. Financeira";
        }

        private void DataBand1_Conditions(object sender, System.EventArgs e)
        {
            if ((this.Line & 1) == 1)
            {
                        ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                        ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Per-row field read from the current Financeiro row while DataBand1 prints, converted
            // with ToString only.
            e.Value = this.ToString(sender, Financeiro.NRTITULO, true);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Values passed through CheckExcelValue and then the component's TextFormat, like this
            // date and the amounts in Text17 and Text18, follow each component's format settings.
            // Text11, Text20, Text21, Text31 and Text19 go through ToString only.
            e.Value = Text14.TextFormat.Format(this.CheckExcelValue(sender, Financeiro.DTVENC));
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(this.CheckExcelValue(sender, Financeiro.VLRINICIAL));
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(this.CheckExcelValue(sender, Financeiro.VLRTITULO));
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Financeiro.STATUS, true);
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Financeiro.DESCRICAO, true);
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // CODCLI and RAZAOSOCIAL in Text9 also use their component's TextFormat.
            e.Value = Text8.TextFormat.Format(this.CheckExcelValue(sender, Financeiro.CODCLI));
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text9.TextFormat.Format(this.CheckExcelValue(sender, Financeiro.RAZAOSOCIAL));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Financeiro.DESCRICAO1, true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Financeiro.HISTORICO, true);
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same text as Text1, but this copy is replaced from Text12_Count, which DataBand1's
            // handlers drive, rather than from the report-scope Text1_Count.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Geral..:";
        }

        public void SystemText1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The expression names DataBand1 explicitly, but the printed value comes from
            // SystemText1_Sum through SystemText1_GetValue_End.
            e.Value = "#%#{Sum(DataBand1,Financeiro.VLRINICIAL)}";
            e.StoreToPrinted = true;
        }

        public string SystemText1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Coerce to decimal, run CheckExcelValue, then apply SystemText1's TextFormat, the
            // same steps as Text10_GetValue_End.
            return SystemText1.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(SystemText1_Sum.GetValue(), typeof(decimal), true)));
        }

        public void SystemText2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DataBand1,Financeiro.VLRTITULO)}";
            e.StoreToPrinted = true;
        }

        public string SystemText2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same steps over VLRTITULO from SystemText2_Sum.
            return SystemText2.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(SystemText2_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr.Inicial..:";
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr.Titulo..:";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Resumo";
        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition for GroupHeaderBand2: rows are grouped by codforma. Text36 and
            // Text35 show per-group totals because their aggregators restart in
            // GroupHeaderBand2__BeginRender.
            e.Value = Financeiro.codforma;
        }

        private void Text34_Conditions(object sender, System.EventArgs e)
        {
            // Same odd-line test as DataBand1_Conditions. Applied to a single text, it also forces
            // black text and an Arial 8 font, so shaded cells look the same whatever style the
            // component had. Text36_Conditions and Text35_Conditions apply identical rules.
            if ((this.Line & 1) == 1)
            {
                        ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                        ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                        ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                        ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows DESCRICAO for the current codforma group, formatted by Text34's TextFormat.
            e.Value = Text34.TextFormat.Format(this.CheckExcelValue(sender, Financeiro.DESCRICAO));
        }

        private void Text36_Conditions(object sender, System.EventArgs e)
        {
            if ((this.Line & 1) == 1)
            {
                        ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                        ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                        ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                        ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same expression as Text10, but the stored placeholder is replaced through
            // Text36_GetValue_End, reading Text36_Sum, whose scope is GroupHeaderBand2.
            e.Value = "#%#{Sum(Financeiro.VLRINICIAL)}";
            e.StoreToPrinted = true;
        }

        public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Coerce to decimal, run CheckExcelValue, then apply Text36's TextFormat to the
            // group's VLRINICIAL subtotal.
            return Text36.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text36_Sum.GetValue(), typeof(decimal), true)));
        }

        private void Text35_Conditions(object sender, System.EventArgs e)
        {
            if ((this.Line & 1) == 1)
            {
                        ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                        ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                        ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                        ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the group's VLRTITULO subtotal, resolved from Text35_Sum through
            // Text35_GetValue_End.
            e.Value = "#%#{Sum(Financeiro.VLRTITULO)}";
            e.StoreToPrinted = true;
        }

        public string Text35_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same steps as Text36_GetValue_End, but over Text35_Sum.
            return Text35.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text35_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr.Inicial..:";
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr.Titulo..:";
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Connect opens the dictionary's data connections. Exceptions other than
                // ArgumentException are not caught here and leave the handler.
                Dictionary.Connect();
            }
            catch (System.ArgumentException ex)
            {
                // An operator not in the list: say so and keep the dialog open to correct it.
                Kcms.Dialog.Msg.Warning(ex.Message);
                // Setting DialogResult.None cancels the close the button would otherwise cause, so
                // pressing it again runs Connect again with the edited values.
                Form1.DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }

        public void __BeginRender(object sender, System.EventArgs e)
        {
            // Resets the three report-scope aggregators and blanks their texts, so a repeated
            // render does not start from the previous totals or placeholder text.
            Text1_Count.Init();
            Text1.TextValue = "";
            Text10_Sum.Init();
            Text10.TextValue = "";
            Text3_Sum.Init();
            Text3.TextValue = "";
        }

        public void __EndRender(object sender, System.EventArgs e)
        {
            // Replacing each text's getter with its _End method is what turns the stored #%#
            // placeholder into the final figure. It has to follow all __Rendering calls, because
            // the _End methods read the aggregators as they stand when they are called.
            Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text1_GetValue_End));
            Text10.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
            Text3.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text3_GetValue_End));
        }

        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the DataBand1-scope totals, so Text12, SystemText1 and SystemText2 count only
            // the rows rendered after this point.
            Text12_Count.Init();
            Text12.TextValue = "";
            SystemText1_Sum.Init();
            SystemText1.TextValue = "";
            SystemText2_Sum.Init();
            SystemText2.TextValue = "";
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Installs the final getters for the DataBand1-scope totals, using the same swap as
            // __EndRender.
            Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            SystemText1.SetText(new Stimulsoft.Report.Components.StiGetValue(this.SystemText1_GetValue_End));
            SystemText2.SetText(new Stimulsoft.Report.Components.StiGetValue(this.SystemText2_GetValue_End));
        }

        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            // Restarts the codforma subtotals each time GroupHeaderBand2 begins, so one group's
            // values never reach the next group.
            Text36_Sum.Init();
            Text36.TextValue = "";
            Text35_Sum.Init();
            Text35.TextValue = "";
        }

        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            // Resolves the group placeholders to the sums accumulated since the matching
            // GroupHeaderBand2__BeginRender.
            Text36.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text36_GetValue_End));
            Text35.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text35_GetValue_End));
        }

        public void __Rendering(object sender, System.EventArgs e)
        {
            // The count ignores the value, so null is passed and each call adds one. The two sums
            // add the current row's amounts: after rows with VLRINICIAL 10 and 5, Text10_Sum holds
            // 15.
            Text1_Count.CalcItem(null);
            Text10_Sum.CalcItem(Financeiro.VLRINICIAL);
            Text3_Sum.CalcItem(Financeiro.VLRTITULO);
        }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Same per-row feed as __Rendering, but into the DataBand1-scope aggregators.
            Text12_Count.CalcItem(null);
            SystemText1_Sum.CalcItem(Financeiro.VLRINICIAL);
            SystemText2_Sum.CalcItem(Financeiro.VLRTITULO);
        }

        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            // Only sums are fed here; the codforma groups have no row count.
            Text36_Sum.CalcItem(Financeiro.VLRINICIAL);
            Text35_Sum.CalcItem(Financeiro.VLRTITULO);
        }

        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Installs the page-number getter last of all, so PageNofM is read with its final page
            // total.
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
        #endregion
    
}
