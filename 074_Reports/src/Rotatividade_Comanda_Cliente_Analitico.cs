/*
 * Supplies the event handlers and end-of-render callbacks for a Stimulsoft report that totals sale
 * items (Vda.TOTALITEM, Vda.QTDE) per comanda, per date, per customer and for the whole report,
 * along with average ticket and average stay. Each totals group runs the same cycle: BeginRender
 * resets its aggregates and clears their texts, Rendering adds each row into them, and EndRender
 * attaches a _GetValue_End callback that formats the finished aggregate into the text. Footer
 * BeforePrint handlers turn accumulated stay times into averages and hide the average fields
 * unless more than one comanda was counted. Comanda, person and stay values come from report
 * variables; each shown division falls back to a divisor of 1 when the count is not positive.
 */
#region Using directives

using System.Collections.Generic;
using System.Windows.Forms;

using Stimulsoft.Controls;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

using System;
using System.Runtime;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
#endregion;

namespace Reports {
	public partial class Rotatividade_de_Comandas___Analítico : StiReport {

		/// <summary>
		/// Average ticket for a date group: the group's own TOTALITEM sum divided by
		/// VarNrComandasData, with counts of 1 or less dividing by 1. For example, 150.00 over 3
		/// comandas gives 50.00, and a single comanda shows the plain sum. It runs through the
		/// delegate set in GHeaderData__EndRender, once the group's rows are all summed.
		/// </summary>
		public string txtTicketMedioData_GetValue_End(StiComponent sender) {
			return this.txtTicketMedioData.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.txtTicketMedioData_Sum.GetValue(), typeof(decimal), true) / (decimal)((this.VarNrComandasData > 1) ? this.VarNrComandasData : 1))));
		}
		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = (ToString(sender, this.VarNrComandasData, true));
		}
		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Nr. Comandas Atendidas:";
		}
		public void GFooterData_BeforePrint(object sender, System.EventArgs e) {
			// The span is built from the full ticks of the accumulated stay, so a total above
			// 24 hours keeps its day part.
			this.TimeSpanTotPermData = new TimeSpan(this.TotPermData.Ticks);
			// Average stay is total ticks divided by comandas, kept as a DateTime counted from the
			// zero date so the time text format can show it. For example, 2h30 over 3 comandas
			// gives 00:50. With no comandas the divisor is 1 and the total itself is kept.
			this.MediaPermData = new DateTime(this.TimeSpanTotPermData.Ticks / ((this.VarNrComandasData > 0) ? this.VarNrComandasData : 1));
			// The averages are shown only with two or more comandas, so the ticket and stay labels
			// and values are hidden for one comanda or none.
			this.lblTicketMedioData.Enabled = (this.VarNrComandasData > 1);
			this.txtTicketMedioData.Enabled = (this.VarNrComandasData > 1);
			this.lblPermMediaData.Enabled = (this.VarNrComandasData > 1);
			this.txtPermMediaData.Enabled = (this.VarNrComandasData > 1);
		}
		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			// The "#%#"-prefixed expression is stored with the printed text as a placeholder. The
			// value actually shown comes later from Text16_GetValue_End, which
			// GHeaderCliente__EndRender attaches after the customer's rows are summed.
			e.Value = ("#%" + "#" + "{Sum(Vda.TOTALITEM)}");
			e.StoreToPrinted = true;
		}
		public string Text16_GetValue_End(StiComponent sender) {
			// The accumulated sum is converted to decimal, passed through CheckExcelValue and then
			// formatted with the component's TextFormat.
			return this.Text16.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text16_Sum.GetValue(), typeof(decimal), true)));
		}
		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ("#%" + "#" + "{Sum(Vda.QTDE)}");
			e.StoreToPrinted = true;
		}
		public string Text18_GetValue_End(StiComponent sender) {
			return this.Text18.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text18_Sum.GetValue(), typeof(decimal), true)));
		}
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Totalizador Cliente";
		}
		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = this.Text14.TextFormat.Format(this.CheckExcelValue(sender, this.TotPermCliente));
		}
		public void Text14_BeforePrint(object sender, System.EventArgs e) {
			// Hidden while TotPermCliente still equals the zero DateTime, that is, while no stay
			// has been accumulated for the customer.
			this.Text14.Enabled = (this.TotPermCliente != new DateTime(0));
		}
		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Permanência: ";
		}
		public void Text28_BeforePrint(object sender, System.EventArgs e) {
			this.Text28.Enabled = (this.TotPermCliente != new DateTime(0));
		}
		public void txtPermMediaCliente__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = this.txtPermMediaCliente.TextFormat.Format(this.CheckExcelValue(sender, this.MediaPermCliente));
		}
		public void txtPermMediaCliente_BeforePrint(object sender, System.EventArgs e) {
			this.txtPermMediaCliente.Enabled = (this.TotPermCliente != new DateTime(0));
		}
		public void lblPermMediaCliente__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Permanência Média: ";
		}
		public void lblPermMediaCliente_BeforePrint(object sender, System.EventArgs e) {
			this.lblPermMediaCliente.Enabled = (this.TotPermCliente != new DateTime(0));
		}
		public void lblTicketMedioCliente__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Ticket Médio:";
		}
		public void txtTicketMedioCliente__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			// The placeholder divides by the customer's comanda count; the real value is computed
			// in txtTicketMedioCliente_GetValue_End.
			e.Value = ("#%" + "#" + "{Sum(Vda.TOTALITEM)/(VarNrComandasCliente > 0 ? VarNrComandasCliente : 1)}");
			e.StoreToPrinted = true;
		}
		public string txtTicketMedioCliente_GetValue_End(StiComponent sender) {
			// Counts of zero or below divide by 1. For example, 80.00 over 2 comandas gives 40.00.
			return this.txtTicketMedioCliente.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.txtTicketMedioCliente_Sum.GetValue(), typeof(decimal), true) / (decimal)((this.VarNrComandasCliente > 0) ? this.VarNrComandasCliente : 1))));
		}
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = (ToString(sender, this.VarNrComandasCliente, true));
		}
		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Nr. Comandas Atendidas:";
		}
		public void GFooterCliente_BeforePrint(object sender, System.EventArgs e) {
			// As with the date footer, the full ticks keep any day part of the customer's total stay.
			this.TimeSpanTotPermCliente = new TimeSpan(this.TotPermCliente.Ticks);
			// Same derivation as the date footer. For example, 45 minutes over 1 comanda stays
			// 00:45, but the lines below hide it because the count is not above 1.
			this.MediaPermCliente = new DateTime(this.TimeSpanTotPermCliente.Ticks / ((this.VarNrComandasCliente > 0) ? this.VarNrComandasCliente : 1));
			this.lblTicketMedioCliente.Enabled = (this.VarNrComandasCliente > 1);
			this.txtTicketMedioCliente.Enabled = (this.VarNrComandasCliente > 1);
			this.lblPermMediaCliente.Enabled = (this.VarNrComandasCliente > 1);
			this.txtPermMediaCliente.Enabled = (this.VarNrComandasCliente > 1);
		}
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ("#%" + "#" + "Nr. de Registros: {Count()}");
			e.StoreToPrinted = true;
		}
		public string Text12_GetValue_End(StiComponent sender) {
			// The count comes from Text12_Count, which DataBandDados__Rendering advances once per
			// row. It is converted to long and formatted after the fixed label.
			return "Nr. de Registros: " + this.ToString(sender, (long)ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
		}
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ("#%" + "#" + "{Sum(Vda.TOTALITEM)}");
			e.StoreToPrinted = true;
		}
		public string Text8_GetValue_End(StiComponent sender) {
			return this.Text8.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text8_Sum.GetValue(), typeof(decimal), true)));
		}
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ("#%" + "#" + "{Sum(Vda.QTDE)}");
			e.StoreToPrinted = true;
		}
		public string Text10_GetValue_End(StiComponent sender) {
			return this.Text10.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text10_Sum.GetValue(), typeof(decimal), true)));
		}
		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Totalizador Relatório";
		}
		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Nr. Clientes Atendidos:";
		}
		public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = this.Text47.TextFormat.Format(this.CheckExcelValue(sender, this.VarNrPessoas));
		}
		public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Nr. Comandas Atendidas:";
		}
		public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = this.Text52.TextFormat.Format(this.CheckExcelValue(sender, this.VarNrComandas));
		}
		public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Ticket Médio por Comanda:";
		}
		public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			// Report-wide ticket per comanda. The final figure comes from Text55_GetValue_End.
			e.Value = ("#%" + "#" + "{Sum(Vda.TOTALITEM) /(VarNrComandas > 0 ? VarNrComandas : 1)}");
			e.StoreToPrinted = true;
		}
		public string Text55_GetValue_End(StiComponent sender) {
			return this.Text55.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.Text55_Sum.GetValue(), typeof(decimal), true) / (decimal)((this.VarNrComandas > 0) ? this.VarNrComandas : 1))));
		}
		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Ticket Médio por Cliente:";
		}
		public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ("#%" + "#" + "{Sum(Vda.TOTALITEM) / (VarNrPessoas > 0 ? VarNrPessoas : 1)}");
			e.StoreToPrinted = true;
		}
		public string Text57_GetValue_End(StiComponent sender) {
			// Divides the report's TOTALITEM sum by VarNrPessoas rather than by comandas. For
			// example, 300.00 with 4 persons gives 75.00.
			return this.Text57.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.Text57_Sum.GetValue(), typeof(decimal), true) / (decimal)((this.VarNrPessoas > 0) ? this.VarNrPessoas : 1))));
		}
		public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Permanência Média por Comanda:";
		}
		public void Text58_BeforePrint(object sender, System.EventArgs e) {
			this.Text58.Enabled = (this.TotPermCliente != new DateTime(0));
		}
		public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = this.Text59.TextFormat.Format(this.CheckExcelValue(sender, this.VarTotalPermanencia));
		}
		public void Text59_BeforePrint(object sender, System.EventArgs e) {
			this.Text59.Enabled = (this.TotPermCliente != new DateTime(0));
		}
		public void Indicadores_BeforePrint(object sender, System.EventArgs e) {
			this.TimeSpanTotalPerm = new TimeSpan(this.VarTotalPermanencia.Ticks);
			// This overwrites VarTotalPermanencia with the per-comanda average, so from this point
			// the variable, and Text59, hold the average and not the total. For example, 6h over 4
			// comandas gives 01:30.
			this.VarTotalPermanencia = new DateTime(this.TimeSpanTotalPerm.Ticks / ((this.VarNrComandas > 0) ? this.VarNrComandas : 1));
		}
		public void ButtonControl1_Click(object sender, System.EventArgs e) {
			// Connects the report dictionary's data sources when the dialog button is clicked.
			this.Dictionary.Connect();
		}
		public void GHeaderComanda__BeginRender(object sender, System.EventArgs e) {
			// The comanda group's sums are reset and its texts cleared so each new group starts
			// from zero. Rendering then adds rows into these sums and EndRender attaches the
			// callbacks.
			this.Text19_Sum.Init();
			this.Text19.TextValue = "";
			this.Text22_Sum.Init();
			this.Text22.TextValue = "";
		}
		public void GHeaderComanda__EndRender(object sender, System.EventArgs e) {
			// The callbacks are attached only after every row of the group has been summed, so
			// they format final values.
			this.Text19.SetText(new StiGetValue(this.Text19_GetValue_End));
			this.Text22.SetText(new StiGetValue(this.Text22_GetValue_End));
		}
		public void GHeaderData__BeginRender(object sender, System.EventArgs e) {
			this.Text24_Sum.Init();
			this.Text24.TextValue = "";
			this.Text25_Sum.Init();
			this.Text25.TextValue = "";
			// The ticket sum is a separate accumulator from Text24's, even though both add
			// TOTALITEM, because each text reads only its own aggregate.
			this.txtTicketMedioData_Sum.Init();
			this.txtTicketMedioData.TextValue = "";
		}
		public void GHeaderData__EndRender(object sender, System.EventArgs e) {
			this.Text24.SetText(new StiGetValue(this.Text24_GetValue_End));
			this.Text25.SetText(new StiGetValue(this.Text25_GetValue_End));
			this.txtTicketMedioData.SetText(new StiGetValue(this.txtTicketMedioData_GetValue_End));
		}
		public void GHeaderCliente__BeginRender(object sender, System.EventArgs e) {
			this.Text16_Sum.Init();
			this.Text16.TextValue = "";
			this.Text18_Sum.Init();
			this.Text18.TextValue = "";
			this.txtTicketMedioCliente_Sum.Init();
			this.txtTicketMedioCliente.TextValue = "";
		}
		public void GHeaderCliente__EndRender(object sender, System.EventArgs e) {
			this.Text16.SetText(new StiGetValue(this.Text16_GetValue_End));
			this.Text18.SetText(new StiGetValue(this.Text18_GetValue_End));
			this.txtTicketMedioCliente.SetText(new StiGetValue(this.txtTicketMedioCliente_GetValue_End));
		}
		public void DataBandDados__BeginRender(object sender, System.EventArgs e) {
			// The report-wide aggregates are reset once, when the data band starts rendering.
			this.Text12_Count.Init();
			this.Text12.TextValue = "";
			this.Text8_Sum.Init();
			this.Text8.TextValue = "";
			this.Text10_Sum.Init();
			this.Text10.TextValue = "";
			this.Text55_Sum.Init();
			this.Text55.TextValue = "";
			this.Text57_Sum.Init();
			this.Text57.TextValue = "";
		}
		public void DataBandDados__EndRender(object sender, System.EventArgs e) {
			this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
			this.Text8.SetText(new StiGetValue(this.Text8_GetValue_End));
			this.Text10.SetText(new StiGetValue(this.Text10_GetValue_End));
			this.Text55.SetText(new StiGetValue(this.Text55_GetValue_End));
			this.Text57.SetText(new StiGetValue(this.Text57_GetValue_End));
		}
		public void GHeaderComanda__Rendering(object sender, System.EventArgs e) {
			// Each row adds its item value and quantity into the comanda group's sums.
			this.Text19_Sum.CalcItem(this.Vda.TOTALITEM);
			this.Text22_Sum.CalcItem(this.Vda.QTDE);
		}
		public void GHeaderData__Rendering(object sender, System.EventArgs e) {
			this.Text24_Sum.CalcItem(this.Vda.TOTALITEM);
			this.Text25_Sum.CalcItem(this.Vda.QTDE);
			// The same TOTALITEM value also feeds the date group's ticket accumulator, which is
			// divided later by VarNrComandasData.
			this.txtTicketMedioData_Sum.CalcItem(this.Vda.TOTALITEM);
		}
		public void GHeaderCliente__Rendering(object sender, System.EventArgs e) {
			this.Text16_Sum.CalcItem(this.Vda.TOTALITEM);
			this.Text18_Sum.CalcItem(this.Vda.QTDE);
			// The same value also feeds the customer's ticket accumulator, which is divided later
			// by VarNrComandasCliente.
			this.txtTicketMedioCliente_Sum.CalcItem(this.Vda.TOTALITEM);
		}
		public void DataBandDados__Rendering(object sender, System.EventArgs e) {
			// A count uses no value, so null only advances it by one row.
			this.Text12_Count.CalcItem(null);
			this.Text8_Sum.CalcItem(this.Vda.TOTALITEM);
			this.Text10_Sum.CalcItem(this.Vda.QTDE);
			// Text55 and Text57 keep their own TOTALITEM sums, divided later by comandas and by
			// persons respectively.
			this.Text55_Sum.CalcItem(this.Vda.TOTALITEM);
			this.Text57_Sum.CalcItem(this.Vda.TOTALITEM);
		}
		public void Rotatividade_de_Comandas___AnalíticoWordsToEnd__EndRender(object sender, System.EventArgs e) {
			// When the whole report finishes rendering, Text6 is given its end callback so its
			// text is produced from final values.
			this.Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
		}

	}
}
