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
    /// The first designer part (the folder came without it): creates the components, aggregates, dialog
    /// parts and data sources that InitializeComponent2 only places and configures, wires the handlers
    /// of the other part, and calls InitializeComponent2.
    /// </summary>
    public partial class Financeiro___Comissão_por_vendedor : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Financeiro___Comissão_por_vendedor";
            this.ReportAlias = "Financeiro - Comissão por Vendedor - Analítico";
            this.Empresa = new EmpresaDataSource();
            this.Financeiro = new FinanceiroDataSource();
            this.Vendedores = new VendedoresDataSource();

            this.Page1 = Named(new StiPage(), "Page1");
            this.Page1_Watermark = new StiWatermark();
            this.PageHeaderBand1 = Named(new StiPageHeaderBand(), "PageHeaderBand1");
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.PageFooterBand1 = Named(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text1 = NewText("Text1", this.Text1__GetValue);

            // One group per salesperson (key: name and code).
            this.GroupHeaderBand1 = Named(new StiGroupHeaderBand(), "GroupHeaderBand1");
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.StartPointPrimitive1 = Named(new StiStartPointPrimitive(), "StartPointPrimitive1");

            this.DataBand1 = Named(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Financeiro";
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            // The issue and payment dates without a time, as the other dates print.
            this.Text19.TextFormat = new StiDateFormatService("d", " ");
            this.Text20.TextFormat = new StiDateFormatService("d", " ");
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.txtVlrComissao = NewText("txtVlrComissao", this.txtVlrComissao__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text40 = NewText("Text40", this.Text40__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);

            this.GroupFooterBand1 = Named(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text24_Count = new StiCountFunctionService();
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text28_Sum = new StiSumDecimalFunctionService();
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text29_Sum = new StiSumDecimalFunctionService();
            this.Container1 = Named(new StiContainer(), "Container1");
            this.EndPointPrimitive1 = Named(new StiEndPointPrimitive(), "EndPointPrimitive1");
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text45_Sum = new StiSumDecimalFunctionService();

            this.ColumnFooterBand1 = Named(new StiColumnFooterBand(), "ColumnFooterBand1");
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text33_Count = new StiCountFunctionService();
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text23_Sum = new StiSumDecimalFunctionService();
            this.VerticalLinePrimitive1 = Named(new StiVerticalLinePrimitive(), "VerticalLinePrimitive1");

            // Each band its lines, each heading over the figures of its column (COMISSÃO over its rate and value),
            // each label beside its value and each total under its column.
            this.PageHeaderBand1.Height = 1.5;
            this.GroupHeaderBand1.Height = 1;
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.DataBand1, this.GroupFooterBand1, this.ColumnFooterBand1 })
                band.Height = 0.5;
            OnLine(0.5, this.Text27, this.Text3, this.Text9, this.Text31, this.Text4, this.Text10, this.Text17, this.Text12, this.Text36,
                this.Text41, this.Text39, this.Text44, this.Text18, this.Text22);
            OnLine(1, this.Text25);
            Column(15, this.Text13);
            Column(8, this.Text3);
            Column(3.2, this.Text1);
            Column(17, this.Text6);
            Column(1.8, this.Text2);
            Column(1.7, this.Text31, this.Text8);
            Column(2.7, this.Text4, this.Text16);
            Column(5.7, this.Text10, this.Text11);
            Column(7.5, this.Text17, this.Text20);
            Column(8.2, this.Text26);
            Column(9.2, this.Text12, this.Text14, this.Text28);
            Column(10.8, this.Text36, this.Text38);
            Column(12.4, this.Text41, this.Text42);
            Column(13.5, this.Text37);
            Column(13.9, this.Text39, this.Text40);
            Column(15.3, this.Text44, this.Text43, this.Text45, this.Text23);
            Column(16.8, this.Text35, this.Text18, this.Text21);
            Column(17.6, this.Text22, this.txtVlrComissao, this.Text29, this.Text30);

            // The dialog: InitializeComponent2 adds the period and salesperson boxes; OK connects the data.
            this.Form1 = Named(new StiForm(), "Form1");
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(448, 288);
            this.ButtonControl1 = Named(new StiButtonControl(), "ButtonControl1");
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 192, 96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = Named(new StiButtonControl(), "ButtonControl2");
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 192, 96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.LabelControl5 = Named(new StiLabelControl(), "LabelControl5");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 224, 168, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.GroupBoxControl1 = Named(new StiGroupBoxControl(), "GroupBoxControl1");
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 8, 416, 72);

            this.InitializeComponent2();
        }

        private static T Named<T>(T component, string name) where T : StiComponent
        {
            component.Name = name;
            return component;
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = Named(new StiText(), name);
            text.GetValue += getValue;
            return text;
        }
    }
}
