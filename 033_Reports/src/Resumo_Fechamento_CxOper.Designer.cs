using static Reports.Layout;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Reports
{
    public partial class Relatório
    {
        /// <summary>
        /// First half of the report setup: creates the data sources, the totals, the page with its bands and
        /// texts, and the form, its group box, labels and first date picker that InitializeComponent2 does not
        /// create, names them, wires each text and group to its handler and each data band to its source, then
        /// hands over to InitializeComponent2, which creates the rest of the dialog and registers everything.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportAlias = "PDV - Resumo de Fechamentos de Caixa por Operador";
            this.Empresa = new EmpresaDataSource();
            this.Forma = new FormaDataSource();
            this.RecargaBaixaTitulo = new RecargaBaixaTituloDataSource();
            this.totalPeriodo = new totalPeriodoDataSource();
            this.Text10_Sum = new StiSumDecimalFunctionService();
            this.Text11_Sum = new StiSumDecimalFunctionService();
            this.Text12_Sum3 = new StiSumDecimalFunctionService();
            this.Text12_Sum4 = new StiSumDecimalFunctionService();
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text37_Sum = new StiSumDecimalFunctionService();
            this.Text38_Sum1 = new StiSumDecimalFunctionService();
            this.Text38_Sum2 = new StiSumDecimalFunctionService();
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text36.GetHyperlink += new StiValueEventHandler(this.Text36__GetHyperlink);
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            // Per date and cashier: the closing's payment methods, then their totals.
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.DataForma_CODOPER = NewText("DataForma_CODOPER", this.DataForma_CODOPER__GetValue);
            this.DataForma_NOME = NewText("DataForma_NOME", this.DataForma_NOME__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.DataForma = new StiDataBand();
            this.DataForma.Name = "DataForma";
            this.DataForma.DataSourceName = "Forma";
            this.DataForma_DESCRICAO = NewText("DataForma_DESCRICAO", this.DataForma_DESCRICAO__GetValue);
            this.DataForma_VLRFORMA = NewText("DataForma_VLRFORMA", this.DataForma_VLRFORMA__GetValue);
            this.DataForma_VLRINFORMADO = NewText("DataForma_VLRINFORMADO", this.DataForma_VLRINFORMADO__GetValue);
            this.Text63 = NewText("Text63", this.Text63__GetValue);
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            // Per cashier: the whole period's payment methods, then the period's totals.
            this.GroupHeaderBand2 = new StiGroupHeaderBand();
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.HorizontalLinePrimitive1 = new StiHorizontalLinePrimitive();
            this.HorizontalLinePrimitive1.Name = "HorizontalLinePrimitive1";
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "totalPeriodo";
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            // Each band its lines, each label beside its value and each heading over the figures of its column.
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.DataForma, this.GroupFooterBand1, this.DataBand1, this.FooterBand1 })
                band.Height = 0.5;
            this.ReportTitleBand1.Height = 1.5;
            this.GroupHeaderBand1.Height = 1.8;
            this.GroupHeaderBand2.Height = 1.8;
            OnLine(0.5, this.Text9, this.Text15, this.Text1, this.Text2, this.Text3, this.Text8, this.Text4, this.Text31, this.Text32,
                this.Text33, this.Text34, this.Text35);
            OnLine(1, this.Text16);
            OnLine(1.3, this.DataForma_CODOPER, this.DataForma_NOME, this.Text25, this.Text24);
            Column(1.5, this.DataForma_NOME, this.Text24);
            Column(2.5, this.Text18);
            Column(5, this.Text2, this.DataForma_DESCRICAO, this.Text32, this.Text23);
            Column(6, this.Text7);
            Column(6.5, this.Text22);
            Column(7.5, this.Text14);
            Column(9, this.Text15);
            Column(10, this.Text3, this.DataForma_VLRFORMA, this.Text10, this.Text33, this.Text27, this.Text30);
            Column(12.5, this.Text8, this.DataForma_VLRINFORMADO, this.Text11, this.Text34, this.Text28, this.Text37);
            Column(14, this.Text13, this.Text36);
            Column(15, this.Text4, this.Text63, this.Text12, this.Text35, this.Text29, this.Text38);
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(352, 280);
            this.GroupBoxControl1 = new StiGroupBoxControl();
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 4, 320, 184);
            // The labels of the date and terminal boxes, worded as those of the cashier boxes and the page's
            // range lines (Text9, Text16).
            this.LabelControl1 = NewLabel("LabelControl1", "Data Movto. De:");
            this.LabelControl1.ClientRectangle = new RectangleD(56, 24, 88, 16);
            this.LabelControl2 = NewLabel("LabelControl2", "Data Movto. Até:");
            this.LabelControl2.ClientRectangle = new RectangleD(56, 56, 96, 16);
            this.LabelControl3 = NewLabel("LabelControl3", "PDV De:");
            this.LabelControl3.ClientRectangle = new RectangleD(56, 88, 88, 16);
            this.LabelControl4 = NewLabel("LabelControl4", "PDV Até:");
            this.LabelControl4.ClientRectangle = new RectangleD(56, 112, 88, 16);
            this.DtMovtoDe = new StiDateTimePickerControl();
            this.InitializeComponent2();
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        private static StiLabelControl NewLabel(string name, string text)
        {
            StiLabelControl label = new StiLabelControl();
            label.Name = name;
            label.Text = text;
            return label;
        }
    }
}
