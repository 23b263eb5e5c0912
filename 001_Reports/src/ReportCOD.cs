/*
 * Builds the text and colours for a report of clients and comandas that summarises women and men
 * per movement date, per event and over the whole period. Most text boxes either return fixed
 * labels or fill in parameters such as the company, the date range and the client range. Aggregate
 * boxes store a "#%#{...}" expression with StoreToPrinted, and a matching *_GetValue_End method
 * later produces the final text from that box's own aggregate objects. The shared flag pintar
 * alternates the AliceBlue shading of group footers: band BeforePrint handlers reset and toggle
 * it, and the Conditions handlers read it. The qtdeFem, qtdeMasc and qtdeTotal counters feed the
 * period percentages, so they depend on group header, group footer and report footer events firing
 * in that order.
 */
using System;
using System.Data;
using System.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Stores the PageNofM expression instead of a final string; with StoreToPrinted set, the
        /// text shown comes from Text123_GetValue_End, which returns PageNofM.
        /// </summary>
        public void Text123__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}
	
		public string Text123_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, PageNofM, true);
		}

		public void Text124__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}

		public void Text124__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version " + ToString(sender, vrsReport, true);
		}

		public void Text125__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The store code and trading name are joined with " - "; Text111 builds the same
			// string for the other page.
			e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
		}

		public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Group condition for the date level of the event summary: consecutive rows with the
			// same DTMOVTO fall in one group.
			e.Value = Comandas.DTMOVTO;
		}

		public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The date is formatted day/month/year before ToString, so the header shows only the
			// date part of DTMOVTO.
			e.Value = "Resumo Data de Movimento " + ToString(sender, Format("{0:dd/MM/yyyy}", Comandas.DTMOVTO), true) + " por Evento";
		}

		public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Evento";
		}

		public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Categoria";
		}

		public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Clientes";
		}

		public void Text112__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Comandas";
		}

		public void Text114__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Mulheres";
		}

		public void Text115__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Homens";
		}

		public void Text116__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "%";
		}

		public void Text117__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "%";
		}

		public void GroupHeaderBand2_BeforePrint(object sender, EventArgs e)
		{
			// Resets the shading flag at each new movement date, so the first event group under
			// every date starts from the same state.
			pintar = true;
		}

		public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Group condition for the event level: within one date, rows are grouped by EVENTO.
			e.Value = Comandas.EVENTO;
		}

		public void GroupHeaderBand3_BeforePrint(object sender, EventArgs e)
		{
			#region Code for BeforePrint
			
			// Toggled once per event group, so footers alternate. After the reset to true, the
			// first event flips it to false (not shaded), the second to true (shaded), the third
			// to false, and so on.
			pintar = !pintar;
			#endregion
		}

		private void GroupFooterBand3_Conditions(object sender, EventArgs e)
		{
			#region Condition SetColor
			
			// Only the shaded case sets a brush and enables the footer; when pintar is false the
			// component keeps the brush it already had.
			if (pintar)
			{
			    ((IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.AliceBlue);
			    ((StiComponent)sender).Enabled = true;
			}
			#endregion
		}

		public void Text126__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Comandas.EVENTO, true);
		}

		public void Text127__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Counts distinct client codes within the DBEventos band rather than summing rows, so
			// a client with several comandas counts once.
			e.Value = "#%#{CountDistinct(DBEventos,Comandas.CODCLI)}";
			e.StoreToPrinted = true;
		}
	
		public string Text127_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// The stored aggregate is converted to long before ToString, so the count is printed
			// as a whole number.
			return ToString(sender, (long)(ChangeType(Text127_CountDistinct.GetValue(), typeof(long), true)), true);
		}

		public void Text128__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{CountDistinct(DBEventos,Comandas.CODCOMANDA)}";
			e.StoreToPrinted = true;
		}
	
		public string Text128_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (long)(ChangeType(Text128_CountDistinct.GetValue(), typeof(long), true)), true);
		}

		public void Text130__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Sums the FEM column over DBEventos; the _End method converts the sum to decimal for
			// printing.
			e.Value = "#%#{Sum(DBEventos,Comandas.FEM)}";
			e.StoreToPrinted = true;
		}
	
		public string Text130_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (decimal)(ChangeType(Text130_Sum.GetValue(), typeof(decimal), true)), true);
		}

		public void Text131__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(DBEventos,Comandas.MASC)}";
			e.StoreToPrinted = true;
		}
	
		public string Text131_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (decimal)(ChangeType(Text131_Sum.GetValue(), typeof(decimal), true)), true);
		}

		public void Text132__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Share of women per distinct comanda: Sum(FEM)*100 divided by
			// CountDistinct(CODCOMANDA). The IIF guard avoids dividing by zero and yields 0 when
			// the band has no comandas.
			e.Value = "#%#{IIF(CountDistinct(DBEventos,Comandas.CODCOMANDA)>0, Format(\"{0:N}%\", Sum(DBEventos,Comandas.FEM)*100/CountDistinct(DBEventos,Comandas.CODCOMANDA)) ,0)}";
			e.StoreToPrinted = true;
		}
	
		public string Text132_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Uses three separate aggregate objects (CountDistinct2 for the guard, Sum3,
			// CountDistinct4 for the divisor) that must all cover the same rows. Example: FEM sum
			// 6 and 8 distinct comandas gives 6*100/8 = 75 as a decimal, formatted with "N" as
			// 75.00% under a culture that uses two decimals.
			return ToString(sender, IIF(((long)(ChangeType(Text132_CountDistinct2.GetValue(), typeof(long), true))) > 0, Format("{0:N}%", (((decimal)(ChangeType(Text132_Sum3.GetValue(), typeof(decimal), true)))) * 100 / ((long)(ChangeType(Text132_CountDistinct4.GetValue(), typeof(long), true)))), 0), true);
		}

		public void Text133__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{IIF(CountDistinct(DBEventos,Comandas.CODCOMANDA)>0, Format(\"{0:N}%\", Sum(DBEventos,Comandas.MASC)*100/CountDistinct(DBEventos,Comandas.CODCOMANDA)) ,0)}";
			e.StoreToPrinted = true;
		}
	
		public string Text133_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Same calculation as Text132 with MASC in place of FEM; the two percentages need not
			// add up to 100 because both divide by comandas, not by people.
			return ToString(sender, IIF(((long)(ChangeType(Text133_CountDistinct2.GetValue(), typeof(long), true))) > 0, Format("{0:N}%", (((decimal)(ChangeType(Text133_Sum3.GetValue(), typeof(decimal), true)))) * 100 / ((long)(ChangeType(Text133_CountDistinct4.GetValue(), typeof(long), true)))), 0), true);
		}

		public void Text134__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Label for the date-level totals that follow; the date is taken from the current
			// DTMOVTO row.
			e.Value = "Data de Movimento " + ToString(sender, Format("{0:dd/MM/yyyy}", Comandas.DTMOVTO), true) + ":";
		}

		public void Text135__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Text135 to Text140 repeat the expressions of Text127 to Text133, so the values they
			// print differ only because of the band each box is placed in.
			e.Value = "#%#{CountDistinct(DBEventos,Comandas.CODCLI)}";
			e.StoreToPrinted = true;
		}
	
		public string Text135_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (long)(ChangeType(Text135_CountDistinct.GetValue(), typeof(long), true)), true);
		}

		public void Text136__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{CountDistinct(DBEventos,Comandas.CODCOMANDA)}";
			e.StoreToPrinted = true;
		}
	
		public string Text136_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (long)(ChangeType(Text136_CountDistinct.GetValue(), typeof(long), true)), true);
		}

		public void Text137__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(DBEventos,Comandas.FEM)}";
			e.StoreToPrinted = true;
		}
	
		public string Text137_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (decimal)(ChangeType(Text137_Sum.GetValue(), typeof(decimal), true)), true);
		}

		public void Text138__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(DBEventos,Comandas.MASC)}";
			e.StoreToPrinted = true;
		}
	
		public string Text138_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (decimal)(ChangeType(Text138_Sum.GetValue(), typeof(decimal), true)), true);
		}

		public void Text139__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{IIF(CountDistinct(DBEventos,Comandas.CODCOMANDA)>0, Format(\"{0:N}%\", Sum(DBEventos,Comandas.FEM)*100/CountDistinct(DBEventos,Comandas.CODCOMANDA)) ,0)}";
			e.StoreToPrinted = true;
		}
	
		public string Text139_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, IIF(((long)(ChangeType(Text139_CountDistinct2.GetValue(), typeof(long), true))) > 0, Format("{0:N}%", (((decimal)(ChangeType(Text139_Sum3.GetValue(), typeof(decimal), true)))) * 100 / ((long)(ChangeType(Text139_CountDistinct4.GetValue(), typeof(long), true)))), 0), true);
		}

		public void Text140__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{IIF(CountDistinct(DBEventos,Comandas.CODCOMANDA)>0, Format(\"{0:N}%\", Sum(DBEventos,Comandas.MASC)*100/CountDistinct(DBEventos,Comandas.CODCOMANDA)) ,0)}";
			e.StoreToPrinted = true;
		}
	
		public string Text140_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, IIF(((long)(ChangeType(Text140_CountDistinct2.GetValue(), typeof(long), true))) > 0, Format("{0:N}%", (((decimal)(ChangeType(Text140_Sum3.GetValue(), typeof(decimal), true)))) * 100 / ((long)(ChangeType(Text140_CountDistinct4.GetValue(), typeof(long), true)))), 0), true);
		}

		public void Text104__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Time is the report's render time, printed after the "Emissão:" label.
			e.Value = "Emissão: " + ToString(sender, Time, true);
		}

		public void Text105__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Histórico de clientes e comandas";
		}

		public void Text108__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Data:";
		}

		public void Text109__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The client range comes straight from the ClienteDe and ClienteAte controls' Text,
			// with no formatting.
			e.Value = "Cliente: De " + ToString(sender, ClienteDe.Text, true) + " a " + ToString(sender, ClienteAte.Text, true);
		}

		public void Text113__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Both period bounds are formatted day/month/year from the DataInicial and DataFinal
			// values.
			e.Value = "De " + ToString(sender, DataInicial.Value.ToString("dd/MM/yyyy"), true) + " a " + ToString(sender, DataFinal.Value.ToString("dd/MM/yyyy"), true);
		}

		public void Text106__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Same page-number placeholder as Text123, finished by Text106_GetValue_End.
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}
	
		public string Text106_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, PageNofM, true);
		}

		public void Text110__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}

		public void Text110__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version " + ToString(sender, vrsReport, true);
		}

		public void Text111__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
		}

		public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Resumo Período";
		}

		public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Data de Movimento";
		}

		public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Clientes";
		}

		public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Comandas";
		}

		public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Mulheres";
		}

		public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Homens";
		}

		public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "%";
		}

		public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "%";
		}

		public void HeaderBand1_BeforePrint(object sender, EventArgs e)
		{
			// Resets shading at the start of the period summary, so its first date footer follows
			// the same pattern as the event summary.
			pintar = true;
		}

		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Group condition for the period summary: one group per movement date.
			e.Value = Comandas.DTMOVTO;
		}

		public void GroupHeaderBand1_BeforePrint(object sender, EventArgs e)
		{
			#region Code for BeforePrint
			
			// Toggles the shading flag per date group, as GroupHeaderBand3 does per event group.
			pintar = !pintar;

			// The counters are zeroed at each date group, so the sums added in
			// GroupFooterBand1_BeforePrint start from zero for every date.
			qtdeTotal = 0;
			qtdeFem = 0;
			qtdeMasc = 0;
			#endregion
		}

		private void GroupFooterBand1_Conditions(object sender, EventArgs e)
		{
			#region Condition SetColor
			
			// Shades the date footer only when the toggle left pintar true.
			if (pintar)
			{
			    ((IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.AliceBlue);
			    ((StiComponent)sender).Enabled = true;
			}
			#endregion
		}

		public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Format("{0:dd/MM/yyyy}", Comandas.DTMOVTO), true);
		}

		public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The DBPeriodo aggregates cover the rows of that band, so each date footer shows the
			// counts for its own date.
			e.Value = "#%#{CountDistinct(DBPeriodo,Comandas.CODCLI)}";
			e.StoreToPrinted = true;
		}
	
		public string Text88_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (long)(ChangeType(Text88_CountDistinct.GetValue(), typeof(long), true)), true);
		}

		public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{CountDistinct(DBPeriodo,Comandas.CODCOMANDA)}";
			e.StoreToPrinted = true;
		}
	
		public string Text89_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (long)(ChangeType(Text89_CountDistinct.GetValue(), typeof(long), true)), true);
		}

		public void Text90__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(DBPeriodo,Comandas.FEM)}";
			e.StoreToPrinted = true;
		}
	
		public string Text90_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (decimal)(ChangeType(Text90_Sum.GetValue(), typeof(decimal), true)), true);
		}

		public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(DBPeriodo,Comandas.MASC)}";
			e.StoreToPrinted = true;
		}
	
		public string Text91_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (decimal)(ChangeType(Text91_Sum.GetValue(), typeof(decimal), true)), true);
		}

		public void Text92__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Same guarded percentage as Text132, computed over DBPeriodo: women times 100 divided
			// by distinct comandas, or 0 when there are none.
			e.Value = "#%#{IIF(CountDistinct(DBPeriodo,Comandas.CODCOMANDA)>0, Format(\"{0:N}%\", Sum(DBPeriodo,Comandas.FEM)*100/CountDistinct(DBPeriodo,Comandas.CODCOMANDA)) ,0)}";
			e.StoreToPrinted = true;
		}
	
		public string Text92_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, IIF(((long)(ChangeType(Text92_CountDistinct2.GetValue(), typeof(long), true))) > 0, Format("{0:N}%", (((decimal)(ChangeType(Text92_Sum3.GetValue(), typeof(decimal), true)))) * 100 / ((long)(ChangeType(Text92_CountDistinct4.GetValue(), typeof(long), true)))), 0), true);
		}

		public void Text93__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{IIF(CountDistinct(DBPeriodo,Comandas.CODCOMANDA)>0, Format(\"{0:N}%\", Sum(DBPeriodo,Comandas.MASC)*100/CountDistinct(DBPeriodo,Comandas.CODCOMANDA)) ,0)}";
			e.StoreToPrinted = true;
		}
	
		public string Text93_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, IIF(((long)(ChangeType(Text93_CountDistinct2.GetValue(), typeof(long), true))) > 0, Format("{0:N}%", (((decimal)(ChangeType(Text93_Sum3.GetValue(), typeof(decimal), true)))) * 100 / ((long)(ChangeType(Text93_CountDistinct4.GetValue(), typeof(long), true)))), 0), true);
		}

		/// <summary>
		/// Value source for Totals.Sum in GroupFooterBand1_BeforePrint, which refers to it by the
		/// string "GetTotal1"; renaming this method means changing that string as well.
		/// </summary>
		public void GetTotal1(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = Comandas.FEM;
		}

		/// <summary>
		/// Value source for the "GetTotal2" sum over MASC.
		/// </summary>
		public void GetTotal2(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = Comandas.MASC;
		}

		public void GroupFooterBand1_BeforePrint(object sender, EventArgs e)
		{
			// Adds the group's FEM and MASC sums over DBPeriodo to the counters that Text102 and
			// Text103 read later.
			qtdeFem += Stimulsoft.Report.Totals.Sum(DBPeriodo, this, "GetTotal1");
			qtdeMasc += Stimulsoft.Report.Totals.Sum(DBPeriodo, this, "GetTotal2");
		}

		public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Período";
		}

		public void Text98__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// With no band argument, these totals cover the whole Comandas data rather than one
			// group.
			e.Value = "#%#{CountDistinct(Comandas.CODCLI)}";
			e.StoreToPrinted = true;
		}
	
		public string Text98_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (long)(ChangeType(Text98_CountDistinct.GetValue(), typeof(long), true)), true);
		}

		public void Text99__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{CountDistinct(Comandas.CODCOMANDA)}";
			e.StoreToPrinted = true;
		}
	
		public string Text99_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (long)(ChangeType(Text99_CountDistinct.GetValue(), typeof(long), true)), true);
		}

		public void Text100__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Comandas.FEM)}";
			e.StoreToPrinted = true;
		}
	
		public string Text100_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (decimal)(ChangeType(Text100_Sum.GetValue(), typeof(decimal), true)), true);
		}

		public void Text101__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(,Comandas.MASC)}";
			e.StoreToPrinted = true;
		}
	
		public string Text101_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, (decimal)(ChangeType(Text101_Sum.GetValue(), typeof(decimal), true)), true);
		}

		public void Text102__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The zero guard relies on FooterBand1_BeforePrint having set qtdeTotal first.
			// Example: qtdeFem 3 and qtdeMasc 1 give qtdeTotal 4 and 3*100/4 = 75, shown with the
			// "N" format and a percent sign.
			e.Value = ToString(sender, IIF(qtdeTotal > 0, Format("{0:N}%", qtdeFem * 100 / qtdeTotal), 0), true);
		}

		public void Text103__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Same calculation with qtdeMasc in the numerator; when qtdeTotal is 0 the value is 0
			// instead of a division.
			e.Value = ToString(sender, IIF(qtdeTotal > 0, Format("{0:N}%", qtdeMasc * 100 / qtdeTotal), 0), true);
		}

		public void FooterBand1_BeforePrint(object sender, EventArgs e)
		{
			// The total is the sum of the two counters, so it counts women plus men, not comandas.
			qtdeTotal = qtdeFem + qtdeMasc;
		}

		public void GHClientes__BeginRender(object sender, EventArgs e)
		{
			#region Initialization of Carry Forward 1
			// Each carry-forward total is reset, and its text is cleared, when the GHClientes band
			// begins rendering, so no value is carried over from an earlier group.
			Text21_CountDistinct.Init();
			Text21.TextValue = "";
			#endregion

			#region Initialization of Carry Forward 2
			Text22_CountDistinct.Init();
			Text22.TextValue = "";
			#endregion

			#region Initialization of Carry Forward 3
			Text25_Sum.Init();
			Text25.TextValue = "";
			#endregion

			#region Initialization of Carry Forward 4
			Text36_Sum.Init();
			Text36.TextValue = "";
			#endregion
		}

		public void GHClientes__EndRender(object sender, EventArgs e)
		{
			#region Code of Carry Forward 1
			// When the band finishes, each box gets its text through a GetValue_End delegate that
			// reads the aggregate accumulated since BeginRender.
			Text21.SetText(Text21_GetValue_End);
			#endregion

			#region Code of Carry Forward 2
			Text22.SetText(Text22_GetValue_End);
			#endregion

			#region Code of Carry Forward 3
			Text25.SetText(Text25_GetValue_End);
			#endregion

			#region Code of Carry Forward 4
			Text36.SetText(Text36_GetValue_End);
			#endregion
		}

		public void GHCategoria__BeginRender(object sender, EventArgs e)
		{
			#region Initialization of Carry Forward 1
			// Same reset for the GHCategoria band, covering the count and sum boxes Text52 to
			// Text55.
			Text52_CountDistinct.Init();
			Text52.TextValue = "";
			#endregion

			#region Initialization of Carry Forward 2
			Text53_CountDistinct.Init();
			Text53.TextValue = "";
			#endregion

			#region Initialization of Carry Forward 3
			Text54_Sum.Init();
			Text54.TextValue = "";
			#endregion

			#region Initialization of Carry Forward 4
			Text55_Sum.Init();
			Text55.TextValue = "";
			#endregion

			#region Initialization of Carry Forward 5
			// Text56 and Text57 each use three aggregates (guard count, sum, divisor count), and
			// all three are reset so the percentage parts stay in step. Their TextValue is cleared
			// again with each reset.
			Text56_CountDistinct2.Init();
			Text56.TextValue = "";
			#endregion

			#region Initialization of Carry Forward 6
			Text56_Sum3.Init();
			Text56.TextValue = "";
			#endregion

			#region Initialization of Carry Forward 7
			Text56_CountDistinct4.Init();
			Text56.TextValue = "";
			#endregion

			#region Initialization of Carry Forward 8
			Text57_CountDistinct2.Init();
			Text57.TextValue = "";
			#endregion

			#region Initialization of Carry Forward 9
			Text57_Sum3.Init();
			Text57.TextValue = "";
			#endregion

			#region Initialization of Carry Forward 10
			Text57_CountDistinct4.Init();
			Text57.TextValue = "";
			#endregion
		}
    }
}
