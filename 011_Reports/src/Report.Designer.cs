using static Reports.Layout;
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// First part of the designer code: creates the page, its bands, texts and aggregates, the dialog
        /// form with its two date pickers, the data sources and their relation, wires the handlers, and
        /// hands over to InitializeComponent2 (which places them, adds them to the report and builds the rest
        /// of the dialog).
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportAlias = "Vendas x Compras Analítico";
            this.ReportName = "Report";
            this.Compras = new ComprasDataSource();
            this.Vendas = new VendasDataSource();
            this.Empresa = new EmpresaDataSource();
            this.ParentNome = new StiDataRelation("Relação", "Nome", "Nome", this.Compras, this.Vendas, new string[] { "CODBARRA" }, new string[] { "CODBARRA" });
            this.Page1 = new StiPage { Name = "Page1" };
            this.Page1_Watermark = new StiWatermark();
            this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1" };
            this.ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1" };
            this.GroupHeaderBand1 = new StiGroupHeaderBand { Name = "GroupHeaderBand1" };
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.GroupHeaderBand2 = new StiGroupHeaderBand { Name = "GroupHeaderBand2" };
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.GroupHeaderBand3 = new StiGroupHeaderBand { Name = "GroupHeaderBand3" };
            this.GroupHeaderBand3.GetValue += new StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            this.DataBand1 = new StiDataBand { Name = "DataBand1", DataSourceName = "Vendas" };
            this.GroupFooterBand1 = new StiGroupFooterBand { Name = "GroupFooterBand1" };
            this.GroupFooterBand2 = new StiGroupFooterBand { Name = "GroupFooterBand2" };
            this.GroupFooterBand3 = new StiGroupFooterBand { Name = "GroupFooterBand3" };
            this.FooterBand1 = new StiFooterBand { Name = "FooterBand1" };
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.Text40 = NewText("Text40", this.Text40__GetValue);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text31_Sum = new StiSumDecimalFunctionService();
            this.Text32_Sum = new StiSumDecimalFunctionService();
            this.Text33_Sum = new StiSumDecimalFunctionService();
            this.Text34_Sum = new StiSumDecimalFunctionService();
            this.Text35_Sum = new StiSumDecimalFunctionService();
            this.Text37_Sum = new StiSumDecimalFunctionService();
            this.Text38_Sum = new StiSumDecimalFunctionService();
            this.Text39_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum = new StiSumDecimalFunctionService();
            this.Text43_Count = new StiCountFunctionService();
            this.Text44_Sum = new StiSumDecimalFunctionService();
            this.Form1 = new StiForm { Name = "Form1", Text = "Informe os Critérios", Size = new System.Drawing.Size(368, 600) };
            this.DataDe = new StiDateTimePickerControl { Name = "DataDe", ClientRectangle = new RectangleD(40, 24, 128, 20), Format = System.Windows.Forms.DateTimePickerFormat.Short };
            this.DataAte = new StiDateTimePickerControl();
            // Each band its lines, each label beside its value, each heading over the figures of its column.
            this.ReportTitleBand1.Height = 2;
            this.GroupHeaderBand3.Height = 1;
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.GroupHeaderBand1, this.GroupHeaderBand2, this.DataBand1,
                this.GroupFooterBand1, this.GroupFooterBand2, this.GroupFooterBand3, this.FooterBand1 })
                band.Height = 0.5;
            OnLine(0.5, this.Text3, this.Text11, this.Text12, this.Text27, this.Text26, this.Text25, this.Text20);
            OnLine(1, this.Text4);
            OnLine(1.5, this.Text45, this.Text46);
            Column(15, this.Text2);
            Column(2.2, this.Text46);
            Column(8, this.Text7);
            Column(17, this.Text5);
            Column(1.5, this.Text8, this.Text9, this.Text10);
            Column(2.6, this.Text15, this.Text17, this.Text19);
            Column(3, this.Text12, this.Text14);
            Column(3.2, this.Text43);
            Column(8.8, this.Text42);
            Column(9, this.Text27, this.Text28);
            Column(11, this.Text26, this.Text29, this.Text32, this.Text35, this.Text38, this.Text44);
            Column(13.4, this.Text25, this.Text30, this.Text31, this.Text33, this.Text34);
            Column(15.8, this.Text20, this.Text36, this.Text37, this.Text39, this.Text40);
            foreach (StiText number in new StiText[] { this.Text29, this.Text30, this.Text36 })
                number.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.InitializeComponent2();
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText { Name = name };
            text.GetValue += getValue;
            return text;
        }
    }
}
