/*
 * At render time, each band pushes the current row of TotalComandasPdvTurno into one accumulator
 * per summary text box. The data band and the group header band each feed their own set of
 * accumulators, so their results never mix. When rendering of the whole report ends, Text6 takes
 * its final text from a callback.
 */
using System;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;

namespace Reports
{
    public partial class Faturamento_Turno_Mensal_Venda_Comandas : Stimulsoft.Report.StiReport
    {
/// <summary>
/// Runs once per rendered data row. The order of calls does not matter, because each accumulator is
/// independent. Some columns, such as qtdcomandas and nrpessoas, feed two accumulators, and each
/// keeps its own result.
/// </summary>
public void DataBand3__Rendering(object sender, System.EventArgs e)
{
			Text69_Sum1.CalcItem(TotalComandasPdvTurno.totvenda);
			Text69_Sum2.CalcItem(TotalComandasPdvTurno.totacres);
			Text69_Sum3.CalcItem(TotalComandasPdvTurno.totdesc);
			Text70_Sum.CalcItem(TotalComandasPdvTurno.totdesc);
			Text71_Sum.CalcItem(TotalComandasPdvTurno.totvenda);
			Text72_Sum.CalcItem(TotalComandasPdvTurno.nrcuponscomandasfechadas);
			Text73_Sum.CalcItem(TotalComandasPdvTurno.nrpessoas);
			Text74_Sum2.CalcItem(TotalComandasPdvTurno.nrcuponscomandasfechadas);
			Text74_Sum3.CalcItem(TotalComandasPdvTurno.vlrtotalcomandas);
			Text74_Sum4.CalcItem(TotalComandasPdvTurno.qtdcomandas);
			Text74_Sum5.CalcItem(TotalComandasPdvTurno.qtdcomandas);
			Text75_Sum2.CalcItem(TotalComandasPdvTurno.nrcuponscomandasfechadas);
			Text75_Sum3.CalcItem(TotalComandasPdvTurno.vlrtotalcomandas);
			Text75_Sum4.CalcItem(TotalComandasPdvTurno.nrpessoas);
			Text75_Sum5.CalcItem(TotalComandasPdvTurno.nrpessoas);
}
/// <summary>
/// Uses the same column-to-accumulator mapping as the data band, but feeds the Text45 to Text58
/// accumulators each time the group header renders.
/// </summary>
public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
{
			Text45_Sum1.CalcItem(TotalComandasPdvTurno.totvenda);
			Text45_Sum2.CalcItem(TotalComandasPdvTurno.totacres);
			Text45_Sum3.CalcItem(TotalComandasPdvTurno.totdesc);
			Text48_Sum.CalcItem(TotalComandasPdvTurno.totdesc);
			Text52_Sum.CalcItem(TotalComandasPdvTurno.totvenda);
			Text55_Sum.CalcItem(TotalComandasPdvTurno.nrcuponscomandasfechadas);
			Text56_Sum.CalcItem(TotalComandasPdvTurno.nrpessoas);
			Text57_Sum2.CalcItem(TotalComandasPdvTurno.nrcuponscomandasfechadas);
			Text57_Sum3.CalcItem(TotalComandasPdvTurno.vlrtotalcomandas);
			Text57_Sum4.CalcItem(TotalComandasPdvTurno.qtdcomandas);
			Text57_Sum5.CalcItem(TotalComandasPdvTurno.qtdcomandas);
			Text58_Sum2.CalcItem(TotalComandasPdvTurno.nrcuponscomandasfechadas);
			Text58_Sum3.CalcItem(TotalComandasPdvTurno.vlrtotalcomandas);
			Text58_Sum4.CalcItem(TotalComandasPdvTurno.nrpessoas);
			Text58_Sum5.CalcItem(TotalComandasPdvTurno.nrpessoas);
}
public void Faturamento_Turno_Mensal_Venda_ComandasWordsToEnd__EndRender(object sender, System.EventArgs e)
{
			// Passes the Text6_GetValue_End delegate instead of a fixed string, so Text6 gets its
			// text from that method when this end-of-render event fires.
			Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
}

    }
}
