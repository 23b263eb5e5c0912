/*
 * Builds a Stimulsoft report of point-of-sale movements grouped by movement date, operator code
 * and till code, with one detail row per movement and footers that total each grouping. The
 * declared fields hold the page bands, text boxes, sum services, data sources, relations and the
 * Form1 dialog controls. InitializeComponent, called from the constructor, must have filled them
 * before any handler runs. Handlers give each text its value from fixed labels, fields of the
 * current VendasPdv row, related total rows reached through VendasPdv, or the date pickers. Sums
 * are two-phase: a _GetValue handler stores a "#%#" expression with StoreToPrinted, and the
 * matching _GetValue_End method later reads the sum service and formats the final text.
 */
#region StiGenerator Code
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Gauge;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Styles;
using Stimulsoft.Report.Component;
using Stimulsoft.Report.Map;
using System.Windows.Forms;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components.ShapeTypes;
namespace Reports
{
    public partial class Vendas_PDV_por_Operador_Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Relation objects between data sources. The handlers read parent total rows through
        /// VendasPdv properties such as Abert, Supr, Sangr, TotPDVDescAcres and TotOperAcresDesc. A
        /// footer therefore shows the total row that matches the current VendasPdv row.
        /// </summary>
        public StiDataRelation ParentTotPDVDescAcres;
        public StiDataRelation ParentTotDiaDescAcres;
        public StiDataRelation ParentTotSuprementoDia;
        public StiDataRelation ParentTotSangriaDia;
        public StiDataRelation ParentTotAberturaDia;
        public StiDataRelation ParentTotBaixaTitulosPDV;
        public StiDataRelation ParentTotBaixaTituloDia;
        public StiDataRelation ParentTotRecargaDia;
        public StiDataRelation ParentTotRecargaPDV;
        public StiDataRelation ParentTotBaixaTitulosOpr;
        public StiDataRelation ParentTotRecargaOpr;
        public StiDataRelation ParentTotOperAcresDesc;
        public StiDataRelation ParentTotOperSangr;
        public StiDataRelation ParentTotOperSupr;
        public StiDataRelation ParentTotOperAbert;
        public StiDataRelation ParentDescAcres;
        public StiDataRelation ParentSupr;
        public StiDataRelation ParentSangr;
        public StiDataRelation ParentAbert;
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text12;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text9;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text8;
        public StiText Text15;
        public StiGroupHeaderBand GroupHeaderBand3;
        public StiText Text1;
        public StiText Text3;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiText Text10;
        public StiText Text19;
        public StiText Text68;
        public StiText Text69;
        public StiText Text72;
        public StiText Text73;
        public StiText Text17;
        public StiText Text45;
        public StiDataBand DataBand1;
        public StiText Text18;
        public StiText Text16;
        public StiText Text65;
        public StiText Text66;
        public StiText Text67;
        public StiText Text39;
        public StiText Text84;
        public StiGroupFooterBand GroupFooterBand3;
        public StiText Text36;
        public StiText Text44;
        /// <summary>
        /// Accumulates the decimal sum of SOMAVENDA over its footer's rows. Text44_GetValue_End
        /// reads it only after the band's rows are done, so it must not be read from
        /// Text44__GetValue.
        /// </summary>
        public StiSumDecimalFunctionService Text44_Sum;
        public StiText Text47;
        public StiSumDecimalFunctionService Text47_Sum;
        public StiText Text50;
        public StiText Text51;
        public StiText Text30;
        public StiText Text33;
        public StiText txtAbertura;
        public StiText Text48;
        public StiText Text58;
        public StiText Text59;
        public StiText Text60;
        public StiText Text61;
        public StiText Text46;
        public StiText Text49;
        public StiText Text42;
        public StiText Text62;
        public StiText Text63;
        public StiText Text64;
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text28;
        public StiText Text29;
        /// <summary>
        /// Decimal sum read by Text29_GetValue_End for the gross total in GroupFooterBand2.
        /// Text32_Sum below feeds that footer's net total in the same way.
        /// </summary>
        public StiSumDecimalFunctionService Text29_Sum;
        public StiText Text32;
        public StiSumDecimalFunctionService Text32_Sum;
        public StiText Text35;
        public StiText Text14;
        public StiText Text38;
        public StiText Text41;
        public StiText Text31;
        public StiText Text34;
        public StiText Text70;
        public StiText Text71;
        public StiText Text74;
        public StiText Text75;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text4;
        public StiText Text21;
        /// <summary>
        /// Decimal sum read by Text21_GetValue_End for the total in GroupFooterBand1. Text24_Sum is
        /// the matching sum for that footer's net total.
        /// </summary>
        public StiSumDecimalFunctionService Text21_Sum;
        public StiText Text24;
        public StiSumDecimalFunctionService Text24_Sum;
        public StiText Text27;
        public StiText Text11;
        public StiText Text52;
        public StiText Text53;
        public StiText Text54;
        public StiText Text55;
        public StiText Text56;
        public StiText Text57;
        public StiText Text22;
        public StiText Text23;
        public StiText Text25;
        public StiText Text26;
        public StiText Text80;
        public StiText Text81;
        public StiText Text82;
        public StiText Text83;
        public StiFooterBand FooterBand1;
        public StiText Text2;
        public StiText Text37;
        /// <summary>
        /// Sum service for the FooterBand1 total text. Text40_Sum below serves the second total in
        /// the same footer.
        /// </summary>
        public StiSumDecimalFunctionService Text37_Sum;
        public StiText Text40;
        public StiSumDecimalFunctionService Text40_Sum;
        public StiText Text43;
        public StiText Text20;
        public StiText Text76;
        public StiText Text77;
        public StiText Text78;
        public StiText Text79;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        public StiLabelControl LabelControl5;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        /// <summary>
        /// Date pickers on Form1. Text9 prints their values as day/month/two-digit year in the
        /// report header.
        /// </summary>
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl OperadorInicial;
        public StiTextBoxControl OperadorFinal;
        public StiTextBoxControl PdvInicial;
        public StiTextBoxControl PdvFinal;
        public StiPrinterSettings Vendas_PDV_por_Operador_Analítico_PrinterSettings;
        /// <summary>
        /// Main data source. Every detail text, group condition and footer relation reads the
        /// current row of this source.
        /// </summary>
        public VendasPdvDataSource VendasPdv;
        public AberturaDataSource Abertura;
        public SangriaDataSource Sangria;
        public SuprimentoDataSource Suprimento;
        public DescAcrescDataSource DescAcresc;
        public TotalCuponsDataSource TotalCupons;
        public TotalizadorDiaDataSource TotalizadorDia;
        public TotalizadorOperAcresDescDataSource TotalizadorOperAcresDesc;
        public TotalizadorOperSuprDataSource TotalizadorOperSupr;
        public TotalizadorOperSangrDataSource TotalizadorOperSangr;
        public TotalizadorOperAbertDataSource TotalizadorOperAbert;
        public EmpresaDataSource Empresa;
        public TotalizadorRecargaOprDataSource TotalizadorRecargaOpr;
        public TotalizadorBaixaTitulosOprDataSource TotalizadorBaixaTitulosOpr;
        public TotalizadorRecargaDiaDataSource TotalizadorRecargaDia;
        public TotalizadorBaixaTitulosDiaDataSource TotalizadorBaixaTitulosDia;
        public TotalizadorRecargaPDVDataSource TotalizadorRecargaPDV;
        public TotalizadorBaixaTitulosPDVDataSource TotalizadorBaixaTitulosPDV;
        public TotalizadorRecargaPeriodoDataSource TotalizadorRecargaPeriodo;
        public TotalizadorBaixaTituloPeriodoDataSource TotalizadorBaixaTituloPeriodo;
        public TotalizadorAberturaDiaDataSource TotalizadorAberturaDia;
        public TotalizadorSangriaDiaDataSource TotalizadorSangriaDia;
        public TotalizadorSuprementoDiaDataSource TotalizadorSuprementoDia;
        public TotalizadorPDVDescAcresDataSource TotalizadorPDVDescAcres;

        public Vendas_PDV_por_Operador_Analítico()
        {
            // Creates the bands, texts, sum services, data sources, relations and event bindings.
            // Every handler below dereferences these fields, so none of them may run before this
            // call completes.
            InitializeComponent();
        }

        #region ///////  Fields  //////////////////////////////////////////////
        #endregion

        #region ///////  Properties  //////////////////////////////////////////
        #endregion

        #region ///////  Handlers  ////////////////////////////////////////////
        /// <summary>
        /// Page numbering needs the final page count. The handler returns a placeholder that is
        /// stored with the printed page, and Text6_GetValue_End resolves it after rendering.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Runs after rendering, when PageNofM can report both the current page and the total
            // page count.
            return ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = @"http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\nReport Version 1.6";
        }

        public void Text12__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = @"http://www.draberix.example";
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the current Empresa row's store code and trade name with " - ". For example,
            // code 3 and name "Centro" give "3 - Centro".
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is the report's render time, so every page shows the same emission time for one
            // run.
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV - Vendas por Operador Analítico";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats both picker values as dd/MM/yy. The hour range is fixed text and does not
            // come from the pickers, so it always reads 00:00 to 23:59 whatever time part the
            // picker values hold.
            e.Value = "Data Movimento De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true) + "  -  Hora De: 00:00 Até: 23:59";
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition for the date band. A new date group opens whenever DTMOVTO differs
            // from the previous row's value, so rows with the same date must be adjacent to form
            // one group.
            e.Value = VendasPdv.DTMOVTO;
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // CheckExcelValue passes the value through the export check before the text's own
            // format is applied, so the date is shown with Text8's format.
            e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, VendasPdv.DTMOVTO));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data de Movto..: ";
        }

        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Operator group condition. A change of CODOPER between consecutive rows closes the
            // current operator group and opens a new one.
            e.Value = VendasPdv.CODOPER;
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the operator code and name as "code - name" from the same VendasPdv row that
            // opened the group.
            e.Value = ToString(sender, VendasPdv.CODOPER, true) + " - " + ToString(sender, VendasPdv.NOME, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operador :";
        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Till group condition. A new till group starts each time CODPDV changes from one row
            // to the next.
            e.Value = VendasPdv.CODPDV;
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, VendasPdv.CODPDV, true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. PDV..:";
        }

        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Hr. Venda";
        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma Pagamento";
        }

        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vda. Bruta";
        }

        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vda. Liquid.";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "COO";
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operação";
        }

        /// <summary>
        /// Styles each detail row by movement code. The code is converted to decimal before the
        /// compare, so integer and numeric-string values compare alike. Codes 110 and 109 get a
        /// transparent brush and are enabled, while every other code keeps the band's existing
        /// brush and enabled state.
        /// </summary>
        private void DataBand1_Conditions(object sender, System.EventArgs e)
        {
            if ((decimal)ChangeType(VendasPdv.CODMOVIMENTO,typeof(decimal),true) ==110m)
            {
                (sender as Stimulsoft.Report.Components.IStiBrush).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);(sender as Stimulsoft.Report.Components.StiComponent).Enabled = true;
            }
            else if ((decimal)ChangeType(VendasPdv.CODMOVIMENTO,typeof(decimal),true) ==109m)
            {
                (sender as Stimulsoft.Report.Components.IStiBrush).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);(sender as Stimulsoft.Report.Components.StiComponent).Enabled = true;
            }
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, VendasPdv.DESCRICAO));
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, VendasPdv.CODFORMA, true);
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Two-decimal N2 text with group separators from the current culture. For example,
            // 1234.5 prints as "1,234.50" under an en-US culture, and the text format is then
            // applied.
            e.Value = Text65.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", VendasPdv.BRUTOMERC)));
        }

        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same formatting as the gross column, applied to SOMAVENDA. The footer sums add up
            // this same field.
            e.Value = Text66.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", VendasPdv.SOMAVENDA)));
        }

        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text67.TextFormat.Format(CheckExcelValue(sender, VendasPdv.HREMISSAO));
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text39.TextFormat.Format(CheckExcelValue(sender, VendasPdv.COO));
        }

        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds the operation label from the movement code: 110 gives "110 - Recarga" and 109
            // gives "109 - Baixa Título". Any other code, such as 1, gives "1 - Venda". The
            // leading empty string makes the whole expression a string concatenation.
            e.Value = Text84.TextFormat.Format(CheckExcelValue(sender, "" + VendasPdv.CODMOVIMENTO + " - " + IIF(VendasPdv.CODMOVIMENTO==110, "Recarga", IIF(VendasPdv.CODMOVIMENTO==109, "Baixa Título", "Venda"))));
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Oper..:";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stores the sum expression with the printed component. The real figure comes from
            // Text44_GetValue_End once every row of the group has been summed.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(VendasPdv.SOMAVENDA))}";
            e.StoreToPrinted = true;
        }

        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the accumulated sum, converts it to decimal and formats it as N2. For example,
            // rows of 100.00 and 250.50 give "350.50".
            return Text44.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(Text44_Sum.GetValue(),typeof(decimal),true))));
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stored net expression for the till footer: summed SOMAVENDA minus surcharges plus
            // discounts. The line breaks inside the braces are part of the stored expression text.
            e.Value = "#%#{Format(\"{0:N2}\", ((Sum(VendasPdv.SOMAVENDA))- \nVendasPdv.TotPDVDescAcres.totacres) +\nVendasPdv.TotPDVDescAcres.totdesc)}\n\n";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Computes sum − totacres + totdesc from the till's TotPDVDescAcres row and appends
            // two line breaks. For example, a sum of 1000, totacres 20 and totdesc 50 give
            // "1,030.00" followed by the breaks.
            return Text47.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ((decimal)ChangeType(Text47_Sum.GetValue(),typeof(decimal),true) -VendasPdv.TotPDVDescAcres.totacres)+VendasPdv.TotPDVDescAcres.totdesc) + "\n\n"));
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador PDV";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Surcharge total from the related TotPDVDescAcres row. This is the same value
            // subtracted in Text47's net total, so the printed figures stay consistent.
            e.Value = Text30.TextFormat.Format(CheckExcelValue(sender, VendasPdv.TotPDVDescAcres.totacres));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos:";
        }

        public void txtAbertura__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The opening float comes from the till-level Abert relation, matching the top-up and
            // withdrawal values in this till footer.
            e.Value = txtAbertura.TextFormat.Format(CheckExcelValue(sender, VendasPdv.Abert.TOTALABERTURA));
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Abertura.....:";
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Top-up total from the Supr row related to the current VendasPdv row, formatted as
            // N2.
            e.Value = Text58.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", VendasPdv.Supr.TOTALSUPRIMENTO)));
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
            // Withdrawal total from the related Sangr row, formatted the same way as the top-up.
            e.Value = Text61.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", VendasPdv.Sangr.TOTALSANGRIA)));
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Discount total from the same TotPDVDescAcres row as Text30. This is the value added
            // back in Text47's net total.
            e.Value = Text46.TextFormat.Format(CheckExcelValue(sender, VendasPdv.TotPDVDescAcres.totdesc));
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos.:";
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Título:";
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows 0 when IsNull reports that TotalizadorRecargaPDV's Total column is null in the
            // current print state. Otherwise it shows the Total of the related TotRecargaPDV row,
            // so a till with no top-up row prints 0 rather than an empty value.
            e.Value = Text63.TextFormat.Format(CheckExcelValue(sender, IIF(StiFunctionsPrintState.IsNull( TotalizadorRecargaPDV,"Total"),0d, VendasPdv.TotRecargaPDV.Total)));
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same null-to-zero rule for the TotalizadorBaixaTitulosPDV Total column, read through
            // TotBaixaTitulosPDV.
            e.Value = Text64.TextFormat.Format(CheckExcelValue(sender, IIF(StiFunctionsPrintState.IsNull( TotalizadorBaixaTitulosPDV,"Total"),0d, VendasPdv.TotBaixaTitulosPDV.Total)));
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Bruto.: ";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the gross sum in GroupFooterBand2, resolved later by
            // Text29_GetValue_End from Text29_Sum.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(VendasPdv.SOMAVENDA))}";
            e.StoreToPrinted = true;
        }

        public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the accumulated SOMAVENDA sum to decimal and prints it with two decimals.
            return Text29.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(Text29_Sum.GetValue(),typeof(decimal),true))));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stored net expression for the operator totals. It reads the uppercase TOTACRES and
            // TOTDESC fields of the TotOperAcresDesc row.
            e.Value = "#%#{Format(\"{0:N2}\", (Sum(VendasPdv.SOMAVENDA)) - VendasPdv.TotOperAcresDesc.TOTACRES + VendasPdv.TotOperAcresDesc.TOTDESC)}";
            e.StoreToPrinted = true;
        }

        public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Computes sum − TOTACRES + TOTDESC. For example, a sum of 800, TOTACRES 0 and TOTDESC
            // 15 give "815.00".
            return Text32.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(Text32_Sum.GetValue(),typeof(decimal),true) -VendasPdv.TotOperAcresDesc.TOTACRES+VendasPdv.TotOperAcresDesc.TOTDESC)));
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Operador\n";
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Surcharges from the TotOperAcresDesc row. This is the value subtracted in Text32's
            // net total.
            e.Value = Text38.TextFormat.Format(CheckExcelValue(sender, VendasPdv.TotOperAcresDesc.TOTACRES));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos:";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Discounts from the same TotOperAcresDesc row, added back in Text32's net total.
            e.Value = Text31.TextFormat.Format(CheckExcelValue(sender, VendasPdv.TotOperAcresDesc.TOTDESC));
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos.:";
        }

        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }

        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Título:";
        }

        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints 0 when IsNull reports TotalizadorRecargaOpr's Total column as null. Otherwise
            // it prints TotRecargaOpr.Total for the current row's related record.
            e.Value = Text74.TextFormat.Format(CheckExcelValue(sender, IIF(StiFunctionsPrintState.IsNull( TotalizadorRecargaOpr,"Total"),0d, VendasPdv.TotRecargaOpr.Total)));
        }

        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same null-to-zero rule for TotalizadorBaixaTitulosOpr, read through
            // TotBaixaTitulosOpr.
            e.Value = Text75.TextFormat.Format(CheckExcelValue(sender, IIF(StiFunctionsPrintState.IsNull( TotalizadorBaixaTitulosOpr,"Total"),0d, VendasPdv.TotBaixaTitulosOpr.Total)));
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Pdv..: ";
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the GroupFooterBand1 sum, resolved later from Text21_Sum.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(VendasPdv.SOMAVENDA))}";
            e.StoreToPrinted = true;
        }

        public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the accumulated sum to decimal and formats it as N2, in the same way as the
            // other footer totals.
            return Text21.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(Text21_Sum.GetValue(),typeof(decimal),true))));
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stored net expression using the TotDiaDescAcres row: sum − TOTACRES + TOTDESC. For
            // example, a sum of 500, TOTACRES 10 and TOTDESC 0 evaluate to "490.00". The embedded
            // line breaks are part of the expression text.
            e.Value = "#%#{Format(\"{0:N2}\", (Sum(VendasPdv.SOMAVENDA)) - \n VendasPdv.TotDiaDescAcres.TOTACRES +\n VendasPdv.TotDiaDescAcres.TOTDESC)\n}";
            e.StoreToPrinted = true;
        }
        #endregion
    }
}
#endregion StiGenerator Code
