/*
 * Defines a per-seller sales commission report that runs on the Stimulsoft engine.
 * InitializeComponent3 attaches the filter form's controls to their form and group boxes, hooks
 * render events on the bands, and registers the aggregate totals. It also fills each band and the
 * page list, and declares the Produtos and Empresa data sources with their SQL connection. When
 * Produtos connects, its query is built from the form's date and seller-range values, so those
 * controls must hold input before data is fetched. Two methods turn each row's net sale and
 * percentage fields into gross and net commission amounts.
 */
using System;
using System.Drawing.Imaging;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Sintético : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Only links objects together, so every field it dereferences must already be constructed
        /// before it runs.
        /// </summary>
        public void InitializeComponent3() {
			// 
			// GroupBoxControl3
			// 
			GroupBoxControl3.Parent = Form1;
			// 
			// DataInicial
			// 
			DataInicial.Page = Form1;
			// Each form control gets both Page, the form that owns it, and Parent, the container
			// it sits in; the date and seller fields sit directly inside GroupBoxControl3.
			DataInicial.Parent = GroupBoxControl3;
			// 
			// DataFinal
			// 
			DataFinal.Page = Form1;
			DataFinal.Parent = GroupBoxControl3;
			// 
			// VendedorDe
			// 
			VendedorDe.Page = Form1;
			// VendedorDe and VendedorAte supply the lower and upper seller codes that the Produtos
			// query compares against.
			VendedorDe.Parent = GroupBoxControl3;
			// 
			// VendedorAte
			// 
			VendedorAte.Page = Form1;
			VendedorAte.Parent = GroupBoxControl3;
			// 
			// LabelControl3
			// 
			LabelControl3.Page = Form1;
			LabelControl3.Parent = GroupBoxControl3;
			// 
			// LabelControl4
			// 
			LabelControl4.Page = Form1;
			LabelControl4.Parent = GroupBoxControl3;
			// 
			// LabelControl1
			// 
			LabelControl1.Page = Form1;
			LabelControl1.Parent = GroupBoxControl3;
			// 
			// LabelControl2
			// 
			LabelControl2.Page = Form1;
			LabelControl2.Parent = GroupBoxControl3;
			// 
			// GroupBoxControl1
			// 
			GroupBoxControl1.Page = Form1;
			// GroupBoxControl1 is nested inside GroupBoxControl3, so its own children below keep
			// Form1 as Page but take GroupBoxControl1 as Parent.
			GroupBoxControl1.Parent = GroupBoxControl3;
			// 
			// lbSortingColumns
			// 
			lbSortingColumns.Page = Form1;
			lbSortingColumns.Parent = GroupBoxControl1;
			// 
			// lbAvailableColumns
			// 
			lbAvailableColumns.Page = Form1;
			lbAvailableColumns.Parent = GroupBoxControl1;
			// 
			// btLeftAll
			// 
			btLeftAll.Page = Form1;
			btLeftAll.Parent = GroupBoxControl1;
			// 
			// btLeft
			// 
			btLeft.Page = Form1;
			btLeft.Parent = GroupBoxControl1;
			// 
			// btRight
			// 
			btRight.Page = Form1;
			btRight.Parent = GroupBoxControl1;
			// 
			// btRightAll
			// 
			btRightAll.Page = Form1;
			btRightAll.Parent = GroupBoxControl1;
			// 
			// GroupBoxControl2
			// 
			GroupBoxControl2.Page = Form1;
			// GroupBoxControl2 is a second nested box and holds only rbAscending and rbDescending.
			GroupBoxControl2.Parent = GroupBoxControl3;
			// 
			// rbAscending
			// 
			rbAscending.Page = Form1;
			rbAscending.Parent = GroupBoxControl2;
			// 
			// rbDescending
			// 
			rbDescending.Page = Form1;
			rbDescending.Parent = GroupBoxControl2;
			// 
			// ButtonControl1
			// 
			ButtonControl1.Page = Form1;
			ButtonControl1.Parent = GroupBoxControl3;
			// 
			// ButtonControl2
			// 
			ButtonControl2.Page = Form1;
			ButtonControl2.Parent = GroupBoxControl3;
			// 
			// LabelControl5
			// 
			LabelControl5.Page = Form1;
			LabelControl5.Parent = GroupBoxControl3;
			// 
			// LabelControl6
			// 
			LabelControl6.Page = Form1;
			LabelControl6.Parent = GroupBoxControl3;
			// 
			// LabelControl7
			// 
			LabelControl7.Page = Form1;
			LabelControl7.Parent = GroupBoxControl3;
			// 
			// GroupBoxControl4
			// 
			GroupBoxControl4.Page = Form1;
			// GroupBoxControl4 is a third nested box and holds the rbCliente and rbProduto radio
			// buttons.
			GroupBoxControl4.Parent = GroupBoxControl3;
			// 
			// rbCliente
			// 
			rbCliente.Page = Form1;
			rbCliente.Parent = GroupBoxControl4;
			// 
			// rbProduto
			// 
			rbProduto.Page = Form1;
			rbProduto.Parent = GroupBoxControl4;
			// 
			// Agrupamento
			// 
			this.Agrupamento.BeginRender += new System.EventHandler(this.Agrupamento__BeginRender);
			// Agrupamento gets BeginRender, EndRender and, further down, Rendering handlers;
			// CabecalhoGrupo and DataBand1 are given the same three events.
			this.Agrupamento.EndRender += new System.EventHandler(this.Agrupamento__EndRender);
			// 
			// CabecalhoGrupo
			// 
			this.CabecalhoGrupo.BeginRender += new System.EventHandler(this.CabecalhoGrupo__BeginRender);
			this.CabecalhoGrupo.EndRender += new System.EventHandler(this.CabecalhoGrupo__EndRender);
			// 
			// DataBand1
			// 
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			// 
			// CabecalhoGrupo
			// 
			this.CabecalhoGrupo.Rendering += new System.EventHandler(this.CabecalhoGrupo__Rendering);
			// 
			// Agrupamento
			// 
			this.Agrupamento.Rendering += new System.EventHandler(this.Agrupamento__Rendering);
			// 
			// __StiReport__
			// 
			this.EndRender += new System.EventHandler(this.Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___SintéticoWordsToEnd__EndRender);
			// The aggregates are handed to the report as one array: two count distinct values and
			// the other twenty-one are sums.
			object[] __stiReport__AggregateFunctions = new object[] {
				Text25_Sum, 
				Text58_Sum, 
				Text59_Sum, 
				Text60_Sum, 
				Text52_Sum, 
				Text11_Sum, 
				Text19_Sum, 
				Text38_Sum, 
				Text40_Sum, 
				Text17_Sum, 
				Text21_CountDistinct, 
				Text41_Sum, 
				Text45_Sum, 
				Text54_Sum, 
				Text26_Sum, 
				totVdaLiq_Sum, 
				totComissBruto_Sum, 
				totComissLiq_Sum, 
				Text28_Sum, 
				Text42_Sum, 
				Text53_Sum, 
				Text20_Sum, 
				Text12_CountDistinct};
			this.AggregateFunctions = __stiReport__AggregateFunctions;
			// 
			// RodapePagina
			// 
			this.RodapePagina.Components.Clear();
			// Each container's child list is cleared before AddRange, so running this setup again
			// rebuilds the same tree instead of adding duplicate children.
			this.RodapePagina.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																									  this.Text6,
																									  this.Text7,
																									  this.nomeFantasia});
			// 
			// HeaderBand1
			// 
			this.HeaderBand1.Components.Clear();
			this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																									 this.Text13,
																									 this.Text5,
																									 this.Text34,
																									 this.Text27,
																									 this.Text24,
																									 this.Text33,
																									 this.Text31,
																									 this.Text35,
																									 this.Text16});
			// 
			// CabecalhoGrupo
			// 
			this.CabecalhoGrupo.Components.Clear();
			this.CabecalhoGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										this.Text8,
																										this.Text15,
																										this.Text29,
																										this.Text10,
																										this.Text22,
																										this.Text46,
																										this.Text1,
																										this.Text9,
																										this.venda,
																										this.Text14,
																										this.Text50,
																										this.Text4,
																										this.Text2,
																										this.Text18,
																										this.StartPointPrimitive7,
																										this.EndPointPrimitive6});
			// 
			// Agrupamento
			// 
			this.Agrupamento.Components.Clear();
			// Agrupamento and DataBand1 each list only a single start point primitive as a child.
			this.Agrupamento.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																									 this.StartPointPrimitive5});
			// 
			// DataBand1
			// 
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																								   this.StartPointPrimitive1});
			// 
			// GroupFooterBand1
			// 
			this.GroupFooterBand1.Components.Clear();
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.Text25,
																										  this.Text58,
																										  this.Text59,
																										  this.Text60,
																										  this.lblCodigo,
																										  this.lblDescricao_Cliente,
																										  this.Text23,
																										  this.Text52,
																										  this.Text3,
																										  this.Text11,
																										  this.Text19,
																										  this.StartPointPrimitive6,
																										  this.StartPointPrimitive9,
																										  this.EndPointPrimitive8,
																										  this.EndPointPrimitive1});
			// 
			// Rodape
			// 
			this.Rodape.Components.Clear();
			// Rodape holds totVdaLiq, totComissBruto and totComissLiq, whose sum objects are among
			// the aggregates registered above.
			this.Rodape.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																								 this.totVdaLiq,
																								 this.Text37,
																								 this.totComissBruto,
																								 this.totComissLiq,
																								 this.Text12,
																								 this.Text28,
																								 this.Text42,
																								 this.Text53,
																								 this.Text20,
																								 this.StartPointPrimitive3,
																								 this.EndPointPrimitive2,
																								 this.StartPointPrimitive10,
																								 this.EndPointPrimitive9,
																								 this.EndPointPrimitive5});
			// 
			// RodapeGrupo
			// 
			this.RodapeGrupo.Components.Clear();
			this.RodapeGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																									 this.Text32,
																									 this.Text38,
																									 this.Text40,
																									 this.Text17,
																									 this.Text21,
																									 this.Text41,
																									 this.Text45,
																									 this.Text54,
																									 this.Text26,
																									 this.StartPointPrimitive4,
																									 this.EndPointPrimitive3,
																									 this.StartPointPrimitive11,
																									 this.EndPointPrimitive10});
			// 
			// Page1
			// 
			this.Page1.Components.Clear();
			// Bands are listed in this order on Page1; the vertical lines and the last two point
			// primitives sit directly on the page rather than inside a band.
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																								this.RodapePagina,
																								this.HeaderBand1,
																								this.CabecalhoGrupo,
																								this.Agrupamento,
																								this.DataBand1,
																								this.GroupFooterBand1,
																								this.Rodape,
																								this.RodapeGrupo,
																								this.VerticalLinePrimitive1,
																								this.VerticalLinePrimitive3,
																								this.VerticalLinePrimitive4,
																								this.VerticalLinePrimitive5,
																								this.StartPointPrimitive2,
																								this.EndPointPrimitive4});
			// 
			// GroupBoxControl1
			// 
			this.GroupBoxControl1.Components.Clear();
			this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.lbSortingColumns,
																										  this.lbAvailableColumns,
																										  this.btLeftAll,
																										  this.btLeft,
																										  this.btRight,
																										  this.btRightAll});
			// 
			// GroupBoxControl2
			// 
			this.GroupBoxControl2.Components.Clear();
			this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.rbAscending,
																										  this.rbDescending});
			// 
			// GroupBoxControl4
			// 
			this.GroupBoxControl4.Components.Clear();
			this.GroupBoxControl4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.rbCliente,
																										  this.rbProduto});
			// 
			// GroupBoxControl3
			// 
			this.GroupBoxControl3.Components.Clear();
			this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.DataInicial,
																										  this.DataFinal,
																										  this.VendedorDe,
																										  this.VendedorAte,
																										  this.LabelControl3,
																										  this.LabelControl4,
																										  this.LabelControl1,
																										  this.LabelControl2,
																										  this.GroupBoxControl1,
																										  this.GroupBoxControl2,
																										  this.ButtonControl1,
																										  this.ButtonControl2,
																										  this.LabelControl5,
																										  this.LabelControl6,
																										  this.LabelControl7,
																										  this.GroupBoxControl4});
			// 
			// Form1
			// 
			this.Form1.Components.Clear();
			// Form1 has a single child, GroupBoxControl3, which in turn holds every other form
			// control.
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																								this.GroupBoxControl3});
			// 
			// Pages
			// 
			this.Pages.Clear();
			// Page1 comes first and Form1 second in the same Pages collection, which is typed as
			// StiPage.
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
																			   this.Page1,
																			   this.Form1});
			// 
			// Produtos
			// 
			this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																								new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVENDALIQ", "TOTVENDALIQ", "TOTVENDALIQ", typeof(decimal)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBRUTO", "TOTBRUTO", "TOTBRUTO", typeof(decimal)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRACRES", "TOTVLRACRES", "TOTVLRACRES", typeof(decimal)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRDESC", "TOTVLRDESC", "TOTVLRDESC", typeof(decimal)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("COMISSAO", "COMISSAO", "COMISSAO", typeof(decimal)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("DESC_COMISSAO", "DESC_COMISSAO", "DESC_COMISSAO", typeof(decimal)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("PRODUTO", "PRODUTO", "PRODUTO", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("CODVENDEDOR", "CODVENDEDOR", "CODVENDEDOR", typeof(int)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTVLRCOMIS_BRUTO", "TOTVLRCOMIS_BRUTO", typeof(decimal)),
																								new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTVLRCOMIS_LIQUIDO", "TOTVLRCOMIS_LIQUIDO", typeof(decimal)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("CLIENTE", "CLIENTE", "CLIENTE", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESCONTO", "TOTDESCONTO", "TOTDESCONTO", typeof(decimal)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRESCIMO", "TOTACRESCIMO", "TOTACRESCIMO", typeof(decimal)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("DHEMISSAO", "DHEMISSAO", "DHEMISSAO", typeof(System.Nullable<System.DateTime>))});
			// Produtos declares its columns before it is added; TOTVLRCOMIS_BRUTO and
			// TOTVLRCOMIS_LIQUIDO are calculated columns rather than query fields, and DHEMISSAO
			// is a nullable date.
			this.DataSources.Add(Produtos);
			// 
			// Empresa
			// 
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																								new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			// Empresa exposes only the store code and trade name.
			this.DataSources.Add(Empresa);
			// 
			// LanveNexConnection
			// 
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "User ID=<DB_USER>;Data Source=dbserver.example\\SQLINSTANCE;Initial Catalog=LanveNex;Integrated Security=False;" +
				    "Password=<DB_PASSWORD>", false));
			// 
			// Produtos
			// 
			this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
			// 
			// Empresa
			// 
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
		}
		#endregion StiReport Designer generated code - do not modify

		/// <summary>
		/// Gross commission is the row's net sale times its commission rate, read as a percent.
		/// Example: TOTVENDALIQ 200 and COMISSAO 5 give 200 × 0.05 = 10.
		/// </summary>
		public decimal GetProdutos_TOTVLRCOMIS_BRUTO()
        {
            // The division happens in decimal arithmetic, so a rate such as 2.5 becomes 0.025
            // instead of being truncated.
            return (Produtos.TOTVENDALIQ * (Produtos.COMISSAO / 100));
        }

        /// <summary>
        /// Net commission is the gross commission reduced by the sale's commission discount
        /// percent. Continuing the example with DESC_COMISSAO 20: 10 × (100 − 20) / 100 = 8.
        /// </summary>
        public decimal GetProdutos_TOTVLRCOMIS_LIQUIDO()
        {
            // A DESC_COMISSAO of 100 gives zero, and a value above 100 gives a negative amount,
            // since the factor is not limited.
            return (Produtos.TOTVENDALIQ * (Produtos.COMISSAO / 100)) * ((100 - Produtos.DESC_COMISSAO) / 100);
        }

        /// <summary>
        /// Attached to Produtos' Connecting event, so the query text is rebuilt from the form's
        /// current values each time that event fires. It keeps only items with CANCELADO 'N' whose
        /// DTEMISSAO lies within the date range, written as dd/MM/yyyy text. It also requires
        /// CODVENDEDOR to lie between the two typed codes. A null text becomes an empty string, and
        /// each single quote is doubled so it stays inside its quoted literal.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Each item gets a share of its sale's surcharge and discount in proportion to its
            // value. For a sale with VLRCOMPRA 100 and VLRDESC 10, an item worth 40 gets 40 × 10 /
            // 100 = 4.00, so with no surcharge its TOTVENDALIQ is 36.00. NULLIF turns a zero
            // VLRCOMPRA into NULL, which makes the share NULL instead of raising a divide-by-zero
            // error. Grouping includes ITEM.IDVDAPDVITEM, so rows are per item id, not per
            // product. The unaggregated TOTACRESCIMO and TOTDESCONTO inputs must therefore also
            // appear in GROUP BY.
            Produtos.SqlCommand = 
                "SELECT" + @"
	ITEM.CODBARRA," + @"
	SUM(CAST(ITEM.TOTALITEM AS DECIMAL(15,2))+ (CAST(ITEM.TOTALITEM*(VDA.VLRACRES / NULLIF(VDA.VLRCOMPRA,0)) AS DECIMAL(15,2))) - CAST((ITEM.TOTALITEM*(VDA.VLRDESC / NULLIF(VDA.VLRCOMPRA,0))) AS DECIMAL(15,2))) AS TOTVENDALIQ," + @"
	SUM(ITEM.QTDE) AS TOTALQTDE," + @"
	SUM(ITEM.TOTALITEM) AS TOTBRUTO," + @"
	SUM(CAST((ITEM.TOTALITEM*(VDA.VLRACRES / NULLIF(VDA.VLRCOMPRA,0)))AS DECIMAL(15,2))) AS TOTVLRACRES," + @"
	SUM(CAST((ITEM.TOTALITEM*(VDA.VLRDESC / NULLIF(VDA.VLRCOMPRA,0)))AS DECIMAL(15,2))) AS TOTVLRDESC," + @"
    CAST(ITEM.COMISSAO AS DECIMAL(15,4)) AS COMISSAO," + @"
    CAST(VDA.DESC_COMISSAO AS DECIMAL(15,4)) AS DESC_COMISSAO," + @"
    PROD.DESCRICAO AS PRODUTO, PROD.UNIDADE, ITEM.CODVENDEDOR," + @"
    COL.NOME, CLI.FANTASIA AS CLIENTE, VDA.CODCLI," + @"
	CAST(ITEM.TOTALITEM * CAST(VDA.VLRACRES/NULLIF(VDA.VLRCOMPRA,0) AS NUMERIC (15,8)) AS NUMERIC (15,2)) AS TOTACRESCIMO," + @"
	CAST(ITEM.TOTALITEM * CAST(VDA.VLRDESC/NULLIF(VDA.VLRCOMPRA,0) AS NUMERIC (15,8)) AS NUMERIC (15,2)) AS TOTDESCONTO," + @"
	VDA.DHEMISSAO
FROM
	VDAPDVITEM ITEM
INNER JOIN
      VDAPDV VDA ON
	  VDA.IDVDAPDV = ITEM.IDVDAPDV
INNER JOIN
      CDPRODUTOS PROD ON
	  PROD.CODBARRA = ITEM.CODBARRA	  	 
INNER JOIN
      CDVENDEDORES VEND ON
	  VEND.CODVENDEDOR = ITEM.CODVENDEDOR	  
INNER JOIN
      CDCOLABORADORES COL ON
	  COL.IDCDCOLABORADORES = VEND.IDCDCOLABORADORES
INNER JOIN
	  CDCLIENTES CLI ON
	  VDA.CODCLI = CLI.CODCLI
WHERE
     ITEM.CANCELADO='N' and
     ITEM.DTEMISSAO>='" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
     ITEM.DTEMISSAO<='" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
     ITEM.CODVENDEDOR >= '" + (this.VendedorDe.Text ?? "").Replace("'", "''") + @"' and
     ITEM.CODVENDEDOR <= '" + (this.VendedorAte.Text ?? "").Replace("'", "''") + @"'
GROUP BY
     ITEM.IDVDAPDVITEM, ITEM.CODVENDEDOR, ITEM.CODBARRA, PROD.DESCRICAO, PROD.UNIDADE,
	 ITEM.COMISSAO, VDA.DESC_COMISSAO, COL.NOME,
	 CLI.FANTASIA, VDA.CODCLI, VDA.CODVENDEDOR,
	 ITEM.TOTALITEM,VDA.VLRCOMPRA, VDA.VLRDESC, VDA.VLRACRES, VDA.DHEMISSAO";
        }

        /// <summary>
        /// Empresa's query has no WHERE clause and returns every row of EMPRESA.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA,FANTASIA FROM EMPRESA " ;
        }
        #region ProdutosDataSource

        public partial class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Passes the same connection name that is registered in Dictionary.Databases above, so
            /// this source's queries run against that database.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// Each typed property reads the current row's value by column name and converts it
            /// with StiReport.ChangeType before casting. The names must match the columns declared
            /// for Produtos.
            /// </summary>
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// TOTVENDALIQ, COMISSAO and DESC_COMISSAO are the three names read by the commission
            /// methods above.
            /// </summary>
            public virtual decimal TOTVENDALIQ
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVENDALIQ"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// TOTALQTDE is SUM(ITEM.QTDE) over the query's group.
            /// </summary>
            public virtual decimal TOTALQTDE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// TOTBRUTO is the item total before any share of surcharge or discount is applied.
            /// </summary>
            public virtual decimal TOTBRUTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBRUTO"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// TOTVLRACRES and TOTVLRDESC are the shares rounded to two decimals, the same terms
            /// that TOTVENDALIQ adds and subtracts in the query.
            /// </summary>
            public virtual decimal TOTVLRACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The query casts COMISSAO to DECIMAL(15,4), so rates arrive with four decimal places.
            /// </summary>
            public virtual decimal COMISSAO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["COMISSAO"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// DESC_COMISSAO is also a percent cast to four decimals, and the net commission method
            /// subtracts it from 100.
            /// </summary>
            public virtual decimal DESC_COMISSAO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["DESC_COMISSAO"], typeof(decimal), true)));
                }
            }
        }
        #endregion ProdutosDataSource
    }
}
