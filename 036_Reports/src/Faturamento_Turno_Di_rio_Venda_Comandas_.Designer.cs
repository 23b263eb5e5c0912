using static Reports.Layout;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Reports
{
    public partial class Faturamento_Turno_Diário_Venda_Comandas_
    {
        /// <summary>
        /// First half of the report setup: creates the data sources, the relation of each day's shifts to the
        /// day, the aggregates, the page with its bands and the texts that InitializeComponent2 does not create,
        /// names them, wires each text to its handlers, the group to the day, each data band to its source,
        /// then hands over to InitializeComponent2, which creates the last texts, the dialog and places
        /// everything.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Faturamento Turno Diário Venda-Comandas";
            this.ComandasPdv = new ComandasPdvDataSource();
            this.Empresa = new EmpresaDataSource();
            this.TotalVendas = new TotalVendasDataSource();
            this.ComandasPdvTurno = new ComandasPdvTurnoDataSource();
            this.TotalComandasPdvTurno = new TotalComandasPdvTurnoDataSource();
            // The shifts of a day (ComandasPdvTurno) under that day's row (ComandasPdv), as in the monthly report (037).
            this.ParentComandasPdvRel = new StiDataRelation("ComandasPdvRel", "ComandasPdvRel", "ComandasPdvRel", this.ComandasPdv, this.ComandasPdvTurno, new string[] { "dtmovto" }, new string[] { "dtmovto" });
            // pintar starts true, as in the daily report (040).
            this.Dictionary.Variables.Add(new StiVariable("", "pintar", "pintar", typeof(bool), "true", false, false));
            this.pintar = true;
            this.Text12_Count = new StiCountFunctionService();
            this.Text28_Sum1 = new StiSumDecimalFunctionService();
            this.Text28_Sum2 = new StiSumDecimalFunctionService();
            this.Text28_Sum3 = new StiSumDecimalFunctionService();
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text31_Sum = new StiSumDecimalFunctionService();
            this.Text32_Sum = new StiSumDecimalFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();
            this.Text49_Sum2 = new StiSumDecimalFunctionService();
            this.Text49_Sum3 = new StiSumDecimalFunctionService();
            this.Text49_Sum4 = new StiSumDecimalFunctionService();
            this.Text49_Sum5 = new StiSumDecimalFunctionService();
            this.Text50_Sum2 = new StiSumDecimalFunctionService();
            this.Text50_Sum3 = new StiSumDecimalFunctionService();
            this.Text50_Sum4 = new StiSumDecimalFunctionService();
            this.Text50_Sum5 = new StiSumDecimalFunctionService();
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text44.GetHyperlink += new StiValueEventHandler(this.Text44__GetHyperlink);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.HeaderBand1 = new StiHeaderBand();
            this.HeaderBand1.Name = "HeaderBand1";
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            // One row per day. The condition reads pintar before MasterBand_BeforePrint flips it (as in 040).
            this.MasterBand = new StiDataBand();
            this.MasterBand.Name = "MasterBand";
            this.MasterBand.DataSourceName = "ComandasPdv";
            this.MasterBand.BeforePrint += new System.EventHandler(this.MasterBand_Conditions);
            this.MasterBand.BeforePrint += new System.EventHandler(this.MasterBand_BeforePrint);
            // The day's date in short date form and the amounts with two decimals, as the same cells of 037.
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text8.TextFormat = new StiDateFormatService("d", " ");
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text18 = NewNumber("Text18", this.Text18__GetValue);
            this.Text14 = NewNumber("Text14", this.Text14__GetValue);
            this.Text36 = NewNumber("Text36", this.Text36__GetValue);
            this.Text42 = NewNumber("Text42", this.Text42__GetValue);
            this.Text16 = NewNumber("Text16", this.Text16__GetValue);
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.DetailDataBand = new StiDataBand();
            this.DetailDataBand.Name = "DetailDataBand";
            this.DetailDataBand.DataSourceName = "ComandasPdvTurno";
            this.DetailDataBand.DataRelationName = "ComandasPdvRel";
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text21 = NewNumber("Text21", this.Text21__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.Text43 = NewNumber("Text43", this.Text43__GetValue);
            this.Text45 = NewNumber("Text45", this.Text45__GetValue);
            this.Text51 = NewNumber("Text51", this.Text51__GetValue);
            this.Text52 = NewNumber("Text52", this.Text52__GetValue);
            this.HeaderBand2 = new StiHeaderBand();
            this.HeaderBand2.Name = "HeaderBand2";
            this.Text28 = NewNumber("Text28", this.Text28__GetValue);
            this.Text30 = NewNumber("Text30", this.Text30__GetValue);
            this.Text31 = NewNumber("Text31", this.Text31__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text47 = NewText("Text47", this.Text47__GetValue);
            this.Text49 = NewNumber("Text49", this.Text49__GetValue);
            this.Text50 = NewNumber("Text50", this.Text50__GetValue);
            this.Text67 = NewText("Text67", this.Text67__GetValue);
            this.TotalizadorDataBand = new StiDataBand();
            this.TotalizadorDataBand.Name = "TotalizadorDataBand";
            this.TotalizadorDataBand.DataSourceName = "TotalComandasPdvTurno";
            this.Text54 = NewText("Text54", this.Text54__GetValue);
            this.Text55 = NewNumber("Text55", this.Text55__GetValue);
            this.Text58 = NewText("Text58", this.Text58__GetValue);
            this.Text59 = NewText("Text59", this.Text59__GetValue);
            this.Text61 = NewNumber("Text61", this.Text61__GetValue);
            // InitializeComponent2 names Text62 and gives it its handler and format.
            this.Text62 = new StiText();
            this.InitializeComponent2();
            // The copyright line goes under OK and Cancel, which it overlapped.
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 184, 168, 16);
            this.Form1.Size = new System.Drawing.Size(344, 240);

            // Each band its lines, and each heading over the figures of its column, at the columns of the
            // totals' discount (4.8) and net sales (7.2) that InitializeComponent2 places, as in 037.
            this.PageFooterBand1.Height = 0.8;
            this.ReportTitleBand1.Height = 1.6;
            this.HeaderBand1.Height = 0.8;
            this.FooterBand1.Height = 1;
            foreach (StiBand band in new StiBand[] { this.MasterBand, this.DetailDataBand, this.HeaderBand2, this.TotalizadorDataBand })
                band.Height = 0.5;
            OnLine(0.2, this.Text13, this.Text5);
            OnLine(1, this.Text9);
            OnLine(0.5, this.Text20);
            Column(3.4, this.Text7);
            Column(14.8, this.Text13);
            Column(16.8, this.Text6);
            Column(2.2, this.Text26, this.Text36, this.Text21, this.Text28, this.Text55);
            Column(4.8, this.Text35, this.Text42, this.Text51, this.Text30);
            Column(7.2, this.Text27, this.Text16, this.Text52, this.Text31);
            Column(10, this.Text4, this.Text22, this.Text38, this.Text32, this.Text58);
            Column(12, this.Text10, this.Text23, this.Text39, this.Text47, this.Text59);
            Column(14, this.Text19, this.Text18, this.Text43, this.Text49, this.Text61);
            Column(16.4, this.Text11, this.Text14, this.Text45, this.Text50, this.Text62);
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
