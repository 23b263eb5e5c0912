/*
 * Builds the SQL text for four report data sources and maps their result columns to typed
 * properties. Each Get..._SqlCommand handler overwrites one source's SqlCommand using the dialog's
 * current values. These are the date range from DtMovtoDe/DtMovtoAte, the PDV range from
 * PdvInicial/PdvFinal and, for Forma and totalPeriodo, the operator range from
 * txtOperDe/txtOperAte. Text values pass through EscapeSql before being placed between single
 * quotes. The nested StiSqlSource classes read each row by column name and convert it with
 * StiReport.ChangeType, so their property names must match the SELECT aliases.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Stimulsoft.Controls;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;

    public partial class Relatório : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
		#region Methods
		/// <summary>
		/// Doubles each single quote so the value stays inside one quoted SQL literal; for example
		/// A'B becomes A''B, and null gives an empty string instead of throwing.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// The company query has no parameters, so every call sets the same text.
		/// </summary>
		public void GetEmpresa_SqlCommand(object sender, EventArgs e)
		{
			Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
		}
		
		/// <summary>
		/// Daily breakdown: sums closing values per movement date, operator and payment form. Every
		/// bound is inclusive (&gt;= and &lt;=). The dates are sent as dd/MM/yyyy text, so the
		/// comparison depends on the server parsing that day/month/year order.
		/// </summary>
		public void GetForma_SqlCommand(object sender, EventArgs e)
		{
            // The inner join on CDFORMAPGTO and the DESCRICAO not-null test drop closings with no
            // form rows, despite the LEFT OUTER JOIN. The NOT IN subquery drops forms linked to an
            // administrator whose IDTEF is above zero. PDV and CodOper are compared as quoted
            // text.
            Forma.SqlCommand = @"SELECT 	
	FCX.CODOPER, OPE.NOME,
	CFP.DESCRICAO,	CAST(FCX.DTMOVTO AS DATE) as DTMOVTO, sum(FFCX.VLRFORMA) VLRFORMA, 
	sum(FFCX.VLR_TOTAL_VENDA_FORMA) AS VLRTOTALVENDAFORMA, FFCX.IDCONDFORMA AS CODFORMA,
	sum(FFCX.VLRINFORMADO) VLRINFORMADO, sum(FFCX.VLRSANGRIAFORMA) VLRSANGRIAFORMA, 
	sum(FFCX.VLRSUPRIMENTOFORMA) VLRSUPRIMENTOFORMA, sum(FFCX.VLRRECARGA) VLRRECARGA,
	sum(FCX.VLRTOTALCANCELADOS) VLRTOTALCANCELADOS, sum(FCX.NRCANCELAMENTOS) NRCANCELAMENTOS
    
	FROM FECHAMENTOCAIXA FCX

LEFT OUTER JOIN FORMASFECHAMENTOCAIXA FFCX ON
                FCX.IDFECHAMENTO = FFCX.IDFECHAMENTO
inner join CDFORMAPGTO CFP ON FFCX.IDCONDFORMA = CFP.CODFORMA


INNER JOIN CDOPERADORES OPE ON FCX.CODOPER = OPE.CODOPER

WHERE
   	CAST(FCX.DTMOVTO AS DATE) >= '"
+ DtMovtoDe.Value.ToString("dd/MM/yyyy") +
@"' AND
   	CAST(FCX.DTMOVTO AS DATE) <= '"
+ DtMovtoAte.Value.ToString("dd/MM/yyyy") +
@"' AND
   	FCX.PDV >= '"
+ EscapeSql(PdvInicial.Text) +
@"' AND
   	FCX.PDV <= '"
+ EscapeSql(PdvFinal.Text) +
@"' and
	FCX.CodOper >= '"
+ EscapeSql(txtOperDe.Text) +
@"' AND
    FCX.CodOper <= '"
+ EscapeSql(txtOperAte.Text) +
@"' and 
FFCX.DESCRICAO is not null and FFCX.IDCONDFORMA NOT IN (SELECT A.CODFORMAPGTO FROM 
	CDADMINISTRADORAS A WHERE A.IDTEF > 0)

GROUP BY
   CAST(FCX.DTMOVTO AS DATE),FCX.CODOPER, OPE.NOME, FFCX.IDCONDFORMA, CFP.DESCRICAO

ORDER BY CAST(FCX.DTMOVTO AS DATE) , FCX.CODOPER
";

		}
		
		/// <summary>
		/// One row per closing record, with no grouping and no operator filter; only the date and
		/// PDV bounds apply.
		/// </summary>
		public void GetRecargaBaixaTitulo_SqlCommand(object sender, EventArgs e)
		{
			// The totals are renamed BAIXATITULO and RECARGA, the names
			// RecargaBaixaTituloDataSource reads.
			RecargaBaixaTitulo.SqlCommand = @"SELECT 
	IDFECHAMENTO,
	VLRTOTALBAIXATITULO AS BAIXATITULO, 
    VLRTOTALRECARGA AS RECARGA,
	DTMOVTO,
	PDV
FROM
	FECHAMENTOCAIXA
WHERE
    CAST(DTMOVTO AS DATE) >= '" 
+ DtMovtoDe.Value.ToString("dd/MM/yyyy") +
@"' AND
    CAST(DTMOVTO AS DATE) <= '"
+ DtMovtoAte.Value.ToString("dd/MM/yyyy") +
@"' AND
    PDV >= '" 
+ EscapeSql(PdvInicial.Text) +
@"' AND
    PDV <= '" 
+ EscapeSql(PdvFinal.Text) +
@"'
";
		}
		
		/// <summary>
		/// Uses the same joins and filters as the Forma query but leaves the date out of GROUP BY.
		/// Each operator and form pair therefore gets one total for the whole period, ordered by
		/// operator and then form code.
		/// </summary>
		public void GettotalPeriodo_SqlCommand(object sender, EventArgs e)
		{
			totalPeriodo.SqlCommand = @"SELECT 	
	FCX.CODOPER, OPE.NOME,
	CFP.DESCRICAO,	 sum(FFCX.VLRFORMA) VLRFORMA, FFCX.IDCONDFORMA AS CODFORMA,
	sum(FFCX.VLR_TOTAL_VENDA_FORMA) AS VLRTOTALVENDAFORMA, 
	sum(FFCX.VLRINFORMADO) VLRINFORMADO    
	FROM FECHAMENTOCAIXA FCX

LEFT OUTER JOIN FORMASFECHAMENTOCAIXA FFCX ON
                FCX.IDFECHAMENTO = FFCX.IDFECHAMENTO

INNER JOIN CDFORMAPGTO CFP ON CFP.CODFORMA = FFCX.IDCONDFORMA

INNER JOIN CDOPERADORES OPE ON FCX.CODOPER = OPE.CODOPER

WHERE
   	CAST(FCX.DTMOVTO AS DATE) >= '"
+ DtMovtoDe.Value.ToString("dd/MM/yyyy") +
@"' AND
   	CAST(FCX.DTMOVTO AS DATE) <= '"
+ DtMovtoAte.Value.ToString("dd/MM/yyyy") +
@"' AND
   	FCX.PDV >= '"
+ EscapeSql(PdvInicial.Text) +
@"' AND
   	FCX.PDV <= '"
+ EscapeSql(PdvFinal.Text) +
@"' and
	FCX.CodOper >= '"
+ EscapeSql(txtOperDe.Text) +
@"' AND
    FCX.CodOper <= '"
+ EscapeSql(txtOperAte.Text) +
@"' and 
	FFCX.DESCRICAO is not null  and FFCX.IDCONDFORMA NOT IN (SELECT A.CODFORMAPGTO FROM 
	CDADMINISTRADORAS A WHERE A.idtef > 0)
GROUP BY
   FCX.CODOPER, OPE.NOME, FFCX.IDCONDFORMA, CFP.DESCRICAO

ORDER BY FCX.CODOPER, FFCX.IDCONDFORMA";
		}
		#endregion
#endregion


		#region DataSources
        /// <summary>
        /// Typed view of the Empresa rows produced by GetEmpresa_SqlCommand; each property reads
        /// its column through the source's indexer.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public EmpresaDataSource() : 
					base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
			{
			}
			#region Properties
			public virtual string CODLOJA
			{
				get
				{
                    // ChangeType converts the CODLOJA column to string whatever its stored type.
                    return ((string)(StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
				}
			}

			public virtual string FANTASIA
			{
				get
				{
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
				}
			}

			#endregion
		}

        /// <summary>
        /// Properties mirror the Forma SELECT aliases. Renaming an alias in GetForma_SqlCommand
        /// requires the same change here, because this["..."] looks columns up by name.
        /// </summary>
        public class FormaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public FormaDataSource() : 
					base("LanveNexConnection", "Forma", "Forma", "", true, false, 30)
			{
			}
			#region Properties
			public virtual int CODOPER
			{
				get
				{
                    // CODOPER is read as int, even though the query filters it with quoted text
                    // bounds.
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
				}
			}

			public virtual string NOME
			{
				get
				{
                    return ((string)(StiReport.ChangeType(this["NOME"], typeof(string), true)));
				}
			}

			public virtual string DESCRICAO
			{
				get
				{
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
				}
			}

			public virtual decimal VLRFORMA
			{
				get
				{
                    return ((decimal)(StiReport.ChangeType(this["VLRFORMA"], typeof(decimal), true)));
				}
			}

			public virtual decimal VLRTOTALVENDAFORMA
			{
				get
				{
                    return ((decimal)(StiReport.ChangeType(this["VLRTOTALVENDAFORMA"], typeof(decimal), true)));
				}
			}

			public virtual decimal VLRINFORMADO
			{
				get
				{
                    return ((decimal)(StiReport.ChangeType(this["VLRINFORMADO"], typeof(decimal), true)));
				}
			}

			public virtual decimal VLRSANGRIAFORMA
			{
				get
				{
                    return ((decimal)(StiReport.ChangeType(this["VLRSANGRIAFORMA"], typeof(decimal), true)));
				}
			}

			public virtual decimal VLRSUPRIMENTOFORMA
			{
				get
				{
                    return ((decimal)(StiReport.ChangeType(this["VLRSUPRIMENTOFORMA"], typeof(decimal), true)));
				}
			}

			public virtual decimal VLRRECARGA
			{
				get
				{
                    return ((decimal)(StiReport.ChangeType(this["VLRRECARGA"], typeof(decimal), true)));
				}
			}

			public virtual decimal VLRTOTALCANCELADOS
			{
				get
				{
                    return ((decimal)(StiReport.ChangeType(this["VLRTOTALCANCELADOS"], typeof(decimal), true)));
				}
			}

			public virtual int NRCANCELAMENTOS
			{
				get
				{
                    return ((int)(StiReport.ChangeType(this["NRCANCELAMENTOS"], typeof(int), true)));
				}
			}

			public virtual DateTime DTMOVTO
			{
				get
				{
                    // The query already casts DTMOVTO to DATE, so the value carries no time of
                    // day.
                    return ((DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
				}
			}

			public virtual int CODFORMA
			{
				get
				{
                    // CODFORMA is the alias the query gives FFCX.IDCONDFORMA.
                    return ((int)(StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
				}
			}

			#endregion
		}

        /// <summary>
        /// Each row is one FECHAMENTOCAIXA record, not a sum.
        /// </summary>
        public class RecargaBaixaTituloDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public RecargaBaixaTituloDataSource() : 
					base("LanveNexConnection", "RecargaBaixaTitulo", "RecargaBaixaTitulo", "", true, false, 30)
			{
			}
			#region Properties
			public virtual decimal BAIXATITULO
			{
				get
				{
                    return ((decimal)(StiReport.ChangeType(this["BAIXATITULO"], typeof(decimal), true)));
				}
			}

			public virtual decimal RECARGA
			{
				get
				{
                    return ((decimal)(StiReport.ChangeType(this["RECARGA"], typeof(decimal), true)));
				}
			}

			public virtual DateTime DTMOVTO
			{
				get
				{
                    // This DTMOVTO is the raw column without a DATE cast, so unlike Forma.DTMOVTO
                    // it may include a time of day.
                    return ((DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
				}
			}

			public virtual int PDV
			{
				get
				{
                    // PDV is read as int, while the query bounds compare it against quoted text.
                    return ((int)(StiReport.ChangeType(this["PDV"], typeof(int), true)));
				}
			}

			#endregion
		}

        /// <summary>
        /// Period totals keyed by operator and form. There is no DTMOVTO property because the query
        /// neither selects nor groups by date.
        /// </summary>
        public class totalPeriodoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public totalPeriodoDataSource() : 
					base("LanveNexConnection", "totalPeriodo", "totalPeriodo", "", true, false, 30)
			{
			}
			#region Properties
			public virtual int CODOPER
			{
				get
				{
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
				}
			}

			public virtual decimal VLRINFORMADO
			{
				get
				{
                    return ((decimal)(StiReport.ChangeType(this["VLRINFORMADO"], typeof(decimal), true)));
				}
			}

			public virtual decimal VLRFORMA
			{
				get
				{
                    return ((decimal)(StiReport.ChangeType(this["VLRFORMA"], typeof(decimal), true)));
				}
			}

			public virtual string DESCRICAO
			{
				get
				{
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
				}
			}

			public virtual string NOME
			{
				get
				{
                    return ((string)(StiReport.ChangeType(this["NOME"], typeof(string), true)));
				}
			}

			public virtual int CODFORMA
			{
				get
				{
                    // CODFORMA maps FFCX.IDCONDFORMA, the second ORDER BY key.
                    return ((int)(StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
				}
			}

			#endregion
		}
		#endregion
    }
}
