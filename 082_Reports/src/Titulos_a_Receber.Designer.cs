using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// The first designer part (the folder came without it): creates every component, aggregate,
    /// dialog control and data source that InitializeComponent3 places, wires the value, hyperlink,
    /// condition and click handlers of the other parts, and calls InitializeComponent3.
    /// </summary>
    public partial class Titulos_a_Receber : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Titulos_a_Receber";
            this.ReportAlias = "Títulos a Receber";
            this.Page1 = Named(new StiPage(), "Page1");
            this.PageFooterBand1 = Named(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText(new StiText(), "Text6", this.Text6__GetValue);
            this.Text7 = NewText(new StiText(), "Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text35 = NewText(new StiText(), "Text35", this.Text35__GetValue);
            this.Text35.GetHyperlink += new StiValueEventHandler(this.Text35__GetHyperlink);
            this.ReportTitleBand1 = Named(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText(new StiText(), "Text13", this.Text13__GetValue);
            this.Text5 = NewText(new StiText(), "Text5", this.Text5__GetValue);
            this.Text2 = NewText(new StiText(), "Text2", this.Text2__GetValue);
            this.Text64 = NewText(new StiText(), "Text64", this.Text64__GetValue);
            this.Text63 = NewText(new StiText(), "Text63", this.Text63__GetValue);
            this.Text65 = NewText(new StiText(), "Text65", this.Text65__GetValue);
            this.GroupHeaderBand3 = Named(new StiGroupHeaderBand(), "GroupHeaderBand3");
            this.GroupHeaderBand3.GetValue += new StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            this.GroupHeaderBand6 = Named(new StiGroupHeaderBand(), "GroupHeaderBand6");
            this.GroupHeaderBand6.GetValue += new StiValueEventHandler(this.GroupHeaderBand6__GetValue);
            this.Text57 = NewText(new StiText(), "Text57", this.Text57__GetValue);
            this.Text58 = NewText(new StiText(), "Text58", this.Text58__GetValue);
            this.GroupHeaderBand1 = Named(new StiGroupHeaderBand(), "GroupHeaderBand1");
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text15 = NewText(new StiText(), "Text15", this.Text15__GetValue);
            this.Text22 = NewText(new StiText(), "Text22", this.Text22__GetValue);
            this.Text24 = NewText(new StiText(), "Text24", this.Text24__GetValue);
            this.Text16 = NewText(new StiText(), "Text16", this.Text16__GetValue);
            this.Text23 = NewText(new StiText(), "Text23", this.Text23__GetValue);
            this.Text25 = NewText(new StiText(), "Text25", this.Text25__GetValue);
            this.Text26 = NewText(new StiText(), "Text26", this.Text26__GetValue);
            this.Text28 = NewText(new StiText(), "Text28", this.Text28__GetValue);
            this.Text32 = NewText(new StiText(), "Text32", this.Text32__GetValue);
            this.Text19 = NewText(new StiText(), "Text19", this.Text19__GetValue);
            this.Text29 = NewText(new StiText(), "Text29", this.Text29__GetValue);
            this.Text30 = NewText(new StiText(), "Text30", this.Text30__GetValue);
            this.DataBand1 = Named(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Financeiro";
            this.Text11 = NewText(new StiText(), "Text11", this.Text11__GetValue);
            this.Text11.BeforePrint += new EventHandler(this.Text11_Conditions);
            this.Text8 = NewText(new StiText(), "Text8", this.Text8__GetValue);
            this.Text8.BeforePrint += new EventHandler(this.Text8_Conditions);
            this.Text9 = NewText(new StiText(), "Text9", this.Text9__GetValue);
            this.Text9.BeforePrint += new EventHandler(this.Text9_Conditions);
            this.Text14 = NewText(new StiText(), "Text14", this.Text14__GetValue);
            this.Text14.BeforePrint += new EventHandler(this.Text14_Conditions);
            this.Text17 = NewText(new StiText(), "Text17", this.Text17__GetValue);
            this.Text17.BeforePrint += new EventHandler(this.Text17_Conditions);
            this.Text18 = NewText(new StiText(), "Text18", this.Text18__GetValue);
            this.Text18.BeforePrint += new EventHandler(this.Text18_Conditions);
            this.Text20 = NewText(new StiText(), "Text20", this.Text20__GetValue);
            this.Text20.BeforePrint += new EventHandler(this.Text20_Conditions);
            this.Text21 = NewText(new StiText(), "Text21", this.Text21__GetValue);
            this.Text21.BeforePrint += new EventHandler(this.Text21_Conditions);
            this.Text31 = NewText(new StiText(), "Text31", this.Text31__GetValue);
            this.Text31.BeforePrint += new EventHandler(this.Text31_Conditions);
            this.Text27 = NewText(new StiText(), "Text27", this.Text27__GetValue);
            this.Text27.BeforePrint += new EventHandler(this.Text27_Conditions);
            this.Text34 = NewText(new StiText(), "Text34", this.Text34__GetValue);
            this.Text34.BeforePrint += new EventHandler(this.Text34_Conditions);
            this.GroupFooterBand1 = Named(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text1 = NewText(new StiText(), "Text1", this.Text1__GetValue);
            this.Text1_Count = new StiCountFunctionService();
            this.Text3 = NewText(new StiText(), "Text3", this.Text3__GetValue);
            this.Text3_Sum = new StiSumDecimalFunctionService();
            this.Text4 = NewText(new StiText(), "Text4", this.Text4__GetValue);
            this.Text10 = NewText(new StiText(), "Text10", this.Text10__GetValue);
            this.Text10_Sum = new StiSumDecimalFunctionService();
            this.GroupFooterBand5 = Named(new StiGroupFooterBand(), "GroupFooterBand5");
            this.Text55 = NewText(new StiText(), "Text55", this.Text55__GetValue);
            this.Text55_Count = new StiCountFunctionService();
            this.Text56 = NewText(new StiText(), "Text56", this.Text56__GetValue);
            this.Text56_Sum = new StiSumDecimalFunctionService();
            this.Text49 = NewText(new StiText(), "Text49", this.Text49__GetValue);
            this.Text50 = NewText(new StiText(), "Text50", this.Text50__GetValue);
            this.Text50_Sum = new StiSumDecimalFunctionService();
            this.GroupFooterBand8 = Named(new StiGroupFooterBand(), "GroupFooterBand8");
            this.Text59 = NewText(new StiText(), "Text59", this.Text59__GetValue);
            this.Text59_Count = new StiCountFunctionService();
            this.Text60 = NewText(new StiText(), "Text60", this.Text60__GetValue);
            this.Text60_Sum = new StiSumDecimalFunctionService();
            this.Text61 = NewText(new StiText(), "Text61", this.Text61__GetValue);
            this.Text62 = NewText(new StiText(), "Text62", this.Text62__GetValue);
            this.Text62_Sum = new StiSumDecimalFunctionService();
            this.FooterBand1 = Named(new StiFooterBand(), "FooterBand1");
            this.Text12 = NewText(new StiText(), "Text12", this.Text12__GetValue);
            this.Text12_Count = new StiCountFunctionService();
            this.SystemText2 = NewText(new StiSystemText(), "SystemText2", this.SystemText2__GetValue);
            this.SystemText2_Sum = new StiSumDecimalFunctionService();
            this.Text33 = NewText(new StiText(), "Text33", this.Text33__GetValue);
            this.GroupHeaderBand2 = Named(new StiGroupHeaderBand(), "GroupHeaderBand2");
            this.Text38 = NewText(new StiText(), "Text38", this.Text38__GetValue);
            this.Text39 = NewText(new StiText(), "Text39", this.Text39__GetValue);
            this.Text40 = NewText(new StiText(), "Text40", this.Text40__GetValue);
            this.GroupHeaderBand5 = Named(new StiGroupHeaderBand(), "GroupHeaderBand5");
            this.GroupHeaderBand5.GetValue += new StiValueEventHandler(this.GroupHeaderBand5__GetValue);
            this.DataBand3 = Named(new StiDataBand(), "DataBand3");
            this.DataBand3.DataSourceName = "Financeiro_Resumo";
            this.GroupFooterBand2 = Named(new StiGroupFooterBand(), "GroupFooterBand2");
            this.Text36 = NewText(new StiText(), "Text36", this.Text36__GetValue);
            this.Text36.BeforePrint += new EventHandler(this.Text36_Conditions);
            this.Text37 = NewText(new StiText(), "Text37", this.Text37__GetValue);
            this.Text37.BeforePrint += new EventHandler(this.Text37_Conditions);
            this.Text37_Sum = new StiSumDecimalFunctionService();
            this.GroupFooterBand3 = Named(new StiGroupFooterBand(), "GroupFooterBand3");
            this.Text41 = NewText(new StiText(), "Text41", this.Text41__GetValue);
            this.Text42 = NewText(new StiText(), "Text42", this.Text42__GetValue);
            this.Text42_Sum = new StiSumDecimalFunctionService();
            this.Page1_Watermark = new StiWatermark();
            this.Page2 = Named(new StiPage(), "Page2");
            this.PageFooterBand2 = Named(new StiPageFooterBand(), "PageFooterBand2");
            this.Text51 = NewText(new StiText(), "Text51", this.Text51__GetValue);
            this.Text52 = NewText(new StiText(), "Text52", this.Text52__GetValue);
            this.Text52.GetHyperlink += new StiValueEventHandler(this.Text52__GetHyperlink);
            this.Text53 = NewText(new StiText(), "Text53", this.Text53__GetValue);
            this.Text53.GetHyperlink += new StiValueEventHandler(this.Text53__GetHyperlink);
            this.ReportTitleBand2 = Named(new StiReportTitleBand(), "ReportTitleBand2");
            this.Text54 = NewText(new StiText(), "Text54", this.Text54__GetValue);
            this.Text45 = NewText(new StiText(), "Text45", this.Text45__GetValue);
            this.Text47 = NewText(new StiText(), "Text47", this.Text47__GetValue);
            this.GroupHeaderBand4 = Named(new StiGroupHeaderBand(), "GroupHeaderBand4");
            this.GroupHeaderBand7 = Named(new StiGroupHeaderBand(), "GroupHeaderBand7");
            this.GroupHeaderBand7.GetValue += new StiValueEventHandler(this.GroupHeaderBand7__GetValue);
            this.Text86 = NewText(new StiText(), "Text86", this.Text86__GetValue);
            this.Text87 = NewText(new StiText(), "Text87", this.Text87__GetValue);
            this.Text43 = NewText(new StiText(), "Text43", this.Text43__GetValue);
            this.Text43_Sum = new StiSumDecimalFunctionService();
            this.GroupHeaderBand8 = Named(new StiGroupHeaderBand(), "GroupHeaderBand8");
            this.GroupHeaderBand8.GetValue += new StiValueEventHandler(this.GroupHeaderBand8__GetValue);
            this.Text88 = NewText(new StiText(), "Text88", this.Text88__GetValue);
            this.Text93 = NewText(new StiText(), "Text93", this.Text93__GetValue);
            this.Text48 = NewText(new StiText(), "Text48", this.Text48__GetValue);
            this.Text48_Sum = new StiSumDecimalFunctionService();
            this.DataBand5 = Named(new StiDataBand(), "DataBand5");
            this.DataBand5.DataSourceName = "Financeiro_Resumo";
            this.Text94 = NewText(new StiText(), "Text94", this.Text94__GetValue);
            this.Text94.BeforePrint += new EventHandler(this.Text94_Conditions);
            this.Text95 = NewText(new StiText(), "Text95", this.Text95__GetValue);
            this.Text95.BeforePrint += new EventHandler(this.Text95_Conditions);
            this.GroupFooterBand6 = Named(new StiGroupFooterBand(), "GroupFooterBand6");
            this.GroupFooterBand7 = Named(new StiGroupFooterBand(), "GroupFooterBand7");
            this.GroupFooterBand4 = Named(new StiGroupFooterBand(), "GroupFooterBand4");
            this.Text44 = NewText(new StiText(), "Text44", this.Text44__GetValue);
            this.Text46 = NewText(new StiText(), "Text46", this.Text46__GetValue);
            this.Text46_Sum = new StiSumDecimalFunctionService();
            this.Page2_Watermark = new StiWatermark();
            this.Form1 = Named(new StiForm(), "Form1");
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(240, 416);
            this.DataInicial = Named(new StiDateTimePickerControl(), "DataInicial");
            this.DataInicial.ClientRectangle = new RectangleD(120, 8, 96, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.DataFinal = Named(new StiDateTimePickerControl(), "DataFinal");
            this.DataFinal.ClientRectangle = new RectangleD(120, 40, 96, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.ClienteDe = Named(new StiTextBoxControl(), "ClienteDe");
            this.ClienteDe.ClientRectangle = new RectangleD(120, 72, 96, 20);
            this.ClienteAte = Named(new StiTextBoxControl(), "ClienteAte");
            this.ClienteAte.ClientRectangle = new RectangleD(120, 104, 96, 20);
            this.FormaDe = Named(new StiTextBoxControl(), "FormaDe");
            this.FormaDe.ClientRectangle = new RectangleD(120, 136, 96, 20);
            this.FormaAte = Named(new StiTextBoxControl(), "FormaAte");
            this.FormaAte.ClientRectangle = new RectangleD(120, 168, 96, 20);
            this.OpeFinDe = Named(new StiTextBoxControl(), "OpeFinDe");
            this.OpeFinDe.ClientRectangle = new RectangleD(120, 200, 96, 20);
            this.OpeFinAte = Named(new StiTextBoxControl(), "OpeFinAte");
            this.OpeFinAte.ClientRectangle = new RectangleD(120, 232, 96, 20);
            this.ButtonControl1 = Named(new StiButtonControl(), "ButtonControl1");
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 328, 96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = Named(new StiButtonControl(), "ButtonControl2");
            this.ButtonControl2.ClientRectangle = new RectangleD(120, 328, 96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.LabelControl1 = Named(new StiLabelControl(), "LabelControl1");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 104, 16);
            this.LabelControl1.Text = "Data Vcto. Inicial :";
            this.LabelControl2 = Named(new StiLabelControl(), "LabelControl2");
            this.LabelControl2.ClientRectangle = new RectangleD(8, 40, 104, 16);
            this.LabelControl2.Text = "Data Vcto. Final : ";
            this.LabelControl3 = Named(new StiLabelControl(), "LabelControl3");
            this.LabelControl3.ClientRectangle = new RectangleD(8, 72, 104, 16);
            this.LabelControl3.Text = "Cliente De:";
            this.LabelControl4 = Named(new StiLabelControl(), "LabelControl4");
            this.LabelControl4.ClientRectangle = new RectangleD(8, 104, 104, 16);
            this.LabelControl4.Text = "Cliente Até:";
            this.LabelControl5 = Named(new StiLabelControl(), "LabelControl5");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 136, 104, 16);
            this.LabelControl5.Text = "Forma Pgto. De:";
            this.LabelControl6 = Named(new StiLabelControl(), "LabelControl6");
            this.LabelControl6.ClientRectangle = new RectangleD(8, 168, 104, 16);
            this.LabelControl6.Text = "Forma Pgto. Até:";
            this.LabelControl7 = Named(new StiLabelControl(), "LabelControl7");
            this.LabelControl7.ClientRectangle = new RectangleD(8, 360, 208, 16);
            this.LabelControl7.Text = "(c) DRABERIX Solus Report";
            this.LabelControl10 = Named(new StiLabelControl(), "LabelControl10");
            this.LabelControl10.ClientRectangle = new RectangleD(8, 200, 104, 16);
            this.LabelControl10.Text = "Oper. Financ. De:";
            this.LabelControl11 = Named(new StiLabelControl(), "LabelControl11");
            this.LabelControl11.ClientRectangle = new RectangleD(8, 232, 104, 16);
            this.LabelControl11.Text = "Oper. Financ. Até:";
            this.txtSitTituloDe = Named(new StiTextBoxControl(), "txtSitTituloDe");
            this.txtSitTituloDe.ClientRectangle = new RectangleD(120, 264, 96, 20);
            this.txtSitTituloAte = Named(new StiTextBoxControl(), "txtSitTituloAte");
            this.txtSitTituloAte.ClientRectangle = new RectangleD(120, 296, 96, 20);
            this.LabelControl8 = Named(new StiLabelControl(), "LabelControl8");
            this.LabelControl8.ClientRectangle = new RectangleD(8, 264, 104, 16);
            this.LabelControl8.Text = "Cód. Situação De:";
            this.LabelControl9 = Named(new StiLabelControl(), "LabelControl9");
            this.LabelControl9.ClientRectangle = new RectangleD(8, 296, 104, 16);
            this.LabelControl9.Text = "Cód. Situação Até:";
            this.Titulos_a_Receber_PrinterSettings = new StiPrinterSettings();
            this.Financeiro = new FinanceiroDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Financeiro_Resumo = new Financeiro_ResumoDataSource();
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // Each band a line (the title's and the headings' as many as their texts take), each heading over its
            // column, each total under its column and beside its label; the dates printed as the siblings' (004).
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.GroupHeaderBand6, this.DataBand1, this.GroupFooterBand1,
                this.GroupFooterBand5, this.GroupFooterBand8, this.FooterBand1, this.GroupFooterBand2, this.GroupFooterBand3,
                this.PageFooterBand2, this.GroupHeaderBand7, this.GroupHeaderBand8, this.DataBand5, this.GroupFooterBand4 })
                band.Height = 0.5;
            this.ReportTitleBand1.Height = 2.5;
            this.GroupHeaderBand1.Height = this.GroupHeaderBand2.Height = this.ReportTitleBand2.Height = 1;
            OnLine(0.5, this.Text2, this.Text47, this.Text22, this.Text15, this.Text23, this.Text30, this.Text25, this.Text26, this.Text28,
                this.Text19, this.Text32, this.Text29, this.Text38, this.Text39);
            OnLine(1, this.Text64);
            OnLine(1.5, this.Text63);
            OnLine(2, this.Text65);
            Column(1.8, this.Text15, this.Text8);
            Column(2.8, this.Text9);
            Column(3, this.Text58, this.Text16);
            Column(6, this.Text23, this.Text14, this.Text4, this.Text49, this.Text61, this.Text33, this.Text39, this.Text37, this.Text42,
                this.Text87, this.Text93, this.Text44, this.Text7, this.Text52);
            Column(7.6, this.Text30, this.Text34);
            Column(8, this.Text43, this.Text48, this.Text95, this.Text46);
            Column(9.2, this.Text25, this.Text17, this.Text10, this.Text50, this.Text62);
            Column(10.8, this.Text26, this.Text18, this.Text3, this.Text56, this.Text60, this.SystemText2);
            Column(12.4, this.Text28, this.Text20);
            Column(13, this.Text19, this.Text21, this.Text13, this.Text54);
            Column(15, this.Text32, this.Text31, this.Text6, this.Text51);
            Column(17, this.Text29, this.Text27);
            foreach (StiText date in new StiText[] { this.Text16, this.Text14, this.Text34 })
                date.TextFormat = new StiDateFormatService("d", " ");
            this.InitializeComponent3();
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
