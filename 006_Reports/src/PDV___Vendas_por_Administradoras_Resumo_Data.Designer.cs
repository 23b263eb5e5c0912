// The first designer part of this report, which the folder lacks: it creates each component and aggregate that
// InitializeComponent2 (….3.cs) configures, parents and lists but does not create, gives the report its alias and
// each its name, the data band its source, the texts their GetValue handlers and the formats their handlers print
// through, then calls InitializeComponent2.
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Reports
{
    public partial class PDV___Vendas_por_Administradoras_Resumo_Data
    {
        private void InitializeComponent()
        {
            this.ReportAlias = "PDV - Vendas por Administradoras Resumo Data";
            this.VendasPdv = new VendasPdvDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.PageHeaderBand1 = new StiPageHeaderBand();
            this.PageHeaderBand1.Name = "PageHeaderBand1";
            this.Text13 = new StiText();
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new StiGetValueEventHandler(this.Text13__GetValue);
            this.Text5 = new StiText();
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new StiGetValueEventHandler(this.Text5__GetValue);
            this.Text9 = new StiText();
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new StiGetValueEventHandler(this.Text9__GetValue);
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = new StiText();
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new StiGetValueEventHandler(this.Text6__GetValue);
            this.Text7 = new StiText();
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text19 = new StiText();
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new StiGetValueEventHandler(this.Text19__GetValue);
            this.Text19.GetHyperlink += new StiValueEventHandler(this.Text19__GetHyperlink);
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text15 = new StiText();
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new StiGetValueEventHandler(this.Text15__GetValue);
            this.Text3 = new StiText();
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
            this.Text1 = new StiText();
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new StiGetValueEventHandler(this.Text1__GetValue);
            this.Text8 = new StiText();
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.TextFormat = new StiDateFormatService("d", " ");
            this.Text18 = new StiText();
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new StiGetValueEventHandler(this.Text18__GetValue);
            this.Text22 = new StiText();
            this.Text22.Name = "Text22";
            this.Text22.GetValue += new StiGetValueEventHandler(this.Text22__GetValue);
            this.Text25 = new StiText();
            this.Text25.Name = "Text25";
            this.Text25.GetValue += new StiGetValueEventHandler(this.Text25__GetValue);
            this.Text16 = new StiText();
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new StiGetValueEventHandler(this.Text16__GetValue);
            this.Text64 = new StiText();
            this.Text64.Name = "Text64";
            this.Text64.GetValue += new StiGetValueEventHandler(this.Text64__GetValue);
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "VendasPdv";
            this.DataBand1.BeforePrint += new System.EventHandler(this.DataBand1_Conditions);
            this.Text17 = new StiText();
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text21 = new StiText();
            this.Text21.Name = "Text21";
            this.Text21.GetValue += new StiGetValueEventHandler(this.Text21__GetValue);
            this.Text21.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text24 = new StiText();
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text26 = new StiText();
            this.Text26.Name = "Text26";
            this.Text26.GetValue += new StiGetValueEventHandler(this.Text26__GetValue);
            this.Text26.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text46 = new StiText();
            this.Text46.Name = "Text46";
            this.Text46.GetValue += new StiGetValueEventHandler(this.Text46__GetValue);
            this.Text46.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text48 = new StiText();
            this.Text48.Name = "Text48";
            this.Text48.GetValue += new StiGetValueEventHandler(this.Text48__GetValue);
            this.Text49 = new StiText();
            this.Text49.Name = "Text49";
            this.Text49.GetValue += new StiGetValueEventHandler(this.Text49__GetValue);
            this.Text63 = new StiText();
            this.Text63.Name = "Text63";
            this.Text63.GetValue += new StiGetValueEventHandler(this.Text63__GetValue);
            this.Text23 = new StiText();
            this.Text23.Name = "Text23";
            this.Text23.GetValue += new StiGetValueEventHandler(this.Text23__GetValue);
            this.GroupFooterBand2 = new StiGroupFooterBand();
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.Text28 = new StiText();
            this.Text28.Name = "Text28";
            this.Text28.GetValue += new StiGetValueEventHandler(this.Text28__GetValue);
            this.Text29 = new StiText();
            this.Text29.Name = "Text29";
            this.Text29.GetValue += new StiGetValueEventHandler(this.Text29__GetValue);
            this.Text29.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text30 = new StiText();
            this.Text30.Name = "Text30";
            this.Text30.GetValue += new StiGetValueEventHandler(this.Text30__GetValue);
            this.Text30.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text31 = new StiText();
            this.Text31.Name = "Text31";
            this.Text31.GetValue += new StiGetValueEventHandler(this.Text31__GetValue);
            this.Text31.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text32 = new StiText();
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new StiGetValueEventHandler(this.Text32__GetValue);
            this.Text32.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text33 = new StiText();
            this.Text33.Name = "Text33";
            this.Text33.GetValue += new StiGetValueEventHandler(this.Text33__GetValue);
            this.Text34 = new StiText();
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new StiGetValueEventHandler(this.Text34__GetValue);
            this.Text35 = new StiText();
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new StiGetValueEventHandler(this.Text35__GetValue);
            this.Text14 = new StiText();
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new StiGetValueEventHandler(this.Text14__GetValue);
            this.Text27 = new StiText();
            this.Text27.Name = "Text27";
            this.Text27.GetValue += new StiGetValueEventHandler(this.Text27__GetValue);
            this.Text27.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text36 = new StiText();
            this.Text36.Name = "Text36";
            this.Text36.GetValue += new StiGetValueEventHandler(this.Text36__GetValue);
            this.Text36.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text44 = new StiText();
            this.Text44.Name = "Text44";
            this.Text44.GetValue += new StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text45 = new StiText();
            this.Text45.Name = "Text45";
            this.Text45.GetValue += new StiGetValueEventHandler(this.Text45__GetValue);
            this.Text45.TextFormat = new StiDateFormatService("d", " ");
            this.Text51 = new StiText();
            this.Text51.Name = "Text51";
            this.Text51.GetValue += new StiGetValueEventHandler(this.Text51__GetValue);
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text12 = new StiText();
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new StiGetValueEventHandler(this.Text12__GetValue);
            this.Text2 = new StiText();
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new StiGetValueEventHandler(this.Text2__GetValue);
            this.Text37 = new StiText();
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text38 = new StiText();
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new StiGetValueEventHandler(this.Text38__GetValue);
            this.Text38.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text39 = new StiText();
            this.Text39.Name = "Text39";
            this.Text39.GetValue += new StiGetValueEventHandler(this.Text39__GetValue);
            this.Text39.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text40 = new StiText();
            this.Text40.Name = "Text40";
            this.Text40.GetValue += new StiGetValueEventHandler(this.Text40__GetValue);
            this.Text40.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text41 = new StiText();
            this.Text41.Name = "Text41";
            this.Text41.GetValue += new StiGetValueEventHandler(this.Text41__GetValue);
            this.Text42 = new StiText();
            this.Text42.Name = "Text42";
            this.Text42.GetValue += new StiGetValueEventHandler(this.Text42__GetValue);
            this.Text20 = new StiText();
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new StiGetValueEventHandler(this.Text20__GetValue);
            this.Text43 = new StiText();
            this.Text43.Name = "Text43";
            this.Text43.GetValue += new StiGetValueEventHandler(this.Text43__GetValue);
            this.Text4 = new StiText();
            this.Text4.Name = "Text4";
            this.Text46_Sum = new StiSumDecimalFunctionService();
            this.Text29_Sum1 = new StiSumDecimalFunctionService();
            this.Text29_Sum2 = new StiSumDecimalFunctionService();
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text31_Sum = new StiSumDecimalFunctionService();
            this.Text32_Sum1 = new StiSumDecimalFunctionService();
            this.Text32_Sum2 = new StiSumDecimalFunctionService();
            this.Text27_Sum = new StiSumDecimalFunctionService();
            this.Text36_Sum = new StiSumDecimalFunctionService();
            this.Text44_Sum = new StiSumDecimalFunctionService();
            this.Text37_Sum1 = new StiSumDecimalFunctionService();
            this.Text37_Sum2 = new StiSumDecimalFunctionService();
            this.Text38_Sum = new StiSumDecimalFunctionService();
            this.Text39_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum1 = new StiSumDecimalFunctionService();
            this.Text40_Sum2 = new StiSumDecimalFunctionService();
            this.Text4_Sum = new StiSumDecimalFunctionService();
            this.Text10_Sum = new StiSumDecimalFunctionService();
            this.Text11_Sum = new StiSumDecimalFunctionService();
            this.Text51_Count = new StiCountFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            // Each band its lines, each heading over the figures of its column (the period's sales and fee totals
            // where InitializeComponent2 places them), each label beside its value.
            this.PageHeaderBand1.Height = 1;
            this.GroupHeaderBand1.Height = 1;
            this.GroupFooterBand2.Height = 2.7;
            this.FooterBand1.Height = 2.7;
            this.PageFooterBand1.Height = 0.5;
            this.DataBand1.Height = 0.5;
            OnLine(0.5, this.Text9, this.Text3, this.Text64, this.Text16, this.Text18, this.Text1, this.Text22, this.Text25);
            OnLine(0.2, this.Text14, this.Text45, this.Text51, this.Text44, this.Text36, this.Text27, this.Text20, this.Text12, this.Text4);
            OnLine(0.7, this.Text28, this.Text29, this.Text2, this.Text37);
            OnLine(1.2, this.Text33, this.Text30, this.Text41, this.Text38);
            OnLine(1.7, this.Text34, this.Text31, this.Text42, this.Text39);
            OnLine(2.2, this.Text35, this.Text32, this.Text43, this.Text40);
            Column(15, this.Text13);
            Column(3.2, this.Text19);
            Column(2, this.Text8);
            Column(2.8, this.Text45);
            Column(2.4, this.Text29, this.Text30, this.Text31, this.Text32, this.Text37, this.Text38, this.Text39, this.Text40);
            Column(5, this.Text51, this.Text12);
            Column(0.8, this.Text48);
            Column(6.4, this.Text64, this.Text63);
            Column(7.6, this.Text16, this.Text46);
            Column(9.4, this.Text23);
            Column(10.4, this.Text18, this.Text21);
            Column(12.6, this.Text1, this.Text17, this.Text44);
            Column(14.8, this.Text22, this.Text24, this.Text36);
            Column(17, this.Text6, this.Text25, this.Text26, this.Text27, this.Text4);
            this.InitializeComponent2();
        }

        /// <summary>Puts a heading and the texts printed under it at the same distance from the left.</summary>
        private static void Column(double left, params StiText[] texts)
        {
            foreach (StiText text in texts)
                text.Left = left;
        }

        /// <summary>Puts the texts of one printed line at the same distance from their band's top.</summary>
        private static void OnLine(double top, params StiText[] texts)
        {
            foreach (StiText text in texts)
                text.Top = top;
        }
    }
}
