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
        /// texts, and the dialog controls that InitializeComponent2 does not create, names them, wires each text
        /// to its handler and the data band to Produtos, then hands over to InitializeComponent2, which creates
        /// the rest of the dialog, places everything and registers the totals, pages and data sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportAlias = "Comissão por Vendedor PDV - Sintético";
            this.Produtos = new ProdutosDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Text33_Count = new StiCountFunctionService();
            this.Text36_Sum = new StiSumDecimalFunctionService();
            this.Text25_Sum = new StiSumDecimalFunctionService();
            this.Text8_Sum = new StiSumDecimalFunctionService();
            this.Text9_Sum = new StiSumDecimalFunctionService();
            this.Text12_Sum = new StiSumDecimalFunctionService();
            this.Text20_Sum = new StiSumDecimalFunctionService();
            this.Text23_Sum = new StiSumDecimalFunctionService();
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.nomeFantasia = NewText("nomeFantasia", this.nomeFantasia__GetValue);
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.ColumnHeaderBand1 = new StiColumnHeaderBand();
            this.ColumnHeaderBand1.Name = "ColumnHeaderBand1";
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.StartPointPrimitive1 = new StiStartPointPrimitive();
            this.StartPointPrimitive1.Name = "StartPointPrimitive1";
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Produtos";
            // The values the handlers pass through TextFormat.Format are money (the format of the same texts in
            // the family's analytic report, 020).
            this.Text19 = NewNumber("Text19", this.Text19__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text52 = NewNumber("Text52", this.Text52__GetValue);
            this.Text2 = NewNumber("Text2", this.Text2__GetValue);
            this.Text4 = NewNumber("Text4", this.Text4__GetValue);
            this.Text11 = NewNumber("Text11", this.Text11__GetValue);
            this.Text17 = NewNumber("Text17", this.Text17__GetValue);
            this.Text22 = NewNumber("Text22", this.Text22__GetValue);
            this.ColumnFooterBand1 = new StiColumnFooterBand();
            this.ColumnFooterBand1.Name = "ColumnFooterBand1";
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text36 = NewNumber("Text36", this.Text36__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text25 = NewNumber("Text25", this.Text25__GetValue);
            this.Text8 = NewNumber("Text8", this.Text8__GetValue);
            this.Text9 = NewNumber("Text9", this.Text9__GetValue);
            this.Text12 = NewNumber("Text12", this.Text12__GetValue);
            this.Text20 = NewNumber("Text20", this.Text20__GetValue);
            this.Text23 = NewNumber("Text23", this.Text23__GetValue);
            this.EndPointPrimitive1 = new StiEndPointPrimitive();
            this.EndPointPrimitive1.Name = "EndPointPrimitive1";
            this.VerticalLinePrimitive1 = new StiVerticalLinePrimitive();
            this.VerticalLinePrimitive1.Name = "VerticalLinePrimitive1";
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(408, 360);
            this.GroupBoxControl3 = new StiGroupBoxControl();
            this.GroupBoxControl3.Name = "GroupBoxControl3";
            this.GroupBoxControl3.ClientRectangle = new RectangleD(8, 0, 384, 320);
            this.DataInicial = new StiDateTimePickerControl();
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.ClientRectangle = new RectangleD(112, 16, 96, 20);
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal = new StiDateTimePickerControl();
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.ClientRectangle = new RectangleD(272, 16, 96, 20);
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.VendedorDe = new StiTextBoxControl();
            this.VendedorDe.Name = "VendedorDe";
            this.VendedorDe.ClientRectangle = new RectangleD(112, 48, 96, 20);
            this.VendedorAte = new StiTextBoxControl();
            this.VendedorAte.Name = "VendedorAte";
            this.VendedorAte.ClientRectangle = new RectangleD(272, 48, 96, 20);
            this.LabelControl3 = new StiLabelControl();
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Text = "Data";
            this.LabelControl3.ClientRectangle = new RectangleD(8, 19, 64, 16);
            this.LabelControl4 = new StiLabelControl();
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Text = "Até :";
            this.LabelControl4.ClientRectangle = new RectangleD(232, 19, 32, 16);
            this.LabelControl1 = new StiLabelControl();
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Text = "Vendedor";
            this.LabelControl1.ClientRectangle = new RectangleD(8, 50, 56, 16);
            this.LabelControl2 = new StiLabelControl();
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Text = "Até:";
            this.LabelControl2.ClientRectangle = new RectangleD(232, 50, 32, 16);
            this.GroupBoxControl1 = new StiGroupBoxControl();
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Text = "Ordenar por:";
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 72, 360, 152);
            this.lbSortingColumns = new StiListBoxControl();
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.ClientRectangle = new RectangleD(8, 16, 144, 128);
            this.lbAvailableColumns = new StiListBoxControl();
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.ClientRectangle = new RectangleD(208, 16, 144, 128);
            this.InitializeComponent2();
            // Each band its lines, each label beside its value and each heading over the figures of its column.
            this.ReportTitleBand1.Height = 1.5;
            this.ColumnHeaderBand1.Height = 1;
            this.DataBand1.Height = 0.5;
            this.ColumnFooterBand1.Height = 1;
            this.PageFooterBand1.Height = 0.5;
            OnLine(0.5, this.Text27, this.Text32, this.Text26, this.Text15, this.Text29, this.Text46, this.Text1, this.Text3,
                this.Text10, this.Text14, this.Text21, this.Text33);
            OnLine(1, this.Text34, this.Text30, this.Text28, this.Text31);
            Column(1.5, this.Text32, this.Text18);
            Column(2.5, this.Text30);
            Column(4.5, this.Text37);
            Column(6, this.Text7);
            Column(7, this.Text26, this.Text28, this.Text29, this.Text19, this.Text36);
            Column(8.7, this.Text1, this.Text2, this.Text25);
            Column(9.5, this.Text31);
            Column(10.4, this.Text10, this.Text11, this.Text12);
            Column(12.1, this.Text14, this.Text17, this.Text20);
            Column(13.8, this.Text21, this.Text22, this.Text23);
            Column(14, this.Text13, this.nomeFantasia);
            Column(15.5, this.Text24, this.Text3, this.Text4, this.Text8);
            Column(17.2, this.Text46, this.Text52, this.Text9);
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
