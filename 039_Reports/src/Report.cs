namespace Reports
{
    using System;
    
    
    /// <summary>
    /// Represents a strong-typed report class.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
		/// <summary>
		/// Rebuilds the VendasPdv query from the current parameter values each time it runs, so
		/// changes to the date, terminal or payment-method ranges take effect.
		/// </summary>
		public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e)
		{
			// VendasPdvDataSource reads its columns by name, so the aliases SOMAVENDA, TOTACRES,
			// TOTDESC, FORMA and CONDICAO must stay in step with the property names below.
			Report.VendasPdvDataSource dataSource = this.VendasPdv;


			// Both ends of each range are inclusive. Cancelled sales are left out by the CANCELADO
			// = 'N' test. The description columns are in GROUP BY so they can be selected beside
			// the sums without being aggregated.
			dataSource.SqlCommand = @"SELECT SUM(VDAFORMA.VLRFORMAPGTO) AS SOMAVENDA,
       SUM(VDA.VLRACRES) AS TOTACRES,
	   SUM(VDA.VLRDESC) AS TOTDESC,
       VDAFORMA.CODFORMA, COND.CODCOND, VDA.DTMOVTO, VDA.CODPDV,
	   FORMAPGTO.DESCRICAO AS FORMA, COND.DESCRICAO AS CONDICAO
  FROM VDAFORMAPGTO VDAFORMA

INNER JOIN VDAPDV VDA ON
      VDAFORMA.IDVDAPDV = VDA.IDVDAPDV
	  
INNER JOIN CDFORMAPGTO FORMAPGTO ON
      FORMAPGTO.CODFORMA = VDAFORMA.CODFORMA

INNER JOIN CDCONDPGTO COND ON
      VDAFORMA.CODCOND = COND.CODCOND

WHERE
  VDA.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
  VDA.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
  VDA.CODPDV >= '" + SqlLiteral(this.PdvInicial.Text) + @"' and
  VDA.CODPDV <= '" + SqlLiteral(this.PdvFinal.Text) + @"' and  
  VDAFORMA.CODFORMA >= '" + SqlLiteral(this.CodFormaInicial.Text) + @"' and
  VDAFORMA.CODFORMA <= '" + SqlLiteral(this.CodFormaFinal.Text) + @"' and  
  VDA.CODMOVIMENTO = 100 and
  VDA.CANCELADO = 'N'
	  
GROUP BY
  VDA.DTMOVTO, VDA.CODPDV, VDAFORMA.CODFORMA, COND.CODCOND,
  FORMAPGTO.DESCRICAO, COND.DESCRICAO";
		}		

		/// <summary>
		/// Doubles each single quote so the value stays inside its enclosing quotes: a'b becomes
		/// a''b. A null Text yields an empty string, which gives an empty literal ''.
		/// </summary>
		private static string SqlLiteral(string value)
		{
			if (value == null)
			{
				return string.Empty;
			}
			return value.Replace("'", "''");
		}

		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			Report.EmpresaDataSource dataSource = this.Empresa;
			
			// Has no WHERE clause, so every row of EMPRESA comes back.
			dataSource.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA	";
		}		

		#region DataSource 'VendasPdv'
        /// <summary>
        /// Represents the strong named DataSource 'VendasPdv'.
        /// </summary>
		public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public VendasPdvDataSource() : 
                    base("LanveNexConnection", "VendasPdv", "VendasPdv", @"", false, false, 30)
            {
            }
            /// <summary>
            /// Represents the strong type name for DataColumn 'SOMAVENDA'.
            /// </summary>
            public virtual decimal SOMAVENDA
            {
                get
                {
                    // The indexer key must match the SQL alias exactly. Renaming the alias without
                    // changing it here breaks this property.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SOMAVENDA"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents the strong type name for DataColumn 'TOTACRES'.
            /// </summary>
            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents the strong type name for DataColumn 'TOTDESC'.
            /// </summary>
            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents the strong type name for DataColumn 'CODFORMA'.
            /// </summary>
            public virtual int CODFORMA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents the strong type name for DataColumn 'CODCOND'.
            /// </summary>
            public virtual int CODCOND
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents the strong type name for DataColumn 'DTMOVTO'.
            /// </summary>
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    // DTMOVTO is both a filter and a grouping key, so each row holds the totals
                    // for a single day.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// Represents the strong type name for DataColumn 'CODPDV'.
            /// </summary>
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents the strong type name for DataColumn 'FORMA'.
            /// </summary>
            public virtual string FORMA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FORMA"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents the strong type name for DataColumn 'CONDICAO'.
            /// </summary>
            public virtual string CONDICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CONDICAO"], typeof(string), true)));
                }
            }
        }
		#endregion DataSource

		#region DataSource 'Empresa'
        /// <summary>
        /// Represents the strong named DataSource 'Empresa'.
        /// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", @"", true, false, 30)
            {
            }
            /// <summary>
            /// Represents the strong type name for DataColumn 'CODLOJA'.
            /// </summary>
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents the strong type name for DataColumn 'FANTASIA'.
            /// </summary>
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
		#endregion DataSource


    }
}
