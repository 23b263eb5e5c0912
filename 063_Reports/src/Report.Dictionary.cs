/*
 * Builds the report's structure in code across three pages: Resumo and Recargas hold bands of text
 * components, and Form1 holds the input controls. InitializeComponent4 places controls in their
 * group boxes, hooks band render events, fills every band, page and form with its components, and
 * registers three SQL data sources and one database. The recarga source gets its SQL only when it
 * connects, through Getrecarga_SqlCommand, which reads the two date pickers and filtroSQL, so
 * those must hold their final values before data is fetched. The nested data source classes expose
 * typed accessors over the current row, each converting the raw column value with
 * StiReport.ChangeType.
 */
using System;

namespace Reports
{
	public partial class Report : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Assembles the object tree once the component fields exist. Component lists are cleared
		/// before they are refilled, so those parts can be rebuilt. Columns, data sources, the
		/// database and event handlers are only appended, so calling this twice would register them
		/// twice.
		/// </summary>
		public void InitializeComponent4()
		{
			// Each control gets both its Page (Form1) and its Parent (GroupBoxControl1). These
			// must agree with the GroupBoxControl1 component list filled further down, or the
			// control would sit in one container's list while pointing at another.
			this.LabelControl3.Page = this.Form1;
			this.LabelControl3.Parent = this.GroupBoxControl1;
			this.LabelControl1.Page = this.Form1;
			this.LabelControl1.Parent = this.GroupBoxControl1;
			this.dtpDataDe.Page = this.Form1;
			this.dtpDataDe.Parent = this.GroupBoxControl1;
			this.dtpDataAte.Page = this.Form1;
			this.dtpDataAte.Parent = this.GroupBoxControl1;
			// Every group header band and data band wired here gets a BeginRender, an EndRender
			// and a Rendering handler. DataBand3 is placed on Resumo but gets no handlers in this
			// method.
			this.GroupHeaderBand1.BeginRender += new EventHandler(this.GroupHeaderBand1__BeginRender);
			this.GroupHeaderBand1.EndRender += new EventHandler(this.GroupHeaderBand1__EndRender);
			this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new EventHandler(this.DataBand1__EndRender);
			this.GroupHeaderBand2.BeginRender += new EventHandler(this.GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new EventHandler(this.GroupHeaderBand2__EndRender);
			this.DataBand4.BeginRender += new EventHandler(this.DataBand4__BeginRender);
			this.DataBand4.EndRender += new EventHandler(this.DataBand4__EndRender);
			this.GroupHeaderBand6.BeginRender += new EventHandler(this.GroupHeaderBand6__BeginRender);
			this.GroupHeaderBand6.EndRender += new EventHandler(this.GroupHeaderBand6__EndRender);
			this.GroupHeaderBand5.BeginRender += new EventHandler(this.GroupHeaderBand5__BeginRender);
			this.GroupHeaderBand5.EndRender += new EventHandler(this.GroupHeaderBand5__EndRender);
			this.GroupHeaderBand3.BeginRender += new EventHandler(this.GroupHeaderBand3__BeginRender);
			this.GroupHeaderBand3.EndRender += new EventHandler(this.GroupHeaderBand3__EndRender);
			this.GroupHeaderBand4.BeginRender += new EventHandler(this.GroupHeaderBand4__BeginRender);
			this.GroupHeaderBand4.EndRender += new EventHandler(this.GroupHeaderBand4__EndRender);
			this.DataBand2.BeginRender += new EventHandler(this.DataBand2__BeginRender);
			this.DataBand2.EndRender += new EventHandler(this.DataBand2__EndRender);
			// Rendering handlers are attached after the Begin/EndRender pairs. They are separate
			// subscriptions on the same bands, so their relative order here does not change which
			// handler runs for which event.
			this.GroupHeaderBand1.Rendering += new EventHandler(this.GroupHeaderBand1__Rendering);
			this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
			this.GroupHeaderBand2.Rendering += new EventHandler(this.GroupHeaderBand2__Rendering);
			this.DataBand4.Rendering += new EventHandler(this.DataBand4__Rendering);
			this.GroupHeaderBand6.Rendering += new EventHandler(this.GroupHeaderBand6__Rendering);
			this.GroupHeaderBand5.Rendering += new EventHandler(this.GroupHeaderBand5__Rendering);
			this.GroupHeaderBand3.Rendering += new EventHandler(this.GroupHeaderBand3__Rendering);
			this.GroupHeaderBand4.Rendering += new EventHandler(this.GroupHeaderBand4__Rendering);
			this.DataBand2.Rendering += new EventHandler(this.DataBand2__Rendering);
			// Subscribes to the report's own EndRender, which covers the whole report rather than
			// a single band.
			this.EndRender += new EventHandler(this.ReportWordsToEnd__EndRender);
			// Registers the aggregate objects for totals. Each name matches a text component
			// placed in a footer band below, for example Text26_Sum with Text26 in
			// GroupFooterBand2, Text2_Sum with Text2 in ColumnFooterBand1, and Text103_Sum with
			// Text103 in FooterBand2. Renaming a text component therefore means renaming its
			// aggregate here too.
			this.AggregateFunctions = new object[] {
				this.Text26_Sum, 
				this.Text49_Sum, 
				this.Text50_Count, 
				this.Text51_Sum, 
				this.Text52_Sum, 
				this.Text53_Count, 
				this.Text2_Sum, 
				this.Text3_Sum, 
				this.Text19_Count, 
				this.Text20_Sum, 
				this.Text21_Sum, 
				this.Text22_Count, 
				this.Text86_Sum, 
				this.Text87_Sum, 
				this.Text88_Count, 
				this.Text89_Sum, 
				this.Text90_Sum, 
				this.Text91_Count, 
				this.Text93_Sum, 
				this.Text94_Sum, 
				this.Text95_Count, 
				this.Text96_Sum, 
				this.Text97_Sum, 
				this.Text98_Count, 
				this.Text64_Sum, 
				this.Text65_Sum, 
				this.Text66_Count, 
				this.Text67_Sum, 
				this.Text68_Sum, 
				this.Text69_Count, 
				this.Text71_Sum, 
				this.Text72_Sum, 
				this.Text73_Count, 
				this.Text74_Sum, 
				this.Text75_Sum, 
				this.Text76_Count, 
				this.Text31_Count, 
				this.Text38_Count, 
				this.Text48_Count, 
				this.Text103_Sum, 
				this.Text104_Sum, 
				this.Text106_Sum, 
				this.Text107_Sum};
			// The page footer holds two text components; Clear first keeps any earlier contents
			// from surviving.
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7});
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text1});
			// Column header texts for the first section of Resumo; ColumnFooterBand1 later closes
			// the same section with totals.
			this.ColumnHeaderBand1.Components.Clear();
			this.ColumnHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text8,
            this.Text9,
            this.Text10,
            this.Text11,
            this.Text12,
            this.Text14,
            this.Text15,
            this.Text16,
            this.Text17,
            this.Text100});
			// Group footer of the first section; Text26 through Text53 pair with the Sum and Count
			// aggregates registered above.
			this.GroupFooterBand2.Components.Clear();
			this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text26,
            this.Text49,
            this.Text50,
            this.Text51,
            this.Text52,
            this.Text53,
            this.Text55});
			this.ColumnFooterBand1.Components.Clear();
			this.ColumnFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text2,
            this.Text3,
            this.Text19,
            this.Text20,
            this.Text21,
            this.Text22,
            this.Text23});
			// Second section of Resumo, laid out like the first: column header, group header, data
			// band, group footer, column footer.
			this.ColumnHeaderBand2.Components.Clear();
			this.ColumnHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text24,
            this.Text78,
            this.Text79,
            this.Text80,
            this.Text81,
            this.Text82,
            this.Text83,
            this.Text84,
            this.Text85,
            this.Text101});
			this.GroupFooterBand1.Components.Clear();
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text86,
            this.Text87,
            this.Text88,
            this.Text89,
            this.Text90,
            this.Text91,
            this.Text92});
			this.ColumnFooterBand2.Components.Clear();
			this.ColumnFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text93,
            this.Text94,
            this.Text95,
            this.Text96,
            this.Text97,
            this.Text98,
            this.Text99});
			// GroupHeaderBand5 carries its own text components, while GroupHeaderBand6 gets none
			// in this method.
			this.GroupHeaderBand5.Components.Clear();
			this.GroupHeaderBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text25,
            this.Text54,
            this.Text56,
            this.Text57,
            this.Text58,
            this.Text59,
            this.Text60,
            this.Text61,
            this.Text62,
            this.Text63,
            this.Text102});
			// Footers of the third section, which follows GroupHeaderBand5, GroupHeaderBand6 and
			// DataBand3 on Resumo.
			this.GroupFooterBand3.Components.Clear();
			this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text64,
            this.Text65,
            this.Text66,
            this.Text67,
            this.Text68,
            this.Text69,
            this.Text70});
			this.GroupFooterBand4.Components.Clear();
			this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text71,
            this.Text72,
            this.Text73,
            this.Text74,
            this.Text75,
            this.Text76,
            this.Text77});
			// Lists the bands that make up the Resumo page. Every band filled above for this page
			// must appear here to belong to it.
			this.Resumo.Components.Clear();
			this.Resumo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.ColumnHeaderBand1,
            this.GroupHeaderBand1,
            this.DataBand1,
            this.GroupFooterBand2,
            this.ColumnFooterBand1,
            this.ColumnHeaderBand2,
            this.GroupHeaderBand2,
            this.DataBand4,
            this.GroupFooterBand1,
            this.ColumnFooterBand2,
            this.GroupHeaderBand5,
            this.GroupHeaderBand6,
            this.DataBand3,
            this.GroupFooterBand3,
            this.GroupFooterBand4});
			this.PageFooterBand2.Components.Clear();
			this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text4,
            this.Text18});
			this.ReportTitleBand2.Components.Clear();
			this.ReportTitleBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text27,
            this.Text28,
            this.Text29});
			// Recargas page: GroupHeaderBand3 holds Text31, whose Count aggregate is registered
			// above.
			this.GroupHeaderBand3.Components.Clear();
			this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text30,
            this.Text31});
			this.GroupHeaderBand4.Components.Clear();
			this.GroupHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text32,
            this.Text33,
            this.Text34,
            this.Text35,
            this.Text36,
            this.Text37,
            this.Text38,
            this.Text39,
            this.Text40});
			// Detail band of Recargas; its text components show one row of the data per record.
			this.DataBand2.Components.Clear();
			this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text41,
            this.Text42,
            this.Text43,
            this.Text44,
            this.Text45,
            this.Text46,
            this.Text47});
			// Closing footer of Recargas; Text48 counts, while Text103, Text104, Text106 and
			// Text107 sum through their registered aggregates.
			this.FooterBand2.Components.Clear();
			this.FooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text48,
            this.Text103,
            this.Text104,
            this.Text105,
            this.Text106,
            this.Text107,
            this.Text108});
			// Recargas uses a flatter layout than Resumo, with two nested group headers, one data
			// band and a plain footer.
			this.Recargas.Components.Clear();
			this.Recargas.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand2,
            this.ReportTitleBand2,
            this.GroupHeaderBand3,
            this.GroupHeaderBand4,
            this.DataBand2,
            this.FooterBand2});
			// The combo items are SQL comparison operators.
			this.cbbPdv.Items.Clear();
			this.cbbPdv.Items.AddRange(new object[] {
            "=",
            "<>",
            ">",
            "<"});
			// The filter box pairs each check box with a combo or text field: chkPdv with cbbPdv
			// and txtPdv, chkOpCaixa with cbbOpCaixa, chkOperadora with cbbOperadora, plus
			// chkExibirRecargas on its own.
			this.GroupBoxControl2.Components.Clear();
			this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.chkPdv,
            this.txtPdv,
            this.chkOpCaixa,
            this.chkOperadora,
            this.cbbPdv,
            this.cbbOpCaixa,
            this.cbbOperadora,
            this.chkExibirRecargas});
			this.GroupBoxControl1.Components.Clear();
			this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.LabelControl3,
            this.LabelControl1,
            this.dtpDataDe,
            this.dtpDataAte});
			// The form page holds its buttons, a label and both group boxes. The controls inside
			// the boxes are reached through the boxes, not listed here directly.
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.LabelControl2,
            this.btnOk,
            this.btnCancelar,
            this.GroupBoxControl2,
            this.GroupBoxControl1});
			// Page order sets the order of the Pages collection: the two report pages, then the
			// form page.
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Resumo,
            this.Recargas,
            this.Form1});
			// The fifteen columns match, one for one, the fifteen fields the recarga query
			// selects, by name. A field added to that query needs a column here and, for typed
			// access, a property in recargaDataSource.
			this.recarga.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("id_operador_caixa", "id_operador_caixa", "id_operador_caixa", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("cod_pdv", "cod_pdv", "cod_pdv", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("datahora_compra", "datahora_compra", "datahora_compra", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ddd", "ddd", "ddd", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("fone", "fone", "fone", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("face", "face", "face", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("nsu", "nsu", "nsu", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("datahora_insercao", "datahora_insercao", "datahora_insercao", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("nome_operadora", "nome_operadora", "nome_operadora", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("nome", "nome", "nome", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("num_recarga", "num_recarga", "num_recarga", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("num_compra_online", "num_compra_online", "num_compra_online", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("preco", "preco", "preco", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("nome_produto", "nome_produto", "nome_produto", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("cancelado", "cancelado", "cancelado", typeof(bool))});
			// A source's columns are filled before the source is added to the dictionary.
			this.DataSources.Add(this.recarga);
			this.operadoras.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("id_operadora_pdv", "id_operadora_pdv", "id_operadora_pdv", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("cod_operadora", "cod_operadora", "cod_operadora", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("nome_operadora", "nome_operadora", "nome_operadora", typeof(string))});
			this.DataSources.Add(this.operadoras);
			this.opcaixa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("id_operador_caixa", "id_operador_caixa", "id_operador_caixa", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("nome", "nome", "nome", typeof(string))});
			this.DataSources.Add(this.opcaixa);
			// The name given here is the same first argument the nested data source constructors
			// pass to their base, which is how each source is tied to this database.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexCloud", "LanveNexCloud", "Data Source=(local)\\sqlexpress;Initial Catalog=supervisor_pdv;User ID=<db-user>;Password=<db-password>", false));
			// The SQL text is assigned inside Connecting handlers, so it is rebuilt each time a
			// source connects and reflects the values current at that moment.
			this.recarga.Connecting += new EventHandler(this.Getrecarga_SqlCommand);
			this.operadoras.Connecting += new EventHandler(this.Getoperadoras_SqlCommand);
			this.opcaixa.Connecting += new EventHandler(this.Getopcaixa_SqlCommand);
		}

		/// <summary>
		/// Builds the recarga query from the form. Both date bounds are inclusive and formatted day
		/// first, then month, four-digit year and 24-hour time, so the server must read that order.
		/// Whatever filtroSQL holds is pasted verbatim after the date conditions and before order
		/// by, so it must be empty or a valid continuation of the where clause. Left joins keep
		/// sales whose product, carrier or cashier row is missing, with those names coming back
		/// null.
		/// </summary>
		public void Getrecarga_SqlCommand(object sender, EventArgs e)
		{
			this.recarga.SqlCommand = ToString("select \r\n\trv.num_recarga, rv.num_compra_online,\r\n\trv.id_operador_caixa, rv.cod_pdv, \r\n\trv.datahora_compra, rv.ddd, rv.fone, \r\n\trv.preco, rv.face, rv.nsu, rv.datahora_insercao,\r\n\toper.nome_operadora, op.nome, prod.nome_produto,\r\n\trv.cancelado\r\nfrom recargarv_venda rv\r\n\r\nleft join recargarv_produto prod \r\n\ton prod.codigo_produto = rv.cod_produto\r\n\r\nleft join recargarv_operadora oper \r\n\ton oper.cod_operadora = prod.codigo_operadora\r\n\r\nleft join imp_cad_operador_caixa op \r\n\ton op.id_operador = rv.id_operador_caixa\r\n\r\nwhere \r\n\trv.datahora_compra >= '" + this.dtpDataDe.Value.ToString("dd/MM/yyyy HH:mm:ss") + "' and\r\n\trv.datahora_compra <= '" + this.dtpDataAte.Value.ToString("dd/MM/yyyy HH:mm:ss") + "' \r\n\t" + this.filtroSQL + "\r\n\r\norder by rv.num_recarga asc\r\n\t\r\n\t\r\n");
		}
		/// <summary>
		/// Returns the carrier list sorted by name, with distinct removing the repeats the product
		/// join would otherwise produce.
		/// </summary>
		public void Getoperadoras_SqlCommand(object sender, EventArgs e)
		{
			this.operadoras.SqlCommand = "select distinct \r\n\tid_operadora_pdv, cod_operadora, nome_operadora \r\n\tfrom recargarv_operadora oper\r\n\r\nleft join recargarv_produto prod on prod.codigo_operadora = oper.cod_operadora\r\n\r\n--where prod.modelo_recarga <> 'PIN'\r\n\r\norder by nome_operadora";
		}
		/// <summary>
		/// Cashier list sorted by name.
		/// </summary>
		public void Getopcaixa_SqlCommand(object sender, EventArgs e)
		{
			this.opcaixa.SqlCommand = "select \r\n\top.id_operador, op.nome \r\n\tfrom imp_cad_operador_caixa op\r\n\r\norder by op.nome";
		}


		/// <summary>
		/// Typed view of the recarga source. Each property reads the current row's value by column
		/// name and converts it to the declared type.
		/// </summary>
		public class recargaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// The empty SQL argument is filled in later by Getrecarga_SqlCommand when the source
			/// connects.
			/// </summary>
			public recargaDataSource() : 
					base("LanveNexCloud", "recarga", "recarga", "", true, false, 30)
			{

			}

			public virtual System.Int32 id_operador_caixa
			{
				get
				{
					// The indexer key must match the StiDataColumn name registered for recarga, or
					// the lookup will not find the column.
					return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["id_operador_caixa"], typeof(System.Int32), true)));
				}
			}
			public virtual System.Decimal cod_pdv
			{
				get
				{
					return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["cod_pdv"], typeof(System.Decimal), true)));
				}
			}
			public virtual System.DateTime datahora_compra
			{
				get
				{
					// datahora_compra is the field the query's date range filters on.
					return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["datahora_compra"], typeof(System.DateTime), true)));
				}
			}
			public virtual System.String ddd
			{
				get
				{
					return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["ddd"], typeof(System.String), true)));
				}
			}
			public virtual System.String fone
			{
				get
				{
					return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["fone"], typeof(System.String), true)));
				}
			}
			public virtual System.Decimal face
			{
				get
				{
					return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["face"], typeof(System.Decimal), true)));
				}
			}
			public virtual System.Decimal nsu
			{
				get
				{
					return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["nsu"], typeof(System.Decimal), true)));
				}
			}
			public virtual System.DateTime datahora_insercao
			{
				get
				{
					return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["datahora_insercao"], typeof(System.DateTime), true)));
				}
			}
			public virtual System.String nome_operadora
			{
				get
				{
					return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["nome_operadora"], typeof(System.String), true)));
				}
			}
			public virtual System.String nome
			{
				get
				{
					return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["nome"], typeof(System.String), true)));
				}
			}
			public virtual System.Decimal num_recarga
			{
				get
				{
					return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["num_recarga"], typeof(System.Decimal), true)));
				}
			}
			public virtual System.Decimal num_compra_online
			{
				get
				{
					return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["num_compra_online"], typeof(System.Decimal), true)));
				}
			}
			public virtual System.Decimal preco
			{
				get
				{
					return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["preco"], typeof(System.Decimal), true)));
				}
			}
			public virtual System.String nome_produto
			{
				get
				{
					return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["nome_produto"], typeof(System.String), true)));
				}
			}
			public virtual System.Boolean cancelado
			{
				get
				{
					// cancelado is the only Boolean column in the recarga source.
					return ((System.Boolean)(Stimulsoft.Report.StiReport.ChangeType(this["cancelado"], typeof(System.Boolean), true)));
				}
			}
		}
		
		public partial class operadorasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// The constructor arguments follow the same pattern as recargaDataSource, naming the
			/// same database.
			/// </summary>
			public operadorasDataSource() : 
					base("LanveNexCloud", "operadoras", "operadoras", "", true, false, 30)
			{

			}

			public virtual System.Int32 id_operadora_pdv
			{
				get
				{
					// The conversion works like the recarga accessors, keyed by the operadoras
					// column name.
					return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["id_operadora_pdv"], typeof(System.Int32), true)));
				}
			}
			public virtual System.String cod_operadora
			{
				get
				{
					return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["cod_operadora"], typeof(System.String), true)));
				}
			}
		}
	}
}
