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
    /// The first designer part of Report (the folder came without it): creates the data sources and their
    /// relations, the page's bands and texts with their handlers, the aggregates and the dialog controls that
    /// InitializeComponent2 does not create, then calls InitializeComponent2, which places them and adds them to
    /// the report.
    /// </summary>
    public partial class Report : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "Itens por fechamento de caixa - Gênero e Grupo";
            this.Vda = new VdaDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Generos = new GenerosDataSource();
            this.Grupos = new GruposDataSource();
            // Vda.Grupos and Vda.Generos read the item's group and genre descriptions through these.
            this.ParentGrupos = new StiDataRelation("Grupos", "Grupos", "Grupos", this.Grupos, this.Vda, new string[] { "CodigoGrupo" }, new string[] { "CODGRUPO" });
            this.ParentGeneros = new StiDataRelation("Generos", "Generos", "Generos", this.Generos, this.Vda, new string[] { "CodigoGenero" }, new string[] { "CODGENERO" });

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText(new StiText(), "Text6", this.Text6__GetValue);
            this.Text7 = NewText(new StiText(), "Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text15 = NewText(new StiText(), "Text15", this.Text15__GetValue);
            this.Text15.GetHyperlink += new StiValueEventHandler(this.Text15__GetHyperlink);

            this.ReportTitleBand1 = NewBand(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText(new StiText(), "Text13", this.Text13__GetValue);
            this.Text5 = NewText(new StiText(), "Text5", this.Text5__GetValue);
            this.Text20 = NewText(new StiText(), "Text20", this.Text20__GetValue);

            // The groups, outermost first: cash closing, till (with the column captions), genre.
            this.GroupHeaderBand1 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand1");
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text19 = NewText(new StiText(), "Text19", this.Text19__GetValue);
            this.GroupHeaderBand3 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand3");
            this.GroupHeaderBand3.GetValue += new StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            this.Text18 = NewText(new StiText(), "Text18", this.Text18__GetValue);
            this.Text9 = NewText(new StiText(), "Text9", this.Text9__GetValue);
            this.Text14 = NewText(new StiText(), "Text14", this.Text14__GetValue);
            this.Text11 = NewText(new StiText(), "Text11", this.Text11__GetValue);
            this.Text17 = NewText(new StiText(), "Text17", this.Text17__GetValue);
            this.Text24 = NewText(new StiText(), "Text24", this.Text24__GetValue);
            this.Text21 = NewText(new StiText(), "Text21", this.Text21__GetValue);
            this.Text30 = NewText(new StiText(), "Text30", this.Text30__GetValue);
            this.Text28 = NewText(new StiText(), "Text28", this.Text28__GetValue);
            this.Text33 = NewText(new StiText(), "Text33", this.Text33__GetValue);
            this.GroupHeaderBand2 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand2");
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.Text22 = NewText(new StiText(), "Text22", this.Text22__GetValue);

            // One line per item of Vda.
            this.DataBand1 = NewBand(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Vda";
            this.Text2 = NewText(new StiText(), "Text2", this.Text2__GetValue);
            this.txtObs = NewText(new StiText(), "txtObs", this.txtObs__GetValue);
            this.Text4 = NewText(new StiText(), "Text4", this.Text4__GetValue);
            this.Text29 = NewText(new StiText(), "Text29", this.Text29__GetValue);
            this.Text1 = NewText(new StiText(), "Text1", this.Text1__GetValue);
            this.Text3 = NewText(new StiText(), "Text3", this.Text3__GetValue);
            this.Text8 = NewText(new StiText(), "Text8", this.Text8__GetValue);
            this.Text16 = NewText(new StiText(), "Text16", this.Text16__GetValue);
            this.Text32 = NewText(new StiText(), "Text32", this.Text32__GetValue);

            // The genre's footer (empty), the till's footer with its totals, and the report's footer.
            this.GroupFooterBand2 = NewBand(new StiGroupFooterBand(), "GroupFooterBand2");
            this.GroupFooterBand1 = NewBand(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text23 = NewText(new StiText(), "Text23", this.Text23__GetValue);
            this.Text25 = NewText(new StiText(), "Text25", this.Text25__GetValue);
            this.Text26 = NewText(new StiText(), "Text26", this.Text26__GetValue);
            this.Text27 = NewText(new StiText(), "Text27", this.Text27__GetValue);
            this.SystemText2 = NewText(new StiSystemText(), "SystemText2", this.SystemText2__GetValue);
            this.SystemText2.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text35 = NewText(new StiText(), "Text35", this.Text35__GetValue);
            this.FooterBand1 = NewBand(new StiFooterBand(), "FooterBand1");
            this.Text31 = NewText(new StiText(), "Text31", this.Text31__GetValue);
            this.Text34 = NewText(new StiText(), "Text34", this.Text34__GetValue);
            this.Text36 = NewText(new StiText(), "Text36", this.Text36__GetValue);
            this.Text10 = NewText(new StiText(), "Text10", this.Text10__GetValue);
            this.SystemText1 = NewText(new StiSystemText(), "SystemText1", this.SystemText1__GetValue);
            this.SystemText1.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text12 = NewText(new StiText(), "Text12", this.Text12__GetValue);

            // The totals, which the till group's and the data band's handlers reset (Init) and feed (CalcItem).
            this.Text23_Count = new StiCountFunctionService();
            this.Text25_Sum = new StiSumDecimalFunctionService();
            this.Text27_Sum = new StiSumDecimalFunctionService();
            this.SystemText2_Sum1 = new StiSumDecimalFunctionService();
            this.SystemText2_Sum2 = new StiSumDecimalFunctionService();
            this.SystemText2_Sum3 = new StiSumDecimalFunctionService();
            this.Text31_Sum = new StiSumDecimalFunctionService();
            this.Text10_Sum = new StiSumDecimalFunctionService();
            this.SystemText1_Sum1 = new StiSumDecimalFunctionService();
            this.SystemText1_Sum2 = new StiSumDecimalFunctionService();
            this.SystemText1_Sum3 = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();

            // Form1: the closing, till, genre and group ranges (made in InitializeComponent2 but the closing's
            // lower bound), the sort columns and the buttons.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(392, 432);
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 376, 192, 16);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK");
            this.ButtonControl1.ClientRectangle = new RectangleD(168, 344, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(272, 344, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.txtIdFechamentoDe = NewControl(new StiTextBoxControl(), "txtIdFechamentoDe", "1");
            this.txtIdFechamentoDe.ClientRectangle = new RectangleD(136, 16, 88, 20);
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Id Fechamento De:");
            this.LabelControl2.ClientRectangle = new RectangleD(8, 16, 120, 16);
            this.GroupBoxControl1 = NewControl(new StiGroupBoxControl(), "GroupBoxControl1", null);
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 112, 360, 180);
            this.lbSortingColumns = NewControl(new StiListBoxControl(), "lbSortingColumns", null);
            this.lbSortingColumns.ClientRectangle = new RectangleD(16, 16, 136, 160);
            this.lbAvailableColumns = NewControl(new StiListBoxControl(), "lbAvailableColumns", null);
            this.lbAvailableColumns.ClientRectangle = new RectangleD(200, 16, 136, 160);
            this.btLeftAll = NewControl(new StiButtonControl(), "btLeftAll", "«");
            this.btLeftAll.ClientRectangle = new RectangleD(164, 16, 24, 24);
            this.btLeftAll.Click += new EventHandler(this.btLeftAll_Click);
            this.btLeft = new StiButtonControl();

            this.InitializeComponent2();

            // Each band its lines, each heading over the figures of its column, each total's label left of its figures.
            this.PageFooterBand1.Height = 0.8;
            this.ReportTitleBand1.Height = 1.4;
            this.GroupHeaderBand3.Height = 1.3;
            foreach (StiBand band in new StiBand[] { this.GroupHeaderBand1, this.GroupHeaderBand2, this.DataBand1, this.GroupFooterBand1, this.FooterBand1 })
                band.Height = 0.5;
            OnLine(0.8, this.Text20);
            OnLine(0.5, this.Text9, this.Text14, this.Text11, this.Text17, this.Text24, this.Text21, this.Text30, this.Text28, this.Text33);
            Column(14.8, this.Text13);
            Column(3.6, this.Text15);
            Column(16, this.Text6);
            Column(2.2, this.Text14, this.txtObs);
            Column(7, this.Text11, this.Text16, this.Text26, this.Text36);
            Column(8.8, this.Text17, this.Text4);
            Column(10.2, this.Text24, this.Text1, this.Text25, this.Text31);
            Column(11.8, this.Text21, this.Text3, this.Text27, this.Text10);
            Column(13.4, this.Text30, this.Text8, this.Text35, this.Text34);
            Column(15, this.Text28, this.Text29, this.SystemText2, this.SystemText1);
            Column(16.4, this.Text33, this.Text32);
        }

        private static T NewText<T>(T text, string name, StiGetValueEventHandler getValue) where T : StiText
        {
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        private static T NewBand<T>(T band, string name) where T : StiBand
        {
            band.Name = name;
            return band;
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
