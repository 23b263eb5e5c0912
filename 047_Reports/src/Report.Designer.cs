using static Reports.Layout;
namespace Reports
{
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class Report : StiReport
    {
        /// <summary>
        /// First part of the report setup (the folder came without it): creates the data sources, the page with
        /// its bands (a group per supplier over the item lines of Vda, the supplier's totals and the grand totals
        /// of VendasTotais), their texts and aggregates, and the dialog with its two dates, names them, wires each
        /// text and the group condition to its handler, then hands over to InitializeComponent2, which builds the
        /// other dialog controls, places everything and registers the pages, aggregates and data sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportAlias = "Vendas Pdv - Itens por Fornecedor Sintético";
            this.ReportName = "Vendas Pdv - Itens por Fornecedor Sintético";
            this.Vda = new VdaDataSource();
            this.Empresa = new EmpresaDataSource();
            this.VendasTotais = new VendasTotaisDataSource();
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();

            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.Text39.GetHyperlink += new StiValueEventHandler(this.Text39__GetHyperlink);

            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text53 = NewText("Text53", this.Text53__GetValue);
            this.Text55 = NewText("Text55", this.Text55__GetValue);
            this.Text56 = NewText("Text56", this.Text56__GetValue);
            this.Text54 = NewText("Text54", this.Text54__GetValue);

            // One group per supplier (its condition is Vda.CODFORN).
            this.GroupHeader1 = new StiGroupHeaderBand();
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.GetValue += new StiValueEventHandler(this.GroupHeader1__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);

            this.DBItem = new StiDataBand();
            this.DBItem.Name = "DBItem";
            this.DBItem.DataSourceName = "Vda";
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text25 = NewNumber("Text25", this.Text25__GetValue);
            this.Text26 = NewNumber("Text26", this.Text26__GetValue);
            this.Text29 = NewNumber("Text29", this.Text29__GetValue);
            this.Text45 = NewNumber("Text45", this.Text45__GetValue);
            this.Text23 = NewNumber("Text23", this.Text23__GetValue);

            this.GroupFooter1 = new StiGroupFooterBand();
            this.GroupFooter1.Name = "GroupFooter1";
            this.Text27 = NewNumber("Text27", this.Text27__GetValue);
            this.Text27_Sum = new StiSumDecimalFunctionService();
            this.Text28 = NewNumber("Text28", this.Text28__GetValue);
            this.Text28_Sum1 = new StiSumDecimalFunctionService();
            this.Text28_Sum2 = new StiSumDecimalFunctionService();
            this.Text28_Sum3 = new StiSumDecimalFunctionService();
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text37 = NewNumber("Text37", this.Text37__GetValue);
            this.Text37_Sum = new StiSumDecimalFunctionService();
            this.Text38 = NewNumber("Text38", this.Text38__GetValue);
            this.Text38_Sum1 = new StiSumDecimalFunctionService();
            this.Text38_Sum2 = new StiSumDecimalFunctionService();
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text12_Count = new StiCountFunctionService();

            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text31 = NewNumber("Text31", this.Text31__GetValue);
            this.Text33 = NewNumber("Text33", this.Text33__GetValue);
            this.Text33_Sum1 = new StiSumDecimalFunctionService();
            this.Text33_Sum2 = new StiSumDecimalFunctionService();
            this.Text33_Sum3 = new StiSumDecimalFunctionService();
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text10 = NewNumber("Text10", this.Text10__GetValue);
            this.Text8 = NewNumber("Text8", this.Text8__GetValue);

            // The dialog's title is its Analítico twin's (046), whose dialog is the same.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.DataInicial = new StiDateTimePickerControl();
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.DataInicial.ClientRectangle = new RectangleD(112, 16, 96, 20);
            this.DataFinal = new StiDateTimePickerControl();
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.DataFinal.ClientRectangle = new RectangleD(112, 48, 96, 20);

            this.InitializeComponent2();

            // Each band its lines, each heading over the figures of its column, each label left of its value, in the
            // columns of the Analítico twin (046).
            this.PageFooterBand1.Height = 0.8;
            this.ReportTitleBand1.Height = 1.8;
            this.GroupHeader1.Height = 1.8;
            this.DBItem.Height = 0.5;
            this.GroupFooter1.Height = 1.2;
            this.FooterBand1.Height = 1.2;
            OnLine(0.8, this.Text55, this.Text53);
            OnLine(1.3, this.Text56, this.Text54);
            OnLine(0.5, this.Text19, this.Text21, this.Text22, this.Text24);
            OnLine(1, this.Text2, this.Text4, this.Text11, this.Text14, this.Text17, this.Text42, this.Text30);
            OnLine(0.2, this.Text12, this.Text35, this.Text37, this.Text27, this.Text38, this.Text36, this.Text10, this.Text31, this.Text8);
            OnLine(0.7, this.Text32, this.Text28, this.Text34, this.Text33);
            Column(14.8, this.Text13);
            Column(3.6, this.Text39);
            Column(16, this.Text6);
            Column(2, this.Text53, this.Text54, this.Text15, this.Text21);
            Column(3.2, this.Text16);
            Column(10, this.Text18);
            Column(6, this.Text22);
            Column(7.4, this.Text24);
            Column(2.2, this.Text4, this.Text3);
            Column(9.6, this.Text35, this.Text36);
            Column(11.4, this.Text11, this.Text26);
            Column(12.8, this.Text14, this.Text23, this.Text37, this.Text10);
            Column(14.4, this.Text17, this.Text25, this.Text27, this.Text31, this.Text32, this.Text34);
            Column(16, this.Text42, this.Text45, this.Text38, this.Text8);
            Column(17.4, this.Text30, this.Text29, this.Text28, this.Text33);
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        // The texts whose handlers pass a quantity, money or percentage through TextFormat.Format.
        private static StiText NewNumber(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }
    }
}
