/*
 * Builds a two-page report. The first page lists Mapa records grouped by data_movto under an
 * Empresa header, with group-footer totals and a signature block. The second page repeats that
 * header and footer and summarises MapaResumo in a cross-tab. The engine calls each handler while
 * rendering, and each one fills a single component from the current record of Mapa, Empresa or
 * MapaResumo. Page counters and footer totals are first written as "#%#{...}" placeholders with
 * StoreToPrinted set, and their paired _End methods supply the final text later. A dialog button
 * picks which pages are enabled and then connects the data dictionary.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Drawing.Drawing2D;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// First page: the group header, the per-record band and the group footer for the Mapa
        /// source, with its own page footer and watermark fields.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage RelatorioMapaResumo;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text66;
        /// <summary>
        /// Group header of the first page. Its condition comes from GroupHeaderBand1__GetValue, so
        /// every row under one header shares a single Mapa.data_movto value.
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
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text62;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text76;
        public Stimulsoft.Report.Components.StiText Text3;
        /// <summary>
        /// Band that repeats for each Mapa record. Its cells, Text33 through Text11, are filled
        /// from the current row by the per-row handlers further down.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text77;
        public Stimulsoft.Report.Components.StiText Text11;
        /// <summary>
        /// Footer that closes each data_movto group. It holds the signature block and the group
        /// totals Text46, Text47, Text50, Text51 and Text57.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text60;
        public Stimulsoft.Report.Components.StiText Text59;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text46;
        /// <summary>
        /// Accumulator read by Text46_GetValue_End. Each *_Sum field pairs with the Text component
        /// of the same prefix.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
        public Stimulsoft.Report.Components.StiText Text50;
        /// <summary>
        /// Text50 needs four accumulators because its total combines four sums. Text50_GetValue_End
        /// subtracts Sum2, Sum3 and Sum4 from Sum1 in that order.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum4;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Components.StiText Text57;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Components.StiWatermark RelatorioMapaResumo_Watermark;
        /// <summary>
        /// Dialog form with the date pickers, the two check boxes and the buttons.
        /// ButtonControl1_Click reads CheckBoxControl1 and CheckBoxControl2 to decide which pages
        /// render.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl CheckBoxControl1;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl CheckBoxControl2;
        /// <summary>
        /// Second page: it repeats the first page's Empresa header and signature footer and shows
        /// the MapaResumo cross-tab declared below.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage RelatorioAliquota;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand2;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        /// <summary>
        /// Cross-tab with two row levels, CrossTab1_Row1 on data_movto and CrossTab1_Row2 on
        /// num_serie_ecf. It has one column level on cod_tot_parcial and three summaries, and its
        /// handlers come near the end of the class.
        /// </summary>
        public Stimulsoft.Report.CrossTab.StiCrossTab CrossTab1;
        public Stimulsoft.Report.CrossTab.StiCrossColumnTotal CrossTab1_ColTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossSummaryHeader CrossTab1_SumHeader1;
        public Stimulsoft.Report.CrossTab.StiCrossSummaryHeader CrossTab1_SumHeader2;
        public Stimulsoft.Report.CrossTab.StiCrossSummaryHeader CrossTab1_SumHeader3;
        public Stimulsoft.Report.CrossTab.StiCrossRowTotal CrossTab1_RowTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_Row1_Title;
        public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_LeftTitle;
        public Stimulsoft.Report.CrossTab.StiCrossRowTotal CrossTab1_RowTotal2;
        public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_Row2_Title;
        public Stimulsoft.Report.CrossTab.StiCrossRow CrossTab1_Row1;
        public Stimulsoft.Report.CrossTab.StiCrossRow CrossTab1_Row2;
        public Stimulsoft.Report.CrossTab.StiCrossColumn CrossTab1_Column1;
        public Stimulsoft.Report.CrossTab.StiCrossSummary CrossTab1_Sum1;
        public Stimulsoft.Report.CrossTab.StiCrossSummary CrossTab1_Sum2;
        public Stimulsoft.Report.CrossTab.StiCrossSummary CrossTab1_Sum3;
        public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_RightTitle;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text68;
        public Stimulsoft.Report.Components.StiText Text69;
        public Stimulsoft.Report.Components.StiText Text73;
        public Stimulsoft.Report.Components.StiText Text74;
        public Stimulsoft.Report.Components.StiWatermark RelatorioAliquota_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Typed data sources. Handlers read the current record through their column properties, so
        /// a value depends on where the engine is positioned when it calls the handler.
        /// </summary>
        public Report.MapaDataSource Mapa;
        public Report.EmpresaDataSource Empresa;
        public Report.MapaResumoDataSource MapaResumo;
        public Report()
        {
            // Runs first so the report is set up before any engine callback reaches the handlers
            // below, all of which dereference component and data-source fields.
            this.InitializeComponent();
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed two-line footer text. Text55 repeats the same literal for the second page, so
            // an edit here leaves that copy unchanged.
            e.Value = "(c)DRABERIX Solus Report\r\nReport Version 1.0";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The total page count exists only after every page is rendered. StoreToPrinted keeps
            // this placeholder in the output, and Text29_GetValue_End supplies the real text
            // afterwards.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Returns the engine's PageNofM text for the finished page. Text56_GetValue_End
            // follows the same pattern for the second page.
            return this.ToString(sender, this.PageNofM, true);
        }

        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins id_empresa and FANTASIA with " - ", so id 7 and FANTASIA "X" give "7 - X".
            e.Value = (this.ToString(sender, Empresa.id_empresa, true) + (" - " + this.ToString(sender, Empresa.FANTASIA, true)));
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition: a new group starts whenever Mapa.data_movto differs from the
            // previous record. For each date to form one group, the records must therefore arrive
            // ordered by that field.
            e.Value = Mapa.data_movto;
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The value passes through CheckExcelValue and then Text8's own TextFormat, so the
            // date pattern is set on the component rather than in this handler.
            e.Value = Text8.TextFormat.Format(this.CheckExcelValue(sender, Mapa.data_movto));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data..: ";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Empresa.razao_social, true);
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds the address line from five Empresa fields. There is no space after the first
            // comma, so logradouro "X", numero_endereco "10" and bairro "Y" start the line as
            // "X,10, Y  -  Cidade: ...".
            e.Value = ((((((((((this.ToString(sender, Empresa.logradouro, true) + ",") + this.ToString(sender, Empresa.numero_endereco, true)) + ", ") + this.ToString(sender, Empresa.bairro, true)) + "  -  Cidade: ") + this.ToString(sender, Empresa.municipio, true)) + "  -  Estado: ") + this.ToString(sender, Empresa.uf, true))));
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
            e.Value = this.ToString(sender, Empresa.IE, true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Empresa.CNPJ, true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Insc.Est.:";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ    :";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Column captions use \r\n to stack two words in one header cell above the DataBand1
            // columns.
            e.Value = "Coo\r\nFinal";
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "GT\r\nFinal";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\r\nContábil";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancelam.";
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "MAPA RESUMO ECF EQUIPAMENTO EMISSOR DE CUPOM FISCAL";
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Places the report's Time value after the "Emissão: " prefix. Text49 does the same on
            // the second page.
            e.Value = ("Emissão: " + this.ToString(sender, this.Time, true));
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Desc.";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "GT\r\nInicial";
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cont.\r\nRed";
        }

        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "ECF";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "ID.Mapa";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each per-row cell converts one Mapa column of the current record to text through the
            // report's ToString helper.
            e.Value = this.ToString(sender, Mapa.coo_final, true);
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Mapa.vlr_gt_final, true);
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Mapa.vlr_gt_inicio, true);
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Per-row value: GT growth minus discounts and cancellations. With vlr_gt_final 1500,
            // vlr_gt_inicio 1000, vlr_icms_desconto 20 and vlr_icms_canc 30 it gives (1500 - 1000)
            // - (20 + 30) = 450. Text50 totals the same formula over the group.
            e.Value = this.ToString(sender, ((Mapa.vlr_gt_final - Mapa.vlr_gt_inicio) 
                            - (Mapa.vlr_icms_desconto + Mapa.vlr_icms_canc)), true);
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Mapa.vlr_icms_canc, true);
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Mapa.vlr_icms_desconto, true);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Mapa.cro, true);
        }

        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Mapa.num_serie_ecf, true);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Mapa.id_pdv_rz, true);
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Observações:";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Responsável pelo Estabelecimento";
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Three signature lines, each followed by two blank lines. Text59 uses the same
            // \r\n\r\n\r\n spacing for its three captions, so keep the two strings' spacing equal
            // if they should stay aligned.
            e.Value = "___________________________________\r\n\r\n\r\n___________________________________\r\n\r\n\r\n___________________________________";
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nome......: _______________________________\r\n\r\n\r\nFunção....: _______________________________\r\n\r\n\r\nAssinatura: _______________________________";
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totais do Dia:";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Group total of vlr_gt_inicio. The placeholder is stored with StoreToPrinted, and
            // Text46_GetValue_End replaces it once Text46_Sum has accumulated the group's records.
            e.Value = "#%#{Sum(Mapa.vlr_gt_inicio)}";
            e.StoreToPrinted = true;
        }

        public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // StiReport.ChangeType turns the accumulator's result into a decimal before the
            // explicit cast. The value then goes through CheckExcelValue and Text46's TextFormat.
            return Text46.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text46_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Mapa.vlr_gt_final)}";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text47.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text47_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The stored expression text lists the four sums in the order vlr_gt_final,
            // vlr_gt_inicio, vlr_icms_desconto, vlr_icms_canc. The number actually shown comes
            // from Text50_GetValue_End.
            e.Value = "#%#{(((Sum(Mapa.vlr_gt_final) - Sum(Mapa.vlr_gt_inicio)) - \r\n    Sum(Mapa.vlr_icms_desconto))- \r\n    Sum(Mapa.vlr_icms_canc))}";
            e.StoreToPrinted = true;
        }

        public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Subtracts left to right: Sum1 - Sum2 - Sum3 - Sum4. If the four accumulators hold
            // vlr_gt_final, vlr_gt_inicio, vlr_icms_desconto and vlr_icms_canc in that order, sums
            // of 10000, 8000, 100 and 200 give 1700. That equals the sum of Text40's per-row
            // values, because a - b - c - d equals (a - b) - (c + d).
            return Text50.TextFormat.Format(this.CheckExcelValue(sender, (((
            (decimal)(StiReport.ChangeType(this.Text50_Sum1.GetValue(), typeof(decimal), true))) - (decimal)(StiReport.ChangeType(this.Text50_Sum2.GetValue(), typeof(decimal), true))) 
                        - (decimal)(StiReport.ChangeType(this.Text50_Sum3.GetValue(), typeof(decimal), true))) 
                        - (decimal)(StiReport.ChangeType(this.Text50_Sum4.GetValue(), typeof(decimal), true))));
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Group total of vlr_icms_canc. Text51_GetValue_End reads it from Text51_Sum.
            e.Value = "#%#{Sum(Mapa.vlr_icms_canc)}";
            e.StoreToPrinted = true;
        }

        public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text51.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text51_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Captions for the totals row in the group footer. They repeat the DataBand1 header
            // wording, with "Cancelamentos" and "Descontos" written out in full.
            e.Value = "GT\r\nFinal";
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\r\nContábil";
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancelamentos";
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "GT\r\nInicial";
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Group total of vlr_icms_desconto, built like Text46 but read from Text57_Sum.
            e.Value = "#%#{Sum(Mapa.vlr_icms_desconto)}";
            e.StoreToPrinted = true;
        }

        public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text57.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text57_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos";
        }

        /// <summary>
        /// Click handler for ButtonControl1. It enables or disables each page from its check box,
        /// so clearing both boxes leaves neither page enabled.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiComponent)(this.RelatorioMapaResumo)).Enabled = this.CheckBoxControl1.Checked;
            ((Stimulsoft.Report.Components.StiComponent)(this.RelatorioAliquota)).Enabled = this.CheckBoxControl2.Checked;
            // Connect runs after the Enabled flags are set, so the pages to render are already
            // chosen when the data sources are connected.
            this.Dictionary.Connect();
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text55, Text56, Text61, Text24, Text30, Text34 and Text37 on the second page mirror
            // Text28, Text29, Text66, Text4, Text9, Text18 and Text19 on the first. Each set is
            // separate, so an edit to one set does not change the other.
            e.Value = "(c)DRABERIX Solus Report\r\nReport Version 1.0";
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, Empresa.id_empresa, true) + (" - " + this.ToString(sender, Empresa.FANTASIA, true)));
        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The second page's group condition is also Mapa.data_movto, while the cross-tab
            // declared for that page reads MapaResumo records.
            e.Value = Mapa.data_movto;
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Empresa.razao_social, true);
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ((((((((((this.ToString(sender, Empresa.logradouro, true) + ",") + this.ToString(sender, Empresa.numero_endereco, true)) + ", ") + this.ToString(sender, Empresa.bairro, true)) + "  -  Cidade: ") + this.ToString(sender, Empresa.municipio, true)) + "  -  Estado: ") + this.ToString(sender, Empresa.uf, true))));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Contribuinte:";
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Endereço      :";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Empresa.IE, true);
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Empresa.CNPJ, true);
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Insc.Est.:";
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ    :";
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Aliquotas(MAPA RESUMO) ECF EQUIPAMENTO EMISSOR DE CUPOM FISCAL";
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Emissão: " + this.ToString(sender, this.Time, true));
        }

        public void CrossTab1_ColTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void CrossTab1_SumHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Aliquota";
        }

        public void CrossTab1_SumHeader2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Base de Calculo";
        }

        public void CrossTab1_SumHeader3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor Debitado";
        }

        public void CrossTab1_RowTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Two-line caption for CrossTab1_RowTotal1. CrossTab1_RowTotal2 carries the caption
            // marked "(dia)".
            e.Value = "Total(base de calculo)\r\nTotal Debitado";
        }

        public void CrossTab1_Row1_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Title cells show the raw field names data_movto and cod_tot_parcial, while
            // CrossTab1_LeftTitle uses a worded caption.
            e.Value = "data_movto";
        }

        public void CrossTab1_LeftTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Num.Serie ECF";
        }

        public void CrossTab1_RowTotal2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total (dia) Base de Calculo\r\nTotal (dia) Debitado";
        }

        public void CrossTab1_Row1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // GetCrossValue decides the grouping and GetDisplayCrossValue the shown text. Both
            // return the same raw MapaResumo.data_movto, so each distinct value yields one row
            // heading labelled with that value.
            e.Value = MapaResumo.data_movto;
        }

        public void CrossTab1_Row1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "data_movto";
        }

        public void CrossTab1_Row1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = MapaResumo.data_movto;
        }

        public void CrossTab1_Row2__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Second row level on num_serie_ecf, nested under data_movto, so each data_movto gets
            // one row per distinct num_serie_ecf in MapaResumo.
            e.Value = MapaResumo.num_serie_ecf;
        }

        public void CrossTab1_Row2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "num_serie_ecf";
        }

        public void CrossTab1_Row2__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = MapaResumo.num_serie_ecf;
        }

        public void CrossTab1_Column1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Columns spread over the distinct cod_tot_parcial values, and each column holds the
            // three summaries Sum1 to Sum3.
            e.Value = MapaResumo.cod_tot_parcial;
        }

        public void CrossTab1_Column1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "cod_tot_parcial";
        }

        public void CrossTab1_Column1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = MapaResumo.cod_tot_parcial;
        }

        public void CrossTab1_Sum1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The GetValue handlers of Sum1 to Sum3 return the fixed text "0". The per-record
            // values come from the matching GetCrossValue handlers.
            e.Value = "0";
        }

        public void CrossTab1_Sum1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Inserts a comma after the third character when nome is longer than three characters,
            // so "1800" becomes "180,0" and "12345" becomes "123,45". Strings of three characters
            // or fewer pass through unchanged.
            e.Value = ((Stimulsoft.Report.Dictionary.
            StiFunctionsStrings.Length(MapaResumo.nome) 
                        > 3) ? Stimulsoft.Report.Dictionary.StiFunctionsStrings.Insert(MapaResumo.nome, 3, ',') 
                        : MapaResumo.nome);
        }

        public void CrossTab1_Sum2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "0";
        }

        public void CrossTab1_Sum2__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Summaries 2 and 3 take base_calculo and valor from each MapaResumo record as they
            // are, and the cross-tab aggregates them into cells and totals.
            e.Value = MapaResumo.base_calculo;
        }

        public void CrossTab1_Sum3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "0";
        }

        public void CrossTab1_Sum3__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = MapaResumo.valor;
        }

        public void CrossTab1_RightTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "cod_tot_parcial";
        }

        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Observações:";
        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Responsável pelo Estabelecimento";
        }

        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same signature block as the first page's Text60 and Text59, repeated for the second
            // page's footer.
            e.Value = "___________________________________\r\n\r\n\r\n___________________________________\r\n\r\n\r\n___________________________________";
        }

        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nome......: _______________________________\r\n\r\n\r\nFunção....: _______________________________\r\n\r\n\r\nAssinatura: _______________________________";
        }
    }
}
