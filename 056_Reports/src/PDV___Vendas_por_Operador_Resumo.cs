/*
 * Renders a Stimulsoft summary of point-of-sale sales rows from VendasPdv, grouped by movement
 * date (DTMOVTO), operator (CODOPER) and payment form (CODFORMA), with a title band, a page footer
 * and a parameter dialog. The engine calls each handler when it renders the matching component.
 * Label handlers return fixed captions. Detail totals read a related row through a data relation
 * from whichever VendasPdv row is current. Group sums return a "#%#" expression with
 * StoreToPrinted set, and a paired _GetValue_End method later turns the matching Sum service's
 * value into decimal text. All handlers share this state: the current VendasPdv row, the aggregate
 * service fields and the dialog's date pickers.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Design;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;
    
    /// <summary>
    /// Summary description for PDV___Vendas_por_Operador_Resumo.
    /// </summary>
    public partial class PDV___Vendas_por_Operador_Resumo : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Every handler below dereferences component, dialog, aggregate or data source fields of
        /// this instance, so those fields must be non-null before the engine raises any event;
        /// otherwise that handler throws a NullReferenceException.
        /// </summary>
        public PDV___Vendas_por_Operador_Resumo()
        {
            this.InitializeComponent();
        }
        
        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Data relations. Handlers reach a related row through the current VendasPdv row, as in
        /// VendasPdv.Abert.TOTALABERTURA, so a value shown always belongs to whichever VendasPdv
        /// row is current when the text renders.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentAcresDia;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentBaixaTituloDiaRelacao;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRecargaDiaRelacao;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentBaixaTituloOperRelacao;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRecargaOperRelacao;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentDescAcresDate;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentDescAcres;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentCancel;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentSupr;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentSangr;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentAbert;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand4;
        public Stimulsoft.Report.Components.StiText Text16;
        /// <summary>
        /// Each aggregate service holds the running total behind one deferred text, and the paired
        /// _End method reads it through GetValue. A text whose expression has several Sum calls
        /// gets one service per call, as Text73 and Text81 have three.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text55_Sum;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Components.StiText Text59;
        public Stimulsoft.Report.Components.StiText Text60;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Components.StiText Text66;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text67;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text67_Sum;
        public Stimulsoft.Report.Components.StiText Text69;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text29_Sum;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text68;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text77;
        public Stimulsoft.Report.Components.StiText Text73;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum3;
        public Stimulsoft.Report.Components.StiText Text78;
        public Stimulsoft.Report.Components.StiText Text72;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text72_Sum;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
        public Stimulsoft.Report.Components.StiText Text75;
        public Stimulsoft.Report.Components.StiText Text82;
        public Stimulsoft.Report.Components.StiText Text81;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text81_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text81_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text81_Sum3;
        public Stimulsoft.Report.Components.StiText Text76;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text76_Sum;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// Dialog inputs. Text9 formats both pickers as dd/MM/yy, so the title shows the range the
        /// user picked with two-digit years, whatever dates the rows actually hold.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl OperadorInicial;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl OperadorFinal;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvInicial;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvFinal;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Print.StiPrinterSettings PDV___Vendas_por_Operador_Resumo_PrinterSettings;
        /// <summary>
        /// VendasPdv supplies the rows the groups and DataBand1 walk. Most other sources are
        /// reached through relations from it, while Empresa, RecargaOperador and
        /// BaixaTituloOperador are also read directly by handlers.
        /// </summary>
        public VendasPdvDataSource VendasPdv;
        public AberturaDataSource Abertura;
        public SangriaDataSource Sangria;
        public SuprimentoDataSource Suprimento;
        public CancelamentoDataSource Cancelamento;
        public DescAcrescDataSource DescAcresc;
        public TotalCuponsDataSource TotalCupons;
        public DescAcresTotalDataSource DescAcresTotal;
        public EmpresaDataSource Empresa;
        public RecargaOperadorDataSource RecargaOperador;
        public BaixaTituloOperadorDataSource BaixaTituloOperador;
        public RecargaDiaDataSource RecargaDia;
        public BaixaTituloDiaDataSource BaixaTituloDia;
        public RecargaPeriodoDataSource RecargaPeriodo;
        public BaixaTituloPeriodoDataSource BaixaTituloPeriodo;
        public AcresDiaDataSource AcresDia;
        #endregion StiReport Designer generated code - do not modify
        #region Event handlers and methods
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // PageNofM needs the final page count, so the expression is kept on the printed text
            // and Text6_GetValue_End supplies the real value afterwards.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the engine's PageNofM system value to text. It depends on the total page
            // count, which is why Text6 defers it.
            return this.ToString(sender, this.PageNofM, true);
        }
        
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Hyperlink target attached to the footer credit text.
            e.Value = "http://www.reportvendor.example";
        }
        
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Vendor Solus Report\nReport Version 1.3";
        }
        
        public void Text21__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Same target as Text7, although this component shows the company line.
            e.Value = "http://www.reportvendor.example";
        }
        
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the store code and trade name with " - " from the current Empresa row, so it
            // shows whichever Empresa row is current when the title renders.
            e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
        }
        
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is the engine's render-time clock, so the stamp marks when the report ran, not
            // the data's dates.
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV - Vendas por Operador Resumo";
        }
        
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each picker value becomes a dd/MM/yy string before ToString. The range shown comes
            // from the dialog and not from the rows found.
            e.Value = "Data De: " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true);
        }
        
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Key of the date group. A Stimulsoft group breaks whenever the key changes between
            // consecutive rows, so if rows of one date are not adjacent, that date appears in more
            // than one group.
            e.Value = this.VendasPdv.DTMOVTO;
        }
        
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the date with Text8's own TextFormat, so the display pattern is set on the
            // component rather than here.
            e.Value = this.Text8.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.DTMOVTO));
        }
        
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data Movto..: ";
        }
        
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Key of the operator group. As with the date, consecutive rows that share CODOPER
            // form one group and its footer totals.
            e.Value = this.VendasPdv.CODOPER;
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Operator code and name joined with " - ", both taken from the current VendasPdv row.
            e.Value = this.ToString(sender, this.VendasPdv.CODOPER, true) + " - " + this.ToString(sender, this.VendasPdv.NOME, true);
        }
        
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operador :";
        }
        
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }
        
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Recarga";
        }
        
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda";
        }
        
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma de Pagamento - Qtde Cupons";
        }
        
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cód.";
        }
        
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Key of the payment-form group. Its footer texts, Text16, Text17, Text55 and Text56,
            // sum only the rows of one CODFORMA run.
            e.Value = this.VendasPdv.CODFORMA;
        }
        
        /// <summary>
        /// Conditional style for DataBand1. CODMOVIMENTO is converted to decimal so the comparison
        /// works whatever the column's type. For codes 110 and 109 the band gets a transparent
        /// brush and is enabled. For any other code, such as 100, neither brush nor Enabled is
        /// touched, so the designed appearance stays.
        /// </summary>
        private void DataBand1_Conditions(object sender, EventArgs e)
        {
            if (((decimal)(StiReport.ChangeType(this.VendasPdv.CODMOVIMENTO, typeof(decimal), true)) == 110))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
            else
            {
                if (((decimal)(StiReport.ChangeType(this.VendasPdv.CODMOVIMENTO, typeof(decimal), true)) == 109))
                {
                    ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                    ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
                }
            }
        }
        
        
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Sums SOMAVENDA over DataBand1 for rows with CODMOVIMENTO 100 only. For example, rows
            // (100, 50), (110, 20) and (105, 5) give 50 here, 20 in Text55 and 75 in Text56.
            e.Value = "#%#{SumIf(DataBand1,VendasPdv.SOMAVENDA,VendasPdv.CODMOVIMENTO == 100)}";
            e.StoreToPrinted = true;
        }
        public string Text16_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts Text16_Sum's current value to decimal and formats it with Text16's
            // TextFormat. No row filtering happens in this method.
            return this.Text16.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text16_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Payment description followed by the group's coupon count: coupon counts of 5 and 7
            // give the description, then " - 12".
            e.Value = "#%#{VendasPdv.DESCRICAO} - {Sum(VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;
        }
        public string Text17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // DESCRICAO is read from the VendasPdv row current when this runs, while the count
            // comes from Text17_Sum.
            return this.Text17.TextFormat.Format(this.CheckExcelValue(sender, string.Concat(this.VendasPdv.DESCRICAO, " - ", ((decimal)(StiReport.ChangeType(this.Text17_Sum.GetValue(), typeof(decimal), true))))));
        }
        
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.VendasPdv.CODFORMA, true);
        }
        
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred pattern as Text16, but summing only rows whose CODMOVIMENTO is 110.
            e.Value = "#%#{SumIf(DataBand1,VendasPdv.SOMAVENDA,VendasPdv.CODMOVIMENTO == 110)}";
            e.StoreToPrinted = true;
        }
        public string Text55_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text55.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text55_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Unfiltered sum over DataBand1, so it includes every movement code, including the 100
            // and 110 rows that Text16 and Text55 split out.
            e.Value = "#%#{Sum(DataBand1,VendasPdv.SOMAVENDA)}";
            e.StoreToPrinted = true;
        }
        public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text56.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text56_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Two-decimal sum followed by two line breaks; the trailing newlines are part of the
            // value itself.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(VendasPdv.SOMAVENDA))}\n\n";
            e.StoreToPrinted = true;
        }
        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Format("{0:N2}") turns the decimal into a string with the current culture's
            // separators, and that string, with its newlines, is what reaches Text47's TextFormat.
            return this.Text47.TextFormat.Format(this.CheckExcelValue(sender, string.Concat(this.Format("{0:N2}", ((decimal)(StiReport.ChangeType(this.Text47_Sum.GetValue(), typeof(decimal), true)))), "\n\n")));
        }
        
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";
        }
        
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Oper.:";
        }
        
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // TOTACRES of the DescAcres row related to the current VendasPdv row; Text10 subtracts
            // this same value from the summed sales.
            e.Value = this.Text30.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.DescAcres.TOTACRES));
        }
        
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos:";
        }
        
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Opening amount from the related Abert row; Text67 adds it into the drawer total.
            e.Value = this.Text45.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.Abert.TOTALABERTURA));
        }
        
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Abertura.....:";
        }
        
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Supply amount from the related Supr row; Text67 adds it beside the opening amount.
            e.Value = this.Text58.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.Supr.TOTALSUPRIMENTO));
        }
        
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Suprimento:";
        }
        
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Sangria........:";
        }
        
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Withdrawal amount from the related Sangr row; Text67 subtracts it.
            e.Value = this.Text61.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.Sangr.TOTALSANGRIA));
        }
        
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancelam.:";
        }
        
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Cancellation total from the related Cancel row. It is displayed only and enters none
            // of the computed totals here.
            e.Value = this.Text39.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.Cancel.TOTCANCEL));
        }
        
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Drawer total expression that combines the group sum with amounts from five related
            // rows; the matching _End method below evaluates the same arithmetic.
            e.Value = "#%#{Format(\"{0:N2}\", (Sum(VendasPdv.SOMAVENDA)) +\n\n (VendasPdv.Abert.TOTALABERTURA+ \n  VendasPdv.Supr.TOTALSUPRIMENTO ) -\n  VendasPdv.Sangr.TOTALSANGRIA +\n  VendasPdv.RecargaOperRelacao.TOTAL +\n  VendasPdv.BaixaTituloOperRelacao.TOTAL)}";
            e.StoreToPrinted = true;
        }
        public string Text67_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Computes Sum(SOMAVENDA) + (abertura + suprimento) − sangria + recarga + baixa. For
            // example, 1000 + (100 + 50) − 200 + 30 + 20 gives 1000.00 after N2. The recharge and
            // title totals are used as the relations return them, without the null-to-zero switch
            // that Text23 and Text24 apply.
            return this.Text67.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", ((((decimal)(StiReport.ChangeType(this.Text67_Sum.GetValue(), typeof(decimal), true)) + (this.VendasPdv.Abert.TOTALABERTURA + this.VendasPdv.Supr.TOTALSUPRIMENTO)) - this.VendasPdv.Sangr.TOTALSANGRIA) + this.VendasPdv.RecargaOperRelacao.TOTAL) + this.VendasPdv.BaixaTituloOperRelacao.TOTAL)));
        }
        
        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gav..:";
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Bruto:";
        }
        
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Gross total: the summed sales with acréscimos taken out and descontos put back.
            e.Value = "#%#{((Sum(VendasPdv.SOMAVENDA)) - \n VendasPdv.DescAcres.TOTACRES) +\n VendasPdv.DescAcres.TOTDESC\n}";
            e.StoreToPrinted = true;
        }
        public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // For example, a sales sum of 940, TOTACRES 10 and TOTDESC 50 give 940 − 10 + 50 =
            // 980. The decimal goes straight to Text10's TextFormat, unlike Text29, which formats
            // it with N2 first.
            return this.Text10.TextFormat.Format(this.CheckExcelValue(sender, ((((decimal)(StiReport.ChangeType(this.Text10_Sum.GetValue(), typeof(decimal), true))) - this.VendasPdv.DescAcres.TOTACRES) + this.VendasPdv.DescAcres.TOTDESC)));
        }
        
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos:";
        }
        
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // TOTDESC from the same DescAcres row whose value Text10 adds back into the gross
            // total.
            e.Value = this.Text19.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.DescAcres.TOTDESC));
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }
        
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Títulos:";
        }
        
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Tests the TOTAL column of the RecargaOperador source for null and shows 0 in that
            // case; otherwise it shows TOTAL reached through the RecargaOperRelacao relation. The
            // test and the value come from different objects.
            e.Value = this.Text23.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(this.RecargaOperador, "TOTAL"), 0d, this.VendasPdv.RecargaOperRelacao.TOTAL)));
        }
        
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same null-to-zero switch as Text23, testing BaixaTituloOperador and reading through
            // BaixaTituloOperRelacao.
            e.Value = this.Text24.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(this.BaixaTituloOperador, "TOTAL"), 0d, this.VendasPdv.BaixaTituloOperRelacao.TOTAL)));
        }
        
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Bruto:";
        }
        
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Day-level gross total using the DescAcresDate relation, whose acréscimo column is
            // TOTACRESC rather than the TOTACRES read at operator level.
            e.Value = "#%#{Format(\"{0:N2}\", ((Sum(VendasPdv.SOMAVENDA) - \nVendasPdv.DescAcresDate.TOTACRESC)) +\nVendasPdv.DescAcresDate.TOTDESC)}";
            e.StoreToPrinted = true;
        }
        public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // For example, a sum of 940, TOTACRESC 10 and TOTDESC 50 give "980.00" in an en-US
            // style culture; the N2 string, not a number, reaches TextFormat.
            return this.Text29.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", (((decimal)(StiReport.ChangeType(this.Text29_Sum.GetValue(), typeof(decimal), true))) - this.VendasPdv.DescAcresDate.TOTACRESC) + this.VendasPdv.DescAcresDate.TOTDESC)));
        }
        
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";
        }
        
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Dia:";
        }
        
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Day acréscimo comes from the AcresDia relation, not from DescAcres as in the
            // operator footer.
            e.Value = this.Text38.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.AcresDia.TOTACRES));
        }
        
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos:";
        }
        
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancelam.:";
        }
        
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Plain sum of SOMAVENDA with no movement filter, formatted by Text32's TextFormat in
            // the paired method.
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";
            e.StoreToPrinted = true;
        }
        public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text32.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text32_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The same Cancel TOTCANCEL value that Text39 shows, read from the current row's
            // relation.
            e.Value = this.Text42.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.Cancel.TOTCANCEL));
        }
        
        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "No.  Cupons:";
        }
        
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Average coupon value: summed sales divided by summed coupon count, with a zero count
            // replaced by 1.
            e.Value = "#%#{(Sum(VendasPdv.SOMAVENDA) )\n/\n  (Sum(VendasPdv.TOTALCUPOM)==0?1:Sum(VendasPdv.TOTALCUPOM))}";
            e.StoreToPrinted = true;
        }
        public string Text73_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The three services match the expression's three Sum calls: Sum1 is the numerator,
            // Sum2 is only the zero test and Sum3 is the divisor. For example, 500 / 20 gives 25,
            // while 500 with 0 coupons divides by 1 and shows 500 instead of throwing
            // DivideByZeroException.
            return this.Text73.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(StiReport.ChangeType(this.Text73_Sum1.GetValue(), typeof(decimal), true))) / ((decimal)(StiReport.ChangeType(this.Text73_Sum2.GetValue(), typeof(decimal), true)) == 0 ? 1 : ((decimal)(StiReport.ChangeType(this.Text73_Sum3.GetValue(), typeof(decimal), true)))))));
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
            // Uses ToString instead of TextFormat, so a count of 12 shows as plain decimal text
            // without the component's number format.
            return this.ToString(sender, ((decimal)(StiReport.ChangeType(this.Text72_Sum.GetValue(), typeof(decimal), true))), true);
        }
        
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }
        #endregion Event handlers and methods
    }
}
