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
    public partial class Report
    {
        /// <summary>
        /// First half of the report setup: creates the data sources, the page with its bands, texts and totals,
        /// the dialog and its two date pickers, names them, wires each text to its handlers, the group to the
        /// business day and the receipt band to Venda, then hands over to InitializeComponent2, which creates
        /// the other dialog controls and places everything.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportAlias = "Cupons Emitidos";
            this.Venda = new VendaDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.Text39.GetHyperlink += new StiValueEventHandler(this.Text39__GetHyperlink);
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.titulo = NewText("titulo", this.titulo__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            // The handlers pass these values through TextFormat.Format, which the designer writes only for a
            // text with a format: the day as a date, the hour as a time, the amounts as numbers (as 005 does).
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text8.TextFormat = new StiDateFormatService("d", " ");
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.DataBandCupons = new StiDataBand();
            this.DataBandCupons.Name = "DataBandCupons";
            this.DataBandCupons.DataSourceName = "Venda";
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text11.TextFormat = new StiTimeFormatService("HH:mm:ss");
            this.Text11.BeforePrint += new System.EventHandler(this.Text11_Conditions);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text18.BeforePrint += new System.EventHandler(this.Text18_Conditions);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text24.BeforePrint += new System.EventHandler(this.Text24_Conditions);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text16.BeforePrint += new System.EventHandler(this.Text16_Conditions);
            this.Text14 = NewNumber("Text14", this.Text14__GetValue);
            this.Text14.BeforePrint += new System.EventHandler(this.Text14_Conditions);
            this.Text19 = NewNumber("Text19", this.Text19__GetValue);
            this.Text19.BeforePrint += new System.EventHandler(this.Text19_Conditions);
            this.Text17 = NewNumber("Text17", this.Text17__GetValue);
            this.Text17.BeforePrint += new System.EventHandler(this.Text17_Conditions);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text36.BeforePrint += new System.EventHandler(this.Text36_Conditions);
            this.Text44 = NewNumber("Text44", this.Text44__GetValue);
            this.Text44.BeforePrint += new System.EventHandler(this.Text44_Conditions);
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.Text1 = NewNumber("Text1", this.Text1__GetValue);
            this.Text1_Sum = new StiSumDecimalFunctionService();
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text9 = NewNumber("Text9", this.Text9__GetValue);
            this.Text9_Sum = new StiSumDecimalFunctionService();
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text33 = NewNumber("Text33", this.Text33__GetValue);
            this.Text33_Sum1 = new StiSumDecimalFunctionService();
            this.Text33_Sum2 = new StiSumDecimalFunctionService();
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text12_Count = new StiCountFunctionService();
            this.Text41 = NewNumber("Text41", this.Text41__GetValue);
            this.Text41_Sum = new StiSumDecimalFunctionService();
            this.Text42 = NewNumber("Text42", this.Text42__GetValue);
            this.Text42_Sum = new StiSumDecimalFunctionService();
            this.Text45 = NewNumber("Text45", this.Text45__GetValue);
            this.Text45_Sum = new StiSumDecimalFunctionService();
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text30 = NewNumber("Text30", this.Text30__GetValue);
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text28 = NewNumber("Text28", this.Text28__GetValue);
            this.Text28_Sum1 = new StiSumDecimalFunctionService();
            this.Text28_Sum2 = new StiSumDecimalFunctionService();
            this.Text34 = NewNumber("Text34", this.Text34__GetValue);
            this.Text34_Sum = new StiSumDecimalFunctionService();
            this.Text40 = NewText("Text40", this.Text40__GetValue);
            this.Text40_Count = new StiCountFunctionService();
            this.Text37 = NewNumber("Text37", this.Text37__GetValue);
            this.Text37_Sum = new StiSumDecimalFunctionService();
            this.Text43 = NewNumber("Text43", this.Text43__GetValue);
            this.Text43_Sum = new StiSumDecimalFunctionService();
            this.Text46 = NewNumber("Text46", this.Text46__GetValue);
            this.Text46_Sum = new StiSumDecimalFunctionService();
            // Each band a line of its own, and each heading over the figures of its column.
            foreach (StiBand band in new StiBand[] { this.ReportTitleBand1, this.GroupHeaderBand1, this.DataBandCupons, this.GroupFooterBand1, this.FooterBand1 })
                band.Height = 0.5;
            // The title's criteria and the day's headings under their first line; the day's and the period's
            // totals one under another, each label just left of its figure (processed, cancelled, effective).
            this.PageFooterBand1.Height = 0.5;
            this.ReportTitleBand1.Height = 1;
            this.GroupHeaderBand1.Height = 1.3;
            this.GroupFooterBand1.Height = 2;
            this.FooterBand1.Height = 2;
            OnLine(0.5, this.Text2, this.Text22, this.Text29, this.Text20, this.Text21, this.Text4, this.Text23, this.Text25,
                this.Text35, this.Text38, this.Text27, this.Text9, this.Text32, this.Text30);
            OnLine(1, this.Text26, this.Text33, this.Text31, this.Text28);
            OnLine(1.5, this.Text12, this.Text40);
            Column(2, this.Text8);
            Column(2.4, this.Text3, this.Text27, this.Text26, this.Text10, this.Text32, this.Text31);
            Column(5.8, this.Text1, this.Text9, this.Text33, this.Text34, this.Text30, this.Text28);
            Column(6, this.Text7);
            Column(14, this.Text13, this.Text39);
            Column(1.6, this.Text29, this.Text18);
            Column(3, this.Text20, this.Text16);
            Column(4.2, this.Text21, this.Text24);
            Column(5.8, this.Text4, this.Text14);
            Column(8.4, this.Text23, this.Text17, this.Text42, this.Text43);
            Column(10.2, this.Text25, this.Text19, this.Text41, this.Text37);
            Column(12, this.Text35, this.Text36);
            Column(13.6, this.Text38, this.Text44, this.Text45, this.Text46);
            // The dialog. InitializeComponent2 sets up DataAte; DataDe takes the same date-and-time format,
            // since the query and the title (Text2) read its time too.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(264, 312);
            this.DataDe = new StiDateTimePickerControl();
            this.DataDe.Name = "DataDe";
            this.DataDe.ClientRectangle = new RectangleD(88, 16, 152, 20);
            this.DataDe.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.DataDe.Format = DateTimePickerFormat.Custom;
            this.DataAte = new StiDateTimePickerControl();
            this.InitializeComponent2();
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
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }
    }
}
