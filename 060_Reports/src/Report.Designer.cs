using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    /// <summary>
    /// The first designer part of Report (the folder came without it): creates the data sources and the relation
    /// of a promotion row to its package's item count, the page's bands and texts with their handlers and formats,
    /// the aggregates and the dialog controls that InitializeComponent2 does not create, then calls
    /// InitializeComponent2, which creates the rest of the dialog and adds everything to the report.
    /// </summary>
    public partial class Report : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "Análise Vendas Pdv - Produtos em Promoção";
            this.Promocoes = new PromocoesDataSource();
            this.Empresa = new EmpresaDataSource();
            this.QtdeItens = new QtdeItensDataSource();
            // Promocoes.Itens reads the package's item count (GetPromocoes_TOTALQTDE_CALCULADA) through it.
            this.ParentItens = new StiDataRelation("Relação", "Itens", "Itens", this.QtdeItens, this.Promocoes, new string[] { "CODBARRA_EMBAL" }, new string[] { "CODBARRA" });

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text37 = NewText("Text37", this.Text37__GetValue);

            this.ReportTitleBand1 = NewBand(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text53 = NewText("Text53", this.Text53__GetValue);
            this.Text55 = NewText("Text55", this.Text55__GetValue);
            this.Text56 = NewText("Text56", this.Text56__GetValue);
            this.Text54 = NewText("Text54", this.Text54__GetValue);

            // One group per promotion end date, with the column captions.
            this.GroupHeaderBand1 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand1");
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text19 = NewDate("Text19", this.Text19__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);

            // One line per product of Promocoes.
            this.DBProduto = NewBand(new StiDataBand(), "DBProduto");
            this.DBProduto.DataSourceName = "Promocoes";
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text16 = NewNumber("Text16", this.Text16__GetValue);
            this.Text15 = NewNumber("Text15", this.Text15__GetValue);
            this.Text18 = NewNumber("Text18", this.Text18__GetValue);
            this.Text22 = NewNumber("Text22", this.Text22__GetValue);
            this.Text17 = NewDate("Text17", this.Text17__GetValue);
            this.Text14 = NewDate("Text14", this.Text14__GetValue);
            this.Text29 = NewNumber("Text29", this.Text29__GetValue);

            // The end date's totals, then the report's.
            this.GroupFooterBand1 = NewBand(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text26 = NewNumber("Text26", this.Text26__GetValue);
            this.Text27 = NewNumber("Text27", this.Text27__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text25 = NewNumber("Text25", this.Text25__GetValue);
            this.FooterBand1 = NewBand(new StiFooterBand(), "FooterBand1");
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text31 = NewNumber("Text31", this.Text31__GetValue);
            this.Text32 = NewNumber("Text32", this.Text32__GetValue);
            this.Text33 = NewNumber("Text33", this.Text33__GetValue);
            // Each band its lines, each heading over its column's figures and the totals under theirs, each label
            // just left of its figure.
            this.PageFooterBand1.Height = 0.5;
            this.ReportTitleBand1.Height = 1.5;
            this.GroupHeaderBand1.Height = 1.4;
            this.DBProduto.Height = 0.5;
            this.GroupFooterBand1.Height = 0.5;
            this.FooterBand1.Height = 0.5;
            OnLine(0.5, this.Text55, this.Text53);
            OnLine(1, this.Text56, this.Text54);
            OnLine(0.6, this.Text11, this.Text2, this.Text4, this.Text24, this.Text20, this.Text8, this.Text9, this.Text10, this.Text30);
            Column(1.6, this.Text2, this.Text1);
            Column(2, this.Text53, this.Text54);
            Column(3.8, this.Text4, this.Text3);
            Column(4, this.Text19);
            Column(6, this.Text7);
            Column(7.5, this.Text35, this.Text36);
            Column(9, this.Text24, this.Text22);
            Column(10.6, this.Text20, this.Text18, this.Text25, this.Text33);
            Column(12.2, this.Text8, this.Text15, this.Text26, this.Text31);
            Column(13.8, this.Text9, this.Text16, this.Text28, this.Text34);
            Column(15.4, this.Text13, this.Text10, this.Text14, this.Text6);
            Column(17, this.Text30, this.Text29, this.Text27, this.Text32);

            // The totals, which the group's and the data band's handlers reset (Init) and feed (CalcItem).
            this.Text23_Count = new StiCountFunctionService();
            this.Text26_Sum = new StiSumDecimalFunctionService();
            this.Text27_Sum1 = new StiSumDecimalFunctionService();
            this.Text27_Sum2 = new StiSumDecimalFunctionService();
            this.Text25_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.Text31_Sum = new StiSumDecimalFunctionService();
            this.Text32_Sum1 = new StiSumDecimalFunctionService();
            this.Text32_Sum2 = new StiSumDecimalFunctionService();
            this.Text33_Sum = new StiSumDecimalFunctionService();

            // Form1: the movement dates and the barcode range (InitializeComponent2 makes the rest).
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(304, 496);
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 448, 200, 16);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK");
            this.ButtonControl1.ClientRectangle = new RectangleD(48, 416, 96, 24);
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(160, 416, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.DtMovtoDe = NewControl(new StiDateTimePickerControl(), "DtMovtoDe", null);
            this.DtMovtoDe.ClientRectangle = new RectangleD(112, 8, 136, 20);
            this.DtMovtoDe.Format = DateTimePickerFormat.Short;
            this.DtMovtoAte = NewControl(new StiDateTimePickerControl(), "DtMovtoAte", null);
            this.DtMovtoAte.ClientRectangle = new RectangleD(112, 32, 136, 20);
            this.DtMovtoAte.Format = DateTimePickerFormat.Short;
            this.CodBarraDe = NewControl(new StiTextBoxControl(), "CodBarraDe", null);
            this.CodBarraDe.ClientRectangle = new RectangleD(112, 56, 136, 20);
            this.CodBarraAte = NewControl(new StiTextBoxControl(), "CodBarraAte", null);
            this.CodBarraAte.ClientRectangle = new RectangleD(112, 80, 136, 20);
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "Data Movto. De :");
            this.LabelControl3.ClientRectangle = new RectangleD(8, 8, 96, 16);

            this.InitializeComponent2();
        }

        private static T NewBand<T>(T band, string name) where T : StiBand
        {
            band.Name = name;
            return band;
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
            text.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            return text;
        }

        private static StiText NewDate(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiDateFormatService("d", " ");
            return text;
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
