using static Reports.Layout;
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
        /// First half of the report setup: creates the data sources, their relations, the page with its
        /// bands, texts and totals, and the dialog controls that InitializeComponent2 does not create, wires
        /// each text and group to its handler, then hands over to InitializeComponent2.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportAlias = "Títulos Pagos por Plano Contas";
            this.Financeiro = new FinanceiroDataSource();
            this.LstPlanoContas = new LstPlanoContasDataSource();
            this.LstForn = new LstFornDataSource();
            this.Empresa = new EmpresaDataSource();
            // GetParentData looks the relations up by these names.
            this.ParentLstPlanoContas = new StiDataRelation("LstPlanoContas", "LstPlanoContas", "LstPlanoContas", this.LstPlanoContas, this.Financeiro, new string[] { "IDPLANOCONTAS" }, new string[] { "IDPLANOCONTAS" });
            this.ParentLstForn = new StiDataRelation("LstForn", "LstForn", "LstForn", this.LstForn, this.Financeiro, new string[] { "CODFORN" }, new string[] { "CODFORN" });
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text16.TextFormat = new StiDateFormatService("d", " ");
            this.GroupHeaderBand2 = new StiGroupHeaderBand();
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Financeiro";
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text14.TextFormat = new StiDateFormatService("d", " ");
            this.Text18 = NewMoneyText("Text18", this.Text18__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text8.BeforePrint += new System.EventHandler(this.Text8_Conditions);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text9.BeforePrint += new System.EventHandler(this.Text9_Conditions);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text34.TextFormat = new StiDateFormatService("d", " ");
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text25 = NewMoneyText("Text25", this.Text25__GetValue);
            this.GroupFooterBand2 = new StiGroupFooterBand();
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.Text39 = NewMoneyText("Text39", this.Text39__GetValue);
            this.Text39_Sum = new StiSumDecimalFunctionService();
            this.Text40 = NewText("Text40", this.Text40__GetValue);
            this.Text27 = NewMoneyText("Text27", this.Text27__GetValue);
            this.Text27_Sum = new StiSumDecimalFunctionService();
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text1_Count = new StiCountFunctionService();
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text3 = NewMoneyText("Text3", this.Text3__GetValue);
            this.Text3_Sum = new StiSumDecimalFunctionService();
            this.Text36 = NewMoneyText("Text36", this.Text36__GetValue);
            this.Text36_Sum = new StiSumDecimalFunctionService();
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text12_Count = new StiCountFunctionService();
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text17 = NewMoneyText("Text17", this.Text17__GetValue);
            this.Text17_Sum = new StiSumDecimalFunctionService();
            this.Text38 = NewMoneyText("Text38", this.Text38__GetValue);
            this.Text38_Sum = new StiSumDecimalFunctionService();
            // Each band its lines, each heading over the figures of its column, each label beside its value and
            // the totals under the split and paid values.
            this.ReportTitleBand1.Height = 1;
            this.GroupHeaderBand2.Height = 1;
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.GroupHeaderBand1, this.DataBand1, this.GroupFooterBand2,
                this.GroupFooterBand1, this.FooterBand1 })
                band.Height = 0.5;
            OnLine(0.5, this.Text2, this.Text22, this.Text23, this.Text35, this.Text15, this.Text29, this.Text32, this.Text30, this.Text28,
                this.Text26, this.Text19);
            Column(15, this.Text13);
            Column(8, this.Text41);
            Column(17, this.Text6);
            Column(2.6, this.Text16, this.Text42);
            Column(1.6, this.Text23, this.Text14);
            Column(3.2, this.Text35, this.Text34);
            Column(4.8, this.Text15, this.Text8);
            Column(5.6, this.Text9);
            Column(8.2, this.Text29, this.Text21);
            Column(10.2, this.Text32, this.Text31);
            Column(12.2, this.Text30, this.Text10);
            Column(12.4, this.Text40, this.Text4, this.Text33);
            Column(14.8, this.Text28, this.Text20);
            Column(15.4, this.Text26, this.Text18, this.Text39, this.Text3, this.Text17);
            Column(17.2, this.Text19, this.Text25, this.Text27, this.Text36, this.Text38);
            // The dialog: each code box sits beside its label, each lookup beside its code box, as
            // InitializeComponent2 places the last ones. The lookups list LstForn and LstPlanoContas
            // and hand their key to the code box.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(448, 472);
            this.DataInicial = NewDatePicker("DataInicial", 16);
            this.DataFinal = NewDatePicker("DataFinal", 48);
            this.CodFornDe = NewCodeBox("CodFornDe", 88);
            this.LkpCodFornDe = NewLookUpBox("LkpCodFornDe", 88, "LstForn.FANTASIA", "LstForn.CODFORN");
            this.LkpCodFornDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodFornDe_SelectedIndexChanged);
            this.CodFornAte = NewCodeBox("CodFornAte", 120);
            this.LkpCodFornAte = NewLookUpBox("LkpCodFornAte", 120, "LstForn.FANTASIA", "LstForn.CODFORN");
            this.LkpCodFornAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodFornAte_SelectedIndexChanged);
            this.CodPlanoContaDe = NewCodeBox("CodPlanoContaDe", 160);
            this.LkpCodPlanoContaDe = NewLookUpBox("LkpCodPlanoContaDe", 160, "LstPlanoContas.DESCRICAO", "LstPlanoContas.CODPLANOCONTAS");
            this.LkpCodPlanoContaDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodPlanoContaDe_SelectedIndexChanged);
            this.CodPlanoContaAte = NewCodeBox("CodPlanoContaAte", 192);
            this.LkpCodPlanoContaAte = NewLookUpBox("LkpCodPlanoContaAte", 192, "LstPlanoContas.DESCRICAO", "LstPlanoContas.CODPLANOCONTAS");
            this.InitializeComponent2();
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        private static StiText NewMoneyText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }

        private static StiDateTimePickerControl NewDatePicker(string name, int top)
        {
            StiDateTimePickerControl date = new StiDateTimePickerControl();
            date.Name = name;
            date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            date.Location = new System.Drawing.Point(128, top);
            date.Size = new System.Drawing.Size(96, 20);
            return date;
        }

        private static StiTextBoxControl NewCodeBox(string name, int top)
        {
            StiTextBoxControl code = new StiTextBoxControl();
            code.Name = name;
            code.Location = new System.Drawing.Point(128, top);
            code.Size = new System.Drawing.Size(96, 20);
            return code;
        }

        private static StiLookUpBoxControl NewLookUpBox(string name, int top, string itemsBinding, string keysBinding)
        {
            StiLookUpBoxControl lookUp = new StiLookUpBoxControl();
            lookUp.Name = name;
            lookUp.ItemsBinding = itemsBinding;
            lookUp.KeysBinding = keysBinding;
            lookUp.Location = new System.Drawing.Point(232, top);
            lookUp.Size = new System.Drawing.Size(200, 20);
            return lookUp;
        }
    }
}
