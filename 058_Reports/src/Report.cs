/*
 * Builds a point-of-sale sales summary report from VendasPdv rows, with header text from the
 * Empresa source and the DataInicial and DataFinal dialog pickers. The fields hold the report's
 * bands, text boxes, aggregate services, dialog controls and data sources, and every handler reads
 * them. Each group band's condition handler returns the key for the current row: movement date,
 * date plus operator, PDV, or payment form. Fixed labels return constant strings, and data boxes
 * format a VendasPdv column or a value from a related row. Totals boxes set an expression string
 * with StoreToPrinted, and a paired _GetValue_End method builds the printed text from the matching
 * aggregate field.
 */
namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Data relations between VendasPdv and the per-PDV, per-operator and per-day totals
        /// sources. The handlers below read related values through VendasPdv properties such as
        /// Supr, Sangr, Abert, Cancel, DescAcres, RecargaPDVRelacao and BaixaTituloPDVRelacao, so
        /// those values follow whichever VendasPdv row is current.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentSuprimentoOper;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentSangriaOper;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentAberturaOper;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentAcresDescDia;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentAcresDescOper;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentBaixaTituloDiaRelacao;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRecargaDiaRelacao;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentBaixaTituloOperRelacao;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRecargaOperRelacao;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentBaixaTituloPDVRelacao;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRecargaPDVRelacao;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentDescAcres;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentCancel;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentSupr;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentSangr;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentAbert;

        /// <summary>
        /// Layout components. The handlers below reference many of them by name, for example
        /// this.Text8.TextFormat, so renaming a component means renaming its handler references
        /// too.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text30;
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
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text86;
        public Stimulsoft.Report.Components.StiText Text88;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand4;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand4;
        public Stimulsoft.Report.Components.StiText Text17;
        /// <summary>
        /// Each aggregate service is paired by name with one text box. Its _GetValue_End method
        /// reads the service's GetValue, converts the result to decimal with ChangeType, and then
        /// formats it.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;
        public Stimulsoft.Report.Components.StiText Text87;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text87_Sum;
        public Stimulsoft.Report.Components.StiText Text89;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text89_Sum;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Components.StiText Text57;
        public Stimulsoft.Report.Components.StiText Text65;
        public Stimulsoft.Report.Components.StiText Text64;
        public Stimulsoft.Report.Components.StiText Text62;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text62_Sum;
        public Stimulsoft.Report.Components.StiText Text63;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text70;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text70_Sum;
        public Stimulsoft.Report.Components.StiText Text71;
        public Stimulsoft.Report.Components.StiText Text79;
        /// <summary>
        /// There is one aggregator for each Sum call in Text79's expression. Text79_Sum1 is the
        /// sales numerator, Text79_Sum2 is tested against zero, and Text79_Sum3 is the coupon-count
        /// divisor, so all three must accumulate over the same rows.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text79_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text79_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text79_Sum3;
        public Stimulsoft.Report.Components.StiText Text80;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Components.StiText Text67;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text67_Sum;
        public Stimulsoft.Report.Components.StiText Text69;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Components.StiText Text59;
        public Stimulsoft.Report.Components.StiText Text90;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text90_Sum;
        public Stimulsoft.Report.Components.StiText Text91;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text29_Sum;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum;
        public Stimulsoft.Report.Components.StiText Text77;
        public Stimulsoft.Report.Components.StiText Text73;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum3;
        public Stimulsoft.Report.Components.StiText Text78;
        public Stimulsoft.Report.Components.StiText Text72;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text72_Sum;
        public Stimulsoft.Report.Components.StiText Text60;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Components.StiText Text66;
        public Stimulsoft.Report.Components.StiText Text68;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
        public Stimulsoft.Report.Components.StiText Text75;
        public Stimulsoft.Report.Components.StiText Text82;
        public Stimulsoft.Report.Components.StiText Text81;
        /// <summary>
        /// There are four aggregators for Text81, matching the four Sum terms its value combines.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text81_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text81_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text81_Sum3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text81_Sum4;
        public Stimulsoft.Report.Components.StiText Text76;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text76_Sum;
        public Stimulsoft.Report.Components.StiText Text74;
        public Stimulsoft.Report.Components.StiText Text83;
        public Stimulsoft.Report.Components.StiText Text84;
        public Stimulsoft.Report.Components.StiText Text85;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;

        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;

        /// <summary>
        /// Parameter dialog controls. The shown handlers read only DataInicial and DataFinal, in
        /// Text9's date-range line.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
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
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Data sources. VendasPdv drives DataBand1 and supplies the values that every group key
        /// and sum reads. Empresa supplies the store code and trade name in Text30.
        /// </summary>
        public Report.VendasPdvDataSource VendasPdv;
        public Report.AberturaDataSource Abertura;
        public Report.SangriaDataSource Sangria;
        public Report.SuprimentoDataSource Suprimento;
        public Report.CancelamentoDataSource Cancelamento;
        public Report.DescAcrescDataSource DescAcresc;
        public Report.TotalCuponsDataSource TotalCupons;
        public Report.EmpresaDataSource Empresa;
        public Report.RecargaPDVDataSource RecargaPDV;
        public Report.BaixaTituloPDVDataSource BaixaTituloPDV;
        public Report.RecargaOperDataSource RecargaOper;
        public Report.BaixaTituloOperDataSource BaixaTituloOper;
        public Report.RecargaDiaDataSource RecargaDia;
        public Report.BaixaTituloDiaDataSource BaixaTituloDia;
        public Report.RecargaPeriodoDataSource RecargaPeriodo;
        public Report.BaixaTituloPeriodoDataSource BaixaTituloPeriodo;
        public Report.AcresDescOperDataSource AcresDescOper;
        public Report.AcresDescDiaDataSource AcresDescDia;
        public Report.AcresDescPeriodoDataSource AcresDescPeriodo;
        public Report.AberturaOperDataSource AberturaOper;
        public Report.SangriaOperDataSource SangriaOper;
        public Report.SuprimentoOperDataSource SuprimentoOper;

        /// <summary>
        /// All handlers dereference the component, aggregate and data-source fields, so they can
        /// run only after InitializeComponent has returned.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The value is set to the PageNofM expression with StoreToPrinted set, because the page
        /// count is unknown while a page is still being built. Text6_GetValue_End supplies the
        /// final "page N of M" text.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts the report's PageNofM value to the printed string once the total page count can
        /// be resolved.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.vendor.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\nReport Version 1.2";
        }

        /// <summary>
        /// Joins the store code and trade name from the Empresa source with " - ".
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
        }

        /// <summary>
        /// Prefixes the report's Time value with the issue label. The value comes from this.Time,
        /// not from the dialog dates.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV - Vendas por Operador Sintético - Data de Movimento";
        }

        /// <summary>
        /// Formats both picker values as two-digit day, month and year (dd/MM/yy) before wrapping
        /// them in the "De"/"Até" text. The time part of each picker is therefore dropped from the
        /// heading.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data De: " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        /// <summary>
        /// The group key is the raw DTMOVTO value, so rows break into a new group whenever the
        /// movement date changes between consecutive rows.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.VendasPdv.DTMOVTO;
        }

        /// <summary>
        /// Passes DTMOVTO through CheckExcelValue and then the component's own TextFormat, so the
        /// date's appearance is set by Text8's format, not here.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text8.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.DTMOVTO));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data de Venda..: ";
        }

        /// <summary>
        /// Builds a string key from the date and the operator code joined by " +" and a newline.
        /// The same operator on two different dates therefore yields two distinct keys, and a
        /// change of date alone starts a new group.
        /// </summary>
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = (this.VendasPdv.DTMOVTO + " +\n") + this.VendasPdv.CODOPER;
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.VendasPdv.CODOPER, true) + " - " + this.ToString(sender, this.VendasPdv.NOME, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operador :";
        }

        /// <summary>
        /// Groups on CODPDV alone. Text10 prints the same value with ToString.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.VendasPdv.CODPDV;
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.VendasPdv.CODPDV, true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. PDV..:";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cód. Forma:";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição:";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda";
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Número de\nCupons";
        }

        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Recarga";
        }

        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        /// <summary>
        /// Groups on payment form code (CODFORMA). DataBand1's rows within each form group feed the
        /// SumIf and Sum totals in Text17, Text87 and Text89.
        /// </summary>
        public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.VendasPdv.CODFORMA;
        }

        /// <summary>
        /// Sums SOMAVENDA over DataBand1 only for rows whose CODMOVIMENTO equals 100. For example,
        /// rows (100, 50), (110, 20) and (120, 10) give 50 here. Text17_GetValue_End prints the
        /// accumulated Text17_Sum.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{SumIf(DataBand1,VendasPdv.SOMAVENDA,VendasPdv.CODMOVIMENTO == 100)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads Text17_Sum, converts it to decimal with ChangeType, and formats it with Text17's
        /// TextFormat. Replacing the decimal cast would change rounding and format behaviour.
        /// </summary>
        public string Text17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text17.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text17_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text18.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.DESCRICAO));
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.VendasPdv.CODFORMA, true);
        }

        /// <summary>
        /// Totals TOTALCUPOM as a coupon count. Text38_GetValue_End prints it with plain ToString
        /// instead of the text box's TextFormat, so it shows no currency formatting.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;
        }

        public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text38_Sum.GetValue(), typeof(decimal), true))), true);
        }

        /// <summary>
        /// Same as Text17 but filtered on CODMOVIMENTO equal to 110. With the rows (100, 50), (110,
        /// 20) and (120, 10) this column shows 20.
        /// </summary>
        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{SumIf(DataBand1,VendasPdv.SOMAVENDA,VendasPdv.CODMOVIMENTO == 110)}";
            e.StoreToPrinted = true;
        }

        public string Text87_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text87.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text87_Sum.GetValue(), typeof(decimal), true)))));
        }

        /// <summary>
        /// Sums SOMAVENDA over every DataBand1 row with no CODMOVIMENTO filter. With the rows (100,
        /// 50), (110, 20) and (120, 10) it shows 80, so it can differ from the sum of the two
        /// filtered columns.
        /// </summary>
        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DataBand1,VendasPdv.SOMAVENDA)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats the unfiltered DataBand1 sum held in Text89_Sum.
        /// </summary>
        public string Text89_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text89.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text89_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Pdv..: ";
        }

        /// <summary>
        /// Plain Sum of SOMAVENDA, with no band argument and no filter. Its scope is whichever band
        /// holds Text21.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text21.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text21_Sum.GetValue(), typeof(decimal), true)))));
        }

        /// <summary>
        /// Total combining the summed SOMAVENDA with the TOTACRES and TOTDESC values read through
        /// VendasPdv.DescAcres. Only the Sum is accumulated by Text24_Sum; the two relation values
        /// are read from the current row when Text24_GetValue_End runs.
        /// </summary>
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{(Sum(VendasPdv.SOMAVENDA)) - \n VendasPdv.DescAcres.TOTACRES +\n VendasPdv.DescAcres.TOTDESC\n}";
            e.StoreToPrinted = true;
        }

        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text24.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text24_Sum.GetValue(), typeof(decimal), true))) - this.VendasPdv.DescAcres.TOTACRES + this.VendasPdv.DescAcres.TOTDESC));
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Pdv:";
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Abertura.....:";
        }

        /// <summary>
        /// Shows TOTALSUPRIMENTO read through the Supr relation for the current VendasPdv row.
        /// </summary>
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text54.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.Supr.TOTALSUPRIMENTO));
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Suprimento:";
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Sangria........:";
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text57.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.Sangr.TOTALSANGRIA));
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancelam.:";
        }

        /// <summary>
        /// Shows TOTCANCEL from the Cancel relation. It is displayed only and is not part of the
        /// Text62 drawer total.
        /// </summary>
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text64.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.Cancel.TOTCANCEL));
        }

        /// <summary>
        /// Drawer total: summed sales plus opening and supply amounts, minus withdrawals, plus
        /// recharge and bill-payment totals from the PDV relations. For example, 1000 + (100 + 50)
        /// - 200 + 30 + 20 gives 1000.
        /// </summary>
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{(Sum(VendasPdv.SOMAVENDA)) +\n\n (VendasPdv.Abert.TOTALABERTURA + \n  VendasPdv.Supr.TOTALSUPRIMENTO) -\n  VendasPdv.Sangr.TOTALSANGRIA + \n  VendasPdv.RecargaPDVRelacao.Total + \n  VendasPdv.BaixaTituloPDVRelacao.Total\n}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Only the sales Sum comes from Text62_Sum. TOTALABERTURA, TOTALSUPRIMENTO, TOTALSANGRIA
        /// and both Total values are read from the related rows at the moment this method runs,
        /// then combined in the same order as the expression.
        /// </summary>
        public string Text62_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text62.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text62_Sum.GetValue(), typeof(decimal), true))) + (this.VendasPdv.Abert.TOTALABERTURA + this.VendasPdv.Supr.TOTALSUPRIMENTO) - this.VendasPdv.Sangr.TOTALSANGRIA + this.VendasPdv.RecargaPDVRelacao.Total + this.VendasPdv.BaixaTituloPDVRelacao.Total));
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gav..:";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text22.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.DescAcres.TOTACRES));
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos:";
        }

        /// <summary>
        /// Same TOTALCUPOM sum as Text38 but with its own Text70_Sum aggregator, so each text box
        /// accumulates over the scope of the band it sits in.
        /// </summary>
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;
        }

        public string Text70_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text70_Sum.GetValue(), typeof(decimal), true))), true);
        }

        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "No.  Cupons:";
        }

        /// <summary>
        /// Average coupon: summed sales divided by the summed coupon count. A zero count is
        /// replaced by 1 to avoid dividing by zero. For example, 150 over 3 coupons gives 50, while
        /// 150 over 0 coupons prints 150.
        /// </summary>
        public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{(Sum(VendasPdv.SOMAVENDA)\n/\n  (Sum(VendasPdv.TOTALCUPOM) == 0 ? 1 : Sum(VendasPdv.TOTALCUPOM)))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Divides Text79_Sum1 by Text79_Sum3 unless Text79_Sum2 is zero, in which case it divides
        /// by 1. Sum2 and Sum3 hold the same TOTALCUPOM sum, so the test and the divisor agree.
        /// </summary>
        public string Text79_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text79.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text79_Sum1.GetValue(), typeof(decimal), true))) / (((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text79_Sum2.GetValue(), typeof(decimal), true))) == 0) ? 1 : ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text79_Sum3.GetValue(), typeof(decimal), true)))))));
        }

        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom Méd:";
        }

        /// <summary>
        /// Shows TOTDESC from the DescAcres relation. Text22 shows TOTACRES from the same relation.
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text23.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.DescAcres.TOTDESC));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos:";
        }

        /// <summary>
        /// Shows TOTALABERTURA from the Abert relation, the same value Text62 adds into the drawer
        /// total.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text52.TextFormat.Format(this.CheckExcelValue(sender, this.VendasPdv.Abert.TOTALABERTURA));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Título:";
        }

        /// <summary>
        /// Prints 0 when IsNull reports the RecargaPDV source's Total column as null; otherwise
        /// prints the Total reached through VendasPdv.RecargaPDVRelacao. The null test is on the
        /// source itself, while the value comes through the relation.
        /// </summary>
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text45.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(this.RecargaPDV, "Total"), 0d, this.VendasPdv.RecargaPDVRelacao.Total)));
        }

        /// <summary>
        /// Same null-to-zero pattern as Text45, applied to the BaixaTituloPDV source and the
        /// BaixaTituloPDVRelacao value.
        /// </summary>
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text46.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(this.BaixaTituloPDV, "Total"), 0d, this.VendasPdv.BaixaTituloPDVRelacao.Total)));
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Oper..:";
        }

        /// <summary>
        /// Same unfiltered SOMAVENDA sum as Text21, with its own Text44_Sum aggregator scoped by
        /// the band holding Text44.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats the Text44_Sum total with Text44's TextFormat after converting it to decimal.
        /// </summary>
        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text44.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text44_Sum.GetValue(), typeof(decimal), true)))));
        }

        /// <summary>
        /// Counterpart of Text24 that reads the AcresDescOper relation, with lowercase totacres and
        /// totdesc, instead of DescAcres. The Sum part is the only piece accumulated; the relation
        /// values come from the current row.
        /// </summary>
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{(Sum(VendasPdv.SOMAVENDA)) - \n (VendasPdv.AcresDescOper.totacres) +\n (VendasPdv.AcresDescOper.totdesc)\n}";
            e.StoreToPrinted = true;
        }
    }
}
