/*
 * Builds a report, defined in code, of open payable titles totalled per cost center and drawn as a
 * column chart on a landscape page. A dialog page collects the due-date range and code ranges, and
 * its lookup boxes copy the chosen keys into the matching text boxes. Pressing OK connects the
 * dictionary, and each data source's Connecting handler then builds its SQL from the current
 * dialog values. The title and footer texts are filled by GetValue handlers. The footer page
 * counter is rewritten at EndRender, because the total page count is only known once rendering has
 * finished.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// The designer code in InitializeComponent wires the components, the dialog and the data
    /// sources together, while the handler methods supply texts and SQL at render and connect time.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiDataBand Data1;
        public Stimulsoft.Report.Chart.StiChart Chart1;
        public Stimulsoft.Report.Chart.StiClusteredColumnArea Chart1_Area;
        public Stimulsoft.Report.Chart.StiLegend Chart1_Legend;
        public Stimulsoft.Report.Chart.StiClusteredColumnSeries Item16;
        public Stimulsoft.Report.Chart.StiCenterAxisLabels Item16_SeriesLabels;
        public Stimulsoft.Report.Chart.StiCenterAxisLabels Chart1_SeriesLabels;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog page holding the filter inputs; it is added to Pages after Page1.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// The same picker values feed both the SQL filter in GetFinanceiro_SqlCommand and the
        /// header text in Text2.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        /// <summary>
        /// Code text boxes hold the range bounds as plain text; the lookup handlers overwrite them
        /// with the key of the chosen item.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFornDe;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFornDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFornAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFornAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodCentroCustoDe;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodCentroCustoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodCentroCustoAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodCentroCustoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl FormaDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl FormaAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl OpeFinDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl OpeFinAte;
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
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Row accessors for the four SQL sources; each gets its SqlCommand from a
        /// Get..._SqlCommand handler when it connects.
        /// </summary>
        public Report.FinanceiroDataSource Financeiro;
        public Report.LstPlanoContasDataSource LstPlanoContas;
        public Report.LstFornDataSource LstForn;
        public Report.EmpresaDataSource Empresa;

        public Report()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Writes a page-count placeholder and keeps it on the rendered component, so that
        /// ReportWordsToEnd__EndRender can replace it once the page total is known.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Delegate installed on Text6 after rendering; it returns PageNofM formatted for that
        /// component.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, this.PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.0";
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the current Empresa row, joining CODLOJA and FANTASIA with " - ".
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the report's Time value with an issue label.
            e.Value = "Emissão: " + ToString(sender, this.Time, true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows a two-digit year, while the SQL filter formats the same values with a
            // four-digit year.
            e.Value = "Data De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy")) + " - Até: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"));
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Títulos a Pagar por Centro de Custos";
        }

        public void Item16__GetTitle(object sender, Stimulsoft.Report.Events.StiGetTitleEventArgs e)
        {
            e.Value = "Centro de Custos";
        }

        public void LkpCodFornDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedKey comes from KeysBinding (LstForn.CODFORN), so choosing a supplier
            // replaces whatever code was typed in the box.
            CodFornDe.Text = LkpCodFornDe.SelectedKey.ToString();
        }

        public void LkpCodFornAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CodFornAte.Text = LkpCodFornAte.SelectedKey.ToString();
        }

        public void LkpCodCentroCustoDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Key is LstPlanoContas.IDCENTROCUSTO; the text box it fills sets a bound of the
            // idcusto range in the Financeiro SQL.
            CodCentroCustoDe.Text = LkpCodCentroCustoDe.SelectedKey.ToString();
        }

        public void LkpCodCentroCustoAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CodCentroCustoAte.Text = LkpCodCentroCustoAte.SelectedKey.ToString();
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connecting the dictionary raises the data sources' Connecting events, so the SQL is
            // built from the dialog values as they stand when OK is pressed.
            this.Dictionary.Connect();
        }

        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Runs after rendering ends and swaps Text6's text source for Text6_GetValue_End,
            // whose result includes the total page count.
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }

        #region StiReport Report Designer generated code - do not modify
        /// <summary>
        /// Builds the landscape 29.7 by 21 cm page with its title band, footer band and a data band
        /// bound to Financeiro that holds the chart, then the dialog and its controls. It also
        /// registers the four data sources with their columns and the SQL connection, and hooks
        /// each source's Connecting event to its command builder.
        /// </summary>
        private void InitializeComponent()
        {
            this.Empresa = new Report.EmpresaDataSource();
            this.LstPlanoContas = new Report.LstPlanoContasDataSource();
            this.LstForn = new Report.LstFornDataSource();
            this.Financeiro = new Report.FinanceiroDataSource();

            //
            // Report
            //
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReferencedAssemblies = new System.String[] {
                                                                "System.Dll",
                                                                "System.Drawing.Dll",
                                                                "System.Windows.Forms.Dll",
                                                                "System.Data.Dll",
                                                                "System.Xml.Dll",
                                                                "Stimulsoft.Base.Dll",
                                                                "Stimulsoft.Controls.Dll",
                                                                "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Titulos Pagar - Plano Contas";
            this.ReportAuthor = "Ixvetix";
            this.ReportChanged = new System.DateTime(2011, 1, 18, 17, 24, 23, 859);
            this.ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0, 0);
            this.ReportGuid = "8006304e2d774742bc27ded5e536fe5b";
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CS;
            // 
            // Page1
            // 
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "1ca630c33e1d43bb843dc4f8d5df3ed2";
            this.Page1.Name = "Page1";
            this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            this.Page1.PageHeight = ((double)(21));
            this.Page1.PageWidth = ((double)(29.7));
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 18.2, 27.7, 0.8);
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Text6
            // 
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(25.3, 0, 2.4, 0.8);
            this.Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text6.Guid = null;
            this.Text6.Interaction = null;
            this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text7
            // 
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.6, 0.8);
            this.Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.None;
            this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.PageNo;
            this.Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text7.Guid = null;
            this.Text7.Interaction = null;
            this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text1
            // 
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0, 21.6, 0.8);
            this.Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.PageNo;
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.Text1.Guid = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.PageFooterBand1.Guid = null;
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                         this.Text6,
                                                                                                         this.Text7,
                                                                                                         this.Text1});
            this.PageFooterBand1.Interaction = null;
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 27.7, 1.6);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Text13
            // 
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.4, 0.2, 4, 0.4);
            this.Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text13.Font = new System.Drawing.Font("Arial", 8F);
            this.Text13.Guid = null;
            this.Text13.Interaction = null;
            this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text2
            // 
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 12.8, 0.4);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.PageNo;
            this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text2.Guid = null;
            this.Text2.Interaction = null;
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text5
            // 
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 12.8, 0.8);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.PageNo;
            this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.Text5.Guid = null;
            this.Text5.Interaction = null;
            this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ReportTitleBand1.Guid = null;
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                          this.Text13,
                                                                                                          this.Text2,
                                                                                                          this.Text5});
            this.ReportTitleBand1.Interaction = null;
            // 
            // Data1
            // 
            this.Data1 = new Stimulsoft.Report.Components.StiDataBand();
            this.Data1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.8, 27.7, 14.8);
            this.Data1.DataSourceName = "Financeiro";
            this.Data1.Name = "Data1";
            this.Data1.Sort = new string[0];
            this.Data1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Data1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Chart1
            // 
            this.Chart1 = new Stimulsoft.Report.Chart.StiChart();
            this.Chart1_Area = new Stimulsoft.Report.Chart.StiClusteredColumnArea();
            this.Chart1_Legend = new Stimulsoft.Report.Chart.StiLegend();
            this.Item16 = new Stimulsoft.Report.Chart.StiClusteredColumnSeries();
            this.Chart1_SeriesLabels = new Stimulsoft.Report.Chart.StiCenterAxisLabels();
            this.Chart1.AllowApplyStyle = true;
            this.Chart1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0.6, 26.8, 14.2);
            this.Chart1.CustomStyleName = "";
            this.Chart1.Guid = "703247f3065f4ff68c27c3cc244e8ef0";
            this.Chart1.Name = "Chart1";
            this.Chart1.Sort = new string[0];
            this.Chart1.Series.AddRange(new Stimulsoft.Report.Chart.StiSeries[] {
                                                                                    this.Item16});
            this.Chart1.Area = this.Chart1_Area;
            this.Chart1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Chart1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)), ((int)(255))));
            this.Chart1.Interaction = null;
            this.Chart1.Legend = this.Chart1_Legend;
            this.Chart1.MasterComponent = null;
            this.Chart1.SeriesLabels = this.Chart1_SeriesLabels;
            this.Chart1.Style = new Stimulsoft.Report.Chart.StiStyle01();
            this.Chart1.Title = new Stimulsoft.Report.Chart.StiChartTitle(new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold), "", new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29)))), true, System.Drawing.StringAlignment.Center, Stimulsoft.Report.Chart.StiChartTitleDock.Top, 2, false);
            // 
            // Chart1_Area
            // 
            this.Chart1_Area.BorderColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29)));
            this.Chart1_Area.Brush = new Stimulsoft.Base.Drawing.StiGradientBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)), ((int)(255))), System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)), ((int)(219))), 90);
            this.Chart1_Area.GridLinesHor = new Stimulsoft.Report.Chart.StiGridLinesHor(System.Drawing.Color.FromArgb(((int)(100)), ((int)(95)), ((int)(72)), ((int)(29))), Stimulsoft.Base.Drawing.StiPenStyle.Dot, true, System.Drawing.Color.FromArgb(((int)(100)), ((int)(95)), ((int)(72)), ((int)(29))), Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 0);
            this.Chart1_Area.GridLinesHorRight = new Stimulsoft.Report.Chart.StiGridLinesHor(System.Drawing.Color.Silver, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, System.Drawing.Color.Gainsboro, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 0);
            this.Chart1_Area.GridLinesVert = new Stimulsoft.Report.Chart.StiGridLinesVert(System.Drawing.Color.FromArgb(((int)(100)), ((int)(95)), ((int)(72)), ((int)(29))), Stimulsoft.Base.Drawing.StiPenStyle.Dot, true, System.Drawing.Color.FromArgb(((int)(100)), ((int)(95)), ((int)(72)), ((int)(29))), Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 0);
            this.Chart1_Area.InterlacingHor = new Stimulsoft.Report.Chart.StiInterlacingHor(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(10)), ((int)(145)), ((int)(122)), ((int)(79)))), true);
            this.Chart1_Area.InterlacingVert = new Stimulsoft.Report.Chart.StiInterlacingVert(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(10)), ((int)(145)), ((int)(122)), ((int)(79)))), true);
            this.Chart1_Area.XAxis = new Stimulsoft.Report.Chart.StiXBottomAxis(new Stimulsoft.Report.Chart.StiAxisLabels("", "", "", ((float)(0)), new System.Drawing.Font("Tahoma", 7F), true, Stimulsoft.Report.Chart.StiLabelsPlacement.OneLine, System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29))), ((float)(0)), Stimulsoft.Report.Chart.StiMarkerAlignment.Center), new Stimulsoft.Report.Chart.StiAxisRange(true, ((double)(0)), ((double)(0))), new Stimulsoft.Report.Chart.StiAxisTitle(new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold), "", System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29))), true, System.Drawing.StringAlignment.Center), new Stimulsoft.Report.Chart.StiAxisTicks(true, ((float)(5)), false, ((float)(2)), 4, 0), Stimulsoft.Report.Chart.StiArrowStyle.None, Stimulsoft.Base.Drawing.StiPenStyle.Solid, System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29))), ((float)(1)), true, ((float)(0)), true);
            this.Chart1_Area.XTopAxis = new Stimulsoft.Report.Chart.StiXTopAxis(new Stimulsoft.Report.Chart.StiAxisLabels("", "", "", ((float)(0)), new System.Drawing.Font("Tahoma", 8F), true, Stimulsoft.Report.Chart.StiLabelsPlacement.OneLine, System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29))), ((float)(0)), Stimulsoft.Report.Chart.StiMarkerAlignment.Center), new Stimulsoft.Report.Chart.StiAxisRange(true, ((double)(0)), ((double)(0))), new Stimulsoft.Report.Chart.StiAxisTitle(new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold), "", System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29))), true, System.Drawing.StringAlignment.Center), new Stimulsoft.Report.Chart.StiAxisTicks(true, ((float)(5)), false, ((float)(2)), 4, 0), Stimulsoft.Report.Chart.StiArrowStyle.None, Stimulsoft.Base.Drawing.StiPenStyle.Solid, System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29))), ((float)(1)), false, ((float)(0)), true);
            this.Chart1_Area.YAxis = new Stimulsoft.Report.Chart.StiYLeftAxis(new Stimulsoft.Report.Chart.StiAxisLabels("", "", "", ((float)(0)), new System.Drawing.Font("Tahoma", 8F), true, Stimulsoft.Report.Chart.StiLabelsPlacement.OneLine, System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29))), ((float)(0)), Stimulsoft.Report.Chart.StiMarkerAlignment.Center), new Stimulsoft.Report.Chart.StiAxisRange(true, ((double)(0)), ((double)(0))), new Stimulsoft.Report.Chart.StiAxisTitle(new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold), "", System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29))), true, System.Drawing.StringAlignment.Center), new Stimulsoft.Report.Chart.StiAxisTicks(true, ((float)(5)), false, ((float)(2)), 4, 0), Stimulsoft.Report.Chart.StiArrowStyle.None, Stimulsoft.Base.Drawing.StiPenStyle.Solid, System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29))), ((float)(1)), true, ((float)(0)), true);
            this.Chart1_Area.YRightAxis = new Stimulsoft.Report.Chart.StiYRightAxis(new Stimulsoft.Report.Chart.StiAxisLabels("", "", "", ((float)(0)), new System.Drawing.Font("Tahoma", 8F), true, Stimulsoft.Report.Chart.StiLabelsPlacement.OneLine, System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29))), ((float)(0)), Stimulsoft.Report.Chart.StiMarkerAlignment.Center), new Stimulsoft.Report.Chart.StiAxisRange(true, ((double)(0)), ((double)(0))), new Stimulsoft.Report.Chart.StiAxisTitle(new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold), "", System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29))), true, System.Drawing.StringAlignment.Center), new Stimulsoft.Report.Chart.StiAxisTicks(true, ((float)(5)), false, ((float)(2)), 4, 0), Stimulsoft.Report.Chart.StiArrowStyle.None, Stimulsoft.Base.Drawing.StiPenStyle.Solid, System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29))), ((float)(1)), false, ((float)(0)), true);
            // 
            // Chart1_Legend
            // 
            this.Chart1_Legend.BorderColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29)));
            this.Chart1_Legend.LabelsColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29)));
            this.Chart1_Legend.MarkerSize = new System.Drawing.Size(10, 10);
            this.Chart1_Legend.TitleColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29)));
            this.Chart1_Legend.Brush = new Stimulsoft.Base.Drawing.StiGradientBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)), ((int)(255))), System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(242)), ((int)(199))), 90);
            this.Chart1_Legend.Font = new System.Drawing.Font("Arial", 8F);
            this.Chart1_Legend.TitleFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            // 
            // Item16
            // 
            this.Item16.ArgumentDataColumn = "Financeiro.DESCRICAO";
            this.Item16.BorderColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(94)), ((int)(17)), ((int)(0)));
            this.Item16.GetTitle += new Stimulsoft.Report.Events.StiGetTitleEventHandler(this.Item16__GetTitle);
            this.Item16.ValueDataColumn = "Financeiro.TOTALTITULOS";
            this.Item16.Brush = new Stimulsoft.Base.Drawing.StiGlareBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(144)), ((int)(67)), ((int)(3))), System.Drawing.Color.FromArgb(((int)(255)), ((int)(194)), ((int)(117)), ((int)(53))), ((double)(0)), ((float)(0.5)), ((float)(1)));
            this.Item16.Chart = this.Chart1;
            this.Item16_SeriesLabels = new Stimulsoft.Report.Chart.StiCenterAxisLabels();
            this.Item16.SeriesLabels = this.Item16_SeriesLabels;
            // 
            // Item16_SeriesLabels
            // 
            this.Item16_SeriesLabels.BorderColor = System.Drawing.Color.Black;
            this.Item16_SeriesLabels.LabelColor = System.Drawing.Color.Black;
            this.Item16_SeriesLabels.MarkerSize = new System.Drawing.Size(8, 6);
            this.Item16_SeriesLabels.ValueTypeSeparator = "-";
            this.Item16_SeriesLabels.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Item16_SeriesLabels.Chart = this.Chart1;
            this.Item16_SeriesLabels.Font = new System.Drawing.Font("Arial", 7F);
            // 
            // Chart1_SeriesLabels
            // 
            this.Chart1_SeriesLabels.BorderColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29)));
            this.Chart1_SeriesLabels.LabelColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(95)), ((int)(72)), ((int)(29)));
            this.Chart1_SeriesLabels.MarkerSize = new System.Drawing.Size(8, 6);
            this.Chart1_SeriesLabels.ValueTypeSeparator = "-";
            this.Chart1_SeriesLabels.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Wheat);
            this.Chart1_SeriesLabels.Chart = this.Chart1;
            this.Chart1_SeriesLabels.Font = new System.Drawing.Font("Arial", 7F);
            this.Data1.DataRelationName = null;
            this.Data1.Guid = null;
            this.Data1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                               this.Chart1});
            this.Data1.Interaction = null;
            this.Data1.MasterComponent = null;
            // 
            // Page1
            // 
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                this.PageFooterBand1,
                                                                                                this.ReportTitleBand1,
                                                                                                this.Data1});
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(50)), ((int)(0)), ((int)(0)), ((int)(0))));
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "043dbdcf60294797bb209979e82e3e75";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(520, 456);
            this.Form1.Text = "Informe os Critérios";
            // 
            // DataInicial
            // 
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 16, 96, 20);
            this.DataInicial.ForeColor = System.Drawing.Color.Black;
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataInicial.Location = new System.Drawing.Point(112, 16);
            this.DataInicial.MaxDate = System.DateTime.Parse("9998-12-31T00:00:00.0000000");
            this.DataInicial.MinDate = System.DateTime.Parse("1753-01-01T00:00:00.0000000");
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(96, 20);
            this.DataInicial.Value = System.DateTime.Parse("2006-03-20T16:23:34.0000000");
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataInicial.Guid = null;
            // 
            // DataFinal
            // 
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 48, 96, 20);
            this.DataFinal.ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal.Location = new System.Drawing.Point(112, 48);
            this.DataFinal.MaxDate = System.DateTime.Parse("9998-12-31T00:00:00.0000000");
            this.DataFinal.MinDate = System.DateTime.Parse("1753-01-01T00:00:00.0000000");
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            this.DataFinal.Value = System.DateTime.Parse("2006-03-20T16:23:34.0000000");
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataFinal.Guid = null;
            // 
            // CodFornDe
            // 
            this.CodFornDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodFornDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodFornDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 88, 96, 20);
            this.CodFornDe.ForeColor = System.Drawing.Color.Black;
            this.CodFornDe.Location = new System.Drawing.Point(104, 88);
            this.CodFornDe.Name = "CodFornDe";
            this.CodFornDe.Size = new System.Drawing.Size(96, 20);
            this.CodFornDe.Text = "1";
            this.CodFornDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodFornDe.Guid = null;
            // 
            // LkpCodFornDe
            // 
            this.LkpCodFornDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodFornDe.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodFornDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 88, 296, 20);
            this.LkpCodFornDe.ForeColor = System.Drawing.Color.Black;
            this.LkpCodFornDe.ItemsBinding = "LstForn.FANTASIA";
            this.LkpCodFornDe.KeysBinding = "LstForn.CODFORN";
            this.LkpCodFornDe.Location = new System.Drawing.Point(208, 88);
            this.LkpCodFornDe.Name = "LkpCodFornDe";
            this.LkpCodFornDe.SelectedItemBinding = "NULL";
            this.LkpCodFornDe.SelectedKeyBinding = "NULL";
            this.LkpCodFornDe.Size = new System.Drawing.Size(296, 20);
            this.LkpCodFornDe.Text = "Caso preferir digite a Razão Social do cliente";
            this.LkpCodFornDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LkpCodFornDe.Guid = null;
            this.LkpCodFornDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodFornDe_SelectedIndexChanged);
            // 
            // CodFornAte
            // 
            this.CodFornAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodFornAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodFornAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 120, 96, 20);
            this.CodFornAte.ForeColor = System.Drawing.Color.Black;
            this.CodFornAte.Location = new System.Drawing.Point(104, 120);
            this.CodFornAte.Name = "CodFornAte";
            this.CodFornAte.Size = new System.Drawing.Size(96, 20);
            this.CodFornAte.Text = "999999";
            this.CodFornAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodFornAte.Guid = null;
            // 
            // LkpCodFornAte
            // 
            this.LkpCodFornAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodFornAte.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodFornAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 120, 296, 20);
            this.LkpCodFornAte.ForeColor = System.Drawing.Color.Black;
            this.LkpCodFornAte.ItemsBinding = "LstForn.FANTASIA";
            this.LkpCodFornAte.KeysBinding = "LstForn.CODFORN";
            this.LkpCodFornAte.Location = new System.Drawing.Point(208, 120);
            this.LkpCodFornAte.Name = "LkpCodFornAte";
            this.LkpCodFornAte.SelectedItemBinding = "NULL";
            this.LkpCodFornAte.SelectedKeyBinding = "NULL";
            this.LkpCodFornAte.Size = new System.Drawing.Size(296, 20);
            this.LkpCodFornAte.Text = "Caso preferir digite a Razão Social do cliente";
            this.LkpCodFornAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LkpCodFornAte.Guid = null;
            this.LkpCodFornAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodFornAte_SelectedIndexChanged);
            // 
            // CodCentroCustoDe
            // 
            this.CodCentroCustoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodCentroCustoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodCentroCustoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 160, 96, 20);
            this.CodCentroCustoDe.ForeColor = System.Drawing.Color.Black;
            this.CodCentroCustoDe.Location = new System.Drawing.Point(104, 160);
            this.CodCentroCustoDe.Name = "CodCentroCustoDe";
            this.CodCentroCustoDe.Size = new System.Drawing.Size(96, 20);
            this.CodCentroCustoDe.Text = "1";
            this.CodCentroCustoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodCentroCustoDe.Guid = null;
            // 
            // LkpCodCentroCustoDe
            // 
            this.LkpCodCentroCustoDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodCentroCustoDe.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodCentroCustoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 160, 200, 20);
            this.LkpCodCentroCustoDe.ForeColor = System.Drawing.Color.Black;
            this.LkpCodCentroCustoDe.ItemsBinding = "LstPlanoContas.DESCRICAO";
            this.LkpCodCentroCustoDe.KeysBinding = "LstPlanoContas.IDCENTROCUSTO";
            this.LkpCodCentroCustoDe.Location = new System.Drawing.Point(208, 160);
            this.LkpCodCentroCustoDe.Name = "LkpCodCentroCustoDe";
            this.LkpCodCentroCustoDe.SelectedItemBinding = "NULL";
            this.LkpCodCentroCustoDe.SelectedKeyBinding = "NULL";
            this.LkpCodCentroCustoDe.Size = new System.Drawing.Size(200, 20);
            this.LkpCodCentroCustoDe.Text = "";
            this.LkpCodCentroCustoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LkpCodCentroCustoDe.Guid = null;
            this.LkpCodCentroCustoDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodCentroCustoDe_SelectedIndexChanged);
            // 
            // CodCentroCustoAte
            // 
            this.CodCentroCustoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodCentroCustoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodCentroCustoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 192, 96, 20);
            this.CodCentroCustoAte.ForeColor = System.Drawing.Color.Black;
            this.CodCentroCustoAte.Location = new System.Drawing.Point(104, 192);
            this.CodCentroCustoAte.Name = "CodCentroCustoAte";
            this.CodCentroCustoAte.Size = new System.Drawing.Size(96, 20);
            this.CodCentroCustoAte.Text = "9999";
            this.CodCentroCustoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodCentroCustoAte.Guid = null;
            // 
            // LkpCodCentroCustoAte
            // 
            this.LkpCodCentroCustoAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodCentroCustoAte.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodCentroCustoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 192, 200, 20);
            this.LkpCodCentroCustoAte.ForeColor = System.Drawing.Color.Black;
            this.LkpCodCentroCustoAte.ItemsBinding = "LstPlanoContas.DESCRICAO";
            this.LkpCodCentroCustoAte.KeysBinding = "LstPlanoContas.IDCENTROCUSTO";
            this.LkpCodCentroCustoAte.Location = new System.Drawing.Point(208, 192);
            this.LkpCodCentroCustoAte.Name = "LkpCodCentroCustoAte";
            this.LkpCodCentroCustoAte.SelectedItemBinding = "NULL";
            this.LkpCodCentroCustoAte.SelectedKeyBinding = "NULL";
            this.LkpCodCentroCustoAte.Size = new System.Drawing.Size(200, 20);
            this.LkpCodCentroCustoAte.Text = "";
            this.LkpCodCentroCustoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LkpCodCentroCustoAte.Guid = null;
            this.LkpCodCentroCustoAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodCentroCustoAte_SelectedIndexChanged);
            // 
            // FormaDe
            // 
            this.FormaDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.FormaDe.BackColor = System.Drawing.SystemColors.Window;
            this.FormaDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 232, 96, 20);
            this.FormaDe.ForeColor = System.Drawing.Color.Black;
            this.FormaDe.Location = new System.Drawing.Point(104, 232);
            this.FormaDe.Name = "FormaDe";
            this.FormaDe.Size = new System.Drawing.Size(96, 20);
            this.FormaDe.Text = "1";
            this.FormaDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.FormaDe.Guid = null;
            // 
            // FormaAte
            // 
            this.FormaAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.FormaAte.BackColor = System.Drawing.SystemColors.Window;
            this.FormaAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 264, 96, 20);
            this.FormaAte.ForeColor = System.Drawing.Color.Black;
            this.FormaAte.Location = new System.Drawing.Point(104, 264);
            this.FormaAte.Name = "FormaAte";
            this.FormaAte.Size = new System.Drawing.Size(96, 20);
            this.FormaAte.Text = "99";
            this.FormaAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.FormaAte.Guid = null;
            // 
            // OpeFinDe
            // 
            this.OpeFinDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.OpeFinDe.BackColor = System.Drawing.SystemColors.Window;
            this.OpeFinDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 304, 96, 20);
            this.OpeFinDe.ForeColor = System.Drawing.Color.Black;
            this.OpeFinDe.Location = new System.Drawing.Point(104, 304);
            this.OpeFinDe.Name = "OpeFinDe";
            this.OpeFinDe.Size = new System.Drawing.Size(96, 20);
            this.OpeFinDe.Text = "1";
            this.OpeFinDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.OpeFinDe.Guid = null;
            // 
            // OpeFinAte
            // 
            this.OpeFinAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.OpeFinAte.BackColor = System.Drawing.SystemColors.Window;
            this.OpeFinAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 336, 96, 20);
            this.OpeFinAte.ForeColor = System.Drawing.Color.Black;
            this.OpeFinAte.Location = new System.Drawing.Point(104, 336);
            this.OpeFinAte.Name = "OpeFinAte";
            this.OpeFinAte.Size = new System.Drawing.Size(96, 20);
            this.OpeFinAte.Text = "99";
            this.OpeFinAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.OpeFinAte.Guid = null;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(136, 376, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(136, 376);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256, 376, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(256, 376);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 104, 24);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(104, 24);
            this.LabelControl1.Text = "Data Vcto. Inicial :";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Guid = null;
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 96, 24);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 48);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 24);
            this.LabelControl2.Text = "Data Vcto. Final : ";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Guid = null;
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 88, 72, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 88);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(72, 16);
            this.LabelControl3.Text = "Fornec. De:";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 120, 72, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 120);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(72, 16);
            this.LabelControl4.Text = "Fornec. Até:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            // 
            // LabelControl5
            // 
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 232, 96, 24);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 232);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(96, 24);
            this.LabelControl5.Text = "Forma Pgto. De:";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl5.Guid = null;
            // 
            // LabelControl6
            // 
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 264, 96, 24);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Location = new System.Drawing.Point(8, 264);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 24);
            this.LabelControl6.Text = "Forma Pgto. Até:";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl6.Guid = null;
            // 
            // LabelControl7
            // 
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 416, 152, 16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Location = new System.Drawing.Point(8, 416);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(152, 16);
            this.LabelControl7.Text = "(c) DRABERIX Solus Report";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl7.Guid = null;
            // 
            // LabelControl10
            // 
            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 304, 96, 24);
            this.LabelControl10.ForeColor = System.Drawing.Color.Black;
            this.LabelControl10.Location = new System.Drawing.Point(8, 304);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(96, 24);
            this.LabelControl10.Text = "Oper. Financ. De:";
            this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl10.Guid = null;
            // 
            // LabelControl11
            // 
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 336, 96, 24);
            this.LabelControl11.ForeColor = System.Drawing.Color.Black;
            this.LabelControl11.Location = new System.Drawing.Point(8, 336);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new System.Drawing.Size(96, 24);
            this.LabelControl11.Text = "Oper. Financ. Até:";
            this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl11.Guid = null;
            // 
            // LabelControl8
            // 
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 160, 96, 24);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            this.LabelControl8.Location = new System.Drawing.Point(8, 160);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(96, 24);
            this.LabelControl8.Text = "Centro Custo De:";
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl8.Guid = null;
            // 
            // LabelControl9
            // 
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 192, 96, 24);
            this.LabelControl9.ForeColor = System.Drawing.Color.Black;
            this.LabelControl9.Location = new System.Drawing.Point(8, 192);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(96, 24);
            this.LabelControl9.Text = "Centro Custo Até:";
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl9.Guid = null;
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Report_PrinterSettings
            // 
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Data1.Page = this.Page1;
            this.Data1.Parent = this.Page1;
            this.Chart1.Page = this.Page1;
            this.Chart1.Parent = this.Data1;
            this.Chart1_Area.Chart = this.Chart1;
            this.Chart1_Legend.Chart = this.Chart1;
            this.Item16.Chart = this.Chart1;
            this.Item16.SeriesLabels.Chart = this.Chart1;
            ((Stimulsoft.Report.Chart.StiSeriesLabels)(this.Chart1_SeriesLabels)).Chart = this.Chart1;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.CodFornDe.Page = this.Form1;
            this.CodFornDe.Parent = this.Form1;
            this.LkpCodFornDe.Page = this.Form1;
            this.LkpCodFornDe.Parent = this.Form1;
            this.CodFornAte.Page = this.Form1;
            this.CodFornAte.Parent = this.Form1;
            this.LkpCodFornAte.Page = this.Form1;
            this.LkpCodFornAte.Parent = this.Form1;
            this.CodCentroCustoDe.Page = this.Form1;
            this.CodCentroCustoDe.Parent = this.Form1;
            this.LkpCodCentroCustoDe.Page = this.Form1;
            this.LkpCodCentroCustoDe.Parent = this.Form1;
            this.CodCentroCustoAte.Page = this.Form1;
            this.CodCentroCustoAte.Parent = this.Form1;
            this.LkpCodCentroCustoAte.Page = this.Form1;
            this.LkpCodCentroCustoAte.Parent = this.Form1;
            this.FormaDe.Page = this.Form1;
            this.FormaDe.Parent = this.Form1;
            this.FormaAte.Page = this.Form1;
            this.FormaAte.Parent = this.Form1;
            this.OpeFinDe.Page = this.Form1;
            this.OpeFinDe.Parent = this.Form1;
            this.OpeFinAte.Page = this.Form1;
            this.OpeFinAte.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.Form1;
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.Form1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.Form1;
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                this.DataInicial,
                                                                                                this.DataFinal,
                                                                                                this.CodFornDe,
                                                                                                this.LkpCodFornDe,
                                                                                                this.CodFornAte,
                                                                                                this.LkpCodFornAte,
                                                                                                this.CodCentroCustoDe,
                                                                                                this.LkpCodCentroCustoDe,
                                                                                                this.CodCentroCustoAte,
                                                                                                this.LkpCodCentroCustoAte,
                                                                                                this.FormaDe,
                                                                                                this.FormaAte,
                                                                                                this.OpeFinDe,
                                                                                                this.OpeFinAte,
                                                                                                this.ButtonControl1,
                                                                                                this.ButtonControl2,
                                                                                                this.LabelControl1,
                                                                                                this.LabelControl2,
                                                                                                this.LabelControl3,
                                                                                                this.LabelControl4,
                                                                                                this.LabelControl5,
                                                                                                this.LabelControl6,
                                                                                                this.LabelControl7,
                                                                                                this.LabelControl10,
                                                                                                this.LabelControl11,
                                                                                                this.LabelControl8,
                                                                                                this.LabelControl9});
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                                                                               this.Page1,
                                                                               this.Form1});
            this.Financeiro.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                                  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALTITULOS", "TOTALTITULOS", "TOTALTITULOS", typeof(decimal)),
                                                                                                  new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.Financeiro);
            this.LstPlanoContas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                                      new Stimulsoft.Report.Dictionary.StiDataColumn("IDCENTROCUSTO", "IDCENTROCUSTO", "IDCENTROCUSTO", typeof(int)),
                                                                                                      new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.LstPlanoContas);
            this.LstForn.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                               new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
                                                                                               new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.LstForn);
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                               new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                                                                                               new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=203.0.113.10;Initial Catalog=LanveNex;User ID=draberix;Password=<password>", false));
            this.Financeiro.Connecting += new System.EventHandler(this.GetFinanceiro_SqlCommand);
            this.LstPlanoContas.Connecting += new System.EventHandler(this.GetLstPlanoContas_SqlCommand);
            this.LstForn.Connecting += new System.EventHandler(this.GetLstForn_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);

        }
        #endregion StiReport Report Designer generated code - do not modify

        #region DataSources
        /// <summary>
        /// SQL source for the chart rows; its command text starts empty and is set in
        /// GetFinanceiro_SqlCommand.
        /// </summary>
        public class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public FinanceiroDataSource()
                : 
                    base("LanveNexConnection", "Financeiro", "Financeiro", "", false, false, 30)
            {
            }

        public virtual decimal TOTALTITULOS
        {
            get
            {
                // Converts the TOTALTITULOS column of the current row to decimal; the chart reads
                // this column as the series value.
                return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALTITULOS"], typeof(decimal), true)));
            }
        }
        public virtual string DESCRICAO
        {
            get
            {
                return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
            }
        }
        }
        public class LstPlanoContasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstPlanoContasDataSource()
                : 
                    base("LanveNexConnection", "LstPlanoContas", "LstPlanoContas", "", true, false, 30)
            {
            }

        public virtual int IDCENTROCUSTO
        {
            get
            {
                return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDCENTROCUSTO"], typeof(int), true)));
            }
        }
        public virtual string DESCRICAO
        {
            get
            {
                return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
            }
        }
        }
        public class LstFornDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstFornDataSource()
                : 
                    base("LanveNexConnection", "LstForn", "LstForn", "", true, false, 30)
            {
            }

        public virtual int CODFORN
        {
            get
            {
                return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
            }
        }
        public virtual string FANTASIA
        {
            get
            {
                return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
            }
        }
        }
        /// <summary>
        /// Single-source company data used only by the footer text Text1.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource()
                : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

        public virtual string CODLOJA
        {
            get
            {
                return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
            }
        }
        public virtual string FANTASIA
        {
            get
            {
                return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
            }
        }
        }

        #endregion DataSources
        public void GetFinanceiro_SqlCommand(object sender, System.EventArgs e)
        {
            // Sums vlrtitulo once per joined rateio row and groups by cost center, giving one
            // chart column per idcusto and descricao pair. Only titles with status 'AB' and
            // tipotrans 'D' count. Dates become quoted dd/MM/yyyy strings, so the fifth of March
            // turns into '05/03/' followed by the four-digit year. Cost-center bounds have each
            // single quote doubled, so a typed 12'3 becomes '12''3', which keeps the text inside
            // its quoted literal.
            this.Financeiro.SqlCommand = @"select
      sum(fin.vlrtitulo) as totaltitulos, 
	  cc.descricao
  from 
      lanc_fin_rateios finrat

inner join lanc_fin fin on
           fin.idlancfin = finrat.idlancfin

inner join cdcentrocusto cc on
           cc.idcentrocusto = finrat.idcusto
		   
inner join cdfornecedor forn on
           forn.codforn = fin.codforn

inner join cdformapgto forma on
           forma.codforma = fin.codforma

inner join cdoperacaofin opefin on
           opefin.codoperacao = fin.codoperacao

where
   fin.status = 'AB' and
   fin.tipotrans = 'D' and
   fin.dtvenc >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   fin.dtvenc <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   finrat.idcusto >= '" + (CodCentroCustoDe.Text ?? "").Replace("'", "''") + @"' and
   finrat.idcusto <= '" + (CodCentroCustoAte.Text ?? "").Replace("'", "''") + @"'
   
group by 
   finrat.idcusto, cc.descricao";
        }

        public void GetLstPlanoContas_SqlCommand(object sender, System.EventArgs e)
        {
            // Feeds both cost-center lookups with active centers sorted by description; the key
            // column is idcentrocusto.
            this.LstPlanoContas.SqlCommand = @"select idcentrocusto, descricao
   from
      cdcentrocusto
where 
   inativo = 'N'
order by
   descricao";
        }

        /// <summary>
        /// Lists only active suppliers, sorted by fantasia, to fill both supplier lookups.
        /// </summary>
        public void GetLstForn_SqlCommand(object sender, System.EventArgs e)
        {
            this.LstForn.SqlCommand = @"select codforn, fantasia
   from
      cdfornecedor
where 
   inativo = 'N'
order by
   fantasia";
        }

        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Selects every EMPRESA row without a filter; Text1 shows whichever row is current
            // when it renders.
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
    }
}
