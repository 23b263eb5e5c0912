/*
 * Builds the SQL text for three report data sources at run time and exposes typed,
 * column-by-column access to their rows. Each Get..._SqlCommand handler assigns a query to a data
 * source field, and the nested StiSqlSource subclasses read the resulting columns by name. The
 * sales query takes its filter values from the report's date and client controls. The client and
 * company queries are fixed text.
 */
using System;
using System.Windows.Forms;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {		
		public void GetVenda_SqlCommand(object sender, System.EventArgs e)
		{
            // Joins each sale header to its items, products, operator and client, keeping only
            // movement code 100 and type '1' for one client within the inclusive emission-date
            // range. Dates are embedded as day/month/four-digit-year strings, so the comparison
            // depends on the database reading that format. A null client text becomes '' and each
            // quote is doubled: O'Brien becomes O''Brien.
            Venda.SqlCommand = @"select
   vd.dtemissao, vd.codpdv, vd.coo, vd.cancelado,
   vd.codcli, c.razaosocial, c.fantasia, vd.vlrcompra, op.nome,
   item.codbarra, prod.descricao, item.qtde, item.cancelado,
   item.precovenda, item.totalitem,item.hremissao
from
   vdapdv vd

inner join vdapdvitem item on
           vd.idvdapdv = item.idvdapdv

inner join cdprodutos prod on
           item.codbarra = prod.codbarra

inner join cdoperadores op on
           vd.codoper = op.codoper

inner join cdclientes c on
           vd.codcli = c.codcli

where
   vd.codmovimento = 100 and
   vd.dtemissao >= '" + this.DataEmissaoDe.Value.ToString("dd/MM/yyyy") + @"' and
   vd.dtemissao <= '" + this.DataEmissaoAte.Value.ToString("dd/MM/yyyy") + @"' and
   vd.codcli = '"+(this.CodCliDe.Text ?? "").Replace("'", "''")+@"' and
   vd.tipo = '1'
";
		}
		
		public void GetLstCliente_SqlCommand(object sender, System.EventArgs e)
		{
			// Lists only clients whose inativo flag is 'N', sorted by trade name.
			LstCliente.SqlCommand = @"select codcli, razaosocial, fantasia
   from cdclientes
where
inativo = 'N'	

order by 
   fantasia";
		}
		
		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			// Has no filter, so every row of EMPRESA is returned.
			Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
		}

		#region Dictionary
		/// <summary>
		/// Holds one property per selected sales column, named in upper case to match the query's
		/// columns.
		/// </summary>
		public class VendaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// The empty SQL argument is left blank here, and GetVenda_SqlCommand assigns the query
			/// text. This constructor differs from the other two in its first boolean argument.
			/// </summary>
			public VendaDataSource() : 
					base("LanveNexConnection", "Venda", "Venda", "", false, false, 30)
			{
			}
			public virtual System.DateTime DTEMISSAO
			{
				get
				{
					// Reads the DTEMISSAO column of the current row and converts it with
					// StiReport.ChangeType before casting. Every getter below follows this same
					// pattern with its own column name and target type.
					return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
				}
			}
			public virtual int CODPDV
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
				}
			}
			public virtual int COO
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["COO"], typeof(int), true)));
				}
			}
			public virtual string CANCELADO
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CANCELADO"], typeof(string), true)));
				}
			}
			public virtual int CODCLI
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
				}
			}
			public virtual string RAZAOSOCIAL
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
				}
			}
			public virtual string FANTASIA
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
				}
			}
			public virtual decimal VLRCOMPRA
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRCOMPRA"], typeof(decimal), true)));
				}
			}
			public virtual string NOME
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
				}
			}
			public virtual string CODBARRA
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
				}
			}
			public virtual string DESCRICAO
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
				}
			}
			public virtual decimal QTDE
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
				}
			}
			public virtual string CANCELADO1
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CANCELADO1"], typeof(string), true)));
				}
			}
			public virtual decimal PRECOVENDA
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECOVENDA"], typeof(decimal), true)));
				}
			}
			public virtual decimal TOTALITEM
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true)));
				}
			}
			public virtual System.TimeSpan HREMISSAO
			{
				get
				{
					// Reads the emission hour as a time of day, separate from the DTEMISSAO date.
					return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.TimeSpan), true)));
				}
			}
		}

		/// <summary>
		/// Supplies the active-client list with code and both names, in the order set by
		/// GetLstCliente_SqlCommand.
		/// </summary>
		public class LstClienteDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public LstClienteDataSource() : 
					base("LanveNexConnection", "LstCliente", "LstCliente", "", true, false, 30)
			{
			}
			public virtual int CODCLI
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
				}
			}
			public virtual string RAZAOSOCIAL
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
				}
			}
			public virtual string FANTASIA
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
				}
			}
		}

		/// <summary>
		/// Reads the store code as a string, unlike the integer client codes above.
		/// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public EmpresaDataSource() : 
					base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
			{
			}
			public virtual string CODLOJA
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
				}
			}
			public virtual string FANTASIA
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
				}
			}
		}
		#endregion Dictionary
    }
}
