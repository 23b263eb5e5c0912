/*
 * Finishes building the report's object tree by tying each band, text and dialog control to its
 * page and parent container, then hooking the band and report events to handler methods of this
 * class. It registers the Count and Sum aggregates, fills each container's component list, and
 * sets the report's two pages and dialog form in order. Last, it declares the typed columns of
 * three data sources, adds a SQL database to the dictionary, and attaches handlers to each
 * source's Connecting event. The Page and Parent links and the Components lists describe the same
 * tree from both sides, so a component moved to another band needs both updated.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.ShapeTypes;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Styles;
using Stimulsoft.Report.Painters;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
	public partial class Titulos_a_Pagar : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Continues component setup begun in other parts of this partial class; the fields it
		/// touches, such as Text55, Page2 and Form1, are not created here, so it needs them to
		/// exist before it runs.
		/// </summary>
		public void InitializeComponent3()
		{
			// Every child on the second page gets both Page set to Page2 and Parent set to its
			// band, so the component knows its page and its immediate container.
			Text55.Page = Page2;
			Text55.Parent = ReportTitleBand2;
			Text56.Page = Page2;
			Text56.Parent = ReportTitleBand2;
			// Bands placed directly on the page use the page itself as Parent, unlike text items,
			// whose Parent is the band that holds them.
			GroupHeaderBand2.Page = Page2;
			GroupHeaderBand2.Parent = Page2;
			GroupHeaderBand7.Page = Page2;
			GroupHeaderBand7.Parent = Page2;
			Text86.Page = Page2;
			Text86.Parent = GroupHeaderBand7;
			Text87.Page = Page2;
			Text87.Parent = GroupHeaderBand7;
			Text35.Page = Page2;
			Text35.Parent = GroupHeaderBand7;
			GroupHeaderBand8.Page = Page2;
			GroupHeaderBand8.Parent = Page2;
			Text88.Page = Page2;
			Text88.Parent = GroupHeaderBand8;
			Text93.Page = Page2;
			Text93.Parent = GroupHeaderBand8;
			Text48.Page = Page2;
			Text48.Parent = GroupHeaderBand8;
			DataBand5.Page = Page2;
			DataBand5.Parent = Page2;
			Text94.Page = Page2;
			Text94.Parent = DataBand5;
			Text95.Page = Page2;
			Text95.Parent = DataBand5;
			GroupFooterBand6.Page = Page2;
			GroupFooterBand6.Parent = Page2;
			GroupFooterBand7.Page = Page2;
			GroupFooterBand7.Parent = Page2;
			GroupFooterBand3.Page = Page2;
			GroupFooterBand3.Parent = Page2;
			Text40.Page = Page2;
			Text40.Parent = GroupFooterBand3;
			Text46.Page = Page2;
			Text46.Parent = GroupFooterBand3;
			HeaderBand1.Page = Page2;
			HeaderBand1.Parent = Page2;
			HeaderBand2.Page = Page2;
			HeaderBand2.Parent = Page2;
			HeaderBand3.Page = Page2;
			HeaderBand3.Parent = Page2;
			// The dialog form is its own page, so Form1.Page points back to Form1, and it is
			// linked to this report like the other pages.
			Form1.Page = Form1;
			Form1.Report = this;
			// The filter inputs and buttons on the form follow the same rule as the bands, with
			// Form1 as both page and parent.
			DataInicial.Page = Form1;
			DataInicial.Parent = Form1;
			DataFinal.Page = Form1;
			DataFinal.Parent = Form1;
			FornDe.Page = Form1;
			FornDe.Parent = Form1;
			FornAte.Page = Form1;
			FornAte.Parent = Form1;
			FormaDe.Page = Form1;
			FormaDe.Parent = Form1;
			FormaAte.Page = Form1;
			FormaAte.Parent = Form1;
			OpeFinDe.Page = Form1;
			OpeFinDe.Parent = Form1;
			OpeFinAte.Page = Form1;
			OpeFinAte.Parent = Form1;
			ButtonControl1.Page = Form1;
			ButtonControl1.Parent = Form1;
			ButtonControl2.Page = Form1;
			ButtonControl2.Parent = Form1;
			LabelControl1.Page = Form1;
			LabelControl1.Parent = Form1;
			LabelControl2.Page = Form1;
			LabelControl2.Parent = Form1;
			LabelControl3.Page = Form1;
			LabelControl3.Parent = Form1;
			LabelControl4.Page = Form1;
			LabelControl4.Parent = Form1;
			LabelControl5.Page = Form1;
			LabelControl5.Parent = Form1;
			LabelControl6.Page = Form1;
			LabelControl6.Parent = Form1;
			LabelControl7.Page = Form1;
			LabelControl7.Parent = Form1;
			LabelControl8.Page = Form1;
			LabelControl8.Parent = Form1;
			LabelControl9.Page = Form1;
			LabelControl9.Parent = Form1;
			// Begin and end handlers are attached for eight group headers and DataBand1;
			// GroupHeaderBand2, 7 and 8 sit on Page2, the rest on Page1.
			GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
			GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
			GroupHeaderBand6.BeginRender += new System.EventHandler(this.GroupHeaderBand6__BeginRender);
			GroupHeaderBand6.EndRender += new System.EventHandler(this.GroupHeaderBand6__EndRender);
			GroupHeaderBand4.BeginRender += new System.EventHandler(this.GroupHeaderBand4__BeginRender);
			GroupHeaderBand4.EndRender += new System.EventHandler(this.GroupHeaderBand4__EndRender);
			DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			GroupHeaderBand5.BeginRender += new System.EventHandler(this.GroupHeaderBand5__BeginRender);
			GroupHeaderBand5.EndRender += new System.EventHandler(this.GroupHeaderBand5__EndRender);
			GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
			GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
			GroupHeaderBand7.BeginRender += new System.EventHandler(this.GroupHeaderBand7__BeginRender);
			GroupHeaderBand7.EndRender += new System.EventHandler(this.GroupHeaderBand7__EndRender);
			GroupHeaderBand8.BeginRender += new System.EventHandler(this.GroupHeaderBand8__BeginRender);
			GroupHeaderBand8.EndRender += new System.EventHandler(this.GroupHeaderBand8__EndRender);
			GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
			GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
			// The same nine bands also get a Rendering handler, so each one has three hooks wired
			// to methods named after the band.
			GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
			GroupHeaderBand6.Rendering += new System.EventHandler(this.GroupHeaderBand6__Rendering);
			GroupHeaderBand4.Rendering += new System.EventHandler(this.GroupHeaderBand4__Rendering);
			DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			GroupHeaderBand5.Rendering += new System.EventHandler(this.GroupHeaderBand5__Rendering);
			GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
			GroupHeaderBand7.Rendering += new System.EventHandler(this.GroupHeaderBand7__Rendering);
			GroupHeaderBand8.Rendering += new System.EventHandler(this.GroupHeaderBand8__Rendering);
			GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
			// Report-wide handler that runs when the whole report finishes rendering, after all
			// band events.
			this.EndRender += new System.EventHandler(this.Titulos_a_PagarWordsToEnd__EndRender);
			// Each object here is a Count or Sum aggregate named after the text it feeds, for
			// example Text1_Count and Text3_Sum for Text1 and Text3 in GroupFooterBand1;
			// Text35_Sum and Text48_Sum belong to texts in the Page2 group headers. A text that
			// shows a total needs its aggregate listed here.
			base.AggregateFunctions = new object[] {
				Text1_Count,
				Text3_Sum,
				Text10_Sum,
				Text39_Count,
				Text47_Sum,
				Text50_Sum,
				Text59_Count,
				Text60_Sum,
				Text62_Sum,
				Text12_Count,
				SystemText2_Sum,
				Text45_Sum,
				Text38_Sum,
				Text35_Sum,
				Text48_Sum,
				Text46_Sum};
			// Each container is cleared before its children are added, so running the setup again
			// leaves one copy of each component instead of duplicates.
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text6,
				Text7,
				Text36});
			// The report title on Page1 holds three texts; ReportTitleBand2 on Page2 has its own
			// set further down.
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text13,
				Text5,
				Text2});
			this.GroupHeaderBand6.Components.Clear();
			this.GroupHeaderBand6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text57,
				Text58});
			// GroupHeaderBand1 carries twelve texts, the widest header on Page1, matching the
			// eleven texts of DataBand1 below it.
			this.GroupHeaderBand1.Components.Clear();
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text15,
				Text22,
				Text23,
				Text24,
				Text25,
				Text26,
				Text28,
				Text16,
				Text32,
				Text19,
				Text29,
				Text30});
			// The texts in DataBand1 are repeated once per data row.
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text11,
				Text14,
				Text17,
				Text18,
				Text20,
				Text21,
				Text8,
				Text9,
				Text31,
				Text27,
				Text34});
			// The three group footers on Page1 each hold a Count text and two Sum texts in
			// matching slots: Text1/Text3/Text10, Text39/Text47/Text50 and Text59/Text60/Text62.
			this.GroupFooterBand1.Components.Clear();
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text1,
				Text3,
				Text4,
				Text10});
			this.GroupFooterBand5.Components.Clear();
			this.GroupFooterBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text39,
				Text47,
				Text49,
				Text50});
			this.GroupFooterBand8.Components.Clear();
			this.GroupFooterBand8.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text59,
				Text60,
				Text61,
				Text62});
			// The footer after the data band holds the Count and Sum for the whole list,
			// Text12_Count and SystemText2_Sum.
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text12,
				SystemText2,
				Text33});
			// GroupHeaderBand3, GroupHeaderBand5, DataBand3, GroupFooterBand4 and GroupFooterBand2
			// make a second band set on Page1; the two footers hold the texts for Text45_Sum and
			// Text38_Sum.
			this.GroupHeaderBand3.Components.Clear();
			this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text41,
				Text42,
				Text43});
			this.GroupFooterBand4.Components.Clear();
			this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text44,
				Text45});
			this.GroupFooterBand2.Components.Clear();
			this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text37,
				Text38});
			// Page1's bands are listed in layout order, with headers ahead of their data band and
			// footers after it; changing the order here changes how the page is laid out.
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				PageFooterBand1,
				ReportTitleBand1,
				GroupHeaderBand4,
				GroupHeaderBand6,
				GroupHeaderBand1,
				DataBand1,
				GroupFooterBand1,
				GroupFooterBand5,
				GroupFooterBand8,
				FooterBand1,
				GroupHeaderBand3,
				GroupHeaderBand5,
				DataBand3,
				GroupFooterBand4,
				GroupFooterBand2});
			// Page2 gets its own page footer and title band, separate from Page1's.
			this.PageFooterBand2.Components.Clear();
			this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text51,
				Text52,
				Text53});
			this.ReportTitleBand2.Components.Clear();
			this.ReportTitleBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text54,
				Text55,
				Text56});
			// Text35 and Text48 in the Page2 group headers show the Text35_Sum and Text48_Sum
			// aggregates.
			this.GroupHeaderBand7.Components.Clear();
			this.GroupHeaderBand7.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text86,
				Text87,
				Text35});
			this.GroupHeaderBand8.Components.Clear();
			this.GroupHeaderBand8.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text88,
				Text93,
				Text48});
			// DataBand5 holds only two texts, so Page2 shows a narrower list than Page1.
			this.DataBand5.Components.Clear();
			this.DataBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text94,
				Text95});
			this.GroupFooterBand3.Components.Clear();
			this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Text40,
				Text46});
			// GroupFooterBand6 and GroupFooterBand7 are placed on the page with no texts of their
			// own, and HeaderBand1 to 3 also get no components in this method.
			this.Page2.Components.Clear();
			this.Page2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				PageFooterBand2,
				ReportTitleBand2,
				GroupHeaderBand2,
				GroupHeaderBand7,
				GroupHeaderBand8,
				DataBand5,
				GroupFooterBand6,
				GroupFooterBand7,
				GroupFooterBand3,
				HeaderBand1,
				HeaderBand2,
				HeaderBand3});
			// Form1 holds eight inputs in From/To pairs (dates, FornDe/FornAte, FormaDe/FormaAte,
			// OpeFinDe/OpeFinAte), two buttons and nine labels.
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				DataInicial,
				DataFinal,
				FornDe,
				FornAte,
				FormaDe,
				FormaAte,
				OpeFinDe,
				OpeFinAte,
				ButtonControl1,
				ButtonControl2,
				LabelControl1,
				LabelControl2,
				LabelControl3,
				LabelControl4,
				LabelControl5,
				LabelControl6,
				LabelControl7,
				LabelControl8,
				LabelControl9});
			// The order here sets the report's page sequence: the two printed pages first, then
			// the dialog form.
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
				Page1,
				Page2,
				Form1});
			// Column types fixed here decide how expressions read the data: ANO, MES_INT and
			// CODFORN as int, the two dates as DateTime, the three money fields as decimal, and
			// the rest as strings.
			Financeiro.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("ANO", "ANO", "ANO", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("MES_INT", "MES_INT", "MES_INT", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("MES", "MES", "MES", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("VLRINICIAL", "VLRINICIAL", "VLRINICIAL", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("VLRJUROS", "VLRJUROS", "VLRJUROS", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("HISTORICO", "HISTORICO", "HISTORICO", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("STATUS", "STATUS", "STATUS", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO1", "DESCRICAO1", "DESCRICAO1", typeof(string))});
			// A data source joins the dictionary only after its columns are filled, so it is
			// registered with its full schema.
			this.DataSources.Add(Financeiro);
			// Empresa has two string columns; CODLOJA is a string here, while CODFORN in
			// Financeiro is an int.
			Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			this.DataSources.Add(Empresa);
			// Financeiro_Resumo repeats the MES, ANO and MES_INT columns from Financeiro with the
			// same types and adds TOTALFORMA as a decimal total per DESCRICAO.
			Financeiro_Resumo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALFORMA", "TOTALFORMA", "TOTALFORMA", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("MES", "MES", "MES", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("ANO", "ANO", "ANO", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("MES_INT", "MES_INT", "MES_INT", typeof(int))});
			// All three sources share the report's DataSources collection, so each name must be
			// unique there.
			this.DataSources.Add(Financeiro_Resumo);
			// The database is registered by the name LanveNexConnection with its connection
			// string; the final false argument is passed to the constructor as given.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex_EXEMPLO;User ID=<db-user>;Password=<db-password>", false));

			// Each Connecting handler runs when its data source connects, so the handler methods
			// named after each source can act before the data is read.
			Financeiro.Connecting += new System.EventHandler(this.GetFinanceiro_SqlCommand);
			Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			Financeiro_Resumo.Connecting += new System.EventHandler(this.GetFinanceiro_Resumo_SqlCommand);
		}
	}
}
