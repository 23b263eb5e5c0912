using static Reports.Layout;
namespace Reports
{
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Sintético : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// First part of the designer code: creates every component that InitializeComponent3 places (the data
        /// sources, the aggregates, the page with its bands, texts and lines, the dialog form and its controls),
        /// names them, wires the texts' GetValue, the two groups' keys and the dialog's handlers, and hands over to
        /// InitializeComponent3, which builds the component tree and wires the render handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Comissão por Vendedor PDV - Vendas Itens Líquido PDV - Sintético";
            this.ReportAlias = "Comissão por Vendedor PDV - Vendas Itens Líquido PDV - Sintético";
            this.Produtos = new ProdutosDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Text25_Sum = new StiSumDecimalFunctionService();
            this.Text58_Sum = new StiSumDecimalFunctionService();
            this.Text59_Sum = new StiSumDecimalFunctionService();
            this.Text60_Sum = new StiSumDecimalFunctionService();
            this.Text52_Sum = new StiSumDecimalFunctionService();
            this.Text11_Sum = new StiSumDecimalFunctionService();
            this.Text19_Sum = new StiSumDecimalFunctionService();
            this.Text38_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum = new StiSumDecimalFunctionService();
            this.Text17_Sum = new StiSumDecimalFunctionService();
            this.Text21_CountDistinct = new StiCountDistinctFunctionService();
            this.Text41_Sum = new StiSumDecimalFunctionService();
            this.Text45_Sum = new StiSumDecimalFunctionService();
            this.Text54_Sum = new StiSumDecimalFunctionService();
            this.Text26_Sum = new StiSumDecimalFunctionService();
            this.totVdaLiq_Sum = new StiSumDecimalFunctionService();
            this.totComissBruto_Sum = new StiSumDecimalFunctionService();
            this.totComissLiq_Sum = new StiSumDecimalFunctionService();
            this.Text28_Sum = new StiSumDecimalFunctionService();
            this.Text42_Sum = new StiSumDecimalFunctionService();
            this.Text53_Sum = new StiSumDecimalFunctionService();
            this.Text20_Sum = new StiSumDecimalFunctionService();
            this.Text12_CountDistinct = new StiCountDistinctFunctionService();

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.RodapePagina = new StiPageFooterBand();
            this.RodapePagina.Name = "RodapePagina";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.nomeFantasia = NewText("nomeFantasia", this.nomeFantasia__GetValue);
            this.HeaderBand1 = new StiHeaderBand();
            this.HeaderBand1.Name = "HeaderBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            // The salesperson group: its header holds the salesperson and the column titles.
            this.CabecalhoGrupo = new StiGroupHeaderBand();
            this.CabecalhoGrupo.Name = "CabecalhoGrupo";
            this.CabecalhoGrupo.GetValue += new StiValueEventHandler(this.CabecalhoGrupo__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.venda = NewText("venda", this.venda__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text50 = NewText("Text50", this.Text50__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.StartPointPrimitive7 = NewStartPoint("StartPointPrimitive7");
            this.EndPointPrimitive6 = NewEndPoint("EndPointPrimitive6");
            // The customer (or product) group, inside the salesperson's; its footer is the report's line.
            this.Agrupamento = new StiGroupHeaderBand();
            this.Agrupamento.Name = "Agrupamento";
            this.Agrupamento.GetValue += new StiValueEventHandler(this.Agrupamento__GetValue);
            this.StartPointPrimitive5 = NewStartPoint("StartPointPrimitive5");
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Produtos";
            this.StartPointPrimitive1 = NewStartPoint("StartPointPrimitive1");
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.Text25 = NewNumber("Text25", this.Text25__GetValue);
            this.Text58 = NewNumber("Text58", this.Text58__GetValue);
            this.Text59 = NewNumber("Text59", this.Text59__GetValue);
            this.Text60 = NewNumber("Text60", this.Text60__GetValue);
            this.lblCodigo = NewText("lblCodigo", this.lblCodigo__GetValue);
            this.lblDescricao_Cliente = NewText("lblDescricao_Cliente", this.lblDescricao_Cliente__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text52 = NewNumber("Text52", this.Text52__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text11 = NewNumber("Text11", this.Text11__GetValue);
            this.Text19 = NewNumber("Text19", this.Text19__GetValue);
            this.StartPointPrimitive6 = NewStartPoint("StartPointPrimitive6");
            this.StartPointPrimitive9 = NewStartPoint("StartPointPrimitive9");
            this.EndPointPrimitive8 = NewEndPoint("EndPointPrimitive8");
            this.EndPointPrimitive1 = NewEndPoint("EndPointPrimitive1");
            // The salesperson's footer.
            this.Rodape = new StiGroupFooterBand();
            this.Rodape.Name = "Rodape";
            this.totVdaLiq = NewNumber("totVdaLiq", this.totVdaLiq__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.totComissBruto = NewNumber("totComissBruto", this.totComissBruto__GetValue);
            this.totComissLiq = NewNumber("totComissLiq", this.totComissLiq__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text28 = NewNumber("Text28", this.Text28__GetValue);
            this.Text42 = NewNumber("Text42", this.Text42__GetValue);
            this.Text53 = NewNumber("Text53", this.Text53__GetValue);
            this.Text20 = NewNumber("Text20", this.Text20__GetValue);
            this.StartPointPrimitive3 = NewStartPoint("StartPointPrimitive3");
            this.EndPointPrimitive2 = NewEndPoint("EndPointPrimitive2");
            this.StartPointPrimitive10 = NewStartPoint("StartPointPrimitive10");
            this.EndPointPrimitive9 = NewEndPoint("EndPointPrimitive9");
            this.EndPointPrimitive5 = NewEndPoint("EndPointPrimitive5");
            // The footer of the data band: the grand total.
            this.RodapeGrupo = new StiFooterBand();
            this.RodapeGrupo.Name = "RodapeGrupo";
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text38 = NewNumber("Text38", this.Text38__GetValue);
            this.Text40 = NewNumber("Text40", this.Text40__GetValue);
            this.Text17 = NewNumber("Text17", this.Text17__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text41 = NewNumber("Text41", this.Text41__GetValue);
            this.Text45 = NewNumber("Text45", this.Text45__GetValue);
            this.Text54 = NewNumber("Text54", this.Text54__GetValue);
            this.Text26 = NewNumber("Text26", this.Text26__GetValue);
            this.StartPointPrimitive4 = NewStartPoint("StartPointPrimitive4");
            this.EndPointPrimitive3 = NewEndPoint("EndPointPrimitive3");
            this.StartPointPrimitive11 = NewStartPoint("StartPointPrimitive11");
            this.EndPointPrimitive10 = NewEndPoint("EndPointPrimitive10");
            this.VerticalLinePrimitive1 = NewVerticalLine("VerticalLinePrimitive1");
            this.VerticalLinePrimitive3 = NewVerticalLine("VerticalLinePrimitive3");
            this.VerticalLinePrimitive4 = NewVerticalLine("VerticalLinePrimitive4");
            this.VerticalLinePrimitive5 = NewVerticalLine("VerticalLinePrimitive5");
            this.StartPointPrimitive2 = NewStartPoint("StartPointPrimitive2");
            this.EndPointPrimitive4 = NewEndPoint("EndPointPrimitive4");

            // The dialog, with the captions of the family's dialog (019, 020).
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(408, 408);
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            this.GroupBoxControl3 = NewControl(new StiGroupBoxControl(), "GroupBoxControl3", null);
            this.GroupBoxControl3.ClientRectangle = new RectangleD(8, 0, 384, 368);
            this.DataInicial = NewControl(new StiDateTimePickerControl(), "DataInicial", null);
            this.DataInicial.ClientRectangle = new RectangleD(112, 16, 96, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.DataFinal = NewControl(new StiDateTimePickerControl(), "DataFinal", null);
            this.DataFinal.ClientRectangle = new RectangleD(272, 16, 96, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.VendedorDe = NewControl(new StiTextBoxControl(), "VendedorDe", null);
            this.VendedorDe.ClientRectangle = new RectangleD(112, 48, 96, 20);
            this.VendedorAte = NewControl(new StiTextBoxControl(), "VendedorAte", null);
            this.VendedorAte.ClientRectangle = new RectangleD(272, 48, 96, 20);
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "Data");
            this.LabelControl3.ClientRectangle = new RectangleD(8, 19, 64, 16);
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "Até :");
            this.LabelControl4.ClientRectangle = new RectangleD(232, 19, 32, 16);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Vendedor");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 50, 56, 16);
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Até:");
            this.LabelControl2.ClientRectangle = new RectangleD(232, 50, 32, 16);
            this.GroupBoxControl1 = NewControl(new StiGroupBoxControl(), "GroupBoxControl1", "Ordenar por:");
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 72, 360, 152);
            this.lbSortingColumns = NewControl(new StiListBoxControl(), "lbSortingColumns", null);
            this.lbSortingColumns.ClientRectangle = new RectangleD(8, 16, 144, 128);
            this.lbAvailableColumns = NewControl(new StiListBoxControl(), "lbAvailableColumns", null);
            this.lbAvailableColumns.ClientRectangle = new RectangleD(208, 16, 144, 128);
            this.btLeftAll = NewControl(new StiButtonControl(), "btLeftAll", "");
            this.btLeftAll.ClientRectangle = new RectangleD(168, 16, 24, 24);
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            this.btLeftAll.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeft = NewControl(new StiButtonControl(), "btLeft", "");
            this.btLeft.ClientRectangle = new RectangleD(168, 48, 24, 24);
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            this.btLeft.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btRight = NewControl(new StiButtonControl(), "btRight", "");
            this.btRight.ClientRectangle = new RectangleD(168, 80, 24, 24);
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            this.btRight.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRightAll = NewControl(new StiButtonControl(), "btRightAll", "");
            this.btRightAll.ClientRectangle = new RectangleD(168, 112, 24, 24);
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            this.btRightAll.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.GroupBoxControl2 = NewControl(new StiGroupBoxControl(), "GroupBoxControl2", "Tipo de Ordem");
            this.GroupBoxControl2.ClientRectangle = new RectangleD(8, 280, 360, 40);
            this.rbAscending = NewControl(new StiRadioButtonControl(), "rbAscending", "Ascendente");
            this.rbAscending.ClientRectangle = new RectangleD(64, 16, 96, 16);
            this.rbAscending.Checked = true;
            this.rbDescending = NewControl(new StiRadioButtonControl(), "rbDescending", "Descendente");
            this.rbDescending.ClientRectangle = new RectangleD(208, 16, 96, 16);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK");
            this.ButtonControl1.ClientRectangle = new RectangleD(160, 328, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(280, 328, 96, 24);
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 331, 152, 16);
            this.LabelControl6 = NewControl(new StiLabelControl(), "LabelControl6", "De:");
            this.LabelControl6.ClientRectangle = new RectangleD(80, 50, 24, 16);
            this.LabelControl7 = NewControl(new StiLabelControl(), "LabelControl7", "De:");
            this.LabelControl7.ClientRectangle = new RectangleD(80, 19, 24, 16);
            this.GroupBoxControl4 = NewControl(new StiGroupBoxControl(), "GroupBoxControl4", "Tipo de Agrupamento");
            this.GroupBoxControl4.ClientRectangle = new RectangleD(8, 232, 360, 40);
            this.rbCliente = NewControl(new StiRadioButtonControl(), "rbCliente", "Cliente");
            this.rbCliente.ClientRectangle = new RectangleD(64, 16, 96, 16);
            this.rbCliente.Checked = true;
            this.rbProduto = NewControl(new StiRadioButtonControl(), "rbProduto", "Produto");
            this.rbProduto.ClientRectangle = new RectangleD(208, 16, 96, 16);

            this.InitializeComponent3();
            // InitializeComponent3 puts the page's bands and texts in place but, unlike the dialog's controls,
            // gives them no page or parent (the data band finds its groups through them).
            SetPlace(this.Page1, this.Page1);
            // Each band its lines, each label beside its value and each heading over the figures of its column,
            // at the places of the analytic twin (020).
            this.RodapePagina.Height = 0.8;
            this.HeaderBand1.Height = 1.8;
            this.CabecalhoGrupo.Height = 1.3;
            this.GroupFooterBand1.Height = 0.5;
            this.Rodape.Height = 0.5;
            this.RodapeGrupo.Height = 0.5;
            OnLine(0.5, this.Text2, this.Text18, this.Text10, this.venda, this.Text50, this.Text14, this.Text29, this.Text22,
                this.Text46, this.Text1, this.Text9);
            OnLine(0.9, this.Text27, this.Text35, this.Text24, this.Text34, this.Text16);
            OnLine(1.4, this.Text33, this.Text31);
            Column(2, this.Text35, this.Text31);
            Column(2.2, this.Text8, this.Text18, this.lblDescricao_Cliente);
            Column(3.6, this.nomeFantasia);
            Column(7.4, this.Text24);
            Column(11, this.Text37, this.Text32);
            Column(12.8, this.Text34);
            Column(14, this.Text10, this.Text19, this.Text20, this.Text26);
            Column(15.5, this.venda, this.Text59, this.Text42, this.Text45);
            Column(17.1, this.Text50, this.Text60, this.Text53, this.Text54);
            Column(18.2, this.Text16);
            Column(18.6, this.Text14, this.Text58, this.Text28, this.Text41);
            Column(20.2, this.Text29, this.Text25, this.totVdaLiq, this.Text38);
            Column(21.9, this.Text4, this.Text22, this.Text23);
            Column(23.2, this.Text46, this.Text52, this.totComissBruto, this.Text40);
            Column(23.3, this.Text6);
            Column(23.4, this.Text13);
            Column(24.7, this.Text1, this.Text3);
            Column(26.2, this.Text9, this.Text11, this.totComissLiq, this.Text17);
        }

        private static void SetPlace(StiContainer container, StiPage page)
        {
            foreach (StiComponent component in container.Components)
            {
                component.Page = page;
                component.Parent = container;
                if (component is StiContainer inner)
                    SetPlace(inner, page);
            }
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        // The money and quantity columns, in the number format of the family's texts (020).
        private static StiText NewNumber(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }

        private static StiStartPointPrimitive NewStartPoint(string name)
        {
            StiStartPointPrimitive point = new StiStartPointPrimitive();
            point.Name = name;
            return point;
        }

        private static StiEndPointPrimitive NewEndPoint(string name)
        {
            StiEndPointPrimitive point = new StiEndPointPrimitive();
            point.Name = name;
            return point;
        }

        private static StiVerticalLinePrimitive NewVerticalLine(string name)
        {
            StiVerticalLinePrimitive line = new StiVerticalLinePrimitive();
            line.Name = name;
            return line;
        }

        private static T NewControl<T>(T control, string name, string text) where T : StiReportControl
        {
            control.Name = name;
            if (text != null)
                control.Text = text;
            return control;
        }
    }
}
