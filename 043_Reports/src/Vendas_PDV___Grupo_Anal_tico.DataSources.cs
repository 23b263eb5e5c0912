/*
 * Defines typed wrappers over the report's SQL data sources and the handlers that set each
 * source's SQL text. ProdutosDataSource sums point-of-sale item rows per product, and it can reach
 * its genre and group rows through the Genero and Grupo relation wrappers. The product query is
 * built from report parameters and text fields, which are pasted into the SQL as quoted literals
 * after QuoteSqlText doubles their single quotes. The other three sources use fixed queries for
 * genres, groups and company name fields.
 */
#region StiReport Compiler generated code - do not modify
#pragma warning disable 1591, 1573
namespace Reports
{
    public partial class Vendas_PDV___Grupo_Analítico : Stimulsoft.Report.StiReport
    {
	#region DataSources
	/// <summary>
	/// Wraps the parent row that the Genero relation returns, so its columns can be read with their
	/// types.
	/// </summary>
	public class ParentGeneroRelation : Stimulsoft.Report.Dictionary.StiDataRow
	{
		public ParentGeneroRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
		{
		}
		
		
		public virtual System.Int32 CODGENERO
		{
			get
			{
				// ChangeType turns the raw cell into the declared type before the cast, so the
				// getter doesn't rely on the column already being Int32.
				return (System.Int32)ChangeType(this["CODGENERO"], typeof(System.Int32), true);
			}
		}
		
		
		public virtual System.String DESCRICAO
		{
			get
			{
				return (System.String)ChangeType(this["DESCRICAO"], typeof(System.String), true);
			}
		}			
	}
	/// <summary>
	/// Wraps the parent row that the Grupo relation returns; a group carries its genre code as well
	/// as its own code.
	/// </summary>
	public class ParentGrupoRelation : Stimulsoft.Report.Dictionary.StiDataRow
	{
		public ParentGrupoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
		{
		}
		
		
		public virtual System.Int32 CODGENERO
		{
			get
			{
				return (System.Int32)ChangeType(this["CODGENERO"], typeof(System.Int32), true);
			}
		}
		
		
		public virtual System.Int32 CODGRUPO
		{
			get
			{
				return (System.Int32)ChangeType(this["CODGRUPO"], typeof(System.Int32), true);
			}
		}
		
		
		public virtual System.String GRUPO
		{
			get
			{
				return (System.String)ChangeType(this["GRUPO"], typeof(System.String), true);
			}
		}			
	}
	/// <summary>
	/// Holds one summed row per product sold, with genre and group codes for lookups in the parent
	/// sources.
	/// </summary>
	public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
	{
		public ProdutosDataSource()
			: base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 600)
		{
		}
		
		
		public virtual System.Int32 CODGENERO
		{
			get
			{
				return (System.Int32)ChangeType(this["CODGENERO"], typeof(System.Int32), true);
			}
		}
		
		
		public virtual System.Int32 CODGRUPO
		{
			get
			{
				return (System.Int32)ChangeType(this["CODGRUPO"], typeof(System.Int32), true);
			}
		}
		
		
		public virtual System.String CODBARRA
		{
			get
			{
				return (System.String)ChangeType(this["CODBARRA"], typeof(System.String), true);
			}
		}
		
		
		public virtual System.String PRODUTO
		{
			get
			{
				return (System.String)ChangeType(this["PRODUTO"], typeof(System.String), true);
			}
		}
		
		
		public virtual System.String UNIDADE
		{
			get
			{
				return (System.String)ChangeType(this["UNIDADE"], typeof(System.String), true);
			}
		}
		
		
		public virtual System.Decimal TOTALCUSTO
		{
			get
			{
				return (System.Decimal)ChangeType(this["TOTALCUSTO"], typeof(System.Decimal), true);
			}
		}
		
		
		public virtual System.Decimal TOTALVENDA
		{
			get
			{
				return (System.Decimal)ChangeType(this["TOTALVENDA"], typeof(System.Decimal), true);
			}
		}
		
		
		public virtual System.Decimal TOTALQTDE
		{
			get
			{
				return (System.Decimal)ChangeType(this["TOTALQTDE"], typeof(System.Decimal), true);
			}
		}
		
		
		public virtual System.Decimal TOTDESCONTO
		{
			get
			{
				return (System.Decimal)ChangeType(this["TOTDESCONTO"], typeof(System.Decimal), true);
			}
		}
		
		
		/// <summary>
		/// Each read wraps the parent row of the current product row under a relation named Genero
		/// in a new wrapper, so cache it in a local if it is read often.
		/// </summary>
		public virtual ParentGeneroRelation Genero
		{
			get
			{
				return new ParentGeneroRelation(GetParentData("Genero"));
			}
		}
		
		
		public virtual ParentGrupoRelation Grupo
		{
			get
			{
				return new ParentGrupoRelation(GetParentData("Grupo"));
			}
		}			
	}
	/// <summary>
	/// Lists the genres, sorted by their description in the SQL set by GetGeneros_SqlCommand.
	/// </summary>
	public class GenerosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
	{
		public GenerosDataSource()
			: base("LanveNexConnection", "Generos", "Generos", "", false, false, 600)
		{
		}
		
		
		public virtual System.Int32 CODGENERO
		{
			get
			{
				return (System.Int32)ChangeType(this["CODGENERO"], typeof(System.Int32), true);
			}
		}
		
		
		public virtual System.String DESCRICAO
		{
			get
			{
				return (System.String)ChangeType(this["DESCRICAO"], typeof(System.String), true);
			}
		}			
	}
	/// <summary>
	/// Lists every group with its genre code; GetGrupos_SqlCommand gives its query no order.
	/// </summary>
	public class GruposDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
	{
		public GruposDataSource()
			: base("LanveNexConnection", "Grupos", "Grupos", "", false, false, 600)
		{
		}
		
		
		public virtual System.Int32 CODGENERO
		{
			get
			{
				return (System.Int32)ChangeType(this["CODGENERO"], typeof(System.Int32), true);
			}
		}
		
		
		public virtual System.Int32 CODGRUPO
		{
			get
			{
				return (System.Int32)ChangeType(this["CODGRUPO"], typeof(System.Int32), true);
			}
		}
		
		
		public virtual System.String GRUPO
		{
			get
			{
				return (System.String)ChangeType(this["GRUPO"], typeof(System.String), true);
			}
		}			
	}
	/// <summary>
	/// Reads the store code and trade name fields from the EMPRESA table.
	/// </summary>
	public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
	{
		public EmpresaDataSource()
			: base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 600)
		{
		}
		
		
		public virtual System.String CODLOJA
		{
			get
			{
				return (System.String)ChangeType(this["CODLOJA"], typeof(System.String), true);
			}
		}
		
		
		public virtual System.String FANTASIA
		{
			get
			{
				return (System.String)ChangeType(this["FANTASIA"], typeof(System.String), true);
			}
		}			
	}
	#endregion
	
        #region Methods.Report Events
        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal: O'Neil
        /// becomes O''Neil. Null comes back as null, and string concatenation then adds nothing, so
        /// the literal reads as ''.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the product SQL from the current parameter values, so it must run before
        /// Produtos is queried.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
			// The group join matches codgrupo and codgenero together, so a group is found only
			// under its own genre, and the inner joins drop items that have no product, genre or
			// group row. Each line's cost is cast to numeric(15,4) before the sum, so a cost of
			// 2.5 at quantity 3 adds 7.5000. The date and range bounds are inclusive. Dates are
			// sent as day-first text such as 05/03/2024 00:00:00, which the database must read as
			// a date. Rows come out sorted by genre, then group.
			Produtos.SqlCommand = "select\r\n"
+ "     item.codgenero as CODGENERO, item.codgrupo as CODGRUPO, item.codbarra as CODBARRA, \r\n"
+ "	 prod.descricao as PRODUTO, prod.unidade as UNIDADE,\r\n"
+ "	 sum(cast(item.precocusto*item.qtde as numeric(15,4))) as TOTALCUSTO,\r\n"
+ "     sum(item.totalitem) as TOTALVENDA, \r\n"
+ "     sum(item.qtde) as TOTALQTDE,\r\n"
+ "	  SUM(item.VLRDESC) AS TOTDESCONTO\r\n"
+ "  from\r\n"
+ "     vdapdvitem item\r\n"
+ "\r\n"
+ "inner join\r\n"
+ "     cdprodutos prod on\r\n"
+ "	 item.codbarra = prod.codbarra\r\n"
+ "\r\n"
+ "inner join\r\n"
+ "     cdgeneros ge on\r\n"
+ "     item.codgenero=ge.codgenero\r\n"
+ "\r\n"
+ "inner join\r\n"
+ "     cdgrupos gr on\r\n"
+ "     item.codgrupo = gr.codgrupo and\r\n"
+ "     gr.codgenero = ge.codgenero\r\n"
+ "\r\n"
+ "inner join vdapdv vda on vda.idvdapdv = item.idvdapdv\r\n"
+ "\r\n"
+ "where\r\n"
+ "     item.cancelado = 'N' and\r\n"
+ "     vda.dtmovto >= '" + DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss") + "' and\r\n"
+ "     vda.dtmovto <= '" + DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss") + "' and\r\n"
+ "	 vda.codpdv >= '" + QuoteSqlText(txtPdvDe.Text) + "' and\r\n"
+ "	 vda.codpdv <= '" + QuoteSqlText(txtPdvAte.Text) + "' and\r\n"
+ "     item.codgenero >= '" + QuoteSqlText(GeneroDe.Text) + "' and\r\n"
+ "     item.codgenero <= '" + QuoteSqlText(GeneroAte.Text) + "' and\r\n"
+ "	 item.codgrupo >= '" + QuoteSqlText(GrupoDe.Text) + "' and\r\n"
+ "     item.codgrupo <= '" + QuoteSqlText(GrupoAte.Text) + "' and\r\n"
+ "	 vda.codmovimento= 100 and\r\n"
+ " 	 vda.cancelado='N' and\r\n"
+ "	 vda.tipo>=0\r\n"
+ "\r\n"
+ "group by\r\n"
+ "     item.codgenero, item.codgrupo, item.codbarra, \r\n"
+ "	 prod.descricao, prod.unidade\r\n"
+ "\r\n"
+ "order by \r\n"
+ "     item.codgenero, item.codgrupo";
        }

        /// <summary>
        /// Sets a fixed query that returns genres sorted by description.
        /// </summary>
        public void GetGeneros_SqlCommand(object sender, System.EventArgs e)
        {
			Generos.SqlCommand = "select codgenero, descricao\r\n"
+ "	from cdgeneros\r\n"
+ "\r\n"
+ "	order by\r\n"
+ "	descricao\r\n";
        }

        /// <summary>
        /// Sets a fixed query over the groups table, with no filter or order.
        /// </summary>
        public void GetGrupos_SqlCommand(object sender, System.EventArgs e)
        {
			Grupos.SqlCommand = "select codgenero,codgrupo,grupo from cdgrupos";
        }

        /// <summary>
        /// Sets a fixed query that reads the store code and trade name from EMPRESA.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
			Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        #endregion
    }
}
#pragma warning restore 1591, 1573
#endregion
