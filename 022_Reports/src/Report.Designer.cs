using static Reports.Layout;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Reports
{
    public partial class Report
    {
        /// <summary>
        /// First half of the report setup: creates the data sources, the totals, the page with its bands and
        /// texts, and the form with the two labels that InitializeComponent2 does not create, names them, wires
        /// each text, group and band to its handler, then hands over to InitializeComponent2, which creates the
        /// rest of the dialog, places everything and registers the totals, pages and data sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportAlias = "Comissão por Vendedor - Itens Taxa Serviço";
            this.Produtos = new ProdutosDataSource();
            this.Empresa = new EmpresaDataSource();
            this.LstVendedores = new LstVendedoresDataSource();
            this.LstGeneros = new LstGenerosDataSource();
            this.LstGrupos = new LstGruposDataSource();
            this.Text19_Sum = new StiSumDecimalFunctionService();
            this.Text2_Sum = new StiSumDecimalFunctionService();
            this.Text52_Sum = new StiSumDecimalFunctionService();
            this.Text9_Sum = new StiSumDecimalFunctionService();
            this.Text21_Sum = new StiSumDecimalFunctionService();
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text36_Sum = new StiSumDecimalFunctionService();
            this.Text25_Sum = new StiSumDecimalFunctionService();
            this.Text4_Sum = new StiSumDecimalFunctionService();
            this.Text17_Sum = new StiSumDecimalFunctionService();
            this.Text31_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum = new StiSumDecimalFunctionService();
            this.Text11_Sum = new StiSumDecimalFunctionService();
            this.Text24_Sum = new StiSumDecimalFunctionService();
            this.Text35_Sum = new StiSumDecimalFunctionService();
            this.Text38_Sum = new StiSumDecimalFunctionService();
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.PageHeaderBand1 = new StiPageHeaderBand();
            this.PageHeaderBand1.Name = "PageHeaderBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            // Seller, then barcode, then service-fee percentage: the groups and their handlers.
            this.GroupHeaderBand2 = new StiGroupHeaderBand();
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.GroupHeaderBand2.BeforePrint += new System.EventHandler(this.GroupHeaderBand2_BeforePrint);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.GroupHeaderBand3 = new StiGroupHeaderBand();
            this.GroupHeaderBand3.Name = "GroupHeaderBand3";
            this.GroupHeaderBand3.GetValue += new StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            this.GroupHeaderBand3.AfterPrint += new System.EventHandler(this.GroupHeaderBand3_AfterPrint);
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Produtos";
            this.GroupFooterBand3 = new StiGroupFooterBand();
            this.GroupFooterBand3.Name = "GroupFooterBand3";
            this.GroupFooterBand3.BeforePrint += new System.EventHandler(this.GroupFooterBand3_BeforePrint);
            this.GroupFooterBand3.BeforePrint += new System.EventHandler(this.GroupFooterBand3_Conditions);
            // The texts whose handlers pass their values through TextFormat.Format hold money, quantities and
            // percentages (the format of the same texts in the family's reports, 019 and 020).
            this.Text19 = NewNumber("Text19", this.Text19__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text2 = NewNumber("Text2", this.Text2__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text23 = NewNumber("Text23", this.Text23__GetValue);
            this.Text52 = NewNumber("Text52", this.Text52__GetValue);
            this.Text9 = NewNumber("Text9", this.Text9__GetValue);
            this.Text21 = NewNumber("Text21", this.Text21__GetValue);
            this.Text30 = NewNumber("Text30", this.Text30__GetValue);
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.GroupFooterBand2 = new StiGroupFooterBand();
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text36 = NewNumber("Text36", this.Text36__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text25 = NewNumber("Text25", this.Text25__GetValue);
            this.Text4 = NewNumber("Text4", this.Text4__GetValue);
            this.Text17 = NewNumber("Text17", this.Text17__GetValue);
            this.Text31 = NewNumber("Text31", this.Text31__GetValue);
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text40 = NewNumber("Text40", this.Text40__GetValue);
            this.Text11 = NewNumber("Text11", this.Text11__GetValue);
            this.Text24 = NewNumber("Text24", this.Text24__GetValue);
            this.Text35 = NewNumber("Text35", this.Text35__GetValue);
            this.Text38 = NewNumber("Text38", this.Text38__GetValue);
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(400, 368);
            this.LabelControl1 = new StiLabelControl();
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Text = "Vendedor";
            this.LabelControl1.ClientRectangle = new RectangleD(16, 48, 56, 16);
            this.LabelControl2 = new StiLabelControl();
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Text = "Até:";
            this.LabelControl2.ClientRectangle = new RectangleD(88, 80, 24, 16);
            this.InitializeComponent2();
            // Each band its lines, each label beside its value and each heading over the figures of its column.
            this.PageHeaderBand1.Height = 1;
            this.PageFooterBand1.Height = 0.8;
            this.GroupHeaderBand2.Height = 1.3;
            foreach (StiBand band in new StiBand[] { this.GroupFooterBand3, this.GroupFooterBand2, this.FooterBand1 })
                band.Height = 0.5;
            OnLine(0.5, this.Text34, this.Text27, this.Text20, this.Text26, this.Text29, this.Text10, this.Text44, this.Text22,
                this.Text46, this.Text3, this.Text14, this.Text28);
            Column(2, this.Text8, this.Text26, this.Text18);
            Column(3.6, this.Text1);
            Column(5.5, this.Text37, this.Text32);
            Column(7, this.Text27);
            Column(8.5, this.Text29, this.Text19, this.Text36, this.Text11);
            Column(10, this.Text10, this.Text2);
            Column(11.5, this.Text44, this.Text43);
            Column(12.3, this.Text22, this.Text23);
            Column(13.5, this.Text46, this.Text52, this.Text25, this.Text40);
            Column(14, this.Text13);
            Column(15, this.Text3, this.Text9, this.Text4, this.Text24);
            Column(16.3, this.Text14, this.Text21, this.Text17, this.Text35, this.Text6);
            Column(17.7, this.Text28, this.Text30, this.Text31, this.Text38);
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        private static StiText NewNumber(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }
    }
}
