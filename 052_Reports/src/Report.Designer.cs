using static Reports.Layout;
using System;
using System.Windows.Forms;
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
        /// First part of the report setup: creates the data sources, the relations of each sales row to its
        /// day's, operator's and PDV's opening, sangria, suprimento, cancellation and surcharge/discount totals,
        /// the aggregates, the page with its bands and texts and the dialog, names and places them, wires each
        /// to its handlers, then hands over to InitializeComponent3, which adds the last two data sources, the
        /// database and the SQL handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "PDV - Vendas por Operador Analítico - Intervalo de Hora";
            this.VendasPdv = new VendasPdvDataSource();
            this.Abertura = new AberturaDataSource();
            this.Sangria = new SangriaDataSource();
            this.Suprimento = new SuprimentoDataSource();
            this.Cancelamento = new CancelamentoDataSource();
            this.DescAcresc = new DescAcrescDataSource();
            this.TotalCupons = new TotalCuponsDataSource();
            this.Empresa = new EmpresaDataSource();
            // Each totals query is grouped by the day, operator and PDV of its rows.
            string[] keys = { "DTEMISSAO", "CODOPER", "CODPDV" };
            this.ParentDescAcres = new StiDataRelation("DescAcres", "DescAcres", "DescAcres", this.DescAcresc, this.VendasPdv, keys, keys);
            this.ParentCancel = new StiDataRelation("Cancel", "Cancel", "Cancel", this.Cancelamento, this.VendasPdv, keys, keys);
            this.ParentSupr = new StiDataRelation("Supr", "Supr", "Supr", this.Suprimento, this.VendasPdv, keys, keys);
            this.ParentSangr = new StiDataRelation("Sangr", "Sangr", "Sangr", this.Sangria, this.VendasPdv, keys, keys);
            this.ParentAbert = new StiDataRelation("Abert", "Abert", "Abert", this.Abertura, this.VendasPdv, keys, keys);
            this.Text17_Sum = new StiSumDecimalFunctionService();
            this.Text18_Sum = new StiSumDecimalFunctionService();
            this.Text31_Sum = new StiSumDecimalFunctionService();
            this.Text33_Sum = new StiSumDecimalFunctionService();
            this.Text21_Sum = new StiSumDecimalFunctionService();
            this.Text24_Sum = new StiSumDecimalFunctionService();
            this.Text62_Sum = new StiSumDecimalFunctionService();
            this.Text70_Sum = new StiSumDecimalFunctionService();
            this.Text79_Sum1 = new StiSumDecimalFunctionService();
            this.Text79_Sum2 = new StiSumDecimalFunctionService();
            this.Text79_Sum3 = new StiSumDecimalFunctionService();
            this.Text79_Sum4 = new StiSumDecimalFunctionService();
            this.Text44_Sum = new StiSumDecimalFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();
            this.Text67_Sum = new StiSumDecimalFunctionService();
            this.Text41_Sum = new StiSumDecimalFunctionService();
            this.Text29_Sum = new StiSumDecimalFunctionService();
            this.Text32_Sum1 = new StiSumDecimalFunctionService();
            this.Text32_Sum2 = new StiSumDecimalFunctionService();
            this.Text73_Sum1 = new StiSumDecimalFunctionService();
            this.Text73_Sum2 = new StiSumDecimalFunctionService();
            this.Text73_Sum3 = new StiSumDecimalFunctionService();
            this.Text73_Sum4 = new StiSumDecimalFunctionService();
            this.Text72_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.Text37_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum1 = new StiSumDecimalFunctionService();
            this.Text40_Sum2 = new StiSumDecimalFunctionService();
            this.Text81_Sum1 = new StiSumDecimalFunctionService();
            this.Text81_Sum2 = new StiSumDecimalFunctionService();
            this.Text81_Sum3 = new StiSumDecimalFunctionService();
            this.Text81_Sum4 = new StiSumDecimalFunctionService();
            this.Text76_Sum = new StiSumDecimalFunctionService();

            this.Page1 = new StiPage { Name = "Page1" };
            this.PageHeaderBand1 = new StiPageHeaderBand { Name = "PageHeaderBand1" };
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.PageHeaderBand1.Components.AddRange(new StiComponent[] { this.Text13, this.Text5, this.Text9 });
            this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1" };
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text6, this.Text7, this.Text30 });

            // Day, then operator, then PDV, then payment method: each group's handlers reset and end its totals.
            this.GroupHeaderBand1 = NewGroup("GroupHeaderBand1", this.GroupHeaderBand1__GetValue, this.GroupHeaderBand1__BeginRender, this.GroupHeaderBand1__Rendering, this.GroupHeaderBand1__EndRender);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text8.TextFormat = new StiDateFormatService("d", " ");
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.GroupHeaderBand1.Components.AddRange(new StiComponent[] { this.Text8, this.Text15 });
            this.GroupHeaderBand3 = NewGroup("GroupHeaderBand3", this.GroupHeaderBand3__GetValue, this.GroupHeaderBand3__BeginRender, this.GroupHeaderBand3__Rendering, this.GroupHeaderBand3__EndRender);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.GroupHeaderBand3.Components.AddRange(new StiComponent[] { this.Text1, this.Text3 });
            this.GroupHeaderBand2 = NewGroup("GroupHeaderBand2", this.GroupHeaderBand2__GetValue, this.GroupHeaderBand2__BeginRender, this.GroupHeaderBand2__Rendering, this.GroupHeaderBand2__EndRender);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.GroupHeaderBand2.Components.AddRange(new StiComponent[] { this.Text10, this.Text19, this.Text34, this.Text38, this.Text39 });
            this.GroupHeaderBand4 = NewGroup("GroupHeaderBand4", this.GroupHeaderBand4__GetValue, this.GroupHeaderBand4__BeginRender, this.GroupHeaderBand4__Rendering, this.GroupHeaderBand4__EndRender);
            this.DataBand1 = new StiDataBand { Name = "DataBand1", DataSourceName = "VendasPdv" };
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.DataBand1.EndRender += new EventHandler(this.DataBand1__EndRender);

            // The payment method's totals.
            this.GroupFooterBand4 = new StiGroupFooterBand { Name = "GroupFooterBand4" };
            this.Text17 = NewNumber("Text17", this.Text17__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text31 = NewNumber("Text31", this.Text31__GetValue);
            this.Text33 = NewNumber("Text33", this.Text33__GetValue);
            this.GroupFooterBand4.Components.AddRange(new StiComponent[] { this.Text17, this.Text18, this.Text16, this.Text31, this.Text33 });
            // The PDV's totals.
            this.GroupFooterBand1 = new StiGroupFooterBand { Name = "GroupFooterBand1" };
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text21 = NewNumber("Text21", this.Text21__GetValue);
            this.Text24 = NewNumber("Text24", this.Text24__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text53 = NewText("Text53", this.Text53__GetValue);
            this.Text54 = NewNumber("Text54", this.Text54__GetValue);
            this.Text55 = NewText("Text55", this.Text55__GetValue);
            this.Text56 = NewText("Text56", this.Text56__GetValue);
            this.Text57 = NewNumber("Text57", this.Text57__GetValue);
            this.Text65 = NewText("Text65", this.Text65__GetValue);
            this.Text64 = NewNumber("Text64", this.Text64__GetValue);
            this.Text62 = NewNumber("Text62", this.Text62__GetValue);
            this.Text63 = NewText("Text63", this.Text63__GetValue);
            this.Text22 = NewNumber("Text22", this.Text22__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text70 = NewText("Text70", this.Text70__GetValue);
            this.Text71 = NewText("Text71", this.Text71__GetValue);
            this.Text79 = NewNumber("Text79", this.Text79__GetValue);
            this.Text80 = NewText("Text80", this.Text80__GetValue);
            this.Text23 = NewNumber("Text23", this.Text23__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text52 = NewNumber("Text52", this.Text52__GetValue);
            this.GroupFooterBand1.Components.AddRange(new StiComponent[] {
                this.Text4, this.Text21, this.Text24, this.Text27, this.Text11, this.Text53, this.Text54, this.Text55, this.Text56,
                this.Text57, this.Text65, this.Text64, this.Text62, this.Text63, this.Text22, this.Text25, this.Text70, this.Text71,
                this.Text79, this.Text80, this.Text23, this.Text26, this.Text52});
            // The operator's totals.
            this.GroupFooterBand3 = new StiGroupFooterBand { Name = "GroupFooterBand3" };
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text44 = NewNumber("Text44", this.Text44__GetValue);
            this.Text47 = NewNumber("Text47", this.Text47__GetValue);
            this.Text50 = NewText("Text50", this.Text50__GetValue);
            this.Text51 = NewText("Text51", this.Text51__GetValue);
            this.Text67 = NewNumber("Text67", this.Text67__GetValue);
            this.Text69 = NewText("Text69", this.Text69__GetValue);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.GroupFooterBand3.Components.AddRange(new StiComponent[] {
                this.Text36, this.Text44, this.Text47, this.Text50, this.Text51, this.Text67, this.Text69, this.Text41, this.Text42});
            // The day's totals.
            this.GroupFooterBand2 = new StiGroupFooterBand { Name = "GroupFooterBand2" };
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text29 = NewNumber("Text29", this.Text29__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text32 = NewNumber("Text32", this.Text32__GetValue);
            this.Text77 = NewText("Text77", this.Text77__GetValue);
            this.Text73 = NewNumber("Text73", this.Text73__GetValue);
            this.Text78 = NewText("Text78", this.Text78__GetValue);
            this.Text72 = NewText("Text72", this.Text72__GetValue);
            this.GroupFooterBand2.Components.AddRange(new StiComponent[] {
                this.Text28, this.Text29, this.Text35, this.Text14, this.Text32, this.Text77, this.Text73, this.Text78, this.Text72});
            // The period's totals.
            this.FooterBand1 = new StiFooterBand { Name = "FooterBand1" };
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text37 = NewNumber("Text37", this.Text37__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text40 = NewNumber("Text40", this.Text40__GetValue);
            this.Text75 = NewText("Text75", this.Text75__GetValue);
            this.Text82 = NewText("Text82", this.Text82__GetValue);
            this.Text81 = NewNumber("Text81", this.Text81__GetValue);
            this.Text76 = NewText("Text76", this.Text76__GetValue);
            this.FooterBand1.Components.AddRange(new StiComponent[] {
                this.Text12, this.Text2, this.Text37, this.Text43, this.Text20, this.Text40, this.Text75, this.Text82, this.Text81, this.Text76});
            // Each band its lines: the headings over the payment method's figures, and each total's label just
            // left of its figure, four to a line (label at 0, 4.75, 9.5, 14.25 and figure 2.5 further).
            this.PageHeaderBand1.Height = 1;
            this.PageFooterBand1.Height = 0.5;
            this.GroupHeaderBand1.Height = 0.5;
            this.GroupHeaderBand3.Height = 0.5;
            this.GroupHeaderBand2.Height = 1;
            this.GroupFooterBand4.Height = 0.5;
            this.GroupFooterBand1.Height = 2;
            this.GroupFooterBand3.Height = 1;
            this.GroupFooterBand2.Height = 1;
            this.FooterBand1.Height = 1.5;
            OnLine(0.5, this.Text9, this.Text34, this.Text38, this.Text39, this.Text4, this.Text21, this.Text27, this.Text24, this.Text71,
                this.Text70, this.Text80, this.Text79, this.Text36, this.Text44, this.Text50, this.Text47, this.Text42, this.Text41, this.Text69,
                this.Text67, this.Text28, this.Text29, this.Text35, this.Text32, this.Text77, this.Text72, this.Text78, this.Text73, this.Text2,
                this.Text37, this.Text43, this.Text40, this.Text75, this.Text76, this.Text82, this.Text81);
            OnLine(1, this.Text25, this.Text22, this.Text26, this.Text23, this.Text65, this.Text64, this.Text12);
            OnLine(1.5, this.Text53, this.Text52, this.Text55, this.Text54, this.Text56, this.Text57, this.Text63, this.Text62);
            Column(2, this.Text18);
            Column(2.5, this.Text1, this.Text8, this.Text10, this.Text21, this.Text22, this.Text52, this.Text44, this.Text29, this.Text37);
            Column(4.75, this.Text27, this.Text26, this.Text55, this.Text50, this.Text35, this.Text43);
            Column(6, this.Text7);
            Column(7.25, this.Text24, this.Text23, this.Text54, this.Text47, this.Text32, this.Text40);
            Column(8, this.Text34, this.Text17);
            Column(9.5, this.Text71, this.Text65, this.Text56, this.Text42, this.Text77, this.Text75);
            Column(10.5, this.Text38, this.Text31);
            Column(12, this.Text70, this.Text64, this.Text57, this.Text41, this.Text72, this.Text76);
            Column(13, this.Text39, this.Text33);
            Column(14.25, this.Text13, this.Text80, this.Text63, this.Text69, this.Text78, this.Text82);
            Column(15.5, this.Text6);
            Column(16.75, this.Text79, this.Text62, this.Text67, this.Text73, this.Text81);
            this.Page1.Components.AddRange(new StiComponent[] {
                this.PageHeaderBand1, this.PageFooterBand1, this.GroupHeaderBand1, this.GroupHeaderBand3, this.GroupHeaderBand2,
                this.GroupHeaderBand4, this.DataBand1, this.GroupFooterBand4, this.GroupFooterBand1, this.GroupFooterBand3,
                this.GroupFooterBand2, this.FooterBand1});

            // The dialog: a date and hour range, the operator and PDV ranges (labels and defaults as in 051 and 042).
            this.Form1 = new StiForm { Name = "Form1", Size = new System.Drawing.Size(296, 288), Text = "Informe os Critérios" };
            this.LabelControl3 = new StiLabelControl { Name = "LabelControl3", ClientRectangle = new RectangleD(8, 8, 104, 16), Text = "Data Venda De :" };
            this.DataInicial = new StiDateTimePickerControl { Name = "DataInicial", ClientRectangle = new RectangleD(120, 8, 152, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm:ss" };
            this.LabelControl4 = new StiLabelControl { Name = "LabelControl4", ClientRectangle = new RectangleD(8, 40, 104, 16), Text = "Data Venda Até :" };
            this.DataFinal = new StiDateTimePickerControl { Name = "DataFinal", ClientRectangle = new RectangleD(120, 40, 152, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm:ss" };
            this.LabelControl6 = new StiLabelControl { Name = "LabelControl6", ClientRectangle = new RectangleD(8, 72, 104, 16), Text = "Cod. Oper De :" };
            this.OperadorInicial = new StiTextBoxControl { Name = "OperadorInicial", ClientRectangle = new RectangleD(120, 72, 152, 20), Text = "1" };
            this.LabelControl7 = new StiLabelControl { Name = "LabelControl7", ClientRectangle = new RectangleD(8, 104, 104, 16), Text = "Cod. Oper Até :" };
            this.OperadorFinal = new StiTextBoxControl { Name = "OperadorFinal", ClientRectangle = new RectangleD(120, 104, 152, 20), Text = "999" };
            this.LabelControl1 = new StiLabelControl { Name = "LabelControl1", ClientRectangle = new RectangleD(8, 136, 104, 16), Text = "Nr. Pdv De :" };
            this.PdvInicial = new StiTextBoxControl { Name = "PdvInicial", ClientRectangle = new RectangleD(120, 136, 152, 20), Text = "1" };
            this.LabelControl2 = new StiLabelControl { Name = "LabelControl2", ClientRectangle = new RectangleD(8, 168, 104, 16), Text = "Nr. Pdv Até :" };
            this.PdvFinal = new StiTextBoxControl { Name = "PdvFinal", ClientRectangle = new RectangleD(120, 168, 152, 20), Text = "199" };
            this.LabelControl5 = new StiLabelControl { Name = "LabelControl5", ClientRectangle = new RectangleD(8, 232, 200, 16), Text = "(c) DRABERIX Solus Report" };
            this.ButtonControl1 = new StiButtonControl { Name = "ButtonControl1", ClientRectangle = new RectangleD(8, 200, 96, 24), Text = "&OK", DialogResult = DialogResult.OK };
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new StiButtonControl { Name = "ButtonControl2", ClientRectangle = new RectangleD(112, 200, 96, 24), Text = "&Cancelar", DialogResult = DialogResult.Cancel, Cancel = true };
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl3, this.DataInicial, this.LabelControl4, this.DataFinal, this.LabelControl6, this.OperadorInicial,
                this.LabelControl7, this.OperadorFinal, this.LabelControl1, this.PdvInicial, this.LabelControl2, this.PdvFinal,
                this.LabelControl5, this.ButtonControl1, this.ButtonControl2});

            this.Pages.AddRange(new StiPage[] { this.Form1, this.Page1 });
            SetPlace(this.Form1, this.Form1);
            SetPlace(this.Page1, this.Page1);
            this.Form1.Report = this;
            this.Page1.Report = this;
            this.EndRender += new EventHandler(this.ReportWordsToEnd__EndRender);
            this.Dictionary.Relations.AddRange(new StiDataRelation[] { this.ParentDescAcres, this.ParentCancel, this.ParentSupr, this.ParentSangr, this.ParentAbert });
            this.DataSources.Add(this.VendasPdv);
            this.DataSources.Add(this.Abertura);
            this.DataSources.Add(this.Sangria);
            this.DataSources.Add(this.Suprimento);
            this.DataSources.Add(this.Cancelamento);
            this.DataSources.Add(this.DescAcresc);
            this.InitializeComponent3();
        }

        private static StiGroupHeaderBand NewGroup(string name, StiValueEventHandler getValue, EventHandler beginRender, EventHandler rendering, EventHandler endRender)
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
            StiText text = new StiText { Name = name };
            text.GetValue += getValue;
            return text;
        }

        private static StiText NewNumber(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }

        // Gives each component the page it stands on and the container it stands in.
        private static void SetPlace(StiContainer container, StiPage page)
        {
            foreach (StiComponent component in container.Components)
            {
                component.Page = page;
                component.Parent = container;
                if (component is StiContainer)
                    SetPlace((StiContainer)component, page);
            }
        }
    }
}
