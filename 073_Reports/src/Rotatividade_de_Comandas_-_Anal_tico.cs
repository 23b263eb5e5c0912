/*
 * Builds a Stimulsoft report over Vda rows grouped by movement date (DTMOVTO), comanda
 * (CODCOMANDA) and movement (IDVDAPDV), with per-row item values and quantity and value totals in
 * the group footers and the report footer. Text values on Form1's dialog controls are echoed in
 * the title as the filter ranges, and ButtonControl1 connects the dictionary. BeforePrint handlers
 * keep running counters: each comanda header resets ContMov and TotPerm, and each movement header
 * adds its people count and stay time. The Indicadores footer then turns the report-wide stay
 * total into an average per closed comanda. Deferred "#%#" texts get their final values from the
 * matching _GetValue_End methods.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing.Printing;
    
    public partial class Rotatividade_de_Comandas___Analítico : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentInner;
        /// <summary>
        /// Stay time summed over the movements of the current comanda. It is reset to DateTime's
        /// default value by GHeaderComanda_BeforePrint, so only its time of day matters unless the
        /// sum passes 24 hours and spills into the day part.
        /// </summary>
        public System.DateTime TotPerm;
        /// <summary>
        /// Stay time summed over every movement header printed in the report.
        /// Indicadores_BeforePrint later overwrites it with that sum divided by the closed-comanda
        /// count, which is the value Text59 shows.
        /// </summary>
        public System.DateTime VarTotalPermanencia;
        /// <summary>
        /// Running movement number inside the current comanda: set to 0 at each comanda header and
        /// raised by one at each movement header, so the first movement shows 1. Text35 prints it.
        /// </summary>
        public Nullable<int> ContMov;
        /// <summary>
        /// Sum of Vda.Inner.NRPESSOAS over all movement headers printed; it feeds Text47 and is the
        /// divisor in the per-client average of Text57.
        /// </summary>
        public int VarNrPessoas;
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text6;
        
        public Stimulsoft.Report.Components.StiText Text7;
        
        public Stimulsoft.Report.Components.StiText Text26;
        
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        
        public Stimulsoft.Report.Components.StiText Text13;
        
        public Stimulsoft.Report.Components.StiText Text5;
        
        public Stimulsoft.Report.Components.StiText Text20;
        
        public Stimulsoft.Report.Components.StiText Text64;
        
        public Stimulsoft.Report.Components.StiText Text65;
        
        public Stimulsoft.Report.Components.StiText Text66;
        
        public Stimulsoft.Report.Components.StiText Text63;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GHeaderData;
        
        public Stimulsoft.Report.Components.StiText Text9;
        
        public Stimulsoft.Report.Components.StiText Text15;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GHeaderComanda;
        
        public Stimulsoft.Report.Components.StiText Text17;
        
        public Stimulsoft.Report.Components.StiText Text21;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GHeaderMovimento;
        
        public Stimulsoft.Report.Components.StiText Text35;
        
        public Stimulsoft.Report.Components.StiText Text37;
        
        public Stimulsoft.Report.Components.StiText Text31;
        
        public Stimulsoft.Report.Components.StiText Text2;
        
        public Stimulsoft.Report.Components.StiText Text11;
        
        public Stimulsoft.Report.Components.StiText Text42;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        public Stimulsoft.Report.Components.StiText txtAbertura;
        
        public Stimulsoft.Report.Components.StiText txtFechamento;
        
        public Stimulsoft.Report.Components.StiText lblAbertura;
        
        public Stimulsoft.Report.Components.StiText lblFechamento;
        
        public Stimulsoft.Report.Components.StiText lblNrPessoas;
        
        public Stimulsoft.Report.Components.StiText txtNrPessoas;
        
        public Stimulsoft.Report.Components.StiText Text29;
        
        public Stimulsoft.Report.Components.StiText Text30;
        
        public Stimulsoft.Report.Components.StiDataBand DataBandDados;
        
        public Stimulsoft.Report.Components.StiText Text48;
        
        public Stimulsoft.Report.Components.StiText Text49;
        
        public Stimulsoft.Report.Components.StiText Text50;
        
        public Stimulsoft.Report.Components.StiText Text53;
        
        public Stimulsoft.Report.Components.StiText Text3;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GFooterMovimento;
        
        public Stimulsoft.Report.Components.StiText Text19;
        /// <summary>
        /// Aggregator behind Text19's deferred Sum(Vda.TOTALITEM). GHeaderMovimento__BeginRender
        /// re-initialises it, so the movement footer shows only the current movement's total.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text19_Sum;
        
        public Stimulsoft.Report.Components.StiText Text22;
        /// <summary>
        /// Aggregator behind Text22's deferred Sum(Vda.QTDE); reset together with Text19_Sum at
        /// each movement header.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum;
        
        public Stimulsoft.Report.Components.StiText Text46;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GFooterComanda;
        
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum;
        
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
        
        public Stimulsoft.Report.Components.StiText lblTotalPermanencia;
        
        public Stimulsoft.Report.Components.StiText txtTotalPermanencia;
        
        public Stimulsoft.Report.Components.StiText Text23;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GFooterData;
        
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum;
        
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text18_Sum;
        
        public Stimulsoft.Report.Components.StiText Text27;
        
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text12;
        /// <summary>
        /// Counter behind Text12's deferred Count(); Text12_GetValue_End converts its result to
        /// long before printing.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum;
        
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum;
        
        public Stimulsoft.Report.Components.StiText Text4;
        
        public Stimulsoft.Report.Components.StiFooterBand Indicadores;
        
        public Stimulsoft.Report.Components.StiText Text45;
        
        public Stimulsoft.Report.Components.StiText Text47;
        
        public Stimulsoft.Report.Components.StiText Text51;
        
        public Stimulsoft.Report.Components.StiText Text52;
        
        public Stimulsoft.Report.Components.StiText Text54;
        
        public Stimulsoft.Report.Components.StiText Text55;
        /// <summary>
        /// Sum of Vda.TOTALITEM used as the dividend of the per-comanda average in
        /// Text55_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text55_Sum;
        
        public Stimulsoft.Report.Components.StiText Text56;
        
        public Stimulsoft.Report.Components.StiText Text57;
        /// <summary>
        /// Sum of Vda.TOTALITEM used as the dividend of the per-client average in
        /// Text57_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum;
        
        public Stimulsoft.Report.Components.StiText Text58;
        
        public Stimulsoft.Report.Components.StiText Text59;
        
        public Stimulsoft.Report.Components.StiText Text14;
        
        public Stimulsoft.Report.Components.StiText Text28;
        
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label1;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label2;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label3;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label4;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label5;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label6;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl ComandaDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl ComandaAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoAte;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Print.StiPrinterSettings Rotatividade_de_Comandas___Analítico_PrinterSettings;
        public Rotatividade_de_Comandas___Analítico.VdaDataSource Vda;
        public Rotatividade_de_Comandas___Analítico.CmtDataSource Cmt;
        public Rotatividade_de_Comandas___Analítico.EmpresaDataSource Empresa;
        public Rotatividade_de_Comandas___Analítico.ComandasFechadasDataSource ComandasFechadas;
        
        public Rotatividade_de_Comandas___Analítico()
        {
            this.InitializeComponent();
        }

		#region Calc fields
		/// <summary>
		/// Number of rows loaded in Cmt's table, taken from the whole DataTable rather than from
		/// the rows printed, so group filtering in the report does not change it.
		/// </summary>
		public virtual int qtdeComandas
		{
			get
			{
				return this.Cmt.DataTable.Rows.Count;
			}
		}
	    #endregion

		#region StiReport.Stores
		/// <summary>
		/// Pushes the four counters onto the report's state stack under stateName after the base
		/// state. A later RestoreState with the same name can then roll them back together with the
		/// engine's own state.
		/// </summary>
		public override void SaveState(string stateName)
		{
			base.SaveState(stateName);
			this.States.Push(stateName, this, "TotPerm", this.TotPerm);
			this.States.Push(stateName, this, "VarTotalPermanencia", this.VarTotalPermanencia);
			this.States.Push(stateName, this, "ContMov", this.ContMov);
			this.States.PushInt(stateName, this, "VarNrPessoas", this.VarNrPessoas);
		}

		public override void RestoreState(string stateName)
		{
			base.RestoreState(stateName);
			// Each Pop uses the same key as its Push, and the casts match the pushed types. If a
			// field is added to SaveState, it also needs a matching line here, or its value would
			// not be restored.
			this.TotPerm = ((System.DateTime)((this.States.Pop(stateName, this, "TotPerm"))));
			this.VarTotalPermanencia = ((System.DateTime)((this.States.Pop(stateName, this, "VarTotalPermanencia"))));
			this.ContMov = ((System.Nullable<int>)((this.States.Pop(stateName, this, "ContMov"))));
			this.VarNrPessoas = this.States.PopInt(stateName, this, "VarNrPessoas");
		}
		#endregion

		#region Events
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The "#%#" marker together with StoreToPrinted keeps the expression on the rendered
			// page, and the final text is later produced by Text6_GetValue_End once PageNofM can
			// be resolved.
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}

		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.ToString(sender, this.PageNofM, true);
		}

		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = @"http://www.draberix.example";
		}

		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.3";
		}

		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows the store code and trade name from the current Empresa row, joined by " - ".
			e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
		}

		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
		}

		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Rotatividade de Comandas - Analítico";
		}

		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Builds the two-line filter summary from the dialog controls. Both dates use
			// "dd/MM/yy", so day, month and year each print as two digits. Every other range
			// prints the raw text-box contents, so an empty box leaves a blank beside "a".
			e.Value = "Data : " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + " a " + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true) + "  /  Comanda : " + this.ToString(sender, this.ComandaDe.Text, true) + " a " + this.ToString(sender, this.ComandaAte.Text, true) + "  /  CódBarra : " + this.ToString(sender, this.CodBarraDe.Text, true) + " a " + this.ToString(sender, this.CodBarraAte.Text, true) + "\r\nGênero : " + this.ToString(sender, this.CodGeneroDe.Text, true) + " a " + this.ToString(sender, this.CodGeneroAte.Text, true) + "  /  Grupo : " + this.ToString(sender, this.CodGrupoDe.Text, true) + " a " + this.ToString(sender, this.CodGrupoAte.Text, true) + "  /  SubGrupo : " + this.ToString(sender, this.CodSubgrupoDe.Text, true) + " a " + this.ToString(sender, this.CodSubgrupoAte.Text, true);
		}

		public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Vda.DESCRICAO, true);
		}

		public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Vda.DESCRICAO, true);
		}

		public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Vda.DESCRICAO, true);
		}

		public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "0,64";
		}

		public void GHeaderData__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Group condition for the date header: the header starts a new group whenever DTMOVTO
			// changes between consecutive Vda rows.
			e.Value = Vda.DTMOVTO;
		}

		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Formats the current DTMOVTO with Text9's own TextFormat; CheckExcelValue passes the
			// raw value through the engine's export check before formatting.
			e.Value = this.Text9.TextFormat.Format(this.CheckExcelValue(sender, Vda.DTMOVTO));
		}

		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Dt. Movto.......: ";
		}

		public void GHeaderComanda__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Group condition for the comanda header: a new group starts whenever CODCOMANDA
			// changes between consecutive Vda rows.
			e.Value = Vda.CODCOMANDA;
		}

		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text17.TextFormat.Format(this.CheckExcelValue(sender, Vda.CODCOMANDA));
		}

		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Comanda.......: ";
		}

		public void GHeaderComanda_BeforePrint(object sender, System.EventArgs e)
		{
			// Starts each comanda with ContMov at 0 and TotPerm at DateTime's default. The
			// following movement headers then count and sum from zero for this comanda only.
			ContMov=0; TotPerm = new DateTime();
		}

		public void GHeaderMovimento__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Group condition for the movement header: a new group starts whenever IDVDAPDV
			// changes between consecutive Vda rows.
			e.Value = Vda.IDVDAPDV;
		}

		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows ContMov after GHeaderMovimento_BeforePrint has raised it, so the second
			// movement of a comanda reads 2.
			e.Value = this.Text35.TextFormat.Format(this.CheckExcelValue(sender, ContMov));
		}

		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Movimento...: ";
		}

		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Descrição";
		}

		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Qtde";
		}

		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr Total";
		}

		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cód. Barra";
		}

		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vendedor";
		}

		public void txtAbertura__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Abertura :";
		}

		public void txtFechamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Fechamento :";
		}

		public void lblAbertura__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Opening time is read through Vda.Inner, a related row, rather than from Vda itself.
			// The same holds for closing time, people count and stay time below.
			e.Value = this.lblAbertura.TextFormat.Format(this.CheckExcelValue(sender, Vda.Inner.ABERTURA));
		}

		public void lblFechamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.lblFechamento.TextFormat.Format(this.CheckExcelValue(sender, Vda.Inner.FECHAMENTO));
		}

		public void lblNrPessoas__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Nr. Clientes :";
		}

		public void txtNrPessoas__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Vda.Inner.NRPESSOAS, true);
		}

		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Permanência : ";
		}

		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows the current movement's own HRPERMANENCIA; the comanda total is printed by
			// lblTotalPermanencia.
			e.Value = this.Text30.TextFormat.Format(this.CheckExcelValue(sender, Vda.Inner.HRPERMANENCIA));
		}

		public void GHeaderMovimento_BeforePrint(object sender, System.EventArgs e)
		{
			// ContMov++ leaves the value null if it was null, but GHeaderComanda_BeforePrint sets
			// it to 0 first. VarNrPessoas is never reset here, so it keeps growing across every
			// comanda and date.
			ContMov++; VarNrPessoas += Vda.Inner.NRPESSOAS;
		    // Movements without a stay time add nothing to either total but still count in ContMov
		    // and VarNrPessoas.
		    if (Vda.Inner.HRPERMANENCIA != null)
		    {
		        // Adds only the hour, minute and second parts of HRPERMANENCIA and ignores its
		        // date part. Example: movements with 01:30:15 and 00:45:00 bring TotPerm from
		        // midnight to 02:15:15. The same parts are added to both the per-comanda and the
		        // report-wide total.
		        TotPerm = TotPerm.AddHours(Vda.Inner.HRPERMANENCIA.Value.Hour);  
                VarTotalPermanencia = VarTotalPermanencia.AddHours(Vda.Inner.HRPERMANENCIA.Value.Hour);
                TotPerm = TotPerm.AddMinutes(Vda.Inner.HRPERMANENCIA.Value.Minute);  
                VarTotalPermanencia = VarTotalPermanencia.AddMinutes(Vda.Inner.HRPERMANENCIA.Value.Minute);
                TotPerm = TotPerm.AddSeconds(Vda.Inner.HRPERMANENCIA.Value.Second);  
                VarTotalPermanencia = VarTotalPermanencia.AddSeconds(Vda.Inner.HRPERMANENCIA.Value.Second);
		    }   
		}

		public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Vda.DESCRICAO, true);
		}

		public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Quantity of the current Vda row formatted with Text49's TextFormat; the value total
			// in Text50 follows the same pattern.
			e.Value = this.Text49.TextFormat.Format(this.CheckExcelValue(sender, Vda.QTDE));
		}

		public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text50.TextFormat.Format(this.CheckExcelValue(sender, Vda.TOTALITEM));
		}

		public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Vda.CODBARRA, true);
		}

		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text3.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.NOME));
		}

		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Deferred movement-level value total. The placeholder stays on the page, and
			// Text19_GetValue_End later fills in Text19_Sum, which GHeaderMovimento__BeginRender
			// restarts per movement.
			e.Value = "#%#{Sum(Vda.TOTALITEM)}";
			e.StoreToPrinted = true;
		}

		public string Text19_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Converts the aggregate result to decimal before formatting; ChangeType is called
			// with its last argument set to true.
			return this.Text19.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text19_Sum.GetValue(), typeof(decimal), true)))));
		}

		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Vda.QTDE)}";
			e.StoreToPrinted = true;
		}

		public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text22.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text22_Sum.GetValue(), typeof(decimal), true)))));
		}

		public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Totalizador Movimento";
		}

		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Comanda-level value total, built the same way as the movement total but from
			// Text24_Sum, which no handler here re-initialises.
			e.Value = "#%#{Sum(Vda.TOTALITEM)}";
			e.StoreToPrinted = true;
		}

		public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text24.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text24_Sum.GetValue(), typeof(decimal), true)))));
		}

		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Vda.QTDE)}";
			e.StoreToPrinted = true;
		}

		public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text25.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text25_Sum.GetValue(), typeof(decimal), true)))));
		}

		public void lblTotalPermanencia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Prints TotPerm after all movement headers of the comanda have added their stay
			// times, giving the comanda's total stay time in lblTotalPermanencia's format.
			e.Value = this.lblTotalPermanencia.TextFormat.Format(this.CheckExcelValue(sender, TotPerm));
		}

		public void txtTotalPermanencia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Permanência : ";
		}

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Totalizador Comanda";
		}

		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Date-level value total from Text16_Sum; Text18 below does the same for quantity.
			e.Value = "#%#{Sum(Vda.TOTALITEM)}";
			e.StoreToPrinted = true;
		}

		public string Text16_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text16.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text16_Sum.GetValue(), typeof(decimal), true)))));
		}

		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Vda.QTDE)}";
			e.StoreToPrinted = true;
		}

		public string Text18_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text18.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text18_Sum.GetValue(), typeof(decimal), true)))));
		}

		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Totalizador Data";
		}

		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The literal "Nr. de Registros: " is part of the deferred expression, so
			// Text12_GetValue_End has to rebuild that prefix itself around the count.
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return "Nr. de Registros: " + this.ToString(sender, Stimulsoft.Report.StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
		}

		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Report-level value total from Text8_Sum; Text10 below gives the report-level
			// quantity.
			e.Value = "#%#{Sum(Vda.TOTALITEM)}";
			e.StoreToPrinted = true;
		}

		public string Text8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text8.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text8_Sum.GetValue(), typeof(decimal), true)))));
		}

		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Vda.QTDE)}";
			e.StoreToPrinted = true;
		}

		public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text10.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text10_Sum.GetValue(), typeof(decimal), true)))));
		}

		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Totalizador Relatório";
		}

		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Nr. Clientes Atendidos:";
		}

		public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Prints VarNrPessoas as summed across every movement header before the Indicadores
			// band.
			e.Value = this.Text47.TextFormat.Format(this.CheckExcelValue(sender, VarNrPessoas));
		}

		public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Nr. Comandas Atendidas:";
		}

		public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Prints qtdeComandas, which is the row count of Cmt and does not depend on the rows
			// printed.
			e.Value = this.Text52.TextFormat.Format(this.CheckExcelValue(sender, this.qtdeComandas));
		}

		public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Ticket Médio por Comanda:";
		}

		public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Average value per closed comanda. When ComandasFechadas.QTDE is 0, the divisor falls
			// back to 1, so the full sum is shown instead of dividing by zero.
			e.Value = "#%#{Sum(Vda.TOTALITEM) / (ComandasFechadas.QTDE != 0 ? ComandasFechadas.QTDE : 1)}";
			e.StoreToPrinted = true;
		}

		public string Text55_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Example: a sum of 150.00 with QTDE 3 prints 50.00, and with QTDE 0 it prints 150.00.
			// QTDE is read from the current ComandasFechadas row at the moment this runs.
			return this.Text55.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text55_Sum.GetValue(), typeof(decimal), true))) / (decimal)((ComandasFechadas.QTDE != 0 ? ComandasFechadas.QTDE : 1)))));
		}

		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Ticket Médio por Cliente:";
		}

		public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Average value per client, using VarNrPessoas with the same fall-back to 1 when it is
			// 0.
			e.Value = "#%#{Sum(Vda.TOTALITEM) / (VarNrPessoas != 0 ? VarNrPessoas : 1)}";
			e.StoreToPrinted = true;
		}

		public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Example: a sum of 300.00 with VarNrPessoas 12 prints 25.00. This runs after the
			// aggregate completes, when VarNrPessoas already includes the movement headers printed
			// before it.
			return this.Text57.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text57_Sum.GetValue(), typeof(decimal), true))) / (decimal)((VarNrPessoas != 0 ? VarNrPessoas : 1)))));
		}

		public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Permanência Média por Comanda:";
		}

		public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// By the time this runs, Indicadores_BeforePrint has already replaced
			// VarTotalPermanencia with the per-comanda average, so this prints the average rather
			// than the total.
			e.Value = this.Text59.TextFormat.Format(this.CheckExcelValue(sender, this.VarTotalPermanencia));
		}

		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Nr. Comandas Fechadas e não canceladas:";
		}

		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Count of closed comandas taken from the current ComandasFechadas row. The same QTDE
			// is the divisor in Text55 and Indicadores_BeforePrint.
			e.Value = this.Text28.TextFormat.Format(this.CheckExcelValue(sender, ComandasFechadas.QTDE));
		}

		public void Indicadores_BeforePrint(object sender, System.EventArgs e)
		{
			// Converts the stay-time total to ticks and divides by ComandasFechadas.QTDE, or by 1
			// when that is 0, then wraps the result back into a DateTime. Example: a total of
			// 02:15:00 (8100 s) with QTDE 3 becomes 00:45:00. The field itself is overwritten, so
			// this must run after every movement header has added to it.
			VarTotalPermanencia = new DateTime( new TimeSpan(VarTotalPermanencia.Ticks).Ticks / (ComandasFechadas.QTDE != 0 ? ComandasFechadas.QTDE : 1));
		}

		public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			// Connects the report dictionary's data sources when the dialog button is clicked, so
			// Vda, Cmt, Empresa and ComandasFechadas can be filled.
			this.Dictionary.Connect();
		}

		public void GHeaderMovimento__BeginRender(object sender, System.EventArgs e)
		{
			// Restarts the movement-level value and quantity aggregates and clears their texts at
			// the start of each movement, so Text19 and Text22 show only the current movement's
			// totals.
			this.Text19_Sum.Init();
			this.Text19.TextValue = "";
			this.Text22_Sum.Init();
			this.Text22.TextValue = "";
		}
		#endregion
    }
}
