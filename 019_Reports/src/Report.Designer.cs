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
        /// First half of the report setup: creates the data sources, the aggregates, the page with its bands
        /// and texts, and the dialog controls that InitializeComponent2 does not create, names them, wires each
        /// text and the salesperson group to its handler, then hands over to InitializeComponent2, which places
        /// them and registers the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "Comissão por Vendedor PDV - Vendas Itens PDV";
            this.Produtos = new ProdutosDataSource();
            this.Empresa = new EmpresaDataSource();
            this.totVdaLiq_Sum = new StiSumDecimalFunctionService();
            this.totComissBruto_Sum = new StiSumDecimalFunctionService();
            this.totComissLiq_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.Text38_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum = new StiSumDecimalFunctionService();
            this.Text17_Sum = new StiSumDecimalFunctionService();
            this.Text21_CountDistinct = new StiCountDistinctFunctionService();
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.RodapePagina = new StiPageFooterBand();
            this.RodapePagina.Name = "RodapePagina";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.nomeFantasia = NewText("nomeFantasia", this.nomeFantasia__GetValue);
            this.Titulo = new StiReportTitleBand();
            this.Titulo.Name = "Titulo";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.StartPointPrimitive2 = new StiStartPointPrimitive();
            this.StartPointPrimitive2.Name = "StartPointPrimitive2";
            this.CabecalhoGrupo = new StiGroupHeaderBand();
            this.CabecalhoGrupo.Name = "CabecalhoGrupo";
            this.CabecalhoGrupo.GetValue += new StiValueEventHandler(this.CabecalhoGrupo__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.StartPointPrimitive5 = new StiStartPointPrimitive();
            this.StartPointPrimitive5.Name = "StartPointPrimitive5";
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Produtos";
            // The values the handlers pass through TextFormat.Format are money and quantities (the format of
            // the same texts in the analytic twin, 020).
            this.Text19 = NewNumber("Text19", this.Text19__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text2 = NewNumber("Text2", this.Text2__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text23 = NewNumber("Text23", this.Text23__GetValue);
            this.Text52 = NewNumber("Text52", this.Text52__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text11 = NewNumber("Text11", this.Text11__GetValue);
            this.Rodape = new StiGroupFooterBand();
            this.Rodape.Name = "Rodape";
            this.totVdaLiq = NewNumber("totVdaLiq", this.totVdaLiq__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.totComissBruto = NewNumber("totComissBruto", this.totComissBruto__GetValue);
            this.totComissLiq = NewNumber("totComissLiq", this.totComissLiq__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.RodapeGrupo = new StiFooterBand();
            this.RodapeGrupo.Name = "RodapeGrupo";
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text38 = NewNumber("Text38", this.Text38__GetValue);
            this.Text40 = NewNumber("Text40", this.Text40__GetValue);
            this.Text17 = NewNumber("Text17", this.Text17__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.EndPointPrimitive4 = new StiEndPointPrimitive();
            this.EndPointPrimitive4.Name = "EndPointPrimitive4";
            this.VerticalLinePrimitive4 = new StiVerticalLinePrimitive();
            this.VerticalLinePrimitive4.Name = "VerticalLinePrimitive4";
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
            this.InitializeComponent2();
            // Each band its lines, each label beside its value and each heading over the figures of its column.
            this.Titulo.Height = 1.5;
            this.CabecalhoGrupo.Height = 1;
            this.DataBand1.Height = 0.5;
            this.Rodape.Height = 1;
            this.RodapeGrupo.Height = 1;
            this.RodapePagina.Height = 0.5;
            OnLine(0.5, this.Text27, this.Text35, this.Text24, this.Text20, this.Text26, this.Text29, this.Text10, this.Text44,
                this.Text22, this.Text46, this.Text1, this.Text9, this.Text12, this.Text21);
            OnLine(1, this.Text34, this.Text30, this.Text33, this.Text31);
            Column(1.5, this.Text35);
            Column(2.5, this.Text30, this.Text8, this.Text26, this.Text18);
            Column(5, this.Text37, this.Text32);
            Column(6, this.Text7);
            Column(7, this.Text24, this.Text33);
            Column(8, this.Text29, this.Text19, this.totVdaLiq, this.Text38);
            Column(9.5, this.Text31);
            Column(10, this.Text10, this.Text2);
            Column(11.5, this.Text44, this.Text43);
            Column(12.5, this.Text22, this.Text23);
            Column(14, this.Text13, this.nomeFantasia, this.Text4, this.Text46, this.Text52, this.totComissBruto, this.Text40);
            Column(15.7, this.Text1, this.Text3);
            Column(17.4, this.Text9, this.Text11, this.totComissLiq, this.Text17);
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
