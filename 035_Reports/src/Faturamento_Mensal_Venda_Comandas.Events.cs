/*
 * Computes the summary figures of a monthly sales report over the VendasPdv data source, using a
 * two-phase pattern for each total. While a band renders, each total text component shows an
 * expression string prefixed with "#%#", and its paired Sum aggregate components are reset when
 * the band begins and fed the current VendasPdv row on every Rendering call. When the band ends,
 * the EndRender handlers give each component a GetValue_End delegate, which converts the finished
 * sums to decimal, derives the figure and formats it. GroupHeader1 and DataBand1 keep separate
 * aggregate sets, so totals are only correct if BeginRender runs first, then Rendering for each
 * row, then EndRender.
 */
using System;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Faturamento_Mensal_Venda_Comandas : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Final text for Text39 is the accumulated Text39_Sum, which DataBand1__Rendering feeds
        /// with totdesc. The sum is converted to decimal, passed through CheckExcelValue and
        /// formatted with the component's TextFormat.
        /// </summary>
        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text39.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text39_Sum.GetValue(), typeof(decimal), true)));
        }
        /// <summary>
        /// Supplies the placeholder shown while the band is still rendering; its "#%#" expression
        /// mirrors what Text40_GetValue_End later computes. StoreToPrinted is set so the printed
        /// component can receive its final text from DataBand1__EndRender.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.totvenda) - \r\n Sum(VendasPdv.totacres)\r\n}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Sum of totvenda minus sum of totacres, each held in its own aggregate. For example,
        /// sales of 1000 and surcharges of 50 give 950.
        /// </summary>
        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text40.TextFormat.Format(CheckExcelValue(sender, ((decimal)ChangeType(Text40_Sum1.GetValue(), typeof(decimal), true) - (decimal)ChangeType(Text40_Sum2.GetValue(), typeof(decimal), true))));
        }
        /// <summary>
        /// Static caption, with no aggregates and no _End counterpart.
        /// </summary>
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores..:";
        }
        /// <summary>
        /// Count of totnrcupons over the band, deferred in the same way as the other totals.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.totnrcupons)}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Goes through ToString rather than TextFormat.Format, unlike Text39 or Text40, so the
        /// component's TextFormat is not applied to this count.
        /// </summary>
        public string Text16_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, (decimal)ChangeType(Text16_Sum.GetValue(), typeof(decimal), true), true);
        }
        /// <summary>
        /// Expression for sales minus surcharges plus discounts, divided by the receipt count, with
        /// a zero count replaced by 1 so the division never fails.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{((Sum(VendasPdv.totvenda) - \r\n   Sum(VendasPdv.totacres) +\r\n   Sum(VendasPdv.totdesc)) /\r\n(   \r\n(Sum(VendasPdv.totnrcupons) == 0)?1:Sum(VendasPdv.totnrcupons)\r\n)\r\n \r\n)\r\n}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Mirrors the expression with five aggregates: Sum1 totvenda, Sum2 totacres, Sum3 totdesc,
        /// and Sum4 and Sum5 both totnrcupons, one tested for zero and the other used as the
        /// divisor. Example: (1000 - 50 + 30) over 10 receipts gives 98; with 0 receipts the
        /// divisor becomes 1 and the result is 980.
        /// </summary>
        public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text21.TextFormat.Format(CheckExcelValue(sender, (((decimal)ChangeType(Text21_Sum1.GetValue(), typeof(decimal), true) - (decimal)ChangeType(Text21_Sum2.GetValue(), typeof(decimal), true) + (decimal)ChangeType(Text21_Sum3.GetValue(), typeof(decimal), true)) / ((decimal)ChangeType(Text21_Sum4.GetValue(), typeof(decimal), true) == 0 ? 1 : (decimal)ChangeType(Text21_Sum5.GetValue(), typeof(decimal), true)))));
        }
        /// <summary>
        /// Total of nrpessoas over the band, later formatted through ToString like Text16.
        /// </summary>
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.nrpessoas)}";
            e.StoreToPrinted = true;
        }
        public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, (decimal)ChangeType(Text51_Sum.GetValue(), typeof(decimal), true), true);
        }
        /// <summary>
        /// Total of qtdcomandas over the band, also formatted through ToString.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.qtdcomandas)}";
            e.StoreToPrinted = true;
        }
        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, (decimal)ChangeType(Text52_Sum.GetValue(), typeof(decimal), true), true);
        }
        /// <summary>
        /// Average value per comanda, produced only when the sum of nrcuponscomandasfechadas is
        /// nonzero; otherwise the figure is 0.
        /// </summary>
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(\r\n\t\tSum(VendasPdv.nrcuponscomandasfechadas) == 0,\r\n\t\t0,\r\n\t\tSum(VendasPdv.vlrtotalcomandas) / ((Sum(VendasPdv.qtdcomandas)==0)?1:Sum(VendasPdv.qtdcomandas)))\r\n}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Sum2 (nrcuponscomandasfechadas) picks the branch, and Sum3 (vlrtotalcomandas) is divided
        /// by Sum4 (qtdcomandas). Sum4 is read twice, once for the zero test and once as the
        /// divisor, with 1 substituted for 0. Example: 600 over 4 comandas gives 150; if
        /// nrcuponscomandasfechadas sums to 0, the figure is 0 whatever the other sums are.
        /// </summary>
        public string Text53_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text53.TextFormat.Format(CheckExcelValue(sender, IIF((decimal)ChangeType(Text53_Sum2.GetValue(), typeof(decimal), true) == 0, 0, ((decimal)ChangeType(Text53_Sum3.GetValue(), typeof(decimal), true) / (decimal)((decimal)ChangeType(Text53_Sum4.GetValue(), typeof(decimal), true) == 0 ? 1 : (decimal)ChangeType(Text53_Sum4.GetValue(), typeof(decimal), true))))));
        }
        /// <summary>
        /// Same rule as Text53, but the divisor is nrpessoas instead of qtdcomandas.
        /// </summary>
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(\r\n\t\tSum(VendasPdv.nrcuponscomandasfechadas) == 0,\r\n\t\t0,\r\n\t\tSum(VendasPdv.vlrtotalcomandas) / ((Sum(VendasPdv.nrpessoas)==0)?1:Sum(VendasPdv.nrpessoas)))\r\n}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Sum4 and Sum5 both accumulate nrpessoas: one is tested for zero and the other is used as
        /// the divisor. Example: 600 over 12 people gives 50.
        /// </summary>
        public string Text54_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text54.TextFormat.Format(CheckExcelValue(sender, IIF((decimal)ChangeType(Text54_Sum2.GetValue(), typeof(decimal), true) == 0, 0, ((decimal)ChangeType(Text54_Sum3.GetValue(), typeof(decimal), true) / ((decimal)ChangeType(Text54_Sum4.GetValue(), typeof(decimal), true) == 0 ? 1 : (decimal)ChangeType(Text54_Sum5.GetValue(), typeof(decimal), true))))));
        }
        /// <summary>
        /// Total of vlrtotalcomandas over the band.
        /// </summary>
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.vlrtotalcomandas)}";
            e.StoreToPrinted = true;
        }
        public string Text58_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text58.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text58_Sum.GetValue(), typeof(decimal), true)));
        }
        /// <summary>
        /// Connects the VendasPdv data source when the button control is clicked.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            VendasPdv.Connect();
        }
        /// <summary>
        /// Resets every group-level aggregate at the start of each group so totals do not carry
        /// over from the previous group, and blanks each target component's text before its rows
        /// are summed.
        /// </summary>
        public void GroupHeader1__BeginRender(object sender, System.EventArgs e)
        {
            Text2_Sum2.Init();
            Text2.TextValue = "";
            Text2_Sum3.Init();
            Text2.TextValue = "";
            Text2_Sum4.Init();
            Text2.TextValue = "";
            Text2_Sum5.Init();
            Text2.TextValue = "";
            Text28_Sum1.Init();
            Text28.TextValue = "";
            Text28_Sum2.Init();
            Text28.TextValue = "";
            Text29_Sum.Init();
            Text29.TextValue = "";
            Text30_Sum.Init();
            Text30.TextValue = "";
            Text31_Sum1.Init();
            Text31.TextValue = "";
            Text31_Sum2.Init();
            Text31.TextValue = "";
            Text32_Sum.Init();
            Text32.TextValue = "";
            Text33_Sum1.Init();
            Text33.TextValue = "";
            Text33_Sum2.Init();
            Text33.TextValue = "";
            Text33_Sum3.Init();
            Text33.TextValue = "";
            Text33_Sum4.Init();
            Text33.TextValue = "";
            Text33_Sum5.Init();
            Text33.TextValue = "";
            Text47_Sum.Init();
            Text47.TextValue = "";
            Text48_Sum.Init();
            Text48.TextValue = "";
            Text49_Sum2.Init();
            Text49.TextValue = "";
            Text49_Sum3.Init();
            Text49.TextValue = "";
            Text49_Sum4.Init();
            Text49.TextValue = "";
            Text49_Sum5.Init();
            Text49.TextValue = "";
            Text50_Sum2.Init();
            Text50.TextValue = "";
            Text50_Sum3.Init();
            Text50.TextValue = "";
            Text50_Sum4.Init();
            Text50.TextValue = "";
            Text50_Sum5.Init();
            Text50.TextValue = "";
            Text57_Sum.Init();
            Text57.TextValue = "";
        }
        /// <summary>
        /// After the group's rows have been accumulated, switches each group total component's text
        /// source to its _End delegate. The displayed value is then computed from the finished sums
        /// instead of the placeholder.
        /// </summary>
        public void GroupHeader1__EndRender(object sender, System.EventArgs e)
        {
            Text2.SetText(new Stimulsoft.Report.Components.StiGetValue(Text2_GetValue_End));
            Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(Text28_GetValue_End));
            Text29.SetText(new Stimulsoft.Report.Components.StiGetValue(Text29_GetValue_End));
            Text30.SetText(new Stimulsoft.Report.Components.StiGetValue(Text30_GetValue_End));
            Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(Text31_GetValue_End));
            Text32.SetText(new Stimulsoft.Report.Components.StiGetValue(Text32_GetValue_End));
            Text33.SetText(new Stimulsoft.Report.Components.StiGetValue(Text33_GetValue_End));
            Text47.SetText(new Stimulsoft.Report.Components.StiGetValue(Text47_GetValue_End));
            Text48.SetText(new Stimulsoft.Report.Components.StiGetValue(Text48_GetValue_End));
            Text49.SetText(new Stimulsoft.Report.Components.StiGetValue(Text49_GetValue_End));
            Text50.SetText(new Stimulsoft.Report.Components.StiGetValue(Text50_GetValue_End));
            Text57.SetText(new Stimulsoft.Report.Components.StiGetValue(Text57_GetValue_End));
        }
        /// <summary>
        /// Same reset as GroupHeader1__BeginRender, but for the data band's aggregates. It must run
        /// before DataBand1__Rendering so the first row starts from zero.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            Text37_Sum1.Init();
            Text37.TextValue = "";
            Text37_Sum2.Init();
            Text37.TextValue = "";
            Text38_Sum.Init();
            Text38.TextValue = "";
            Text39_Sum.Init();
            Text39.TextValue = "";
            Text40_Sum1.Init();
            Text40.TextValue = "";
            Text40_Sum2.Init();
            Text40.TextValue = "";
            Text16_Sum.Init();
            Text16.TextValue = "";
            Text21_Sum1.Init();
            Text21.TextValue = "";
            Text21_Sum2.Init();
            Text21.TextValue = "";
            Text21_Sum3.Init();
            Text21.TextValue = "";
            Text21_Sum4.Init();
            Text21.TextValue = "";
            Text21_Sum5.Init();
            Text21.TextValue = "";
            Text51_Sum.Init();
            Text51.TextValue = "";
            Text52_Sum.Init();
            Text52.TextValue = "";
            Text53_Sum2.Init();
            Text53.TextValue = "";
            Text53_Sum3.Init();
            Text53.TextValue = "";
            Text53_Sum4.Init();
            Text53.TextValue = "";
            Text54_Sum2.Init();
            Text54.TextValue = "";
            Text54_Sum3.Init();
            Text54.TextValue = "";
            Text54_Sum4.Init();
            Text54.TextValue = "";
            Text54_Sum5.Init();
            Text54.TextValue = "";
            Text58_Sum.Init();
            Text58.TextValue = "";
        }
        /// <summary>
        /// Binds each data band total to its _End delegate only once all rows have been summed,
        /// because the _End methods read the aggregates directly and would reflect partial sums
        /// earlier.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            Text37.SetText(new Stimulsoft.Report.Components.StiGetValue(Text37_GetValue_End));
            Text38.SetText(new Stimulsoft.Report.Components.StiGetValue(Text38_GetValue_End));
            Text39.SetText(new Stimulsoft.Report.Components.StiGetValue(Text39_GetValue_End));
            Text40.SetText(new Stimulsoft.Report.Components.StiGetValue(Text40_GetValue_End));
            Text16.SetText(new Stimulsoft.Report.Components.StiGetValue(Text16_GetValue_End));
            Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(Text21_GetValue_End));
            Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(Text51_GetValue_End));
            Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(Text52_GetValue_End));
            Text53.SetText(new Stimulsoft.Report.Components.StiGetValue(Text53_GetValue_End));
            Text54.SetText(new Stimulsoft.Report.Components.StiGetValue(Text54_GetValue_End));
            Text58.SetText(new Stimulsoft.Report.Components.StiGetValue(Text58_GetValue_End));
        }
        /// <summary>
        /// Adds the current VendasPdv row to each group aggregate. Several components use two
        /// aggregates over the same column (Text33_Sum4/Sum5, Text49_Sum4/Sum5, Text50_Sum4/Sum5),
        /// one for the zero test and one for the divisor, so both must be fed the same column for
        /// the ratio to hold.
        /// </summary>
        public void GroupHeader1__Rendering(object sender, System.EventArgs e)
        {
            Text2_Sum2.CalcItem(VendasPdv.totvenda);
            Text2_Sum3.CalcItem(VendasPdv.totdesc);
            Text2_Sum4.CalcItem(VendasPdv.totvenda);
            Text2_Sum5.CalcItem(VendasPdv.totdesc);
            Text28_Sum1.CalcItem(VendasPdv.totvenda);
            Text28_Sum2.CalcItem(VendasPdv.totdesc);
            Text29_Sum.CalcItem(VendasPdv.totacres);
            Text30_Sum.CalcItem(VendasPdv.totdesc);
            Text31_Sum1.CalcItem(VendasPdv.totvenda);
            Text31_Sum2.CalcItem(VendasPdv.totacres);
            Text32_Sum.CalcItem(VendasPdv.totnrcupons);
            Text33_Sum1.CalcItem(VendasPdv.totvenda);
            Text33_Sum2.CalcItem(VendasPdv.totacres);
            Text33_Sum3.CalcItem(VendasPdv.totdesc);
            Text33_Sum4.CalcItem(VendasPdv.totnrcupons);
            Text33_Sum5.CalcItem(VendasPdv.totnrcupons);
            Text47_Sum.CalcItem(VendasPdv.nrpessoas);
            Text48_Sum.CalcItem(VendasPdv.qtdcomandas);
            Text49_Sum2.CalcItem(VendasPdv.nrcuponscomandasfechadas);
            Text49_Sum3.CalcItem(VendasPdv.vlrtotalcomandas);
            Text49_Sum4.CalcItem(VendasPdv.qtdcomandas);
            Text49_Sum5.CalcItem(VendasPdv.qtdcomandas);
            Text50_Sum2.CalcItem(VendasPdv.nrcuponscomandasfechadas);
            Text50_Sum3.CalcItem(VendasPdv.vlrtotalcomandas);
            Text50_Sum4.CalcItem(VendasPdv.nrpessoas);
            Text50_Sum5.CalcItem(VendasPdv.nrpessoas);
            Text57_Sum.CalcItem(VendasPdv.vlrtotalcomandas);
        }
        /// <summary>
        /// Row-by-row accumulation for the data band totals. The column fed to each aggregate must
        /// match what its _End method expects; for example, Text21_Sum2 takes totacres because
        /// Text21_GetValue_End subtracts it.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            Text37_Sum1.CalcItem(VendasPdv.totvenda);
            Text37_Sum2.CalcItem(VendasPdv.totdesc);
            Text38_Sum.CalcItem(VendasPdv.totacres);
            Text39_Sum.CalcItem(VendasPdv.totdesc);
            Text40_Sum1.CalcItem(VendasPdv.totvenda);
            Text40_Sum2.CalcItem(VendasPdv.totacres);
            Text16_Sum.CalcItem(VendasPdv.totnrcupons);
            Text21_Sum1.CalcItem(VendasPdv.totvenda);
            Text21_Sum2.CalcItem(VendasPdv.totacres);
            Text21_Sum3.CalcItem(VendasPdv.totdesc);
            Text21_Sum4.CalcItem(VendasPdv.totnrcupons);
            Text21_Sum5.CalcItem(VendasPdv.totnrcupons);
            Text51_Sum.CalcItem(VendasPdv.nrpessoas);
            Text52_Sum.CalcItem(VendasPdv.qtdcomandas);
            Text53_Sum2.CalcItem(VendasPdv.nrcuponscomandasfechadas);
            Text53_Sum3.CalcItem(VendasPdv.vlrtotalcomandas);
            Text53_Sum4.CalcItem(VendasPdv.qtdcomandas);
            Text54_Sum2.CalcItem(VendasPdv.nrcuponscomandasfechadas);
            Text54_Sum3.CalcItem(VendasPdv.vlrtotalcomandas);
            Text54_Sum4.CalcItem(VendasPdv.nrpessoas);
            Text54_Sum5.CalcItem(VendasPdv.nrpessoas);
            Text58_Sum.CalcItem(VendasPdv.vlrtotalcomandas);
        }
        /// <summary>
        /// When the report finishes rendering, gives Text6 its final text through
        /// Text6_GetValue_End, the same deferred pattern used for the band totals.
        /// </summary>
        public void Faturamento_Mensal_Venda_ComandasWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }
    }
}
