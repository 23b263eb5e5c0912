/*
 * Accumulates per-row totals for a Stimulsoft report over the Comandas data source and places them
 * in text components. Both the GHClientes and DBClientes bands follow the same pattern.
 * BeginRender resets a set of Sum and CountDistinct aggregates and blanks their texts. The
 * Rendering handlers then feed values from the current Comandas row into those aggregates.
 * EndRender attaches a StiGetValue delegate to each text. DBClientes__Rendering feeds both sets of
 * ten aggregates, so the two sets see the same values and differ mainly in which BeginRender
 * resets them.
 */
namespace Reports
{
		using System;
		using System.Drawing.Printing;
		using System.Drawing.Design;
		using System.Drawing.Imaging;
		using System.Windows.Forms;
		using Stimulsoft.Base;
		using Stimulsoft.Base.Localization;
		using Stimulsoft.Report;
		using Stimulsoft.Report.Dialogs;
		using Stimulsoft.Report.Components;
		using Stimulsoft.Report.Functions;
		using Stimulsoft.Report.Functions.Utils;
		
		using Stimulsoft.Report.Dictionary;
		
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
		{

				/// <summary>
				/// Init restarts each aggregate for a new GHClientes instance. This has to happen
				/// before any CalcItem for the group. Text24 and Text28 are fed by
				/// GHClientes__Rendering, and the other eight by DBClientes__Rendering.
				/// </summary>
				public void GHClientes__BeginRender(object sender, System.EventArgs e)
				{
							this.Text24_Sum.Init();
							this.Text24.TextValue = "";
							this.Text28_Sum.Init();
							this.Text28.TextValue = "";
							this.Text33_CountDistinct.Init();
							this.Text33.TextValue = "";
							this.Text20_CountDistinct.Init();
							this.Text20.TextValue = "";
							this.Text23_Sum.Init();
							this.Text23.TextValue = "";
							this.Text30_Sum.Init();
							this.Text30.TextValue = "";
							this.Text43_Sum.Init();
							this.Text43.TextValue = "";
							this.Text45_Sum.Init();
							this.Text45.TextValue = "";
							this.Text42_Sum.Init();
							this.Text42.TextValue = "";
							this.Text47_Sum.Init();
							this.Text47.TextValue = "";
				}
				/// <summary>
				/// Each text gets a delegate rather than a string, so its content comes from the
				/// matching _GetValue_End method, attached only after the aggregates have been
				/// filled.
				/// </summary>
				public void GHClientes__EndRender(object sender, System.EventArgs e)
				{
						this.Text24.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text24_GetValue_End));
						this.Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text28_GetValue_End));
						this.Text33.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text33_GetValue_End));
						this.Text20.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text20_GetValue_End));
						this.Text23.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text23_GetValue_End));
						this.Text30.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text30_GetValue_End));
						this.Text43.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text43_GetValue_End));
						this.Text45.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text45_GetValue_End));
						this.Text42.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text42_GetValue_End));
						this.Text47.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text47_GetValue_End));
				}
				

				/// <summary>
				/// This is the same reset as the group header's, but for the second set of ten
				/// aggregates, which restart at each DBClientes begin-render.
				/// </summary>
				public void DBClientes__BeginRender(object sender, System.EventArgs e)
				{
							this.Text22_Sum.Init();
							this.Text22.TextValue = "";
							this.Text25_Sum.Init();
							this.Text25.TextValue = "";
							this.Text31_CountDistinct.Init();
							this.Text31.TextValue = "";
							this.Text32_CountDistinct.Init();
							this.Text32.TextValue = "";
							this.Text34_Sum.Init();
							this.Text34.TextValue = "";
							this.Text35_Sum.Init();
							this.Text35.TextValue = "";
							this.Text51_Sum.Init();
							this.Text51.TextValue = "";
							this.Text53_Sum.Init();
							this.Text53.TextValue = "";
							this.Text55_Sum.Init();
							this.Text55.TextValue = "";
							this.Text57_Sum.Init();
							this.Text57.TextValue = "";
				}
				/// <summary>
				/// This mirrors the group header's end step for the second set of texts, each bound
				/// to its own _GetValue_End delegate.
				/// </summary>
				public void DBClientes__EndRender(object sender, System.EventArgs e)
				{
						this.Text22.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text22_GetValue_End));
						this.Text25.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text25_GetValue_End));
						this.Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text31_GetValue_End));
						this.Text32.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text32_GetValue_End));
						this.Text34.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text34_GetValue_End));
						this.Text35.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text35_GetValue_End));
						this.Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text51_GetValue_End));
						this.Text53.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text53_GetValue_End));
						this.Text55.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text55_GetValue_End));
						this.Text57.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text57_GetValue_End));
				}
				



				/// <summary>
				/// Only the consumption and cover amounts are summed here, once per GHClientes
				/// render rather than once per data row.
				/// </summary>
				public void GHClientes__Rendering(object sender, System.EventArgs e)
				{
							this.Text24_Sum.CalcItem(this.Comandas.VLRCONSUMACAO);
							this.Text28_Sum.CalcItem(this.Comandas.VLRCOUVERT);
				}
				

				/// <summary>
				/// Updates twenty aggregates for each data row: ten reset with the group header and
				/// ten reset with the data band.
				/// </summary>
				public void DBClientes__Rendering(object sender, System.EventArgs e)
				{
							// CountDistinct counts each customer code and order code once, however
							// many rows share it.
							this.Text33_CountDistinct.CalcItem(this.Comandas.CODCLI);
							this.Text20_CountDistinct.CalcItem(this.Comandas.CODCOMANDA);
							this.Text23_Sum.CalcItem(this.Comandas.FEM);
							this.Text30_Sum.CalcItem(this.Comandas.MASC);
							// The four conditions split rows by whether consumption and cover are
							// zero or positive, and a row with non-negative amounts matches
							// exactly one. For example, consumption 0 with cover 15 adds 1 to
							// Text42, while both at 20 add 1 to Text43. A negative amount matches
							// none.
							if ((this.Comandas.VLRCONSUMACAO > 0) && (this.Comandas.VLRCOUVERT > 0))
							{
									this.Text43_Sum.CalcItem(1);
							}
							// The non-short-circuit & gives the same result as && here, since both
							// operands are plain comparisons.
							if ((this.Comandas.VLRCONSUMACAO == 0) & (this.Comandas.VLRCOUVERT == 0))
							{
									this.Text45_Sum.CalcItem(1);
							}
							if ((this.Comandas.VLRCOUVERT > 0) && (this.Comandas.VLRCONSUMACAO == 0))
							{
									this.Text42_Sum.CalcItem(1);
							}
							if ((this.Comandas.VLRCOUVERT == 0) && (this.Comandas.VLRCONSUMACAO > 0))
							{
									this.Text47_Sum.CalcItem(1);
							}
							// This is a second copy of the same figures, for the aggregates reset
							// in DBClientes__BeginRender.
							this.Text22_Sum.CalcItem(this.Comandas.VLRCONSUMACAO);
							this.Text25_Sum.CalcItem(this.Comandas.VLRCOUVERT);
							this.Text31_CountDistinct.CalcItem(this.Comandas.CODCLI);
							this.Text32_CountDistinct.CalcItem(this.Comandas.CODCOMANDA);
							this.Text34_Sum.CalcItem(this.Comandas.FEM);
							this.Text35_Sum.CalcItem(this.Comandas.MASC);
							if ((this.Comandas.VLRCONSUMACAO > 0) && (this.Comandas.VLRCOUVERT > 0))
							{
									this.Text51_Sum.CalcItem(1);
							}
							if ((this.Comandas.VLRCONSUMACAO == 0) & (this.Comandas.VLRCOUVERT == 0))
							{
									this.Text53_Sum.CalcItem(1);
							}
							if ((this.Comandas.VLRCOUVERT > 0) && (this.Comandas.VLRCONSUMACAO == 0))
							{
									this.Text55_Sum.CalcItem(1);
							}
							if ((this.Comandas.VLRCOUVERT == 0) && (this.Comandas.VLRCONSUMACAO > 0))
							{
									this.Text57_Sum.CalcItem(1);
							}
				}

				/// <summary>
				/// Text6 also gets its text through a delegate, attached when the ReportWordsToEnd
				/// component finishes rendering.
				/// </summary>
				public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
				{
						this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
				}

				}
				
		}
