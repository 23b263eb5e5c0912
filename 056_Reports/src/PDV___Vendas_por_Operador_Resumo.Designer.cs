using static Reports.Layout;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Reports
{
    public partial class PDV___Vendas_por_Operador_Resumo
    {
        /// <summary>
        /// First part of the report setup (the folder came without it): creates the data sources, the relations of
        /// each sales row to its operator's and day's totals, the aggregates, the page with its bands and texts and
        /// the dialog, wires each to its handlers and adds them to the report, then hands over to
        /// InitializeComponent3, which wires the data sources' SQL.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "PDV___Vendas_por_Operador_Resumo";
            this.ReportAlias = "PDV - Vendas por Operador Resumo";
            this.VendasPdv = new VendasPdvDataSource();
            this.Abertura = new AberturaDataSource();
            this.Sangria = new SangriaDataSource();
            this.Suprimento = new SuprimentoDataSource();
            this.Cancelamento = new CancelamentoDataSource();
            this.DescAcresc = new DescAcrescDataSource();
            this.TotalCupons = new TotalCuponsDataSource();
            this.DescAcresTotal = new DescAcresTotalDataSource();
            this.Empresa = new EmpresaDataSource();
            this.RecargaOperador = new RecargaOperadorDataSource();
            this.BaixaTituloOperador = new BaixaTituloOperadorDataSource();
            this.RecargaDia = new RecargaDiaDataSource();
            this.BaixaTituloDia = new BaixaTituloDiaDataSource();
            this.RecargaPeriodo = new RecargaPeriodoDataSource();
            this.BaixaTituloPeriodo = new BaixaTituloPeriodoDataSource();
            this.AcresDia = new AcresDiaDataSource();
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.Dictionary.DataSources.AddRange(new StiDataSource[] {
                this.VendasPdv, this.Abertura, this.Sangria, this.Suprimento, this.Cancelamento, this.DescAcresc, this.TotalCupons,
                this.DescAcresTotal, this.Empresa, this.RecargaOperador, this.BaixaTituloOperador, this.RecargaDia, this.BaixaTituloDia,
                this.RecargaPeriodo, this.BaixaTituloPeriodo, this.AcresDia });
            this.VendasPdv.Connecting += new System.EventHandler(this.GetVendasPdv_SqlCommand);
            // Each sales row reads its totals through these, on the keys its totals source is grouped by.
            string[] day = { "DTMOVTO" }, oper = { "DTMOVTO", "CODOPER" };
            this.ParentAbert = Relation("Abert", this.Abertura, oper);
            this.ParentSangr = Relation("Sangr", this.Sangria, oper);
            this.ParentSupr = Relation("Supr", this.Suprimento, oper);
            this.ParentCancel = Relation("Cancel", this.Cancelamento, oper);
            this.ParentDescAcres = Relation("DescAcres", this.DescAcresc, oper);
            this.ParentDescAcresDate = Relation("DescAcresDate", this.DescAcresTotal, day);
            this.ParentRecargaOperRelacao = Relation("RecargaOperRelacao", this.RecargaOperador, oper);
            this.ParentBaixaTituloOperRelacao = Relation("BaixaTituloOperRelacao", this.BaixaTituloOperador, oper);
            this.ParentRecargaDiaRelacao = Relation("RecargaDiaRelacao", this.RecargaDia, day);
            this.ParentBaixaTituloDiaRelacao = Relation("BaixaTituloDiaRelacao", this.BaixaTituloDia, day);
            this.ParentAcresDia = Relation("AcresDia", this.AcresDia, day);

            this.Text16_Sum = new StiSumDecimalFunctionService();
            this.Text17_Sum = new StiSumDecimalFunctionService();
            this.Text55_Sum = new StiSumDecimalFunctionService();
            this.Text56_Sum = new StiSumDecimalFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();
            this.Text67_Sum = new StiSumDecimalFunctionService();
            this.Text10_Sum = new StiSumDecimalFunctionService();
            this.Text29_Sum = new StiSumDecimalFunctionService();
            this.Text32_Sum = new StiSumDecimalFunctionService();
            this.Text73_Sum1 = new StiSumDecimalFunctionService();
            this.Text73_Sum2 = new StiSumDecimalFunctionService();
            this.Text73_Sum3 = new StiSumDecimalFunctionService();
            this.Text72_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum = new StiSumDecimalFunctionService();
            this.Text81_Sum1 = new StiSumDecimalFunctionService();
            this.Text81_Sum2 = new StiSumDecimalFunctionService();
            this.Text81_Sum3 = new StiSumDecimalFunctionService();
            this.Text76_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();

            this.Page1 = new StiPage { Name = "Page1" };
            this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1" };
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text21.GetHyperlink += new StiValueEventHandler(this.Text21__GetHyperlink);
            this.ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1" };
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            // Day, then operator (with the column captions), then payment method, around an empty data band: the
            // report prints only the footers' totals.
            this.GroupHeaderBand1 = NewGroup("GroupHeaderBand1", this.GroupHeaderBand1__GetValue, this.GroupHeaderBand1__BeginRender,
                this.GroupHeaderBand1__Rendering, this.GroupHeaderBand1__EndRender);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text8.TextFormat = new StiDateFormatService("d", " ");
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.GroupHeaderBand3 = NewGroup("GroupHeaderBand3", this.GroupHeaderBand3__GetValue, this.GroupHeaderBand3__BeginRender,
                this.GroupHeaderBand3__Rendering, this.GroupHeaderBand3__EndRender);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text49 = NewText("Text49", this.Text49__GetValue);
            this.Text52 = NewText("Text52", this.Text52__GetValue);
            this.Text53 = NewText("Text53", this.Text53__GetValue);
            this.Text54 = NewText("Text54", this.Text54__GetValue);
            this.GroupHeaderBand2 = NewGroup("GroupHeaderBand2", this.GroupHeaderBand2__GetValue, this.GroupHeaderBand2__BeginRender,
                this.GroupHeaderBand2__Rendering, this.GroupHeaderBand2__EndRender);
            this.DataBand1 = new StiDataBand { Name = "DataBand1", DataSourceName = "VendasPdv" };
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.DataBand1.BeforePrint += new System.EventHandler(this.DataBand1_Conditions);
            // The payment method's line: sales (100), top-ups (110) and its total.
            this.GroupFooterBand4 = new StiGroupFooterBand { Name = "GroupFooterBand4" };
            this.Text16 = NewNumber("Text16", this.Text16__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text55 = NewNumber("Text55", this.Text55__GetValue);
            this.Text56 = NewNumber("Text56", this.Text56__GetValue);
            // The operator's totals.
            this.GroupFooterBand3 = new StiGroupFooterBand { Name = "GroupFooterBand3" };
            this.Text47 = NewText("Text47", this.Text47__GetValue);
            this.Text50 = NewText("Text50", this.Text50__GetValue);
            this.Text51 = NewText("Text51", this.Text51__GetValue);
            this.Text30 = NewNumber("Text30", this.Text30__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text45 = NewNumber("Text45", this.Text45__GetValue);
            this.Text48 = NewText("Text48", this.Text48__GetValue);
            this.Text58 = NewNumber("Text58", this.Text58__GetValue);
            this.Text59 = NewText("Text59", this.Text59__GetValue);
            this.Text60 = NewText("Text60", this.Text60__GetValue);
            this.Text61 = NewNumber("Text61", this.Text61__GetValue);
            this.Text66 = NewText("Text66", this.Text66__GetValue);
            this.Text39 = NewNumber("Text39", this.Text39__GetValue);
            this.Text67 = NewText("Text67", this.Text67__GetValue);
            this.Text69 = NewText("Text69", this.Text69__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text10 = NewNumber("Text10", this.Text10__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text19 = NewNumber("Text19", this.Text19__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text23 = NewNumber("Text23", this.Text23__GetValue);
            this.Text24 = NewNumber("Text24", this.Text24__GetValue);
            // The day's totals.
            this.GroupFooterBand1 = new StiGroupFooterBand { Name = "GroupFooterBand1" };
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text38 = NewNumber("Text38", this.Text38__GetValue);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text68 = NewText("Text68", this.Text68__GetValue);
            this.Text32 = NewNumber("Text32", this.Text32__GetValue);
            this.Text42 = NewNumber("Text42", this.Text42__GetValue);
            this.Text77 = NewText("Text77", this.Text77__GetValue);
            this.Text73 = NewNumber("Text73", this.Text73__GetValue);
            this.Text78 = NewText("Text78", this.Text78__GetValue);
            this.Text72 = NewText("Text72", this.Text72__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text27 = NewNumber("Text27", this.Text27__GetValue);
            this.Text31 = NewNumber("Text31", this.Text31__GetValue);
            // The period's totals.
            this.FooterBand1 = new StiFooterBand { Name = "FooterBand1" };
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text40 = NewNumber("Text40", this.Text40__GetValue);
            this.Text75 = NewText("Text75", this.Text75__GetValue);
            this.Text82 = NewText("Text82", this.Text82__GetValue);
            this.Text81 = NewNumber("Text81", this.Text81__GetValue);
            this.Text76 = NewText("Text76", this.Text76__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text37 = NewNumber("Text37", this.Text37__GetValue);
            this.Text44 = NewNumber("Text44", this.Text44__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            // Each band its lines: the headings over the payment method's figures, and each total's label just
            // left of its figure, up to four to a line (label at 0, 4.75, 9.5, 14.25 and figure 2.5 further).
            this.PageFooterBand1.Height = 0.5;
            this.ReportTitleBand1.Height = 1;
            this.GroupHeaderBand1.Height = 0.5;
            this.GroupHeaderBand3.Height = 1;
            this.GroupFooterBand4.Height = 0.5;
            this.GroupFooterBand3.Height = 2.5;
            this.GroupFooterBand1.Height = 2;
            this.FooterBand1.Height = 2;
            OnLine(0.5, this.Text9, this.Text54, this.Text53, this.Text52, this.Text49, this.Text46, this.Text4, this.Text47, this.Text50,
                this.Text10, this.Text69, this.Text67, this.Text28, this.Text32, this.Text35, this.Text29, this.Text77, this.Text72, this.Text78,
                this.Text73, this.Text43, this.Text40, this.Text75, this.Text76, this.Text82, this.Text81);
            OnLine(1, this.Text33, this.Text30, this.Text11, this.Text19, this.Text66, this.Text39, this.Text41, this.Text38, this.Text68,
                this.Text42, this.Text34, this.Text37, this.Text36, this.Text44);
            OnLine(1.5, this.Text48, this.Text45, this.Text59, this.Text58, this.Text60, this.Text61, this.Text25, this.Text27, this.Text26,
                this.Text31, this.Text12);
            OnLine(2, this.Text2, this.Text23, this.Text22, this.Text24);
            Column(2, this.Text53, this.Text17);
            Column(2.5, this.Text1, this.Text8, this.Text47, this.Text32, this.Text30, this.Text45, this.Text38, this.Text40);
            Column(4.75, this.Text50, this.Text35, this.Text11, this.Text59, this.Text68, this.Text75);
            Column(6, this.Text7);
            Column(7.25, this.Text10, this.Text29, this.Text19, this.Text58, this.Text42, this.Text76, this.Text23, this.Text27, this.Text37);
            Column(8, this.Text52, this.Text16);
            Column(9.5, this.Text69, this.Text77, this.Text66, this.Text60, this.Text82, this.Text22, this.Text26, this.Text36);
            Column(10.5, this.Text49, this.Text55);
            Column(12, this.Text67, this.Text72, this.Text39, this.Text61, this.Text81);
            Column(13, this.Text46, this.Text56);
            Column(14.25, this.Text13, this.Text78);
            Column(15.5, this.Text6);
            Column(16.75, this.Text73, this.Text24, this.Text31, this.Text44);
            this.EndRender += new System.EventHandler(this.PDV___Vendas_por_Operador_ResumoWordsToEnd__EndRender);

            // The dialog: period, operator and PDV ranges (labels and defaults as in the sibling report 051).
            this.Form1 = new StiForm { Name = "Form1", Size = new System.Drawing.Size(288, 312), Text = "Informe os Critérios", Report = this };
            this.GroupBoxControl1 = new StiGroupBoxControl { Name = "GroupBoxControl1", ClientRectangle = new RectangleD(8, 8, 256, 216) };
            this.LabelControl3 = new StiLabelControl { Name = "LabelControl3", ClientRectangle = new RectangleD(8, 24, 104, 16), Text = "Data Movto. De :" };
            this.DataInicial = new StiDateTimePickerControl { Name = "DataInicial", ClientRectangle = new RectangleD(120, 24, 120, 20), Format = DateTimePickerFormat.Short };
            this.LabelControl4 = new StiLabelControl { Name = "LabelControl4", ClientRectangle = new RectangleD(8, 56, 104, 16), Text = "Data Movto. Até :" };
            this.DataFinal = new StiDateTimePickerControl { Name = "DataFinal", ClientRectangle = new RectangleD(120, 56, 120, 20), Format = DateTimePickerFormat.Short };
            this.LabelControl6 = new StiLabelControl { Name = "LabelControl6", ClientRectangle = new RectangleD(8, 88, 104, 16), Text = "Cod. Oper De :" };
            this.OperadorInicial = new StiTextBoxControl { Name = "OperadorInicial", ClientRectangle = new RectangleD(120, 88, 120, 20), Text = "1" };
            this.LabelControl7 = new StiLabelControl { Name = "LabelControl7", ClientRectangle = new RectangleD(8, 120, 104, 16), Text = "Cod. Oper Até :" };
            this.OperadorFinal = new StiTextBoxControl { Name = "OperadorFinal", ClientRectangle = new RectangleD(120, 120, 120, 20), Text = "999" };
            this.LabelControl1 = new StiLabelControl { Name = "LabelControl1", ClientRectangle = new RectangleD(8, 152, 104, 16), Text = "Nr. Pdv De :" };
            this.PdvInicial = new StiTextBoxControl { Name = "PdvInicial", ClientRectangle = new RectangleD(120, 152, 120, 20), Text = "1" };
            this.LabelControl2 = new StiLabelControl { Name = "LabelControl2", ClientRectangle = new RectangleD(8, 184, 104, 16), Text = "Nr. Pdv Até :" };
            this.PdvFinal = new StiTextBoxControl { Name = "PdvFinal", ClientRectangle = new RectangleD(120, 184, 120, 20), Text = "199" };
            this.LabelControl5 = new StiLabelControl { Name = "LabelControl5", ClientRectangle = new RectangleD(8, 264, 200, 16), Text = "(c) DRABERIX Solus Report" };
            this.ButtonControl1 = new StiButtonControl { Name = "ButtonControl1", ClientRectangle = new RectangleD(8, 232, 96, 24), Text = "&OK", DialogResult = DialogResult.OK };
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new StiButtonControl { Name = "ButtonControl2", ClientRectangle = new RectangleD(112, 232, 96, 24), Text = "&Cancelar", DialogResult = DialogResult.Cancel, Cancel = true };

            Place(this.Page1, this.Page1, this.PageFooterBand1, this.ReportTitleBand1, this.GroupHeaderBand1, this.GroupHeaderBand3,
                this.GroupHeaderBand2, this.DataBand1, this.GroupFooterBand4, this.GroupFooterBand3, this.GroupFooterBand1, this.FooterBand1);
            Place(this.Page1, this.PageFooterBand1, this.Text6, this.Text7, this.Text21);
            Place(this.Page1, this.ReportTitleBand1, this.Text13, this.Text5, this.Text9);
            Place(this.Page1, this.GroupHeaderBand1, this.Text8, this.Text15);
            Place(this.Page1, this.GroupHeaderBand3, this.Text1, this.Text3, this.Text46, this.Text49, this.Text52, this.Text53, this.Text54);
            Place(this.Page1, this.GroupFooterBand4, this.Text16, this.Text17, this.Text18, this.Text55, this.Text56);
            Place(this.Page1, this.GroupFooterBand3, this.Text47, this.Text50, this.Text51, this.Text30, this.Text33, this.Text45,
                this.Text48, this.Text58, this.Text59, this.Text60, this.Text61, this.Text66, this.Text39, this.Text67, this.Text69, this.Text4,
                this.Text10, this.Text11, this.Text19, this.Text2, this.Text22, this.Text23, this.Text24);
            Place(this.Page1, this.GroupFooterBand1, this.Text28, this.Text29, this.Text35, this.Text14, this.Text38, this.Text41,
                this.Text68, this.Text32, this.Text42, this.Text77, this.Text73, this.Text78, this.Text72, this.Text25, this.Text26,
                this.Text27, this.Text31);
            Place(this.Page1, this.FooterBand1, this.Text43, this.Text20, this.Text40, this.Text75, this.Text82, this.Text81,
                this.Text76, this.Text34, this.Text36, this.Text37, this.Text44, this.Text12);
            Place(this.Form1, this.Form1, this.GroupBoxControl1, this.LabelControl5, this.ButtonControl1, this.ButtonControl2);
            Place(this.Form1, this.GroupBoxControl1, this.LabelControl3, this.DataInicial, this.LabelControl4, this.DataFinal,
                this.LabelControl6, this.OperadorInicial, this.LabelControl7, this.OperadorFinal, this.LabelControl1, this.PdvInicial,
                this.LabelControl2, this.PdvFinal);
            this.Pages.AddRange(new StiPage[] { this.Page1, this.Form1 });
            this.InitializeComponent3();
        }

        private StiDataRelation Relation(string name, StiDataSource parent, string[] columns)
        {
            StiDataRelation relation = new StiDataRelation(name, name, name, parent, this.VendasPdv, columns, columns);
            this.Dictionary.Relations.Add(relation);
            return relation;
        }

        private static StiGroupHeaderBand NewGroup(string name, StiValueEventHandler getValue, System.EventHandler beginRender,
            System.EventHandler rendering, System.EventHandler endRender)
        {
            StiGroupHeaderBand group = new StiGroupHeaderBand { Name = name };
            group.GetValue += getValue;
            group.BeginRender += beginRender;
            group.Rendering += rendering;
            group.EndRender += endRender;
            return group;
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

        /// <summary>Puts the components in the container, on the page.</summary>
        private static void Place(StiPage page, StiContainer container, params StiComponent[] components)
        {
            foreach (StiComponent component in components)
            {
                component.Page = page;
                component.Parent = container;
                container.Components.Add(component);
            }
        }
    }
}
