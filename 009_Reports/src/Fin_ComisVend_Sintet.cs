/*
 * Builds a printable report of commissions per salesperson. A dialog collects a date range and a
 * range of salesperson codes, and the header text echoes those filters. The Financeiro rows are
 * grouped by salesperson, and each data row prints the fields of one title. Every row is fed into
 * eight aggregate services. Four of them are reset at each group start and give per-group figures;
 * the other four are reset when DataBand1 starts and give totals for the whole run. Those total
 * cells first print a "#%#{...}" placeholder with StoreToPrinted set. When the band finishes,
 * their text is swapped for a delegate that reads the finished aggregate, so Init, then CalcItem,
 * then GetValue_End must happen in that order.
 */
#region StiGenerator Generated Code
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.Data;

    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.BarCodes;

    public partial class Financeiro___Comissão_por_vendedor : Stimulsoft.Report.StiReport
    {
        public Financeiro___Comissão_por_vendedor()
        {
            // Runs InitializeComponent before anything else, because every handler below reads the
            // component, control and data-source fields it is expected to fill.
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify
		#region Components
		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
		public Stimulsoft.Report.Components.StiText Text13;
		public Stimulsoft.Report.Components.StiText Text5;
		public Stimulsoft.Report.Components.StiText Text27;
		public Stimulsoft.Report.Components.StiText Text3;
		public Stimulsoft.Report.Components.StiText Text17;
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Text6;
		public Stimulsoft.Report.Components.StiText Text7;
		public Stimulsoft.Report.Components.StiText Text1;
		public Stimulsoft.Report.Components.StiHeaderBand HeaderBand1;
		public Stimulsoft.Report.Components.StiText Text4;
		public Stimulsoft.Report.Components.StiText Text10;
		public Stimulsoft.Report.Components.StiText Text18;
		public Stimulsoft.Report.Components.StiText Text22;
		public Stimulsoft.Report.Components.StiText Text31;
		public Stimulsoft.Report.Components.StiText Text35;
		public Stimulsoft.Report.Components.StiText Text41;
		public Stimulsoft.Report.Components.StiText Text44;
		public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive2;
		public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive2;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
		public Stimulsoft.Report.Components.StiDataBand DataBand1;
		public Stimulsoft.Report.Components.StiText Text19;
		public Stimulsoft.Report.Components.StiText Text16;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Components.StiText Text11;
		public Stimulsoft.Report.Components.StiText Text20;
		public Stimulsoft.Report.Components.StiText Text14;
		public Stimulsoft.Report.Components.StiText Text21;
		public Stimulsoft.Report.Components.StiText txtVlrComissao;
		public Stimulsoft.Report.Components.StiText Text38;
		public Stimulsoft.Report.Components.StiText Text40;
		public Stimulsoft.Report.Components.StiText Text43;
		public Stimulsoft.Report.Components.StiText Text42;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
		public Stimulsoft.Report.Components.StiText Text28;
		/// <summary>
		/// Accumulates VLRTITULO for one group: Init runs in GroupHeaderBand1__BeginRender,
		/// CalcItem in DataBand1__Rendering, and the result is read in Text28_GetValue_End.
		/// Text29_Sum and Text45_Sum follow the same cycle for VLRCOMISSAO and BASECALCULO.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum;
		public Stimulsoft.Report.Components.StiText Text29;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text29_Sum;
		public Stimulsoft.Report.Components.StiText Text45;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
		public Stimulsoft.Report.Components.StiText Text25;
		public Stimulsoft.Report.Components.StiText Text2;
		public Stimulsoft.Report.Components.StiText Text9;
		/// <summary>
		/// Counts distinct NRTITULO values within one group, so a title number repeated on several
		/// rows counts once; for example, rows with titles 7, 7 and 9 give 2.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService Text9_CountDistinct;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive1;
		public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive1;
		public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooterBand1;
		public Stimulsoft.Report.Components.StiText Text33;
		/// <summary>
		/// Counts distinct CODVENDEDOR values over the whole data band rather than rows; for
		/// example, rows for codes 10, 10, 12, 15 and 15 give 3.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService Text33_CountDistinct;
		public Stimulsoft.Report.Components.StiText Text37;
		public Stimulsoft.Report.Components.StiText Text23;
		/// <summary>
		/// Report-wide sums are reset only in DataBand1__BeginRender, not per group, so they keep
		/// adding across every group; Text30_Sum and Text15_Sum work the same way.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text23_Sum;
		public Stimulsoft.Report.Components.StiText Text30;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text30_Sum;
		public Stimulsoft.Report.Components.StiText Text15;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text15_Sum;
		public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive1;
		public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive2;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
		/// <summary>
		/// DataInicial and DataFinal are read only by Text3__GetValue here, which formats them as
		/// day/month/four-digit year.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;
		/// <summary>
		/// Holds the salesperson code that starts the range; lkpVendedorDe_SelectedIndexChanged
		/// overwrites it, and Text27__GetValue prints it as typed or chosen.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorAte;
		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl lkpVendedorDe;
		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl lkpVendedorAte;
		public Stimulsoft.Report.Print.StiPrinterSettings Financeiro___Comissão_por_vendedor_PrinterSettings;
		public Financeiro___Comissão_por_vendedor.EmpresaDataSource Empresa;
		/// <summary>
		/// Supplies the current row to every data-band handler and to the group key, so its fields
		/// change as DataBand1 advances.
		/// </summary>
		public Financeiro___Comissão_por_vendedor.FinanceiroDataSource Financeiro;
		public Financeiro___Comissão_por_vendedor.VendedoresDataSource Vendedores;
		#endregion Components

		#region Variables
		#endregion Variables

		#region Methods
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the report's Time value, converted through the report's ToString helper,
            // with the issue label.
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Financeiro - Comissão por Vendedor - Sintético";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Echoes the text boxes, not the lookups, so a code typed by hand shows as typed, and
            // an empty box shows an empty range end.
            e.Value = "Vendedor De: " + this.ToString(sender, this.VendedorDe.Text, true) + " - Até: " + this.ToString(sender, this.VendedorAte.Text, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "/" in the format pattern is the .NET culture date separator, so the printed
            // separator follows the current culture; each date is then passed through ToString
            // again before being joined with " à ".
            e.Value = "De " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yyyy"), true) + " à " + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yyyy"), true);
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "*** % baseado no cad. do vendedor ***";
        }

		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The placeholder is printed first, and StoreToPrinted keeps the component so that the
			// report-level EndRender handler can later replace its text with Text6_GetValue_End.
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}

		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Reads PageNofM only when the delegate is invoked after rendering ends, so the total
			// page count is known by then.
			return this.ToString(sender, this.PageNofM, true);
		}

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the store code and the trade name from the Empresa source with " - ".
            e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendedor";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde Títulos";
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "COMISSÃO";
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total dos Títulos";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Base de Cálculo";
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Forms the group key by concatenating the name and code with no separator; for
            // example, name "ANA" and code 12 give "ANA12". The group changes whenever this value
            // changes.
            e.Value = this.Financeiro.NOME + this.Financeiro.CODVENDEDOR;
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the emission date through Text19's own TextFormat after CheckExcelValue, so
            // the display format is set on the component, not in this code.
            e.Value = Text19.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.DTEMISSAO));
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Financeiro.FANTASIA, true);
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Financeiro.CODCLI, true);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats NRTITULO through Text11's TextFormat, the same path the date and money cells
            // below use.
            e.Value = Text11.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.NRTITULO));
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text20.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.DTPGTO));
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text14.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.VLRTITULO));
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text21.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.COMISSAO));
        }

        public void txtVlrComissao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the row's commission value through the component's format; the same field
            // also feeds the Text29 and Text30 sums in DataBand1__Rendering.
            e.Value = txtVlrComissao.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.VLRCOMISSAO));
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins ORIGEM and IDENTIFICACAO with a single space, and each part is converted
            // separately.
            e.Value = this.ToString(sender, this.Financeiro.ORIGEM, true) + " " + this.ToString(sender, this.Financeiro.IDENTIFICACAO, true);
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Appends " %" to PARTICIPACAO converted by ToString without any TextFormat, so the
            // number shows in its default string form, for example "2.5 %".
            e.Value = this.ToString(sender, this.Financeiro.PARTICIPACAO, true) + " %";
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text43.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.BASECALCULO));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text42.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.TOTALVENDA));
        }

		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows a sum placeholder until GroupHeaderBand1__EndRender swaps in
			// Text28_GetValue_End.
			e.Value = "#%#{Sum(DataBand1,Financeiro.VLRTITULO)}";
			e.StoreToPrinted = true;
		}

		public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
            // Converts the accumulated sum to decimal with ChangeType, then formats it; for
            // example, rows of 100 and 50 in one group give 150 before formatting.
            return Text28.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType((object)Text28_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Works the same way as Text28 but sums VLRCOMISSAO for the group.
			e.Value = "#%#{Sum(DataBand1,Financeiro.VLRCOMISSAO)}";
			e.StoreToPrinted = true;
		}

		public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
            return Text29.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType((object)Text29_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Sums BASECALCULO for the group, and its value is replaced in
			// GroupHeaderBand1__EndRender.
			e.Value = "#%#{Sum(DataBand1,Financeiro.BASECALCULO)}";
			e.StoreToPrinted = true;
		}

		public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
            return Text45.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType((object)Text45_Sum.GetValue(), typeof(decimal), true)));
		}

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the salesperson's name from the current Financeiro row.
            e.Value = this.ToString(sender, this.Financeiro.NOME, true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Financeiro.CODVENDEDOR, true);
        }

		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows a count placeholder for distinct title numbers in the group until the
			// group-end swap.
			e.Value = "#%#{CountDistinct(DataBand1,Financeiro.NRTITULO)}";
			e.StoreToPrinted = true;
		}

		public string Text9_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Converts the distinct count to long and passes it through ToString without any
			// TextFormat.
			return this.ToString(sender, (long)StiReport.ChangeType((object)Text9_CountDistinct.GetValue(), typeof(long), true), true);
		}

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the COMISSAO percentage of the current Financeiro row in the group area,
            // formatted by Text12's own format.
            e.Value = Text12.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.COMISSAO));
        }

		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The label text sits inside the placeholder, so the final text built in
			// Text33_GetValue_End must repeat the same "Nr. Registros: " prefix.
			e.Value = "#%#Nr. Registros: {CountDistinct(DataBand1,Financeiro.CODVENDEDOR)}";
			e.StoreToPrinted = true;
		}

		public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Builds the final text from the distinct-salesperson count, so the figure counts
			// salespeople, not printed rows.
			return "Nr. Registros: " + this.ToString(sender, (long)StiReport.ChangeType((object)Text33_CountDistinct.GetValue(), typeof(long), true), true);
		}

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral:";
        }

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows a placeholder for the grand total of BASECALCULO until DataBand1__EndRender
			// sets Text23_GetValue_End.
			e.Value = "#%#{Sum(DataBand1,Financeiro.BASECALCULO)}";
			e.StoreToPrinted = true;
		}

		public string Text23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
            // Uses the same decimal conversion and formatting as the group sums, but reads the
            // accumulator that is not reset per group.
            return Text23.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType((object)Text23_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows a placeholder for the grand total of VLRCOMISSAO.
			e.Value = "#%#{Sum(DataBand1,Financeiro.VLRCOMISSAO)}";
			e.StoreToPrinted = true;
		}

		public string Text30_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
            // Formats the run-wide commission sum after the data band ends.
            return Text30.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType((object)Text30_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows a placeholder for the grand total of VLRTITULO, which is fed from the same row
			// values as Text28 but never reset per group.
			e.Value = "#%#{Sum(DataBand1,Financeiro.VLRTITULO)}";
			e.StoreToPrinted = true;
		}

		public string Text15_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
            // Formats the run-wide title-value sum after the data band ends.
            return Text15.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType((object)Text15_Sum.GetValue(), typeof(decimal), true)));
		}

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Calls Dictionary.Connect when ButtonControl1 is clicked, connecting the report
            // dictionary from the dialog.
            this.Dictionary.Connect();
        }

        public void lkpVendedorDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copies the lookup's key, not its display text, into the text box, which both defines
            // the range start and feeds the Text27 heading.
            this.VendedorDe.Text = this.lkpVendedorDe.SelectedKey.ToString();
        }

        public void lkpVendedorAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Does the same for the range end, writing into VendedorAte.
            this.VendedorAte.Text = this.lkpVendedorAte.SelectedKey.ToString();
        }

		public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
		{
		    // Reset at each group start; without Init, a group's figures would include the rows of
		    // earlier groups. Clearing TextValue drops the text left from the previous group
		    // before its placeholder is produced again.
		    this.Text28_Sum.Init();
		    this.Text28.TextValue = "";
			this.Text29_Sum.Init();
			this.Text29.TextValue = "";
			this.Text45_Sum.Init();
			this.Text45.TextValue = "";
			this.Text9_CountDistinct.Init();
			this.Text9.TextValue = "";
		}

		public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
		{
		    // At group end, each total's text becomes a delegate, so the printed value is read
		    // from the aggregate only after every row of the group has gone through CalcItem.
		    this.Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text28_GetValue_End));
			this.Text29.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text29_GetValue_End));
			this.Text45.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text45_GetValue_End));
			this.Text9.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text9_GetValue_End));
		}

		public void DataBand1__BeginRender(object sender, System.EventArgs e)
		{
			// Resets the run-wide aggregates when DataBand1 starts rendering, so they cover every
			// row of this band across all groups.
			this.Text33_CountDistinct.Init();
			this.Text33.TextValue = "";
			this.Text23_Sum.Init();
			this.Text23.TextValue = "";
			this.Text30_Sum.Init();
			this.Text30.TextValue = "";
			this.Text15_Sum.Init();
			this.Text15.TextValue = "";
		}

		public void DataBand1__EndRender(object sender, System.EventArgs e)
		{
			// Binds the footer totals to their GetValue_End delegates once the data band has
			// finished, when every accumulator holds its final value.
			this.Text33.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text33_GetValue_End));
			this.Text23.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text23_GetValue_End));
			this.Text30.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text30_GetValue_End));
			this.Text15.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text15_GetValue_End));
		}

		public void DataBand1__Rendering(object sender, System.EventArgs e)
		{
		    // Each rendered row feeds all eight aggregates, both per-group and run-wide, so the
		    // same VLRTITULO value goes into Text28_Sum and Text15_Sum, and likewise for the other
		    // fields.
		    this.Text28_Sum.CalcItem(this.Financeiro.VLRTITULO);
			this.Text29_Sum.CalcItem(this.Financeiro.VLRCOMISSAO);
			this.Text45_Sum.CalcItem(this.Financeiro.BASECALCULO);
			this.Text9_CountDistinct.CalcItem(this.Financeiro.NRTITULO);
			this.Text33_CountDistinct.CalcItem(this.Financeiro.CODVENDEDOR);
			this.Text23_Sum.CalcItem(this.Financeiro.BASECALCULO);
			this.Text30_Sum.CalcItem(this.Financeiro.VLRCOMISSAO);
			this.Text15_Sum.CalcItem(this.Financeiro.VLRTITULO);
		}

		public void Financeiro___Comissão_por_vendedorWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
		    // Binds the page-number text only when the whole report has finished, so PageNofM can
		    // reflect the final page count.
		    this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
		}
		#endregion Methods
		#endregion StiReport Designer generated code
	}
}
#endregion StiGenerator Generated Code
