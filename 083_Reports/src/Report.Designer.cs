using static Reports.Layout;
namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    /// <summary>
    /// The first designer part (the folder came without it): creates every band, text, aggregate,
    /// dialog control and data source that InitializeComponent2 does not create, wires the value,
    /// hyperlink and condition handlers of Report.cs, and calls InitializeComponent2.
    /// </summary>
    public partial class Report : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "Títulos Emitidos";
            this.Page1 = Named(new StiPage(), "Page1");
            this.PageHeaderBand1 = Named(new StiPageHeaderBand(), "PageHeaderBand1");
            this.Text13 = NewText(new StiText(), "Text13", this.Text13__GetValue);
            this.Text5 = NewText(new StiText(), "Text5", this.Text5__GetValue);
            this.Text2 = NewText(new StiText(), "Text2", this.Text2__GetValue);
            this.PageFooterBand1 = Named(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText(new StiText(), "Text6", this.Text6__GetValue);
            this.Text7 = NewText(new StiText(), "Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text30 = NewText(new StiText(), "Text30", this.Text30__GetValue);
            this.GroupFooterBand1 = Named(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text1 = NewText(new StiText(), "Text1", this.Text1__GetValue);
            this.Text1_Count = new StiCountFunctionService();
            this.Text4 = NewText(new StiText(), "Text4", this.Text4__GetValue);
            this.Text10 = NewText(new StiText(), "Text10", this.Text10__GetValue);
            this.Text10_Sum = new StiSumDecimalFunctionService();
            this.Text3 = NewText(new StiText(), "Text3", this.Text3__GetValue);
            this.Text3_Sum = new StiSumDecimalFunctionService();
            this.Text39 = NewText(new StiText(), "Text39", this.Text39__GetValue);
            this.Text40 = NewText(new StiText(), "Text40", this.Text40__GetValue);
            this.GroupHeaderBand1 = Named(new StiGroupHeaderBand(), "GroupHeaderBand1");
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text15 = NewText(new StiText(), "Text15", this.Text15__GetValue);
            this.Text22 = NewText(new StiText(), "Text22", this.Text22__GetValue);
            this.Text23 = NewText(new StiText(), "Text23", this.Text23__GetValue);
            this.Text24 = NewText(new StiText(), "Text24", this.Text24__GetValue);
            this.Text25 = NewText(new StiText(), "Text25", this.Text25__GetValue);
            this.Text26 = NewText(new StiText(), "Text26", this.Text26__GetValue);
            this.Text28 = NewText(new StiText(), "Text28", this.Text28__GetValue);
            this.Text29 = NewText(new StiText(), "Text29", this.Text29__GetValue);
            this.Text16 = NewText(new StiText(), "Text16", this.Text16__GetValue);
            this.Text16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text32 = NewText(new StiText(), "Text32", this.Text32__GetValue);
            this.DataBand1 = Named(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Financeiro";
            this.DataBand1.BeforePrint += new EventHandler(this.DataBand1_Conditions);
            this.Text11 = NewText(new StiText(), "Text11", this.Text11__GetValue);
            this.Text14 = NewText(new StiText(), "Text14", this.Text14__GetValue);
            this.Text14.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text17 = NewText(new StiText(), "Text17", this.Text17__GetValue);
            this.Text18 = NewText(new StiText(), "Text18", this.Text18__GetValue);
            this.Text20 = NewText(new StiText(), "Text20", this.Text20__GetValue);
            this.Text21 = NewText(new StiText(), "Text21", this.Text21__GetValue);
            this.Text8 = NewText(new StiText(), "Text8", this.Text8__GetValue);
            this.Text9 = NewText(new StiText(), "Text9", this.Text9__GetValue);
            this.Text31 = NewText(new StiText(), "Text31", this.Text31__GetValue);
            this.Text19 = NewText(new StiText(), "Text19", this.Text19__GetValue);
            this.FooterBand1 = Named(new StiFooterBand(), "FooterBand1");
            this.Text12 = NewText(new StiText(), "Text12", this.Text12__GetValue);
            this.Text12_Count = new StiCountFunctionService();
            this.Text33 = NewText(new StiText(), "Text33", this.Text33__GetValue);
            this.SystemText1 = NewText(new StiSystemText(), "SystemText1", this.SystemText1__GetValue);
            this.SystemText1_Sum = new StiSumDecimalFunctionService();
            this.SystemText2 = NewText(new StiSystemText(), "SystemText2", this.SystemText2__GetValue);
            this.SystemText2_Sum = new StiSumDecimalFunctionService();
            this.Text41 = NewText(new StiText(), "Text41", this.Text41__GetValue);
            this.Text42 = NewText(new StiText(), "Text42", this.Text42__GetValue);
            this.HeaderBand1 = Named(new StiHeaderBand(), "HeaderBand1");
            this.Text27 = NewText(new StiText(), "Text27", this.Text27__GetValue);
            this.GroupHeaderBand2 = Named(new StiGroupHeaderBand(), "GroupHeaderBand2");
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.DataBand2 = Named(new StiDataBand(), "DataBand2");
            this.DataBand2.DataSourceName = "Financeiro";
            this.GroupFooterBand2 = Named(new StiGroupFooterBand(), "GroupFooterBand2");
            this.Text34 = NewText(new StiText(), "Text34", this.Text34__GetValue);
            this.Text34.BeforePrint += new EventHandler(this.Text34_Conditions);
            this.Text36 = NewText(new StiText(), "Text36", this.Text36__GetValue);
            this.Text36.BeforePrint += new EventHandler(this.Text36_Conditions);
            this.Text36_Sum = new StiSumDecimalFunctionService();
            this.Text35 = NewText(new StiText(), "Text35", this.Text35__GetValue);
            this.Text35.BeforePrint += new EventHandler(this.Text35_Conditions);
            this.Text35_Sum = new StiSumDecimalFunctionService();
            this.Text37 = NewText(new StiText(), "Text37", this.Text37__GetValue);
            this.Text38 = NewText(new StiText(), "Text38", this.Text38__GetValue);
            // Each band a line (the page header's and the day's two), each heading over its column, each total under
            // its column and beside its label.
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.DataBand1, this.GroupFooterBand1, this.FooterBand1, this.HeaderBand1,
                this.GroupFooterBand2 })
                band.Height = 0.5;
            this.PageHeaderBand1.Height = this.GroupHeaderBand1.Height = 1;
            OnLine(0.5, this.Text2, this.Text22, this.Text15, this.Text23, this.Text25, this.Text26, this.Text28, this.Text29, this.Text32);
            Column(1.8, this.Text15, this.Text8);
            Column(2.8, this.Text9);
            Column(3, this.Text16);
            Column(4, this.Text4, this.Text33);
            Column(6, this.Text23, this.Text14, this.Text7);
            Column(7.6, this.Text39, this.Text41, this.Text37);
            Column(9.2, this.Text25, this.Text17, this.Text10, this.SystemText1, this.Text36);
            Column(10.6, this.Text40, this.Text42, this.Text38);
            Column(12, this.Text26, this.Text18, this.Text3, this.SystemText2, this.Text35);
            Column(13.4, this.Text28, this.Text20);
            Column(14, this.Text29, this.Text21);
            Column(15, this.Text13, this.Text6);
            Column(16, this.Text32, this.Text31);
            Column(18, this.Text19);
            this.Page1_Watermark = new StiWatermark();
            this.Form1 = Named(new StiForm(), "Form1");
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(240, 456);
            this.DataInicial = Named(new StiDateTimePickerControl(), "DataInicial");
            this.DataInicial.ClientRectangle = new RectangleD(128, 16, 96, 20);
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal = Named(new StiDateTimePickerControl(), "DataFinal");
            this.DataFinal.ClientRectangle = new RectangleD(128, 48, 96, 20);
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ClienteDe = Named(new StiTextBoxControl(), "ClienteDe");
            this.ClienteDe.ClientRectangle = new RectangleD(120, 88, 96, 20);
            this.ClienteAte = Named(new StiTextBoxControl(), "ClienteAte");
            this.ClienteAte.ClientRectangle = new RectangleD(120, 120, 96, 20);
            this.FormaDe = Named(new StiTextBoxControl(), "FormaDe");
            this.FormaDe.ClientRectangle = new RectangleD(120, 160, 96, 20);
            this.FormaAte = Named(new StiTextBoxControl(), "FormaAte");
            this.FormaAte.ClientRectangle = new RectangleD(120, 192, 96, 20);
            this.OpeFinDe = new StiTextBoxControl();
            this.Financeiro = new FinanceiroDataSource();
            this.Empresa = new EmpresaDataSource();
            this.InitializeComponent2();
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
