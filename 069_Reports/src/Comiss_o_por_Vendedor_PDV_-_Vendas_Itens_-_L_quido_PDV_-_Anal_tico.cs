/*
 * Builds a Stimulsoft report of item sales per seller, with each sale's totals split by the share
 * of the sale paid with each payment method. The Get*_SqlCommand methods write the SQL text for
 * each data source, putting values from the dialog's date and code-range controls into the
 * queries. Produtos sums item values per sale, seller and product classification. Pagamentos sums
 * payment values per sale and payment method. The Lst* sources fill the dialog's pick lists. The
 * typed data source classes read columns by name, and their calculated columns call back into the
 * report's Get* expression methods, which read the current Produtos row and its parent Pagamentos
 * row.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
	/// <summary>
	/// Сводка Classe do relatório.
	/// </summary>
	public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : Stimulsoft.Report.StiReport
	{
		#region Rules
		#region Variables
		#endregion

		/// <summary>
		/// Doubles every single quote so the value can sit inside a single-quoted SQL literal; for
		/// example O'Neil becomes O''Neil. A null value becomes an empty string, so a blank filter
		/// control turns into the literal ''.
		/// </summary>
		private static string SqlText(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}

		/// <summary>
		/// Sets the item query from the current dialog values, so DataInicial, DataFinal and the
		/// eight range controls must hold their values before the query text is read.
		/// </summary>
		public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
		{
			// Rows are grouped per sale, seller, emission date and genre/group/subgroup, so one
			// sale can yield several rows. NULLIF turns a zero commission rate into NULL, so those
			// products are NULL and SUM skips them; a group whose rates are all zero gets NULL.
			// Example: TOTALITEMLIQ 50 with DESC_COMISSAO 10 gives 50 × 0.10 = 5.00 once cast to
			// DECIMAL(15,2). The dates are sent as dd/MM/yyyy text, so the database's date format
			// setting decides how they are read. In a .NET format string "/" becomes the current
			// culture's date separator. The code bounds are compared as quoted literals.
			this.Produtos.SqlCommand = @"SELECT
	ITEM.IDVDAPDV, VDA.HREMISSAO, VDA.COO, VDA.CODPDV,
	VDA.VLRTOTAL,
	ITEM.CODVENDEDOR, COL.NOME,
	ITEM.DTEMISSAO,
	ITEM.CODGENERO, GE.DESCRICAO AS GENERO,
	ITEM.CODGRUPO, GR.GRUPO,
	ITEM.CODSUBGRUPO, SG.DESCRICAO AS SUBGRUPO,
	SUM(ITEM.TOTALITEMLIQ) AS TOTVENDALIQ,
	SUM(ITEM.TOTALITEM) AS TOTBRUTO,	
	SUM(CAST(ITEM.TOTALITEMLIQ * (NULLIF(VDA.DESC_COMISSAO/100,0)) AS DECIMAL(15,2))) AS TOTVLRDESC_COMISSAO,
	VDA.DESC_COMISSAO AS PERCDESC_COMISSAO,
	SUM(ITEM.VLRACRES) AS TOTACRESCIMO,
	SUM(ITEM.VLRDESC) AS TOTDESCONTO
FROM
	VDAPDVITEM ITEM
	INNER JOIN VDAPDV VDA ON VDA.IDVDAPDV = ITEM.IDVDAPDV
	INNER JOIN CDPRODUTOS PROD ON PROD.CODBARRA = ITEM.CODBARRA	  	 
	INNER JOIN CDVENDEDORES VEND ON VEND.CODVENDEDOR = ITEM.CODVENDEDOR	  
	INNER JOIN CDCOLABORADORES COL ON COL.IDCDCOLABORADORES = VEND.IDCDCOLABORADORES	
	LEFT JOIN CDGENEROS GE ON ITEM.CODGENERO = GE.CODGENERO
	LEFT JOIN CDGRUPOS GR ON ITEM.CODGENERO = GR.CODGENERO AND ITEM.CODGRUPO = GR.CODGRUPO
	LEFT JOIN CDSUBGRUPOS SG ON ITEM.CODGENERO = SG.CODGENERO AND ITEM.CODGRUPO = SG.CODGRUPO AND ITEM.CODSUBGRUPO = SG.CODSUBGRUPO
WHERE     
     ITEM.CANCELADO='N' AND VDA.CODMOVIMENTO = 100 AND
     ITEM.DTEMISSAO>='" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' AND
     ITEM.DTEMISSAO<='" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' AND
     ITEM.CODVENDEDOR >= '" + SqlText(this.VendedorDe.Text) + @"' AND
     ITEM.CODVENDEDOR <= '" + SqlText(this.VendedorAte.Text) + @"' AND
     ITEM.CODGENERO >= '" + SqlText(this.GeneroDe.Text) + @"' AND
     ITEM.CODGENERO <= '" + SqlText(this.GeneroAte.Text) + @"' AND
     ITEM.CODGRUPO >= '" + SqlText(this.GrupoDe.Text) + @"' AND
     ITEM.CODGRUPO <= '" + SqlText(this.GrupoAte.Text) + @"' AND
     ITEM.CODSUBGRUPO >= '" + SqlText(this.SubGrupoDe.Text) + @"' AND
     ITEM.CODSUBGRUPO <= '" + SqlText(this.SubGrupoAte.Text) + @"'
GROUP BY	 
	 ITEM.IDVDAPDV, VDA.VLRTOTAL,
	 VDA.HREMISSAO, VDA.COO, VDA.CODPDV,
     ITEM.CODVENDEDOR,COL.NOME,
     ITEM.DTEMISSAO,
     ITEM.CODGENERO, GE.DESCRICAO,
     ITEM.CODGRUPO, GR.GRUPO,
     ITEM.CODSUBGRUPO, SG.DESCRICAO,
     VDA.DESC_COMISSAO	";
		}

		/// <summary>
		/// Store code and trade name for the report header, with no filter, so every EMPRESA row is
		/// returned.
		/// </summary>
		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			this.Empresa.SqlCommand = @"SELECT CODLOJA,FANTASIA FROM EMPRESA ";
		}

		/// <summary>
		/// Seller pick list for the VendedorDe/VendedorAte range controls, limited to sellers whose
		/// INATIVO is 'N'.
		/// </summary>
		public void GetLstVendedores_SqlCommand(object sender, System.EventArgs e)
		{
			// The first SELECT adds a placeholder row with code 0. ORDER BY CODIGO sorts the whole
			// UNION ALL result, so the placeholder takes its place by code 0 rather than being
			// forced first. Each DESCRICAO reads as "code - name".
			this.LstVendedores.SqlCommand = @"SELECT 0 AS CODIGO, 'Selecione o vendedor' AS DESCRICAO
UNION ALL
	SELECT
		CODVENDEDOR AS CODIGO, CONVERT (VARCHAR (MAX), CODVENDEDOR) + ' - ' + CONVERT (VARCHAR (MAX), NOME) AS DESCRICAO
	FROM
		CDVENDEDORES V
			INNER JOIN CDCOLABORADORES COL ON V.IDCDCOLABORADORES = COL.IDCDCOLABORADORES
	WHERE
		V.INATIVO = 'N'	

ORDER BY CODIGO
";
		}

		/// <summary>
		/// Genre pick list with the same placeholder-plus-active-rows shape as the seller list.
		/// </summary>
		public void GetLstGeneros_SqlCommand(object sender, System.EventArgs e)
		{
			this.LstGeneros.SqlCommand = @"SELECT 0 AS CODIGO, 'Selecione o gênero' AS DESCRICAO
UNION ALL
SELECT
	CODGENERO AS CODIGO, CONVERT (VARCHAR (MAX), CODGENERO) + ' - ' + CONVERT (VARCHAR (MAX), DESCRICAO) AS DESCRICAO
FROM
	CDGENEROS
WHERE
	INATIVO = 'N'	

ORDER BY CODIGO
";
		}

		/// <summary>
		/// Group pick list. It lists every active group code from all genres, so the same CODGRUPO
		/// can appear more than once.
		/// </summary>
		public void GetLstGrupos_SqlCommand(object sender, System.EventArgs e)
		{
			this.LstGrupos.SqlCommand = @"SELECT 0 AS CODIGO, 'Selecione o grupo' AS DESCRICAO
UNION ALL
SELECT
	CODGRUPO AS CODIGO, CONVERT (VARCHAR (MAX), CODGRUPO) + ' - ' + CONVERT (VARCHAR (MAX), GRUPO) AS DESCRICAO
FROM
	CDGRUPOS
WHERE
	INATIVO = 'N'	

ORDER BY CODIGO
";
		}

		/// <summary>
		/// Subgroup pick list, built like the genre and group lists.
		/// </summary>
		public void GetLstSubGrupos_SqlCommand(object sender, System.EventArgs e)
		{
			this.LstSubGrupos.SqlCommand = @"SELECT 0 AS CODIGO, 'Selecione o sub grupo' AS DESCRICAO
UNION ALL
SELECT
	CODSUBGRUPO AS CODIGO, CONVERT (VARCHAR (MAX), CODSUBGRUPO) + ' - ' + CONVERT (VARCHAR (MAX), DESCRICAO) AS DESCRICAO
	FROM
	CDSUBGRUPOS
	WHERE
	INATIVO = 'N'	

	ORDER BY CODIGO";
		}

		/// <summary>
		/// Payment query for the same date range as Produtos, filtered on the sale's CANCELADO flag
		/// and not on the item's. It ignores the seller and classification ranges.
		/// </summary>
		public void GetPagamentos_SqlCommand(object sender, System.EventArgs e)
		{
			// One row per sale and payment method. TOTALFORMA sums that method's payments,
			// TOTALQTDE counts them, and TOTALCUPOM repeats the sale total so
			// GetPagamentos_PROPORCAO can compute the method's share.
			this.Pagamentos.SqlCommand = @"SELECT	
	VDAFORMA.IDVDAPDV, 
	VDA.VLRTOTAL AS TOTALCUPOM,
	VDAFORMA.CODFORMA, FORMAPGTO.DESCRICAO,
	SUM(VDAFORMA.VLRFORMAPGTO) AS TOTALFORMA,
	COUNT(VDAFORMA.IDVDAFORMAPGTO) AS TOTALQTDE
FROM
	VDAFORMAPGTO VDAFORMA
	INNER JOIN VDAPDV VDA ON VDAFORMA.IDVDAPDV = VDA.IDVDAPDV 
	INNER JOIN CDFORMAPGTO FORMAPGTO ON FORMAPGTO.CODFORMA = VDAFORMA.CODFORMA	
WHERE     
     VDA.CANCELADO='N' AND VDA.CODMOVIMENTO = 100 AND
     VDA.DTEMISSAO>='" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' AND
     VDA.DTEMISSAO<='" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"'
GROUP BY	 
     VDAFORMA.IDVDAPDV, VDA.VLRTOTAL, VDAFORMA.CODFORMA, FORMAPGTO.DESCRICAO, VDA.DESC_COMISSAO	";
		}
		#endregion

		#region Expressions
		/// <summary>
		/// Share of the net item total paid with the current payment method. Example: TOTVENDALIQ
		/// 80 with PROPORCAO 25 gives 80 × 25 / 100 = 20. The next four methods apply the same
		/// scaling to gross, commission-discount, surcharge and discount totals.
		/// </summary>
		public decimal GetProdutos_TOTVENDALIQ_PROPORCAO()
		{
			return this.Produtos.TOTVENDALIQ*this.Produtos.Pagamentos.PROPORCAO/100;
		}

		public decimal GetProdutos_TOTBRUTO_PROPORCAO()
		{
			return this.Produtos.TOTBRUTO*this.Produtos.Pagamentos.PROPORCAO/100;
		}

		public decimal GetProdutos_TOTVLRDESC_COMISSAO_PROPORCAO()
		{
			return this.Produtos.TOTVLRDESC_COMISSAO*this.Produtos.Pagamentos.PROPORCAO/100;
		}

		public decimal GetProdutos_TOTACRESCIMO_PROPORCAO()
		{
			return this.Produtos.TOTACRESCIMO*this.Produtos.Pagamentos.PROPORCAO/100;
		}

		public decimal GetProdutos_TOTDESCONTO_PROPORCAO()
		{
			return this.Produtos.TOTDESCONTO*this.Produtos.Pagamentos.PROPORCAO/100;
		}

		/// <summary>
		/// Net sales share minus commission-discount share for the current payment method. Example:
		/// a net share of 20 and a commission-discount share of 2 (8 × 25 / 100) give 18. Both
		/// operands are the calculated PROPORCAO columns, so each one calls back into the methods
		/// above.
		/// </summary>
		public decimal GetProdutos_TOTVLRFORMALIQUIDA()
		{
			return this.Produtos.TOTVENDALIQ_PROPORCAO-this.Produtos.TOTVLRDESC_COMISSAO_PROPORCAO;
		}

		/// <summary>
		/// Reached through both PROPORCAO properties, the one on PagamentosDataSource and the one
		/// on ParentPagamentosRelation. Both read the Pagamentos data source's current row through
		/// this.Pagamentos.
		/// </summary>
		public decimal GetPagamentos_PROPORCAO()
		{
			// Percentage of the sale total paid with this payment method. For example, 30 paid by
			// card on a sale of 120 gives 25. A sale whose TOTALCUPOM is zero gives 0.
			return this.Pagamentos.TOTALCUPOM == 0 ? 0 : this.Pagamentos.TOTALFORMA*100/this.Pagamentos.TOTALCUPOM;
		}
		#endregion

		/// <summary>
		/// Typed view of the parent Pagamentos row linked to a Produtos row, which lets the
		/// Produtos expressions reach payment columns through this.Produtos.Pagamentos.
		/// </summary>
		public class ParentPagamentosRelation: Stimulsoft.Report.Dictionary.StiDataRow
		{
			/// <summary>
			/// Wraps the StiDataRow returned by GetParentData, so the property reads below go to
			/// that row's columns.
			/// </summary>
			public ParentPagamentosRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
					base(dataRow)
			{
			}
			public virtual int IDVDAPDV
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDVDAPDV"], typeof(int), true);
				}
			}
			public virtual int CODFORMA
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
				}
			}
			public virtual string DESCRICAO
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
				}
			}
			public virtual decimal TOTALFORMA
			{
				get
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALFORMA"], typeof(decimal), true);
				}
			}
			public virtual decimal TOTALCUPOM
			{
				get
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUPOM"], typeof(decimal), true);
				}
			}
			public virtual decimal PROPORCAO
			{
				get
				{
					// The value comes from GetPagamentos_PROPORCAO, which reads this.Pagamentos,
					// the data source's current row, and not the wrapped parent row.
					return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetPagamentos_PROPORCAO();
				}
			}
			public virtual int TOTALQTDE
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["TOTALQTDE"], typeof(int), true);
				}
			}
		}
		/// <summary>
		/// Typed accessor over the item query's result. Each column property converts the current
		/// row's value with ChangeType. The *_PROPORCAO and TOTVLRFORMALIQUIDA properties are
		/// calculated and have no column in the SQL.
		/// </summary>
		public class ProdutosDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
		{
			
			/// <summary>
			/// The SQL text passed here is empty; GetProdutos_SqlCommand supplies the query.
			/// </summary>
			public ProdutosDataSource() : 
					base("LanveNexConnection", "Produtos", "Produtos", "", false,  false, 30)
			{
			}
			public virtual int IDVDAPDV
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDVDAPDV"], typeof(int), true);
				}
			}
			/// <summary>
			/// HREMISSAO is converted to TimeSpan, so the column must hold a time-of-day value that
			/// ChangeType can turn into one.
			/// </summary>
			public virtual System.TimeSpan HREMISSAO
			{
				get
				{
					return (System.TimeSpan)Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.TimeSpan), true);
				}
			}
			public virtual int COO
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["COO"], typeof(int), true);
				}
			}
			public virtual int CODPDV
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true);
				}
			}
			public virtual decimal VLRTOTAL
			{
				get
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true);
				}
			}
			public virtual int CODVENDEDOR
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true);
				}
			}
			public virtual string NOME
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true);
				}
			}
			public virtual System.DateTime DTEMISSAO
			{
				get
				{
					return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
				}
			}
			public virtual int CODGENERO
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
				}
			}
			public virtual string GENERO
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["GENERO"], typeof(string), true);
				}
			}
			public virtual int CODGRUPO
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(int), true);
				}
			}
			public virtual string GRUPO
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(string), true);
				}
			}
			public virtual int CODSUBGRUPO
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true);
				}
			}
			public virtual string SUBGRUPO
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true);
				}
			}
			public virtual decimal TOTVENDALIQ
			{
				get
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVENDALIQ"], typeof(decimal), true);
				}
			}
			public virtual decimal TOTBRUTO
			{
				get
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTBRUTO"], typeof(decimal), true);
				}
			}
			/// <summary>
			/// Aggregate from SUM in the query; it can be NULL when every summed rate in the group
			/// was zero.
			/// </summary>
			public virtual decimal TOTVLRDESC_COMISSAO
			{
				get
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRDESC_COMISSAO"], typeof(decimal), true);
				}
			}
			public virtual decimal PERCDESC_COMISSAO
			{
				get
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PERCDESC_COMISSAO"], typeof(decimal), true);
				}
			}
			public virtual decimal TOTACRESCIMO
			{
				get
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTACRESCIMO"], typeof(decimal), true);
				}
			}
			public virtual decimal TOTDESCONTO
			{
				get
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTDESCONTO"], typeof(decimal), true);
				}
			}
			/// <summary>
			/// Calculated column: each read calls the report method, so the value follows whichever
			/// Produtos and Pagamentos rows are current at that moment.
			/// </summary>
			public virtual decimal TOTVENDALIQ_PROPORCAO
			{
				get
				{
					return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetProdutos_TOTVENDALIQ_PROPORCAO();
				}
			}
			public virtual decimal TOTBRUTO_PROPORCAO
			{
				get
				{
					return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetProdutos_TOTBRUTO_PROPORCAO();
				}
			}
			public virtual decimal TOTVLRDESC_COMISSAO_PROPORCAO
			{
				get
				{
					return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetProdutos_TOTVLRDESC_COMISSAO_PROPORCAO();
				}
			}
			public virtual decimal TOTACRESCIMO_PROPORCAO
			{
				get
				{
					return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetProdutos_TOTACRESCIMO_PROPORCAO();
				}
			}
			public virtual decimal TOTDESCONTO_PROPORCAO
			{
				get
				{
					return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetProdutos_TOTDESCONTO_PROPORCAO();
				}
			}
			/// <summary>
			/// Built from two other calculated columns, so one read of this property leads to
			/// several expression calls.
			/// </summary>
			public virtual decimal TOTVLRFORMALIQUIDA
			{
				get
				{
					return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetProdutos_TOTVLRFORMALIQUIDA();
				}
			}
			/// <summary>
			/// A new ParentPagamentosRelation is created on every read, wrapping the parent row
			/// that relation "Relação" gives for the current Produtos row.
			/// </summary>
			public virtual Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico.ParentPagamentosRelation Pagamentos
			{
				get
				{
					return new Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico.ParentPagamentosRelation(this.GetParentData("Relação"));
				}
			}
		}
		/// <summary>
		/// Typed accessor for the store header query; CODLOJA is read as a string.
		/// </summary>
		public class EmpresaDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
		{
			
			public EmpresaDataSource() : 
					base("LanveNexConnection", "Empresa", "Empresa", "", true,  false, 30)
			{
			}
			public virtual string CODLOJA
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true);
				}
			}
			public virtual string FANTASIA
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
				}
			}
		}
		/// <summary>
		/// Seller pick-list source. CODIGO is an int and includes the placeholder row with code 0.
		/// </summary>
		public class LstVendedoresDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
		{
			
			public LstVendedoresDataSource() : 
					base("LanveNexConnection", "LstVendedores", "LstVendedores", "", true,  false, 30)
			{
			}
			public virtual int CODIGO
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODIGO"], typeof(int), true);
				}
			}
			public virtual string DESCRICAO
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
				}
			}
		}
		/// <summary>
		/// Genre pick-list source with the same CODIGO/DESCRICAO shape as the seller list.
		/// </summary>
		public class LstGenerosDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
		{
			
			public LstGenerosDataSource() : 
					base("LanveNexConnection", "LstGeneros", "LstGeneros", "", true,  false, 30)
			{
			}
			public virtual int CODIGO
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODIGO"], typeof(int), true);
				}
			}
			public virtual string DESCRICAO
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
				}
			}
		}
		/// <summary>
		/// Group pick-list source, read the same way as the other lists.
		/// </summary>
		public class LstGruposDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
		{
			
			public LstGruposDataSource() : 
					base("LanveNexConnection", "LstGrupos", "LstGrupos", "", true,  false, 30)
			{
			}
			public virtual int CODIGO
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODIGO"], typeof(int), true);
				}
			}
			public virtual string DESCRICAO
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
				}
			}
		}
		/// <summary>
		/// Subgroup pick-list source, read the same way as the other lists.
		/// </summary>
		public class LstSubGruposDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
		{
			
			public LstSubGruposDataSource() : 
					base("LanveNexConnection", "LstSubGrupos", "LstSubGrupos", "", true,  false, 30)
			{
			}
			public virtual int CODIGO
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODIGO"], typeof(int), true);
				}
			}
			public virtual string DESCRICAO
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
				}
			}
		}
		/// <summary>
		/// Typed accessor over the payment query, with one row per sale and payment method. It also
		/// serves as the parent side that Produtos rows reach through the relation.
		/// </summary>
		public class PagamentosDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
		{
			
			public PagamentosDataSource() : 
					base("LanveNexConnection", "Pagamentos", "Pagamentos", "", false,  false, 30)
			{
			}
			public virtual int IDVDAPDV
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDVDAPDV"], typeof(int), true);
				}
			}
			public virtual int CODFORMA
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
				}
			}
			public virtual string DESCRICAO
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
				}
			}
			public virtual decimal TOTALFORMA
			{
				get
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALFORMA"], typeof(decimal), true);
				}
			}
			public virtual decimal TOTALCUPOM
			{
				get
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUPOM"], typeof(decimal), true);
				}
			}
			/// <summary>
			/// Calculated column with no SQL column behind it. It returns 0 when TOTALCUPOM is
			/// zero, which keeps the division safe from a zero divisor.
			/// </summary>
			public virtual decimal PROPORCAO
			{
				get
				{
					return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetPagamentos_PROPORCAO();
				}
			}
			/// <summary>
			/// COUNT of payment rows for this sale and method, read as an int.
			/// </summary>
			public virtual int TOTALQTDE
			{
				get
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["TOTALQTDE"], typeof(int), true);
				}
			}
		}
	}
}
