using static Reports.Layout;
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Events;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// First part of the designer code: creates the page with its bands and texts, the dialog form
        /// and the data sources, wires the handlers, and hands over to InitializeComponent3.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportAlias = "Extrato Financeiro do Cliente - Conta Assinada";
            this.ReportName = "Report";
            this.Debitos = new DebitosDataSource();
            this.LstClientes = new LstClientesDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Creditos = new CreditosDataSource();
            this.Cliente = new ClienteDataSource();
            this.SaldoAnterior = new SaldoAnteriorDataSource();
            this.SaldoPosterior = new SaldoPosteriorDataSource();
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Report_PrinterSettings;
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;
            // The item bands are shown only when chkItens is checked.
            this.Page1.BeforePrint += new System.EventHandler(this.Page1_BeforePrint);
            // PageHeaderBand1
            this.PageHeaderBand1 = new StiPageHeaderBand();
            this.PageHeaderBand1.Name = "PageHeaderBand1";
            this.PageHeaderBand1.Page = this.Page1;
            this.PageHeaderBand1.Parent = this.Page1;
            this.Text13 = new StiText();
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new StiGetValueEventHandler(this.Text13__GetValue);
            this.Text5 = new StiText();
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new StiGetValueEventHandler(this.Text5__GetValue);
            this.Text2 = new StiText();
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new StiGetValueEventHandler(this.Text2__GetValue);
            this.Text8 = new StiText();
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new StiGetValueEventHandler(this.Text8__GetValue);
            this.Text15 = new StiText();
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new StiGetValueEventHandler(this.Text15__GetValue);
            this.Text9 = new StiText();
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new StiGetValueEventHandler(this.Text9__GetValue);
            this.Text10 = new StiText();
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new StiGetValueEventHandler(this.Text10__GetValue);
            this.Text36 = new StiText();
            this.Text36.Name = "Text36";
            this.Text36.GetValue += new StiGetValueEventHandler(this.Text36__GetValue);
            this.Text38 = new StiText();
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new StiGetValueEventHandler(this.Text38__GetValue);
            this.Text12 = new StiText();
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new StiGetValueEventHandler(this.Text12__GetValue);
            this.Text18 = new StiText();
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new StiGetValueEventHandler(this.Text18__GetValue);
            this.Text19 = new StiText();
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new StiGetValueEventHandler(this.Text19__GetValue);
            this.Text20 = new StiText();
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new StiGetValueEventHandler(this.Text20__GetValue);
            this.Text35 = new StiText();
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new StiGetValueEventHandler(this.Text35__GetValue);
            this.Text37 = new StiText();
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new StiGetValueEventHandler(this.Text37__GetValue);
            this.Text39 = new StiText();
            this.Text39.Name = "Text39";
            this.Text39.GetValue += new StiGetValueEventHandler(this.Text39__GetValue);
            this.Text40 = new StiText();
            this.Text40.Name = "Text40";
            this.Text40.GetValue += new StiGetValueEventHandler(this.Text40__GetValue);
            this.Text41 = new StiText();
            this.Text41.Name = "Text41";
            this.Text41.GetValue += new StiGetValueEventHandler(this.Text41__GetValue);
            this.Text46 = new StiText();
            this.Text46.Name = "Text46";
            this.Text46.GetValue += new StiGetValueEventHandler(this.Text46__GetValue);
            this.PageHeaderBand1.Components.AddRange(new StiComponent[] {
                        this.Text13, this.Text5, this.Text2, this.Text8, this.Text15, this.Text9, this.Text10, this.Text36, this.Text38,
                        this.Text12, this.Text18, this.Text19, this.Text20, this.Text35, this.Text37, this.Text39, this.Text40,
                        this.Text41, this.Text46});
            // PageFooterBand1
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6 = new StiText();
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new StiGetValueEventHandler(this.Text6__GetValue);
            this.Text7 = new StiText();
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text33 = new StiText();
            this.Text33.Name = "Text33";
            this.Text33.GetValue += new StiGetValueEventHandler(this.Text33__GetValue);
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text6, this.Text7, this.Text33 });
            // GroupHeaderBand2
            this.GroupHeaderBand2 = new StiGroupHeaderBand();
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.Text52 = new StiText();
            this.Text52.Name = "Text52";
            this.Text52.GetValue += new StiGetValueEventHandler(this.Text52__GetValue);
            this.Text54 = new StiText();
            this.Text54.Name = "Text54";
            this.Text54.GetValue += new StiGetValueEventHandler(this.Text54__GetValue);
            this.Text58 = new StiText();
            this.Text58.Name = "Text58";
            this.Text58.GetValue += new StiGetValueEventHandler(this.Text58__GetValue);
            this.Text22 = new StiText();
            this.Text22.Name = "Text22";
            this.Text22.GetValue += new StiGetValueEventHandler(this.Text22__GetValue);
            this.Text3 = new StiText();
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
            this.Text44 = new StiText();
            this.Text44.Name = "Text44";
            this.Text44.GetValue += new StiGetValueEventHandler(this.Text44__GetValue);
            this.GroupHeaderBand2.Components.AddRange(new StiComponent[] {
                        this.Text52, this.Text54, this.Text58, this.Text22, this.Text3, this.Text44});
            // DataBand1
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.DataBand1.DataSourceName = "Creditos";
            this.Text14 = new StiText();
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("dd/MM/yyyy", "");
            this.Text17 = new StiText();
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new StiGetValueEventHandler(this.Text17__GetValue);
            this.Text21 = new StiText();
            this.Text21.Name = "Text21";
            this.Text21.GetValue += new StiGetValueEventHandler(this.Text21__GetValue);
            this.Text42 = new StiText();
            this.Text42.Name = "Text42";
            this.Text42.GetValue += new StiGetValueEventHandler(this.Text42__GetValue);
            this.Text45 = new StiText();
            this.Text45.Name = "Text45";
            this.Text45.GetValue += new StiGetValueEventHandler(this.Text45__GetValue);
            this.DataBand1.Components.AddRange(new StiComponent[] { this.Text14, this.Text17, this.Text21, this.Text42, this.Text45 });
            // GroupFooterBand1
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text1 = new StiText();
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new StiGetValueEventHandler(this.Text1__GetValue);
            this.Text43 = new StiText();
            this.Text43.Name = "Text43";
            this.Text43.GetValue += new StiGetValueEventHandler(this.Text43__GetValue);
            this.Text4 = new StiText();
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new StiGetValueEventHandler(this.Text4__GetValue);
            this.GroupFooterBand1.Components.AddRange(new StiComponent[] { this.Text1, this.Text43, this.Text4 });
            // GroupHeaderBand3
            this.GroupHeaderBand3 = new StiGroupHeaderBand();
            this.GroupHeaderBand3.Name = "GroupHeaderBand3";
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            this.GroupHeaderBand3.GetValue += new StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            this.Text23 = new StiText();
            this.Text23.Name = "Text23";
            this.Text23.GetValue += new StiGetValueEventHandler(this.Text23__GetValue);
            this.Text24 = new StiText();
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new StiGetValueEventHandler(this.Text24__GetValue);
            this.Text25 = new StiText();
            this.Text25.Name = "Text25";
            this.Text25.GetValue += new StiGetValueEventHandler(this.Text25__GetValue);
            this.Text26 = new StiText();
            this.Text26.Name = "Text26";
            this.Text26.GetValue += new StiGetValueEventHandler(this.Text26__GetValue);
            this.Text27 = new StiText();
            this.Text27.Name = "Text27";
            this.Text27.GetValue += new StiGetValueEventHandler(this.Text27__GetValue);
            this.Text28 = new StiText();
            this.Text28.Name = "Text28";
            this.Text28.GetValue += new StiGetValueEventHandler(this.Text28__GetValue);
            this.Text29 = new StiText();
            this.Text29.Name = "Text29";
            this.Text29.GetValue += new StiGetValueEventHandler(this.Text29__GetValue);
            this.Text34 = new StiText();
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new StiGetValueEventHandler(this.Text34__GetValue);
            this.Text47 = new StiText();
            this.Text47.Name = "Text47";
            this.Text47.GetValue += new StiGetValueEventHandler(this.Text47__GetValue);
            this.Text48 = new StiText();
            this.Text48.Name = "Text48";
            this.Text48.GetValue += new StiGetValueEventHandler(this.Text48__GetValue);
            this.GroupHeaderBand3.Components.AddRange(new StiComponent[] {
                        this.Text23, this.Text24, this.Text25, this.Text26, this.Text27, this.Text28, this.Text29, this.Text34,
                        this.Text47, this.Text48});
            // GroupHeaderBand1
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.GroupHeaderBand1.BeforePrint += new System.EventHandler(this.GroupHeaderBand1_Conditions);
            this.Text49 = new StiText();
            this.Text49.Name = "Text49";
            this.Text49.GetValue += new StiGetValueEventHandler(this.Text49__GetValue);
            this.Text49.BeforePrint += new System.EventHandler(this.Text49_Conditions);
            this.Text50 = new StiText();
            this.Text50.Name = "Text50";
            this.Text50.GetValue += new StiGetValueEventHandler(this.Text50__GetValue);
            this.Text50.BeforePrint += new System.EventHandler(this.Text50_Conditions);
            this.Text61 = new StiText();
            this.Text61.Name = "Text61";
            this.Text61.GetValue += new StiGetValueEventHandler(this.Text61__GetValue);
            this.Text61.BeforePrint += new System.EventHandler(this.Text61_Conditions);
            this.Text62 = new StiText();
            this.Text62.Name = "Text62";
            this.Text62.GetValue += new StiGetValueEventHandler(this.Text62__GetValue);
            this.Text62.BeforePrint += new System.EventHandler(this.Text62_Conditions);
            this.Text63 = new StiText();
            this.Text63.Name = "Text63";
            this.Text63.GetValue += new StiGetValueEventHandler(this.Text63__GetValue);
            this.Text63.BeforePrint += new System.EventHandler(this.Text63_Conditions);
            this.Text64 = new StiText();
            this.Text64.Name = "Text64";
            this.Text64.GetValue += new StiGetValueEventHandler(this.Text64__GetValue);
            this.Text64.BeforePrint += new System.EventHandler(this.Text64_Conditions);
            this.Text65 = new StiText();
            this.Text65.Name = "Text65";
            this.Text65.GetValue += new StiGetValueEventHandler(this.Text65__GetValue);
            this.Text65.BeforePrint += new System.EventHandler(this.Text65_Conditions);
            this.Text67 = new StiText();
            this.Text67.Name = "Text67";
            this.Text67.GetValue += new StiGetValueEventHandler(this.Text67__GetValue);
            this.Text67.BeforePrint += new System.EventHandler(this.Text67_Conditions);
            this.Text68 = new StiText();
            this.Text68.Name = "Text68";
            this.Text68.GetValue += new StiGetValueEventHandler(this.Text68__GetValue);
            this.Text68.BeforePrint += new System.EventHandler(this.Text68_Conditions);
            this.GroupHeaderBand1.Components.AddRange(new StiComponent[] {
                        this.Text49, this.Text50, this.Text61, this.Text62, this.Text63, this.Text64, this.Text65, this.Text67,
                        this.Text68});
            // GroupHeaderBandItens
            this.GroupHeaderBandItens = new StiGroupHeaderBand();
            this.GroupHeaderBandItens.Name = "GroupHeaderBandItens";
            this.GroupHeaderBandItens.Page = this.Page1;
            this.GroupHeaderBandItens.Parent = this.Page1;
            this.GroupHeaderBandItens.GetValue += new StiValueEventHandler(this.GroupHeaderBandItens__GetValue);
            this.Text53 = new StiText();
            this.Text53.Name = "Text53";
            this.Text53.GetValue += new StiGetValueEventHandler(this.Text53__GetValue);
            this.Text55 = new StiText();
            this.Text55.Name = "Text55";
            this.Text55.GetValue += new StiGetValueEventHandler(this.Text55__GetValue);
            this.Text56 = new StiText();
            this.Text56.Name = "Text56";
            this.Text56.GetValue += new StiGetValueEventHandler(this.Text56__GetValue);
            this.Text57 = new StiText();
            this.Text57.Name = "Text57";
            this.Text57.GetValue += new StiGetValueEventHandler(this.Text57__GetValue);
            this.Text59 = new StiText();
            this.Text59.Name = "Text59";
            this.Text59.GetValue += new StiGetValueEventHandler(this.Text59__GetValue);
            this.Text60 = new StiText();
            this.Text60.Name = "Text60";
            this.Text60.GetValue += new StiGetValueEventHandler(this.Text60__GetValue);
            this.Text66 = new StiText();
            this.Text66.Name = "Text66";
            this.Text66.GetValue += new StiGetValueEventHandler(this.Text66__GetValue);
            this.Text69 = new StiText();
            this.Text69.Name = "Text69";
            this.Text69.GetValue += new StiGetValueEventHandler(this.Text69__GetValue);
            this.Text70 = new StiText();
            this.Text70.Name = "Text70";
            this.Text70.GetValue += new StiGetValueEventHandler(this.Text70__GetValue);
            this.GroupHeaderBandItens.Components.AddRange(new StiComponent[] {
                        this.Text53, this.Text55, this.Text56, this.Text57, this.Text59, this.Text60, this.Text66, this.Text69,
                        this.Text70});
            // DataBandItens
            this.DataBandItens = new StiDataBand();
            this.DataBandItens.Name = "DataBandItens";
            this.DataBandItens.Page = this.Page1;
            this.DataBandItens.Parent = this.Page1;
            this.DataBandItens.DataSourceName = "Debitos";
            this.Text51 = new StiText();
            this.Text51.Name = "Text51";
            this.Text51.GetValue += new StiGetValueEventHandler(this.Text51__GetValue);
            this.Text71 = new StiText();
            this.Text71.Name = "Text71";
            this.Text71.GetValue += new StiGetValueEventHandler(this.Text71__GetValue);
            this.Text72 = new StiText();
            this.Text72.Name = "Text72";
            this.Text72.GetValue += new StiGetValueEventHandler(this.Text72__GetValue);
            this.Text73 = new StiText();
            this.Text73.Name = "Text73";
            this.Text73.GetValue += new StiGetValueEventHandler(this.Text73__GetValue);
            this.Text74 = new StiText();
            this.Text74.Name = "Text74";
            this.Text74.GetValue += new StiGetValueEventHandler(this.Text74__GetValue);
            this.Text75 = new StiText();
            this.Text75.Name = "Text75";
            this.Text75.GetValue += new StiGetValueEventHandler(this.Text75__GetValue);
            this.Text76 = new StiText();
            this.Text76.Name = "Text76";
            this.Text76.GetValue += new StiGetValueEventHandler(this.Text76__GetValue);
            this.Text77 = new StiText();
            this.Text77.Name = "Text77";
            this.Text77.GetValue += new StiGetValueEventHandler(this.Text77__GetValue);
            this.Text78 = new StiText();
            this.Text78.Name = "Text78";
            this.Text78.GetValue += new StiGetValueEventHandler(this.Text78__GetValue);
            this.DataBandItens.Components.AddRange(new StiComponent[] {
                        this.Text51, this.Text71, this.Text72, this.Text73, this.Text74, this.Text75, this.Text76, this.Text77,
                        this.Text78});
            // GroupFooterBandItens
            this.GroupFooterBandItens = new StiGroupFooterBand();
            this.GroupFooterBandItens.Name = "GroupFooterBandItens";
            this.GroupFooterBandItens.Page = this.Page1;
            this.GroupFooterBandItens.Parent = this.Page1;
            // GroupFooterBand3
            this.GroupFooterBand3 = new StiGroupFooterBand();
            this.GroupFooterBand3.Name = "GroupFooterBand3";
            this.GroupFooterBand3.Page = this.Page1;
            this.GroupFooterBand3.Parent = this.Page1;
            // GroupFooterBand2
            this.GroupFooterBand2 = new StiGroupFooterBand();
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text16 = new StiText();
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new StiGetValueEventHandler(this.Text16__GetValue);
            this.Text11 = new StiText();
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new StiGetValueEventHandler(this.Text11__GetValue);
            this.Text30 = new StiText();
            this.Text30.Name = "Text30";
            this.Text30.GetValue += new StiGetValueEventHandler(this.Text30__GetValue);
            this.Text31 = new StiText();
            this.Text31.Name = "Text31";
            this.Text31.GetValue += new StiGetValueEventHandler(this.Text31__GetValue);
            this.Text32 = new StiText();
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new StiGetValueEventHandler(this.Text32__GetValue);
            this.GroupFooterBand2.Components.AddRange(new StiComponent[] {
                        this.Text16, this.Text11, this.Text30, this.Text31, this.Text32});
            // The credits come first, then the debits grouped by customer, sale (idref) and its items.
            this.Page1.Components.AddRange(new StiComponent[] {
                        this.PageHeaderBand1, this.PageFooterBand1,
                        this.GroupHeaderBand2, this.DataBand1, this.GroupFooterBand1,
                        this.GroupHeaderBand3, this.GroupHeaderBand1, this.GroupHeaderBandItens, this.DataBandItens,
                        this.GroupFooterBandItens, this.GroupFooterBand3, this.GroupFooterBand2});
            this.Text20_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text37_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text46_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text46_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text1_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text4_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text16_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text30_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text31_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text32_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.AggregateFunctions = new object[] {
                        this.Text20_Sum, this.Text37_Sum, this.Text46_Sum1, this.Text46_Sum2, this.Text1_Count,
                        this.Text4_Sum, this.Text16_Count, this.Text30_Sum, this.Text31_Sum, this.Text32_Sum};
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // Form1: the period, the customer (typed, or picked by name from LstClientes) and whether to list items.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Report = this;
            this.Form1.Size = new System.Drawing.Size(336, 232);
            this.LabelControl1 = new StiLabelControl();
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Text = "Data Inicial:";
            this.LabelControl1.ClientRectangle = new RectangleD(8, 16, 88, 20);
            this.DataInicial = new StiDateTimePickerControl();
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.ClientRectangle = new RectangleD(104, 16, 120, 20);
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.LabelControl2 = new StiLabelControl();
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Text = "Data Final:";
            this.LabelControl2.ClientRectangle = new RectangleD(8, 48, 88, 20);
            this.DataFinal = new StiDateTimePickerControl();
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.ClientRectangle = new RectangleD(104, 48, 120, 20);
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.LabelControl3 = new StiLabelControl();
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Text = "Cód. Cliente:";
            this.LabelControl3.ClientRectangle = new RectangleD(8, 80, 88, 20);
            this.CodCliDe = new StiTextBoxControl();
            this.CodCliDe.Name = "CodCliDe";
            this.CodCliDe.ClientRectangle = new RectangleD(104, 80, 72, 20);
            this.LabelControl4 = new StiLabelControl();
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Text = "Cliente:";
            this.LabelControl4.ClientRectangle = new RectangleD(8, 112, 88, 20);
            this.LkpCodCliDe = new StiLookUpBoxControl();
            this.LkpCodCliDe.Name = "LkpCodCliDe";
            this.LkpCodCliDe.ClientRectangle = new RectangleD(104, 112, 216, 20);
            this.LkpCodCliDe.ItemsBinding = "LstClientes.RAZAOSOCIAL";
            this.LkpCodCliDe.KeysBinding = "LstClientes.CODCLI";
            this.LkpCodCliDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodCliDe_SelectedIndexChanged);
            this.chkItens = new StiCheckBoxControl();
            this.chkItens.Name = "chkItens";
            this.chkItens.Text = "Exibir os itens das vendas";
            this.chkItens.ClientRectangle = new RectangleD(104, 144, 216, 20);
            this.ButtonControl1 = new StiButtonControl();
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.ClientRectangle = new RectangleD(104, 176, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new StiButtonControl();
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.ClientRectangle = new RectangleD(216, 176, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.Form1.Components.AddRange(new StiComponent[] {
                        this.LabelControl1, this.DataInicial, this.LabelControl2, this.DataFinal, this.LabelControl3, this.CodCliDe,
                        this.LabelControl4, this.LkpCodCliDe, this.chkItens, this.ButtonControl1, this.ButtonControl2});
            foreach (StiComponent control in this.Form1.Components)
            {
                control.Page = this.Form1;
                control.Parent = this.Form1;
            }
            // Each band its lines, each heading over the figures of its column, each label beside its value.
            this.PageHeaderBand1.Height = 2.5;
            this.GroupHeaderBand2.Height = 1;
            this.GroupHeaderBand3.Height = 1;
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.DataBand1, this.GroupFooterBand1, this.GroupHeaderBand1,
                this.GroupHeaderBandItens, this.DataBandItens, this.GroupFooterBand2 })
                band.Height = 0.5;
            OnLine(0.5, this.Text2, this.Text52, this.Text54, this.Text58, this.Text3, this.Text44,
                this.Text23, this.Text24, this.Text25, this.Text26, this.Text27, this.Text28, this.Text29, this.Text34, this.Text47);
            OnLine(1, this.Text15, this.Text8, this.Text9, this.Text10);
            OnLine(1.5, this.Text36, this.Text12, this.Text19, this.Text35, this.Text39, this.Text41);
            OnLine(2, this.Text38, this.Text18, this.Text20, this.Text37, this.Text40, this.Text46);
            // The balances and the period's totals print as money (a sum over no rows as 0,00).
            foreach (StiText total in new StiText[] { this.Text18, this.Text20, this.Text37, this.Text40, this.Text46 })
                total.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            Column(14.5, this.Text13);
            Column(2, this.Text8);
            Column(3.2, this.Text9, this.Text12, this.Text18, this.Text33);
            Column(10, this.Text10);
            Column(6.4, this.Text19, this.Text20);
            Column(9.6, this.Text35, this.Text37);
            Column(12.8, this.Text39, this.Text40);
            Column(16, this.Text41, this.Text46);
            Column(17, this.Text6);
            // The credits: date, value, payment form, time and PDV.
            Column(3.8, this.Text43);
            Column(5, this.Text54, this.Text17, this.Text4);
            Column(7, this.Text58, this.Text21);
            Column(11, this.Text3, this.Text42);
            Column(13, this.Text44, this.Text45);
            // The debit titles, and the items of their sales.
            Column(1.6, this.Text24, this.Text50);
            Column(3.4, this.Text25, this.Text61);
            Column(4, this.Text11);
            Column(5.2, this.Text26, this.Text62, this.Text30);
            Column(6.8, this.Text27, this.Text63, this.Text31);
            Column(8.4, this.Text28, this.Text64, this.Text32);
            Column(10, this.Text29, this.Text65);
            Column(10.6, this.Text34, this.Text67);
            Column(17.4, this.Text47, this.Text68);
            Column(0.4, this.Text53, this.Text51);
            Column(3, this.Text55, this.Text71);
            Column(8.6, this.Text56, this.Text72);
            Column(10, this.Text57, this.Text73);
            Column(10.8, this.Text59, this.Text74);
            Column(12.4, this.Text60, this.Text75);
            Column(14, this.Text66, this.Text76);
            Column(15.6, this.Text69, this.Text77);
            Column(17.2, this.Text70, this.Text78);
            this.InitializeComponent3();
        }
    }
}
