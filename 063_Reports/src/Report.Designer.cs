using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    public partial class Report : StiReport
    {
        /// <summary>
        /// First part of the designer code (the folder came without it, nor its parts 2 and 3): creates the data
        /// sources, the aggregates, the Resumo page (summaries by PDV, by carrier, and by carrier within each PDV),
        /// the Recargas page (each top-up by PDV and cashier), and the dialog, names them, sets the data bands'
        /// source, wires the texts, group keys, conditions and dialog events to their handlers, then hands over to
        /// InitializeComponent4, which fills the bands and pages, wires the render events and registers the
        /// aggregates, data sources and database.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Recargas";
            this.ReportAlias = "Recargas";
            this.recarga = new recargaDataSource();
            this.operadoras = new operadorasDataSource();
            this.opcaixa = new opcaixaDataSource();
            this.Report_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Report_PrinterSettings;

            this.Text26_Sum = new StiSumDecimalFunctionService();
            this.Text49_Sum = new StiSumDecimalFunctionService();
            this.Text50_Count = new StiCountFunctionService();
            this.Text51_Sum = new StiSumDecimalFunctionService();
            this.Text52_Sum = new StiSumDecimalFunctionService();
            this.Text53_Count = new StiCountFunctionService();
            this.Text2_Sum = new StiSumDecimalFunctionService();
            this.Text3_Sum = new StiSumDecimalFunctionService();
            this.Text19_Count = new StiCountFunctionService();
            this.Text20_Sum = new StiSumDecimalFunctionService();
            this.Text21_Sum = new StiSumDecimalFunctionService();
            this.Text22_Count = new StiCountFunctionService();
            this.Text86_Sum = new StiSumDecimalFunctionService();
            this.Text87_Sum = new StiSumDecimalFunctionService();
            this.Text88_Count = new StiCountFunctionService();
            this.Text89_Sum = new StiSumDecimalFunctionService();
            this.Text90_Sum = new StiSumDecimalFunctionService();
            this.Text91_Count = new StiCountFunctionService();
            this.Text93_Sum = new StiSumDecimalFunctionService();
            this.Text94_Sum = new StiSumDecimalFunctionService();
            this.Text95_Count = new StiCountFunctionService();
            this.Text96_Sum = new StiSumDecimalFunctionService();
            this.Text97_Sum = new StiSumDecimalFunctionService();
            this.Text98_Count = new StiCountFunctionService();
            this.Text64_Sum = new StiSumDecimalFunctionService();
            this.Text65_Sum = new StiSumDecimalFunctionService();
            this.Text66_Count = new StiCountFunctionService();
            this.Text67_Sum = new StiSumDecimalFunctionService();
            this.Text68_Sum = new StiSumDecimalFunctionService();
            this.Text69_Count = new StiCountFunctionService();
            this.Text71_Sum = new StiSumDecimalFunctionService();
            this.Text72_Sum = new StiSumDecimalFunctionService();
            this.Text73_Count = new StiCountFunctionService();
            this.Text74_Sum = new StiSumDecimalFunctionService();
            this.Text75_Sum = new StiSumDecimalFunctionService();
            this.Text76_Count = new StiCountFunctionService();
            this.Text31_Count = new StiCountFunctionService();
            this.Text38_Count = new StiCountFunctionService();
            this.Text48_Count = new StiCountFunctionService();
            this.Text103_Sum = new StiSumDecimalFunctionService();
            this.Text104_Sum = new StiSumDecimalFunctionService();
            this.Text106_Sum = new StiSumDecimalFunctionService();
            this.Text107_Sum = new StiSumDecimalFunctionService();

            // Resumo: the summary page.
            this.Resumo = new StiPage();
            this.Resumo.Name = "Resumo";
            this.Resumo_Watermark = new StiWatermark();
            this.Resumo.Watermark = this.Resumo_Watermark;

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1", this.Resumo);
            this.Text6 = NewText("Text6", this.Text6__GetValue, this.PageFooterBand1);
            this.Text7 = NewText("Text7", this.Text7__GetValue, this.PageFooterBand1);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);

            this.ReportTitleBand1 = NewBand(new StiReportTitleBand(), "ReportTitleBand1", this.Resumo);
            this.Text13 = NewText("Text13", this.Text13__GetValue, this.ReportTitleBand1);
            this.Text5 = NewText("Text5", this.Text5__GetValue, this.ReportTitleBand1);
            this.Text1 = NewText("Text1", this.Text1__GetValue, this.ReportTitleBand1);

            // By PDV: one footer line per cod_pdv, then the totals.
            this.ColumnHeaderBand1 = NewBand(new StiColumnHeaderBand(), "ColumnHeaderBand1", this.Resumo);
            this.ColumnHeaderBand1.BeforePrint += new EventHandler(this.ColumnHeaderBand1_BeforePrint);
            this.Text8 = NewText("Text8", this.Text8__GetValue, this.ColumnHeaderBand1);
            this.Text9 = NewText("Text9", this.Text9__GetValue, this.ColumnHeaderBand1);
            this.Text10 = NewText("Text10", this.Text10__GetValue, this.ColumnHeaderBand1);
            this.Text11 = NewText("Text11", this.Text11__GetValue, this.ColumnHeaderBand1);
            this.Text12 = NewText("Text12", this.Text12__GetValue, this.ColumnHeaderBand1);
            this.Text14 = NewText("Text14", this.Text14__GetValue, this.ColumnHeaderBand1);
            this.Text15 = NewText("Text15", this.Text15__GetValue, this.ColumnHeaderBand1);
            this.Text16 = NewText("Text16", this.Text16__GetValue, this.ColumnHeaderBand1);
            this.Text17 = NewText("Text17", this.Text17__GetValue, this.ColumnHeaderBand1);
            this.Text100 = NewText("Text100", this.Text100__GetValue, this.ColumnHeaderBand1);
            this.GroupHeaderBand1 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand1", this.Resumo);
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.GroupHeaderBand1.AfterPrint += new EventHandler(this.GroupHeaderBand1_AfterPrint);
            this.DataBand1 = NewBand(new StiDataBand(), "DataBand1", this.Resumo);
            this.DataBand1.DataSourceName = "recarga";
            this.GroupFooterBand2 = NewBand(new StiGroupFooterBand(), "GroupFooterBand2", this.Resumo);
            this.Text26 = NewText("Text26", this.Text26__GetValue, this.GroupFooterBand2);
            this.Text26.BeforePrint += new EventHandler(this.Text26_Conditions);
            this.Text49 = NewText("Text49", this.Text49__GetValue, this.GroupFooterBand2);
            this.Text49.BeforePrint += new EventHandler(this.Text49_Conditions);
            this.Text50 = NewText("Text50", this.Text50__GetValue, this.GroupFooterBand2);
            this.Text50.BeforePrint += new EventHandler(this.Text50_Conditions);
            this.Text51 = NewText("Text51", this.Text51__GetValue, this.GroupFooterBand2);
            this.Text51.BeforePrint += new EventHandler(this.Text51_Conditions);
            this.Text52 = NewText("Text52", this.Text52__GetValue, this.GroupFooterBand2);
            this.Text52.BeforePrint += new EventHandler(this.Text52_Conditions);
            this.Text53 = NewText("Text53", this.Text53__GetValue, this.GroupFooterBand2);
            this.Text53.BeforePrint += new EventHandler(this.Text53_Conditions);
            this.Text55 = NewText("Text55", this.Text55__GetValue, this.GroupFooterBand2);
            this.Text55.BeforePrint += new EventHandler(this.Text55_Conditions);
            this.ColumnFooterBand1 = NewBand(new StiColumnFooterBand(), "ColumnFooterBand1", this.Resumo);
            this.Text2 = NewText("Text2", this.Text2__GetValue, this.ColumnFooterBand1);
            this.Text3 = NewText("Text3", this.Text3__GetValue, this.ColumnFooterBand1);
            this.Text19 = NewText("Text19", this.Text19__GetValue, this.ColumnFooterBand1);
            this.Text20 = NewText("Text20", this.Text20__GetValue, this.ColumnFooterBand1);
            this.Text21 = NewText("Text21", this.Text21__GetValue, this.ColumnFooterBand1);
            this.Text22 = NewText("Text22", this.Text22__GetValue, this.ColumnFooterBand1);
            this.Text23 = NewText("Text23", this.Text23__GetValue, this.ColumnFooterBand1);

            // By carrier: one footer line per nome_operadora, then the totals.
            this.ColumnHeaderBand2 = NewBand(new StiColumnHeaderBand(), "ColumnHeaderBand2", this.Resumo);
            this.ColumnHeaderBand2.BeforePrint += new EventHandler(this.ColumnHeaderBand2_BeforePrint);
            this.Text24 = NewText("Text24", this.Text24__GetValue, this.ColumnHeaderBand2);
            this.Text78 = NewText("Text78", this.Text78__GetValue, this.ColumnHeaderBand2);
            this.Text79 = NewText("Text79", this.Text79__GetValue, this.ColumnHeaderBand2);
            this.Text80 = NewText("Text80", this.Text80__GetValue, this.ColumnHeaderBand2);
            this.Text81 = NewText("Text81", this.Text81__GetValue, this.ColumnHeaderBand2);
            this.Text82 = NewText("Text82", this.Text82__GetValue, this.ColumnHeaderBand2);
            this.Text83 = NewText("Text83", this.Text83__GetValue, this.ColumnHeaderBand2);
            this.Text84 = NewText("Text84", this.Text84__GetValue, this.ColumnHeaderBand2);
            this.Text85 = NewText("Text85", this.Text85__GetValue, this.ColumnHeaderBand2);
            this.Text101 = NewText("Text101", this.Text101__GetValue, this.ColumnHeaderBand2);
            this.GroupHeaderBand2 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand2", this.Resumo);
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.GroupHeaderBand2.AfterPrint += new EventHandler(this.GroupHeaderBand2_AfterPrint);
            this.DataBand4 = NewBand(new StiDataBand(), "DataBand4", this.Resumo);
            this.DataBand4.DataSourceName = "recarga";
            this.GroupFooterBand1 = NewBand(new StiGroupFooterBand(), "GroupFooterBand1", this.Resumo);
            this.Text86 = NewText("Text86", this.Text86__GetValue, this.GroupFooterBand1);
            this.Text86.BeforePrint += new EventHandler(this.Text86_Conditions);
            this.Text87 = NewText("Text87", this.Text87__GetValue, this.GroupFooterBand1);
            this.Text87.BeforePrint += new EventHandler(this.Text87_Conditions);
            this.Text88 = NewText("Text88", this.Text88__GetValue, this.GroupFooterBand1);
            this.Text88.BeforePrint += new EventHandler(this.Text88_Conditions);
            this.Text89 = NewText("Text89", this.Text89__GetValue, this.GroupFooterBand1);
            this.Text89.BeforePrint += new EventHandler(this.Text89_Conditions);
            this.Text90 = NewText("Text90", this.Text90__GetValue, this.GroupFooterBand1);
            this.Text90.BeforePrint += new EventHandler(this.Text90_Conditions);
            this.Text91 = NewText("Text91", this.Text91__GetValue, this.GroupFooterBand1);
            this.Text91.BeforePrint += new EventHandler(this.Text91_Conditions);
            this.Text92 = NewText("Text92", this.Text92__GetValue, this.GroupFooterBand1);
            this.Text92.BeforePrint += new EventHandler(this.Text92_Conditions);
            this.ColumnFooterBand2 = NewBand(new StiColumnFooterBand(), "ColumnFooterBand2", this.Resumo);
            this.Text93 = NewText("Text93", this.Text93__GetValue, this.ColumnFooterBand2);
            this.Text94 = NewText("Text94", this.Text94__GetValue, this.ColumnFooterBand2);
            this.Text95 = NewText("Text95", this.Text95__GetValue, this.ColumnFooterBand2);
            this.Text96 = NewText("Text96", this.Text96__GetValue, this.ColumnFooterBand2);
            this.Text97 = NewText("Text97", this.Text97__GetValue, this.ColumnFooterBand2);
            this.Text98 = NewText("Text98", this.Text98__GetValue, this.ColumnFooterBand2);
            this.Text99 = NewText("Text99", this.Text99__GetValue, this.ColumnFooterBand2);

            // By carrier within each PDV: the PDV's headings, a line per carrier, the PDV's total.
            this.GroupHeaderBand5 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand5", this.Resumo);
            this.GroupHeaderBand5.GetValue += new StiValueEventHandler(this.GroupHeaderBand5__GetValue);
            this.GroupHeaderBand5.BeforePrint += new EventHandler(this.GroupHeaderBand5_BeforePrint);
            this.Text25 = NewText("Text25", this.Text25__GetValue, this.GroupHeaderBand5);
            this.Text54 = NewText("Text54", this.Text54__GetValue, this.GroupHeaderBand5);
            this.Text56 = NewText("Text56", this.Text56__GetValue, this.GroupHeaderBand5);
            this.Text57 = NewText("Text57", this.Text57__GetValue, this.GroupHeaderBand5);
            this.Text58 = NewText("Text58", this.Text58__GetValue, this.GroupHeaderBand5);
            this.Text59 = NewText("Text59", this.Text59__GetValue, this.GroupHeaderBand5);
            this.Text60 = NewText("Text60", this.Text60__GetValue, this.GroupHeaderBand5);
            this.Text61 = NewText("Text61", this.Text61__GetValue, this.GroupHeaderBand5);
            this.Text62 = NewText("Text62", this.Text62__GetValue, this.GroupHeaderBand5);
            this.Text63 = NewText("Text63", this.Text63__GetValue, this.GroupHeaderBand5);
            this.Text102 = NewText("Text102", this.Text102__GetValue, this.GroupHeaderBand5);
            this.GroupHeaderBand6 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand6", this.Resumo);
            this.GroupHeaderBand6.GetValue += new StiValueEventHandler(this.GroupHeaderBand6__GetValue);
            this.GroupHeaderBand6.AfterPrint += new EventHandler(this.GroupHeaderBand6_AfterPrint);
            this.DataBand3 = NewBand(new StiDataBand(), "DataBand3", this.Resumo);
            this.DataBand3.DataSourceName = "recarga";
            this.GroupFooterBand3 = NewBand(new StiGroupFooterBand(), "GroupFooterBand3", this.Resumo);
            this.GroupFooterBand3.BeforePrint += new EventHandler(this.GroupFooterBand3_Conditions);
            this.Text64 = NewText("Text64", this.Text64__GetValue, this.GroupFooterBand3);
            this.Text65 = NewText("Text65", this.Text65__GetValue, this.GroupFooterBand3);
            this.Text66 = NewText("Text66", this.Text66__GetValue, this.GroupFooterBand3);
            this.Text67 = NewText("Text67", this.Text67__GetValue, this.GroupFooterBand3);
            this.Text68 = NewText("Text68", this.Text68__GetValue, this.GroupFooterBand3);
            this.Text69 = NewText("Text69", this.Text69__GetValue, this.GroupFooterBand3);
            this.Text70 = NewText("Text70", this.Text70__GetValue, this.GroupFooterBand3);
            this.GroupFooterBand4 = NewBand(new StiGroupFooterBand(), "GroupFooterBand4", this.Resumo);
            this.Text71 = NewText("Text71", this.Text71__GetValue, this.GroupFooterBand4);
            this.Text72 = NewText("Text72", this.Text72__GetValue, this.GroupFooterBand4);
            this.Text73 = NewText("Text73", this.Text73__GetValue, this.GroupFooterBand4);
            this.Text74 = NewText("Text74", this.Text74__GetValue, this.GroupFooterBand4);
            this.Text75 = NewText("Text75", this.Text75__GetValue, this.GroupFooterBand4);
            this.Text76 = NewText("Text76", this.Text76__GetValue, this.GroupFooterBand4);
            this.Text77 = NewText("Text77", this.Text77__GetValue, this.GroupFooterBand4);

            // Recargas: each top-up, by PDV and cashier; printed only when chkExibirRecargas is checked.
            this.Recargas = new StiPage();
            this.Recargas.Name = "Recargas";
            this.Recargas.BeforePrint += new EventHandler(this.Recargas_BeforePrint);
            this.Recargas_Watermark = new StiWatermark();
            this.Recargas.Watermark = this.Recargas_Watermark;

            this.PageFooterBand2 = NewBand(new StiPageFooterBand(), "PageFooterBand2", this.Recargas);
            this.Text4 = NewText("Text4", this.Text4__GetValue, this.PageFooterBand2);
            this.Text18 = NewText("Text18", this.Text18__GetValue, this.PageFooterBand2);
            this.Text18.GetHyperlink += new StiValueEventHandler(this.Text18__GetHyperlink);
            this.ReportTitleBand2 = NewBand(new StiReportTitleBand(), "ReportTitleBand2", this.Recargas);
            this.Text27 = NewText("Text27", this.Text27__GetValue, this.ReportTitleBand2);
            this.Text28 = NewText("Text28", this.Text28__GetValue, this.ReportTitleBand2);
            this.Text29 = NewText("Text29", this.Text29__GetValue, this.ReportTitleBand2);
            this.GroupHeaderBand3 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand3", this.Recargas);
            this.GroupHeaderBand3.GetValue += new StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue, this.GroupHeaderBand3);
            this.Text31 = NewText("Text31", this.Text31__GetValue, this.GroupHeaderBand3);
            this.GroupHeaderBand4 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand4", this.Recargas);
            this.GroupHeaderBand4.GetValue += new StiValueEventHandler(this.GroupHeaderBand4__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue, this.GroupHeaderBand4);
            this.Text33 = NewText("Text33", this.Text33__GetValue, this.GroupHeaderBand4);
            this.Text34 = NewText("Text34", this.Text34__GetValue, this.GroupHeaderBand4);
            this.Text35 = NewText("Text35", this.Text35__GetValue, this.GroupHeaderBand4);
            this.Text36 = NewText("Text36", this.Text36__GetValue, this.GroupHeaderBand4);
            this.Text37 = NewText("Text37", this.Text37__GetValue, this.GroupHeaderBand4);
            this.Text38 = NewText("Text38", this.Text38__GetValue, this.GroupHeaderBand4);
            this.Text39 = NewText("Text39", this.Text39__GetValue, this.GroupHeaderBand4);
            this.Text40 = NewText("Text40", this.Text40__GetValue, this.GroupHeaderBand4);
            this.DataBand2 = NewBand(new StiDataBand(), "DataBand2", this.Recargas);
            this.DataBand2.DataSourceName = "recarga";
            this.Text41 = NewText("Text41", this.Text41__GetValue, this.DataBand2);
            this.Text41.BeforePrint += new EventHandler(this.Text41_Conditions);
            this.Text42 = NewText("Text42", this.Text42__GetValue, this.DataBand2);
            this.Text42.BeforePrint += new EventHandler(this.Text42_Conditions);
            this.Text43 = NewText("Text43", this.Text43__GetValue, this.DataBand2);
            this.Text43.BeforePrint += new EventHandler(this.Text43_Conditions);
            this.Text44 = NewText("Text44", this.Text44__GetValue, this.DataBand2);
            this.Text44.BeforePrint += new EventHandler(this.Text44_Conditions);
            this.Text45 = NewText("Text45", this.Text45__GetValue, this.DataBand2);
            this.Text45.BeforePrint += new EventHandler(this.Text45_Conditions);
            this.Text46 = NewText("Text46", this.Text46__GetValue, this.DataBand2);
            this.Text46.BeforePrint += new EventHandler(this.Text46_Conditions);
            this.Text47 = NewText("Text47", this.Text47__GetValue, this.DataBand2);
            this.Text47.BeforePrint += new EventHandler(this.Text47_Conditions);
            this.FooterBand2 = NewBand(new StiFooterBand(), "FooterBand2", this.Recargas);
            this.Text48 = NewText("Text48", this.Text48__GetValue, this.FooterBand2);
            this.Text103 = NewText("Text103", this.Text103__GetValue, this.FooterBand2);
            this.Text103.BeforePrint += new EventHandler(this.Text103_Conditions);
            this.Text104 = NewText("Text104", this.Text104__GetValue, this.FooterBand2);
            this.Text104.BeforePrint += new EventHandler(this.Text104_Conditions);
            this.Text105 = NewText("Text105", this.Text105__GetValue, this.FooterBand2);
            this.Text106 = NewText("Text106", this.Text106__GetValue, this.FooterBand2);
            this.Text106.BeforePrint += new EventHandler(this.Text106_Conditions);
            this.Text107 = NewText("Text107", this.Text107__GetValue, this.FooterBand2);
            this.Text107.BeforePrint += new EventHandler(this.Text107_Conditions);
            this.Text108 = NewText("Text108", this.Text108__GetValue, this.FooterBand2);
            // Each band its lines. In the three summaries "Confirmadas" and "Canceladas" stand over their sales
            // value, cost and count, each heading over its figures and totals, the PDV or carrier in the first
            // column; in the list each heading over its top-up's figure and each total's label left of its figures.
            this.PageFooterBand1.Height = 0.5;
            this.ReportTitleBand1.Height = 1;
            this.ColumnHeaderBand1.Height = 1.5;
            this.GroupFooterBand2.Height = 0.5;
            this.ColumnFooterBand1.Height = 0.5;
            this.ColumnHeaderBand2.Height = 1.5;
            this.GroupFooterBand1.Height = 0.5;
            this.ColumnFooterBand2.Height = 0.5;
            this.GroupHeaderBand5.Height = 1.5;
            this.GroupFooterBand3.Height = 0.5;
            this.GroupFooterBand4.Height = 0.5;
            this.PageFooterBand2.Height = 0.5;
            this.ReportTitleBand2.Height = 1;
            this.GroupHeaderBand3.Height = 0.5;
            this.GroupHeaderBand4.Height = 1;
            this.DataBand2.Height = 0.5;
            this.FooterBand2.Height = 1.5;
            OnLine(0.5, this.Text1, this.Text11, this.Text16, this.Text80, this.Text84, this.Text63, this.Text57, this.Text61, this.Text29,
                this.Text33, this.Text34, this.Text35, this.Text36, this.Text37, this.Text39, this.Text40, this.Text105, this.Text104, this.Text103);
            OnLine(1, this.Text17, this.Text8, this.Text9, this.Text10, this.Text12, this.Text14, this.Text15, this.Text85, this.Text24,
                this.Text78, this.Text79, this.Text81, this.Text82, this.Text83, this.Text62, this.Text25, this.Text54, this.Text56, this.Text58,
                this.Text59, this.Text60, this.Text48);
            Column(1.8, this.Text34, this.Text42);
            Column(3, this.Text11, this.Text8, this.Text26, this.Text2, this.Text80, this.Text24, this.Text86, this.Text93, this.Text57,
                this.Text25, this.Text64, this.Text71);
            Column(3.5, this.Text108, this.Text105);
            Column(5, this.Text31, this.Text38);
            Column(5.5, this.Text9, this.Text49, this.Text3, this.Text78, this.Text87, this.Text94, this.Text54, this.Text65, this.Text72,
                this.Text35, this.Text44, this.Text107, this.Text104);
            Column(7.5, this.Text36, this.Text43, this.Text106, this.Text103);
            Column(8, this.Text10, this.Text50, this.Text19, this.Text79, this.Text88, this.Text95, this.Text56, this.Text66, this.Text73);
            Column(9.5, this.Text37, this.Text45);
            Column(10, this.Text16, this.Text12, this.Text51, this.Text20, this.Text84, this.Text81, this.Text89, this.Text96, this.Text61,
                this.Text58, this.Text67, this.Text74);
            Column(12.5, this.Text14, this.Text52, this.Text21, this.Text82, this.Text90, this.Text97, this.Text59, this.Text68, this.Text75);
            Column(13.5, this.Text39, this.Text46);
            Column(14, this.Text13, this.Text27);
            Column(15, this.Text15, this.Text53, this.Text22, this.Text83, this.Text91, this.Text98, this.Text60, this.Text69, this.Text76,
                this.Text6, this.Text4);
            Column(15.5, this.Text40, this.Text47);

            // Form1: the period, the optional filters (PDV with its comparison, cashier, carrier) and whether the
            // top-ups are listed. Captions from the report's own texts (Text1, filtro, the Recargas page).
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(304, 344);
            this.Form1.LoadForm += new EventHandler(this.Form1_LoadForm);
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "(c) DRABERIX Solus Report", this.Form1);
            this.LabelControl2.ClientRectangle = new RectangleD(8, 296, 200, 16);
            this.btnOk = NewControl(new StiButtonControl(), "btnOk", "&OK", this.Form1);
            this.btnOk.ClientRectangle = new RectangleD(8, 264, 96, 24);
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancelar = NewControl(new StiButtonControl(), "btnCancelar", "&Cancelar", this.Form1);
            this.btnCancelar.ClientRectangle = new RectangleD(112, 264, 96, 24);
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Cancel = true;
            this.GroupBoxControl2 = NewControl(new StiGroupBoxControl(), "GroupBoxControl2", "Filtros", this.Form1);
            this.GroupBoxControl2.ClientRectangle = new RectangleD(8, 104, 272, 152);
            this.chkPdv = NewControl(new StiCheckBoxControl(), "chkPdv", "Pdv", this.GroupBoxControl2);
            this.chkPdv.ClientRectangle = new RectangleD(8, 24, 88, 16);
            this.chkPdv.CheckedChanged += new EventHandler(this.chkPdv_CheckedChanged);
            this.txtPdv = NewControl(new StiTextBoxControl(), "txtPdv", null, this.GroupBoxControl2);
            this.txtPdv.ClientRectangle = new RectangleD(168, 24, 88, 20);
            this.txtPdv.Enabled = false;
            this.chkOpCaixa = NewControl(new StiCheckBoxControl(), "chkOpCaixa", "Operador", this.GroupBoxControl2);
            this.chkOpCaixa.ClientRectangle = new RectangleD(8, 56, 88, 16);
            this.chkOpCaixa.CheckedChanged += new EventHandler(this.chkOpCaixa_CheckedChanged);
            this.chkOperadora = NewControl(new StiCheckBoxControl(), "chkOperadora", "Operadora", this.GroupBoxControl2);
            this.chkOperadora.ClientRectangle = new RectangleD(8, 88, 88, 16);
            this.chkOperadora.CheckedChanged += new EventHandler(this.chkOperadora_CheckedChanged);
            this.cbbPdv = NewControl(new StiComboBoxControl(), "cbbPdv", null, this.GroupBoxControl2);
            this.cbbPdv.ClientRectangle = new RectangleD(104, 24, 56, 20);
            this.cbbPdv.Enabled = false;
            // The cashier's key is the query's own column (op.id_operador): the source's id_operador_caixa
            // is not among the columns the opcaixa query returns.
            this.cbbOpCaixa = NewControl(new StiLookUpBoxControl(), "cbbOpCaixa", null, this.GroupBoxControl2);
            this.cbbOpCaixa.ClientRectangle = new RectangleD(104, 56, 152, 20);
            this.cbbOpCaixa.ItemsBinding = "opcaixa.nome";
            this.cbbOpCaixa.KeysBinding = "opcaixa.id_operador";
            this.cbbOpCaixa.Enabled = false;
            this.cbbOperadora = NewControl(new StiLookUpBoxControl(), "cbbOperadora", null, this.GroupBoxControl2);
            this.cbbOperadora.ClientRectangle = new RectangleD(104, 88, 152, 20);
            this.cbbOperadora.ItemsBinding = "operadoras.nome_operadora";
            this.cbbOperadora.KeysBinding = "operadoras.cod_operadora";
            this.cbbOperadora.Enabled = false;
            this.chkExibirRecargas = NewControl(new StiCheckBoxControl(), "chkExibirRecargas", "Exibir Recargas", this.GroupBoxControl2);
            this.chkExibirRecargas.ClientRectangle = new RectangleD(8, 120, 152, 16);
            this.GroupBoxControl1 = NewControl(new StiGroupBoxControl(), "GroupBoxControl1", "Período", this.Form1);
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 8, 272, 88);
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "De:", this.GroupBoxControl1);
            this.LabelControl3.ClientRectangle = new RectangleD(8, 24, 40, 16);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Até:", this.GroupBoxControl1);
            this.LabelControl1.ClientRectangle = new RectangleD(8, 56, 40, 16);
            this.dtpDataDe = NewControl(new StiDateTimePickerControl(), "dtpDataDe", null, this.GroupBoxControl1);
            this.dtpDataDe.ClientRectangle = new RectangleD(56, 24, 160, 20);
            this.dtpDataDe.Format = DateTimePickerFormat.Custom;
            this.dtpDataDe.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpDataAte = NewControl(new StiDateTimePickerControl(), "dtpDataAte", null, this.GroupBoxControl1);
            this.dtpDataAte.ClientRectangle = new RectangleD(56, 56, 160, 20);
            this.dtpDataAte.Format = DateTimePickerFormat.Custom;
            this.dtpDataAte.CustomFormat = "dd/MM/yyyy HH:mm:ss";

            this.InitializeComponent4();
        }

        private T NewBand<T>(T band, string name, StiPage page) where T : StiBand
        {
            band.Name = name;
            band.Page = page;
            band.Parent = page;
            return band;
        }

        private StiText NewText(string name, StiGetValueEventHandler getValue, StiBand band)
        {
            StiText text = new StiText();
            text.Name = name;
            text.Page = band.Page;
            text.Parent = band;
            text.GetValue += getValue;
            return text;
        }

        private T NewControl<T>(T control, string name, string text, StiContainer parent) where T : StiReportControl
        {
            control.Name = name;
            control.Text = text;
            control.Page = this.Form1;
            control.Parent = parent;
            return control;
        }
    }
}
