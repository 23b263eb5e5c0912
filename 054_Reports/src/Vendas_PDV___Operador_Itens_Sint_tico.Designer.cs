using static Reports.Layout;
namespace Reports
{
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class Vendas_PDV___Operador_Itens_Sintético : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// First part of the report setup (the folder came without it): creates the data sources, the aggregates,
        /// the page with its bands (a group per operator over the item totals of Vda, the operator's totals and
        /// the report's totals) and their texts, and the dialog controls that InitializeComponent2 does not create,
        /// names them, wires each text, the group key and the OK button to their handlers, then hands over to
        /// InitializeComponent2, which builds the other dialog controls, places everything and registers the
        /// pages, aggregates and data sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Vendas PDV - Operador Itens Sintético";
            this.ReportAlias = "Vendas PDV - Operador Itens Sintético";
            this.Vda = new VdaDataSource();
            this.Empresa = new EmpresaDataSource();

            this.Text20_Count = new StiCountFunctionService();
            this.Text8_Sum = new StiSumDecimalFunctionService();
            this.Text10_Sum1 = new StiSumDecimalFunctionService();
            this.Text10_Sum2 = new StiSumDecimalFunctionService();
            this.Text10_Sum3 = new StiSumDecimalFunctionService();
            this.Text28_Sum = new StiSumDecimalFunctionService();
            this.Text31_Sum1 = new StiSumDecimalFunctionService();
            this.Text31_Sum2 = new StiSumDecimalFunctionService();
            this.Text35_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.Text18_Sum = new StiSumDecimalFunctionService();
            this.Text19_Sum1 = new StiSumDecimalFunctionService();
            this.Text19_Sum2 = new StiSumDecimalFunctionService();
            this.Text19_Sum3 = new StiSumDecimalFunctionService();
            this.Text24_Sum = new StiSumDecimalFunctionService();
            this.Text32_Sum1 = new StiSumDecimalFunctionService();
            this.Text32_Sum2 = new StiSumDecimalFunctionService();
            this.Text37_Sum = new StiSumDecimalFunctionService();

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
            this.Text53 = NewText("Text53", this.Text53__GetValue);
            this.Text55 = NewText("Text55", this.Text55__GetValue);
            this.Text56 = NewText("Text56", this.Text56__GetValue);
            this.Text54 = NewText("Text54", this.Text54__GetValue);

            // One group per operator (its key is Vda.CODOPER).
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);

            this.DBProduto = new StiDataBand();
            this.DBProduto.Name = "DBProduto";
            this.DBProduto.DataSourceName = "Vda";
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text25 = NewNumber("Text25", this.Text25__GetValue);
            this.Text26 = NewNumber("Text26", this.Text26__GetValue);
            this.Text29 = NewNumber("Text29", this.Text29__GetValue);
            this.Text45 = NewNumber("Text45", this.Text45__GetValue);
            this.Text23 = NewNumber("Text23", this.Text23__GetValue);

            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text8 = NewNumber("Text8", this.Text8__GetValue);
            this.Text10 = NewNumber("Text10", this.Text10__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text28 = NewNumber("Text28", this.Text28__GetValue);
            this.Text31 = NewNumber("Text31", this.Text31__GetValue);
            this.Text35 = NewNumber("Text35", this.Text35__GetValue);

            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text18 = NewNumber("Text18", this.Text18__GetValue);
            this.Text19 = NewNumber("Text19", this.Text19__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text24 = NewNumber("Text24", this.Text24__GetValue);
            this.Text32 = NewNumber("Text32", this.Text32__GetValue);
            this.Text37 = NewNumber("Text37", this.Text37__GetValue);
            // Each band its lines, each heading over its column's figures and the totals under theirs, each label
            // just left of its figure.
            this.PageFooterBand1.Height = 0.5;
            this.ReportTitleBand1.Height = 1.5;
            this.GroupHeaderBand1.Height = 1.4;
            this.DBProduto.Height = 0.5;
            this.GroupFooterBand1.Height = 1.5;
            this.FooterBand1.Height = 1.5;
            OnLine(0.5, this.Text55, this.Text53, this.Text2, this.Text4, this.Text11, this.Text14, this.Text17, this.Text30, this.Text42,
                this.Text22, this.Text35, this.Text28, this.Text8, this.Text31, this.Text36, this.Text37, this.Text24, this.Text18, this.Text32);
            OnLine(1, this.Text56, this.Text54, this.Text20, this.Text21, this.Text10, this.Text12, this.Text34, this.Text19);
            Column(2, this.Text53, this.Text54, this.Text16);
            Column(2.2, this.Text4, this.Text3);
            Column(6, this.Text7);
            Column(6.5, this.Text22, this.Text36);
            Column(9, this.Text11, this.Text26, this.Text35, this.Text37);
            Column(10.6, this.Text14, this.Text23, this.Text28, this.Text24);
            Column(11.3, this.Text21, this.Text34);
            Column(12.2, this.Text17, this.Text25, this.Text8, this.Text18);
            Column(13.8, this.Text30, this.Text29, this.Text10, this.Text19);
            Column(14, this.Text13);
            Column(15.4, this.Text42, this.Text45, this.Text31, this.Text32, this.Text6);

            // The dialog. The four controls below stand where its Analítico twin (053), whose dialog is the same,
            // places them; the other controls are placed by InitializeComponent2.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.LabelControl5 = new StiLabelControl();
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Location = new System.Drawing.Point(8, 464);
            this.LabelControl5.Size = new System.Drawing.Size(152, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.ButtonControl1 = new StiButtonControl();
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Location = new System.Drawing.Point(184, 456);
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new StiButtonControl();
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Location = new System.Drawing.Point(288, 456);
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.DataInicial = new StiDateTimePickerControl();
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.DataInicial.Location = new System.Drawing.Point(112, 8);
            this.DataInicial.Size = new System.Drawing.Size(96, 20);
            this.DataInicial.Value = new System.DateTime(2005, 12, 13);
            this.DataFinal = new StiDateTimePickerControl();

            this.InitializeComponent2();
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
