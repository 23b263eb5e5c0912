using static Reports.Layout;
namespace Reports
{
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class Report : StiReport
    {
        /// <summary>
        /// First part of the designer code (the folder came without it): creates the data sources, the aggregates,
        /// the page with its bands (a group per operator over the item totals of Vda, the operator's totals and the
        /// report's totals) and their texts, and the dialog controls that InitializeComponent2 does not create,
        /// names them, wires each text, the group key and the OK button to their handlers, then hands over to
        /// InitializeComponent2, which builds the other dialog controls, places everything under its page and band,
        /// wires the render events and registers the pages, aggregates and data sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Vendas Pdv - Itens Sintético";
            this.ReportAlias = "Vendas Pdv - Itens Sintético";
            this.Vda = new VdaDataSource();
            this.Empresa = new EmpresaDataSource();

            this.Text33_Count = new StiCountFunctionService();
            this.Text37_Sum = new StiSumDecimalFunctionService();
            this.Text38_Sum1 = new StiSumDecimalFunctionService();
            this.Text38_Sum2 = new StiSumDecimalFunctionService();
            this.Text38_Sum3 = new StiSumDecimalFunctionService();
            this.Text41_Sum = new StiSumDecimalFunctionService();
            this.Text42_Sum1 = new StiSumDecimalFunctionService();
            this.Text42_Sum2 = new StiSumDecimalFunctionService();
            this.Text35_Sum = new StiSumDecimalFunctionService();
            this.Text23_Count = new StiCountFunctionService();
            this.Text26_Sum = new StiSumDecimalFunctionService();
            this.Text27_Sum1 = new StiSumDecimalFunctionService();
            this.Text27_Sum2 = new StiSumDecimalFunctionService();
            this.Text27_Sum3 = new StiSumDecimalFunctionService();
            this.Text45_Sum = new StiSumDecimalFunctionService();
            this.Text46_Sum1 = new StiSumDecimalFunctionService();
            this.Text46_Sum2 = new StiSumDecimalFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();

            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text15.GetHyperlink += new StiValueEventHandler(this.Text15__GetHyperlink);

            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);

            // One group per operator (its key is Vda.CODOPER); the column headings' group inside it has no key of
            // its own, so it starts again with each operator and closes with the operator's totals.
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.GroupHeaderBand2 = new StiGroupHeaderBand();
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);

            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Vda";
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.txtObs = NewText("txtObs", this.txtObs__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);

            this.GroupFooterBand2 = new StiGroupFooterBand();
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);

            this.FooterBand2 = new StiFooterBand();
            this.FooterBand2.Name = "FooterBand2";
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text47 = NewText("Text47", this.Text47__GetValue);
            // Each band its lines, each heading over its column's figures and the totals under theirs, each label
            // just left of its figure.
            this.PageFooterBand1.Height = 0.5;
            this.ReportTitleBand1.Height = 1;
            this.GroupHeaderBand1.Height = 0.5;
            this.GroupHeaderBand2.Height = 0.8;
            this.DataBand1.Height = 0.5;
            this.GroupFooterBand2.Height = 1;
            this.FooterBand2.Height = 1;
            OnLine(0.5, this.Text20, this.Text33, this.Text39, this.Text38, this.Text23, this.Text43, this.Text27);
            Column(2, this.Text19);
            Column(2.2, this.Text14, this.txtObs);
            Column(3, this.Text22);
            Column(6, this.Text7);
            Column(8, this.Text17, this.Text4, this.Text35, this.Text47);
            Column(9.6, this.Text21, this.Text3, this.Text41, this.Text45);
            Column(10.3, this.Text39, this.Text43);
            Column(11.2, this.Text24, this.Text1, this.Text37, this.Text26);
            Column(12.8, this.Text28, this.Text29, this.Text38, this.Text27);
            Column(14, this.Text13);
            Column(14.4, this.Text30, this.Text8, this.Text42, this.Text46);
            Column(15.5, this.Text6);
            Column(16.2, this.Text11, this.Text16);

            // The dialog; InitializeComponent2 builds and places the other controls.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(304, 536);
            this.LabelControl5 = new StiLabelControl();
            this.LabelControl5.ClientRectangle = new RectangleD(8, 488, 200, 16);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.ButtonControl1 = new StiButtonControl();
            this.ButtonControl1.ClientRectangle = new RectangleD(48, 456, 96, 24);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new StiButtonControl();
            this.ButtonControl2.ClientRectangle = new RectangleD(160, 456, 96, 24);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.DataInicial = new StiDateTimePickerControl();
            this.DataInicial.ClientRectangle = new RectangleD(152, 8, 136, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.DataInicial.Name = "DataInicial";
            this.DataFinal = new StiDateTimePickerControl();
            this.DataFinal.ClientRectangle = new RectangleD(152, 40, 136, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.DataFinal.Name = "DataFinal";
            this.CodBarraDe = new StiTextBoxControl();

            this.InitializeComponent2();
        }

        private StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }
    }
}
