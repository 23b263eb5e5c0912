using static Reports.Layout;
namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    /// <summary>
    /// The first designer part (the folder came without it): creates the components, aggregates
    /// and data sources that InitializeComponent2 and InitializeComponent3 set up without creating,
    /// wires the value, hyperlink, group and condition handlers they leave unwired, and calls
    /// InitializeComponent2.
    /// </summary>
    public partial class Títulos_Recebidos : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Títulos_Recebidos";
            this.ReportAlias = "Títulos Recebidos";
            this.Page1 = Named(new StiPage(), "Page1");
            this.PageFooterBand1 = Named(new StiPageFooterBand(), "PageFooterBand1");
            this.Text8 = NewText(new StiText(), "Text8", this.Text8__GetValue);
            this.Text8.GetHyperlink += new StiValueEventHandler(this.Text8__GetHyperlink);
            this.Text10 = NewText(new StiText(), "Text10", this.Text10__GetValue);
            this.Text24 = NewText(new StiText(), "Text24", this.Text24__GetValue);
            this.Text24.GetHyperlink += new StiValueEventHandler(this.Text24__GetHyperlink);
            this.ReportTitleBand1 = Named(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText(new StiText(), "Text13", this.Text13__GetValue);
            this.Text5 = NewText(new StiText(), "Text5", this.Text5__GetValue);
            this.Text2 = NewText(new StiText(), "Text2", this.Text2__GetValue);
            this.Text64 = NewText(new StiText(), "Text64", this.Text64__GetValue);
            this.Text63 = NewText(new StiText(), "Text63", this.Text63__GetValue);
            this.Text65 = NewText(new StiText(), "Text65", this.Text65__GetValue);
            this.GroupHeaderBand2 = Named(new StiGroupHeaderBand(), "GroupHeaderBand2");
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.Text11 = NewText(new StiText(), "Text11", this.Text11__GetValue);
            this.Text14 = NewText(new StiText(), "Text14", this.Text14__GetValue);
            this.Text15 = NewText(new StiText(), "Text15", this.Text15__GetValue);
            this.Text16 = NewText(new StiText(), "Text16", this.Text16__GetValue);
            this.Text17 = NewText(new StiText(), "Text17", this.Text17__GetValue);
            this.Text18 = NewText(new StiText(), "Text18", this.Text18__GetValue);
            this.Text19 = NewText(new StiText(), "Text19", this.Text19__GetValue);
            this.Text20 = NewText(new StiText(), "Text20", this.Text20__GetValue);
            this.Text20_Interaction = new StiInteraction();
            this.Text21 = NewText(new StiText(), "Text21", this.Text21__GetValue);
            this.Text22 = NewText(new StiText(), "Text22", this.Text22__GetValue);
            this.Text23 = NewText(new StiText(), "Text23", this.Text23__GetValue);
            this.Text51 = NewText(new StiText(), "Text51", this.Text51__GetValue);
            this.GroupHeaderBand1 = Named(new StiGroupHeaderBand(), "GroupHeaderBand1");
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text47 = NewText(new StiText(), "Text47", this.Text47__GetValue);
            this.DataBand1 = Named(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Financeiro";
            this.Text9 = NewText(new StiText(), "Text9", this.Text9__GetValue);
            this.Text41 = NewText(new StiText(), "Text41", this.Text41__GetValue);
            this.Text42 = NewText(new StiText(), "Text42", this.Text42__GetValue);
            this.Text43 = NewText(new StiText(), "Text43", this.Text43__GetValue);
            this.Text44 = NewText(new StiText(), "Text44", this.Text44__GetValue);
            this.Text45 = NewText(new StiText(), "Text45", this.Text45__GetValue);
            this.Text48 = NewText(new StiText(), "Text48", this.Text48__GetValue);
            this.Text49 = NewText(new StiText(), "Text49", this.Text49__GetValue);
            this.Text50 = NewText(new StiText(), "Text50", this.Text50__GetValue);
            this.Text7 = NewText(new StiText(), "Text7", this.Text7__GetValue);
            this.Text7.BeforePrint += new EventHandler(this.Text7_Conditions);
            this.Text6 = NewText(new StiText(), "Text6", this.Text6__GetValue);
            this.GroupFooterBand2 = Named(new StiGroupFooterBand(), "GroupFooterBand2");
            this.Text25 = NewText(new StiText(), "Text25", this.Text25__GetValue);
            this.Text25_Count = new StiCountFunctionService();
            this.Text26 = NewText(new StiText(), "Text26", this.Text26__GetValue);
            this.Text26_Sum = new StiSumDecimalFunctionService();
            this.Text27 = NewText(new StiText(), "Text27", this.Text27__GetValue);
            this.Text28 = NewText(new StiText(), "Text28", this.Text28__GetValue);
            this.Text28_Sum = new StiSumDecimalFunctionService();
            this.Text29 = NewText(new StiText(), "Text29", this.Text29__GetValue);
            this.Text29_Sum = new StiSumDecimalFunctionService();
            this.GroupFooterBand1 = Named(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text1 = NewText(new StiText(), "Text1", this.Text1__GetValue);
            this.Text1_Count = new StiCountFunctionService();
            this.Text3 = NewText(new StiText(), "Text3", this.Text3__GetValue);
            this.Text3_Sum = new StiSumDecimalFunctionService();
            this.Text4 = NewText(new StiText(), "Text4", this.Text4__GetValue);
            this.Text36 = NewText(new StiText(), "Text36", this.Text36__GetValue);
            this.Text36_Sum = new StiSumDecimalFunctionService();
            this.Text38 = NewText(new StiText(), "Text38", this.Text38__GetValue);
            this.Text38_Sum = new StiSumDecimalFunctionService();
            this.FooterBand1 = Named(new StiFooterBand(), "FooterBand1");
            this.Text12 = NewText(new StiText(), "Text12", this.Text12__GetValue);
            this.Text12_Count = new StiCountFunctionService();
            this.SystemText2 = NewText(new StiSystemText(), "SystemText2", this.SystemText2__GetValue);
            this.SystemText2_Sum = new StiSumDecimalFunctionService();
            this.Text33 = NewText(new StiText(), "Text33", this.Text33__GetValue);
            this.SystemText1 = NewText(new StiSystemText(), "SystemText1", this.SystemText1__GetValue);
            this.SystemText1_Sum = new StiSumDecimalFunctionService();
            this.SystemText3 = NewText(new StiSystemText(), "SystemText3", this.SystemText3__GetValue);
            this.SystemText3_Sum = new StiSumDecimalFunctionService();
            this.Text57_Sum = new StiSumDecimalFunctionService();
            this.Text62_Sum = new StiSumDecimalFunctionService();
            this.Text59_Sum = new StiSumDecimalFunctionService();
            this.Text61_Sum = new StiSumDecimalFunctionService();
            this.Text32_Sum = new StiSumDecimalFunctionService();
            this.Text67_Sum = new StiSumDecimalFunctionService();
            this.Text34_Sum = new StiSumDecimalFunctionService();
            this.Text69_Sum = new StiSumDecimalFunctionService();
            this.Text46_Sum = new StiSumDecimalFunctionService();
            this.Text71_Sum = new StiSumDecimalFunctionService();
            this.Financeiro = new FinanceiroDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Financeiro_Resumo = new Financeiro_ResumoDataSource();
            // Each band a line (the title's, the day's and a title's as many as their texts take), each heading over
            // its column, each total under its column and beside its label.
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.GroupHeaderBand1, this.GroupFooterBand2, this.GroupFooterBand1, this.FooterBand1 })
                band.Height = 0.5;
            this.ReportTitleBand1.Height = 2.5;
            this.GroupHeaderBand2.Height = this.DataBand1.Height = 1;
            OnLine(0.5, this.Text2, this.Text11, this.Text14, this.Text22, this.Text51, this.Text17, this.Text16, this.Text18, this.Text19, this.Text21,
                this.Text23, this.Text6);
            OnLine(1, this.Text64);
            OnLine(1.5, this.Text63);
            OnLine(2, this.Text65);
            Column(2, this.Text14, this.Text9, this.Text27, this.Text4, this.Text33);
            Column(3, this.Text20);
            Column(3.8, this.Text22, this.Text49);
            Column(5.6, this.Text51, this.Text41, this.Text28, this.Text36, this.SystemText1);
            Column(7.2, this.Text17, this.Text43, this.Text29, this.Text38, this.SystemText3, this.Text8);
            Column(8.8, this.Text16, this.Text42, this.Text26, this.Text3, this.SystemText2);
            Column(10.4, this.Text18, this.Text44);
            Column(11, this.Text19, this.Text45);
            Column(13, this.Text21, this.Text48);
            Column(15, this.Text23, this.Text50, this.Text13, this.Text10);
            foreach (StiText date in new StiText[] { this.Text20, this.Text9, this.Text49 })
                date.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.InitializeComponent2();
            this.DataBand5.DataSourceName = "Financeiro_Resumo";
        }

        private static T Named<T>(T component, string name) where T : StiComponent
        {
            component.Name = name;
            return component;
        }

        private static T NewText<T>(T text, string name, StiGetValueEventHandler getValue) where T : StiText
        {
            Named(text, name).GetValue += getValue;
            return text;
        }
    }
}
