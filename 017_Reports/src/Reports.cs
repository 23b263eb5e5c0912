/*
 * Defines a Stimulsoft report whose handlers set the SQL text of three data sources, and typed
 * data source classes that read each result column from the current row. The Mapa handler builds a
 * date-filtered query from the DataInicial and DataFinal report values. Empresa and Aliquotas read
 * their whole tables with fixed column lists. All three sources use the LanveNexConnection
 * connection with a 30-second timeout. The typed properties of each class must match the columns
 * its handler selects.
 */
namespace Reports
{
	using System;
	using System.Windows.Forms;
	using Stimulsoft.Base;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Dialogs;
	
	public partial class Report : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Rebuilds the Mapa query text on each call, so a change to DataInicial or DataFinal takes
		/// effect the next time the handler runs. Both bounds are inclusive and are pasted into the
		/// SQL as quoted text, so the database must read the literals in day/month/year order. For
		/// example, day 5 of month 3 becomes '05/03/' plus the four-digit year. Rows come back
		/// sorted by dtmapa and then by nrecf.
		/// </summary>
		public void GetMapa_SqlCommand(object sender, System.EventArgs e)
		{
			// Each formatted date passes through the report's ToString overload before it is
			// concatenated. If DataFinal is earlier than DataInicial, the where clause matches no
			// rows.
			this.Mapa.SqlCommand = @"select * from cdmaparesumo
	  
where
   dtmapa >= '" + this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy")) + @"' and
   dtmapa <= '" + this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy")) + @"'
   	  
order by
   dtmapa, nrecf";
		}
		
		/// <summary>
		/// Reads every row of empresa, selecting exactly the eight columns that EmpresaDataSource
		/// exposes. The query takes no report values, so its text is the same on every call.
		/// </summary>
		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			this.Empresa.SqlCommand = @"select razaosocial, endereco, cidade, estado, cnpj, ie, codloja, fantasia
     from empresa";
		}
		
		/// <summary>
		/// Loads the full cdaliquota table with the two columns that AliquotasDataSource reads.
		/// There is no filter or ordering, so row order is left to the database.
		/// </summary>
		public void GetAliquotas_SqlCommand(object sender, System.EventArgs e)
		{
			this.Aliquotas.SqlCommand = @"select descrecf, percentual 
     from cdaliquota";
		}
		
		/// <summary>
		/// Typed row accessor for the Mapa query, opened through the LanveNexConnection
		/// connection with a 30-second command timeout. Each property reads the current row by
		/// column name, so renaming or dropping a column in cdmaparesumo breaks the matching
		/// property when it is read.
		/// </summary>
		public class MapaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// Passes the connection name, the source name twice, an empty SQL text and a 30-second
			/// timeout. The SQL text is left empty here and assigned at run time by the matching
			/// handler.
			/// </summary>
			public MapaDataSource() : 
					base("LanveNexConnection", "Mapa", "Mapa", "", false, false, 30)
			{
			}
			
			/// <summary>
			/// Each getter converts the current row's value with StiReport.ChangeType and then
			/// casts it. A value that cannot become the target type therefore fails when the
			/// property is read, not when the query runs.
			/// </summary>
			public virtual int ID
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(int), true)));
				}
			}
			
			/// <summary>
			/// This is the column the Mapa query filters and sorts on.
			/// </summary>
			public virtual System.DateTime DTMAPA
			{
				get
				{
					return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMAPA"], typeof(System.DateTime), true)));
				}
			}
			
			public virtual int PDV
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PDV"], typeof(int), true)));
				}
			}
			
			/// <summary>
			/// This is the secondary sort key of the Mapa query, so rows with the same DTMAPA value
			/// arrive in NRECF order.
			/// </summary>
			public virtual int NRECF
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRECF"], typeof(int), true)));
				}
			}
			
			public virtual int NRREDUC
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRREDUC"], typeof(int), true)));
				}
			}
			
			public virtual int COREINICIO
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["COREINICIO"], typeof(int), true)));
				}
			}
			
			public virtual int COOINICIAL
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["COOINICIAL"], typeof(int), true)));
				}
			}
			
			public virtual int COOFINAL
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["COOFINAL"], typeof(int), true)));
				}
			}
			
			public virtual int COCANCELFISCAL
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["COCANCELFISCAL"], typeof(int), true)));
				}
			}
			
			/// <summary>
			/// This column and the ones after it through TOTTP are read as decimal rather than
			/// double, so sums of these fields in the report avoid binary floating-point rounding.
			/// </summary>
			public virtual decimal GTINICIAL
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["GTINICIAL"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal GTTOTAL
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["GTTOTAL"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTBRUTO
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBRUTO"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTLIQ
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTLIQ"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTCANCEL
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTCANCEL"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTDESC
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTISENTO
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTISENTO"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTNTRIB
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTNTRIB"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTSUBSTRIB
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTSUBSTRIB"], typeof(decimal), true)));
				}
			}
			
			/// <summary>
			/// TOTTA through TOTTP are sixteen parallel decimal columns, each with its own
			/// property. A new column of this kind in cdmaparesumo needs a new property here before
			/// it can be read through this class.
			/// </summary>
			public virtual decimal TOTTA
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTA"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTB
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTB"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTC
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTC"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTD
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTD"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTE
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTE"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTF
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTF"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTG
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTG"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTH
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTH"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTI
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTI"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTJ
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTJ"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTK
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTK"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTL
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTL"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTM
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTM"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTN
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTN"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTO
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTO"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTTP
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTP"], typeof(decimal), true)));
				}
			}
			
			public virtual System.DateTime DTALTER
			{
				get
				{
					return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTALTER"], typeof(System.DateTime), true)));
				}
			}
			
			public virtual System.DateTime HRALTER
			{
				get
				{
					return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["HRALTER"], typeof(System.DateTime), true)));
				}
			}
			
			public virtual int IDSERVER
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDSERVER"], typeof(int), true)));
				}
			}
			
			/// <summary>
			/// ENVIADO is the only text column in this source, and it is returned as a string after
			/// ChangeType.
			/// </summary>
			public virtual string ENVIADO
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENVIADO"], typeof(string), true)));
				}
			}
		}
		
		/// <summary>
		/// Gives typed access to the company query. Its eight properties mirror, by name, the eight
		/// columns listed in GetEmpresa_SqlCommand. A column added to that select list needs a
		/// matching property here to be read through this class.
		/// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public EmpresaDataSource() : 
					base("LanveNexConnection", "Empresa", "Empresa", "", false, false, 30)
			{
			}
			
			public virtual string RAZAOSOCIAL
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
				}
			}
			
			public virtual string ENDERECO
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDERECO"], typeof(string), true)));
				}
			}
			
			public virtual string CIDADE
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADE"], typeof(string), true)));
				}
			}
			
			public virtual string ESTADO
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ESTADO"], typeof(string), true)));
				}
			}
			
			/// <summary>
			/// Read as a string, so any punctuation stored in the column stays as it is.
			/// </summary>
			public virtual string CNPJ
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true)));
				}
			}
			
			public virtual string IE
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true)));
				}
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
		
		/// <summary>
		/// Gives typed access to the cdaliquota rows: one text column and one decimal column,
		/// matching the two columns that GetAliquotas_SqlCommand selects.
		/// </summary>
		public class AliquotasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public AliquotasDataSource() : 
					base("LanveNexConnection", "Aliquotas", "Aliquotas", "", false, false, 30)
			{
			}
			
			public virtual string DESCRECF
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRECF"], typeof(string), true)));
				}
			}
			
			/// <summary>
			/// Converted to decimal like the Mapa totals, so rates used in report arithmetic keep
			/// exact decimal digits.
			/// </summary>
			public virtual decimal PERCENTUAL
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PERCENTUAL"], typeof(decimal), true)));
				}
			}
		}
	}
}
