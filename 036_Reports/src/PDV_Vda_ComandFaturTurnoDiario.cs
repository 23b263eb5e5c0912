#region StiGlobalUsing
// Using directives for all scripts of StiReport
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Windows.Forms.DataVisualization.Charting;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
#endregion StiGlobalUsing

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Faturamento_Turno_Diário_Venda_Comandas_ : Stimulsoft.Report.StiReport
    {
        #region TotalizadorDataBand
        /// <summary>
        /// Report event handlers that total shift sales per point of sale.
        /// TotalizadorDataBand__Rendering runs for each row and feeds that row's columns into named
        /// accumulators, and MasterBand__Rendering advances one accumulator per master row. The
        /// EndRender handlers then bind text components to getter delegates, so their text is
        /// produced from the accumulated values rather than from any single row. Rendering of rows
        /// must come before the EndRender calls for the totals to include every row.
        /// </summary>
        public void TotalizadorDataBand__EndRender(object sender, System.EventArgs e)
        {
            Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(Text28_GetValue_End));
            Text30.SetText(new Stimulsoft.Report.Components.StiGetValue(Text30_GetValue_End));
            Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(Text31_GetValue_End));
            Text32.SetText(new Stimulsoft.Report.Components.StiGetValue(Text32_GetValue_End));
            Text47.SetText(new Stimulsoft.Report.Components.StiGetValue(Text47_GetValue_End));
            Text49.SetText(new Stimulsoft.Report.Components.StiGetValue(Text49_GetValue_End));
            Text50.SetText(new Stimulsoft.Report.Components.StiGetValue(Text50_GetValue_End));
        }
        #endregion TotalizadorDataBand

        #region MasterBand
        public void MasterBand__Rendering(object sender, System.EventArgs e)
        {
            // Runs once per rendered master row; the argument is null, so this accumulator
            // advances per row rather than by a field value.
            Text12_Count.CalcItem(null);
        }
        #endregion MasterBand
        #region TotalizadorDataBand
        public void TotalizadorDataBand__Rendering(object sender, System.EventArgs e)
        {
            // Text28 has three accumulators of its own, each fed a different column of the same
            // row.
            Text28_Sum1.CalcItem(TotalComandasPdvTurno.totvenda);
            Text28_Sum2.CalcItem(TotalComandasPdvTurno.totacres);
            Text28_Sum3.CalcItem(TotalComandasPdvTurno.totdesc);
            // Each accumulator is separate, so the same totdesc value is added both here and to
            // Text28_Sum3.
            Text30_Sum.CalcItem(TotalComandasPdvTurno.totdesc);
            Text31_Sum.CalcItem(TotalComandasPdvTurno.totvenda);
            Text32_Sum.CalcItem(TotalComandasPdvTurno.nrcuponscomandasfechadas);
            Text47_Sum.CalcItem(TotalComandasPdvTurno.nrpessoas);
            Text49_Sum2.CalcItem(TotalComandasPdvTurno.nrcuponscomandasfechadas);
            Text49_Sum3.CalcItem(TotalComandasPdvTurno.vlrtotalcomandas);
            // Two accumulators take the same qtdcomandas value, as with nrpessoas below; they stay
            // independent.
            Text49_Sum4.CalcItem(TotalComandasPdvTurno.qtdcomandas);
            Text49_Sum5.CalcItem(TotalComandasPdvTurno.qtdcomandas);
            Text50_Sum2.CalcItem(TotalComandasPdvTurno.nrcuponscomandasfechadas);
            Text50_Sum3.CalcItem(TotalComandasPdvTurno.vlrtotalcomandas);
            Text50_Sum4.CalcItem(TotalComandasPdvTurno.nrpessoas);
            Text50_Sum5.CalcItem(TotalComandasPdvTurno.nrpessoas);
        }
        #endregion TotalizadorDataBand

        #region Faturamento_Turno_Diário_Venda_Comandas_
        /// <summary>
        /// Runs when the report's WordsToEnd render ends, binding Text6 in the same deferred way as
        /// the totals above.
        /// </summary>
        public void Faturamento_Turno_Diário_Venda_Comandas_WordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }

        #endregion Faturamento_Turno_Diário_Venda_Comandas_
    }
}
