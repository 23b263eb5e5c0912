using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// First part of the designer code: creates what InitializeComponent2 only sets up (the page with
        /// its bands, texts and aggregates, the dialog form with its date and code fields and buttons, the
        /// data sources and their relation), wires the GetValue handlers, and hands over to InitializeComponent2.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "Vendas x Compras - Gênero e Grupo Sintético";
            this.Vendas = new VendasDataSource();
            this.Compras = new ComprasDataSource();
            this.Empresa = new EmpresaDataSource();
            // Each sales row reads the purchases of its genre and group through Vendas.Dados.
            this.ParentDados = new StiDataRelation("Relation", "Dados", "Dados", this.Compras, this.Vendas,
                new string[] { "CODGENERO", "CODGRUPO" }, new string[] { "CODGENERO", "CODGRUPO" });

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Vendas";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            // The values and percentages, as the sibling report (013) formats its totals.
            foreach (StiText number in new StiText[] { this.Text16, this.Text17, this.Text18, this.Text33, this.Text34, this.Text35,
                this.Text21, this.Text22, this.Text23, this.Text28, this.Text32, this.Text29, this.Text30, this.Text31, this.Text37, this.Text36 })
                number.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");

            this.Text35_Sum1 = new StiSumDecimalFunctionService();
            this.Text35_Sum2 = new StiSumDecimalFunctionService();
            this.Text21_Sum = new StiSumDecimalFunctionService();
            this.Text22_Sum = new StiSumDecimalFunctionService();
            this.Text23_Sum = new StiSumDecimalFunctionService();
            this.Text28_Sum1 = new StiSumDecimalFunctionService();
            this.Text28_Sum2 = new StiSumDecimalFunctionService();
            this.Text28_Sum3 = new StiSumDecimalFunctionService();
            this.Text28_Sum4 = new StiSumDecimalFunctionService();
            this.Text32_Sum1 = new StiSumDecimalFunctionService();
            this.Text32_Sum2 = new StiSumDecimalFunctionService();
            this.Text32_Sum3 = new StiSumDecimalFunctionService();
            this.Text29_Sum = new StiSumDecimalFunctionService();
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text31_Sum = new StiSumDecimalFunctionService();
            this.Text37_Sum1 = new StiSumDecimalFunctionService();
            this.Text37_Sum2 = new StiSumDecimalFunctionService();
            this.Text37_Sum3 = new StiSumDecimalFunctionService();
            this.Text37_Sum4 = new StiSumDecimalFunctionService();
            this.Text36_Sum1 = new StiSumDecimalFunctionService();
            this.Text36_Sum2 = new StiSumDecimalFunctionService();
            this.Text36_Sum3 = new StiSumDecimalFunctionService();
            this.Text36_Sum4 = new StiSumDecimalFunctionService();

            // The dialog: its labels, barcode fields and sort picker come in InitializeComponent2; the places
            // of the date, genre and group fields and of the buttons are those of the sibling report (011).
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(376, 568);
            this.DataDe = new StiDateTimePickerControl();
            this.DataDe.Name = "DataDe";
            this.DataDe.ClientRectangle = new RectangleD(40, 24, 128, 20);
            this.DataDe.Format = DateTimePickerFormat.Short;
            this.DataAte = new StiDateTimePickerControl();
            this.DataAte.Name = "DataAte";
            this.DataAte.ClientRectangle = new RectangleD(224, 24, 128, 20);
            this.DataAte.Format = DateTimePickerFormat.Short;
            this.CodGeneroDe = NewTextBox("CodGeneroDe", "0", 40, 136);
            this.CodGeneroAte = NewTextBox("CodGeneroAte", "999", 224, 136);
            this.CodGrupoDe = NewTextBox("CodGrupoDe", "0", 40, 192);
            this.CodGrupoAte = NewTextBox("CodGrupoAte", "999", 224, 192);
            this.ButtonControl1 = new StiButtonControl();
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Text = "OK";
            this.ButtonControl1.ClientRectangle = new RectangleD(56, 464, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl3 = new StiButtonControl();
            this.ButtonControl3.Name = "ButtonControl3";
            this.ButtonControl3.Text = "Cancelar";
            this.ButtonControl3.ClientRectangle = new RectangleD(192, 464, 96, 24);
            this.ButtonControl3.DialogResult = DialogResult.Cancel;
            this.ButtonControl3.Cancel = true;
            this.GroupBoxControl1 = new StiGroupBoxControl();

            // Each band its lines, each label beside its value, each heading over the figures of its column (the
            // columns of the sibling report, 013).
            this.ReportTitleBand1.Height = 2;
            this.GroupHeaderBand1.Height = 1;
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.DataBand1, this.GroupFooterBand1, this.FooterBand1 })
                band.Height = 0.5;
            OnLine(0.5, this.Text3, this.Text8, this.Text9, this.Text10, this.Text11, this.Text12, this.Text13, this.Text14);
            OnLine(1, this.Text4);
            OnLine(1.5, this.Text45, this.Text46);
            Column(15, this.Text2);
            Column(2.2, this.Text46);
            Column(3.2, this.Text25);
            Column(17, this.Text26);
            Column(1.5, this.Text5, this.Text15, this.Text20);
            Column(9, this.Text14, this.Text16, this.Text21, this.Text29);
            Column(11, this.Text13, this.Text17, this.Text22, this.Text30);
            Column(13, this.Text12, this.Text18, this.Text23, this.Text31);
            Column(15.2, this.Text10, this.Text34, this.Text32, this.Text36);
            Column(16.6, this.Text11, this.Text33, this.Text28, this.Text37);
            Column(18, this.Text9, this.Text35);
            this.InitializeComponent2();
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        private static StiTextBoxControl NewTextBox(string name, string text, double left, double top)
        {
            StiTextBoxControl textBox = new StiTextBoxControl();
            textBox.Name = name;
            textBox.Text = text;
            textBox.ClientRectangle = new RectangleD(left, top, 128, 20);
            return textBox;
        }
    }
}
