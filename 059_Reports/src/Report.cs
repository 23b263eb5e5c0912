/*
 * Builds the query text for each SQL data source of a Stimulsoft report and exposes each source's
 * result columns as typed properties. Every Get..._SqlCommand handler except GetEmpresa reads the
 * shared filter values DataInicial, DataFinal, OperadorInicial, OperadorFinal, PdvInicial and
 * PdvFinal. It writes them into a SQL string as quoted literals and assigns that string to the
 * SqlCommand of the matching source field. The filtered handlers pass all text filters through
 * SqlText first. The nested classes derive from StiSqlSource, name LanveNexConnection as their
 * connection, and read each column of the current row through StiReport.ChangeType.
 */
using System;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal without
        /// closing it early. For example, A'B becomes A''B, which the database reads back as A'B. A
        /// null input returns null, and C# string concatenation in the handlers then puts nothing
        /// between the quotes, giving ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        #region Handlers
        #region SqlDatabase LanveNexConnection

        /// <summary>
        /// Sets the VendasPdv query, which returns one row per payment form and movement code for
        /// non-cancelled sales in the chosen date, operator and PDV ranges. The text is rebuilt
        /// from the current filter values each time the handler runs, so it reflects whatever
        /// values are set at that moment.
        /// </summary>
        public void GetVendasPdv_SqlCommand(object sender, EventArgs e)
        {
            Report.VendasPdvDataSource DataSource = this.VendasPdv;
            // Dates use the custom format dd/MM/yyyy HH:mm:ss, in which .NET replaces / and : with
            // the current culture's separators, so the database must read that day-first text as a
            // date. Milliseconds are dropped. Every range uses >= and <=, so a value equal to
            // either bound is included. COUNT counts joined payment rows, not distinct sales, so a
            // sale split across two payment forms adds one to each of two groups. The IN list
            // keeps three movement codes, and CODMOVIMENTO is also grouped, so each code gets its
            // own rows.
            DataSource.SqlCommand = @"SELECT
	SUM(VDAFORMA.VLRFORMAPGTO) AS SOMAVENDA,
	SUM(VDAFORMA.VLRACRES) AS TOTACRES,
	COUNT(VDA.IDVDAPDV) AS TOTALCUPOM,
	VDAFORMA.CODFORMA, FORMAPGTO.DESCRICAO,
	VDA.CODMOVIMENTO
FROM
	VDAFORMAPGTO VDAFORMA

INNER JOIN VDAPDV VDA ON
      VDA.IDVDAPDV = VDAFORMA.IDVDAPDV 

INNER JOIN CDFORMAPGTO FORMAPGTO ON
      FORMAPGTO.CODFORMA = VDAFORMA.CODFORMA

WHERE
   VDA.DHEMISSAO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.DHEMISSAO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.CODOPER >= '" + SqlText(this.OperadorInicial.Text) + @"' AND
   VDA.CODOPER <= '" + SqlText(this.OperadorFinal.Text) + @"' AND
   VDA.CODPDV >= '" + SqlText(this.PdvInicial.Text) + @"' AND
   VDA.CODPDV <= '" + SqlText(this.PdvFinal.Text) + @"' AND
   VDA.CANCELADO = 'N' AND
   VDA.CODMOVIMENTO IN (100,109,110)
	  
GROUP BY
   VDAFORMA.CODFORMA, FORMAPGTO.DESCRICAO, VDA.CODMOVIMENTO";
        }

        /// <summary>
        /// Sets the Abertura query, which totals VLRTOTAL of non-cancelled movements with code 101
        /// inside the same date, operator and PDV ranges as the other handlers.
        /// </summary>
        public void GetAbertura_SqlCommand(object sender, EventArgs e)
        {
            Report.AberturaDataSource DataSource = this.Abertura;
            // The INNER JOIN with CDMOVIMENTO keeps only rows whose code exists in that table,
            // though no column of it is selected. When no row matches, SUM still yields one row
            // whose value is NULL rather than zero.
            DataSource.SqlCommand = @"SELECT
	SUM(VDA.VLRTOTAL) AS TOTALABERTURA
FROM
	VDAPDV VDA

INNER JOIN CDMOVIMENTO MOV ON
           MOV.CODMOVIMENTO = VDA.CODMOVIMENTO

WHERE
   VDA.DHEMISSAO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.DHEMISSAO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.CODOPER >= '" + SqlText(this.OperadorInicial.Text) + @"' AND
   VDA.CODOPER <= '" + SqlText(this.OperadorFinal.Text) + @"' AND
   VDA.CODPDV >= '" + SqlText(this.PdvInicial.Text) + @"' AND
   VDA.CODPDV <= '" + SqlText(this.PdvFinal.Text) + @"' AND  
   VDA.CANCELADO = 'N' AND
   VDA.CODMOVIMENTO = 101";
        }

        /// <summary>
        /// Sets the Sangria query, which has the same shape as the Abertura query except for
        /// movement code 102 and the TOTALSANGRIA alias read by SangriaDataSource.
        /// </summary>
        public void GetSangria_SqlCommand(object sender, EventArgs e)
        {
            Report.SangriaDataSource DataSource = this.Sangria;
            // As in the Abertura query, an empty match returns a single row whose TOTALSANGRIA is
            // NULL.
            DataSource.SqlCommand = @"SELECT
	SUM(VDA.VLRTOTAL) AS TOTALSANGRIA
FROM
	VDAPDV VDA

INNER JOIN CDMOVIMENTO MOV ON
           MOV.CODMOVIMENTO = VDA.CODMOVIMENTO

WHERE
   VDA.DHEMISSAO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.DHEMISSAO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.CODOPER >= '" + SqlText(this.OperadorInicial.Text) + @"' AND
   VDA.CODOPER <= '" + SqlText(this.OperadorFinal.Text) + @"' AND
   VDA.CODPDV >= '" + SqlText(this.PdvInicial.Text) + @"' AND
   VDA.CODPDV <= '" + SqlText(this.PdvFinal.Text) + @"' AND  
   VDA.CANCELADO = 'N' AND
   VDA.CODMOVIMENTO = 102";
        }

        /// <summary>
        /// Sets the Suprimento query, which has the same shape as the Abertura and Sangria queries
        /// but uses movement code 103 and the TOTALSUPRIMENTO alias.
        /// </summary>
        public void GetSuprimento_SqlCommand(object sender, EventArgs e)
        {
            Report.SuprimentoDataSource DataSource = this.Suprimento;
            // The column alias must stay TOTALSUPRIMENTO, because SuprimentoDataSource reads the
            // column by that exact name.
            DataSource.SqlCommand = @"SELECT
	SUM(VDA.VLRTOTAL) AS TOTALSUPRIMENTO
	
FROM
	VDAPDV VDA

INNER JOIN CDMOVIMENTO MOV ON
           MOV.CODMOVIMENTO = VDA.CODMOVIMENTO

WHERE
   VDA.DHEMISSAO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.DHEMISSAO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.CODOPER >= '" + SqlText(this.OperadorInicial.Text) + @"' AND
   VDA.CODOPER <= '" + SqlText(this.OperadorFinal.Text) + @"' AND
   VDA.CODPDV >= '" + SqlText(this.PdvInicial.Text) + @"' AND
   VDA.CODPDV <= '" + SqlText(this.PdvFinal.Text) + @"' AND  
   VDA.CANCELADO = 'N' AND
   VDA.CODMOVIMENTO = 103";
        }

        /// <summary>
        /// Sets the Cancelamento query, which sums the item totals of cancelled items rather than
        /// whole sales.
        /// </summary>
        public void GetCancelamento_SqlCommand(object sender, EventArgs e)
        {
            Report.CancelamentoDataSource DataSource = this.Cancelamento;
            // The filter checks only ITEM.CANCELADO = 'S'. The sale's own CANCELADO flag and
            // movement code are not checked, so cancelled items of any movement type in range are
            // counted, including those of sales that are themselves cancelled.
            DataSource.SqlCommand = @"SELECT
	SUM(ITEM.TOTALITEM) AS TOTCANCEL
	
FROM
	VDAPDVITEM ITEM

INNER JOIN VDAPDV VDA ON
     VDA.IDVDAPDV = ITEM.IDVDAPDV
	 
WHERE
   VDA.DHEMISSAO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.DHEMISSAO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.CODOPER >= '" + SqlText(this.OperadorInicial.Text) + @"' AND
   VDA.CODOPER <= '" + SqlText(this.OperadorFinal.Text) + @"' AND
   VDA.CODPDV >= '" + SqlText(this.PdvInicial.Text) + @"' AND
   VDA.CODPDV <= '" + SqlText(this.PdvFinal.Text) + @"' AND
   ITEM.CANCELADO = 'S'";
        }

        /// <summary>
        /// Sets the DescAcresc query, which totals surcharges and discounts of every non-cancelled
        /// sale in range.
        /// </summary>
        public void GetDescAcresc_SqlCommand(object sender, EventArgs e)
        {
            Report.DescAcrescDataSource DataSource = this.DescAcresc;
            // There is no join and no movement code filter, so every movement type is included,
            // unlike the VendasPdv query, which limits codes. Its TOTACRES therefore can differ
            // from the VendasPdv TOTACRES for the same ranges. With no matching rows, both sums
            // come back NULL in one row.
            DataSource.SqlCommand = @"SELECT
	SUM(VDA.VLRACRES) AS TOTACRES,
	SUM(VDA.VLRDESC) AS TOTDESC
	
FROM
	VDAPDV VDA

WHERE
   VDA.DHEMISSAO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.DHEMISSAO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.CODOPER >= '" + SqlText(this.OperadorInicial.Text) + @"' AND
   VDA.CODOPER <= '" + SqlText(this.OperadorFinal.Text) + @"' AND
   VDA.CODPDV >= '" + SqlText(this.PdvInicial.Text) + @"' AND
   VDA.CODPDV <= '" + SqlText(this.PdvFinal.Text) + @"' AND  
   VDA.CANCELADO = 'N'";
        }
		
		/// <summary>
		/// Sets the TotalCupons query, which counts non-cancelled sales with movement code 100 in
		/// range.
		/// </summary>
		public void GetTotalCupons_SqlCommand(object sender, EventArgs e)
        {
            Report.TotalCuponsDataSource DataSource = this.TotalCupons;
            // Only code 100 is counted here, while VendasPdv also includes 109 and 110. Unlike
            // SUM, COUNT returns 0 rather than NULL when nothing matches.
            DataSource.SqlCommand = @"SELECT
	COUNT(VDA.IDVDAPDV) AS TOTALCUPONS
	
FROM
	VDAPDV VDA

INNER JOIN CDMOVIMENTO MOV ON
           MOV.CODMOVIMENTO = VDA.CODMOVIMENTO

WHERE
   VDA.DHEMISSAO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.DHEMISSAO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss") + @"' AND
   VDA.CODOPER >= '" + SqlText(this.OperadorInicial.Text) + @"' AND
   VDA.CODOPER <= '" + SqlText(this.OperadorFinal.Text) + @"' AND
   VDA.CODPDV >= '" + SqlText(this.PdvInicial.Text) + @"' AND
   VDA.CODPDV <= '" + SqlText(this.PdvFinal.Text) + @"' AND  
   VDA.CANCELADO = 'N' AND
   VDA.CODMOVIMENTO = 100";
        }

        /// <summary>
        /// Sets the Empresa query, which reads no filter values and returns every row of EMPRESA. A
        /// database holding several companies therefore yields several rows.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
		

		
        #endregion
        #endregion

        #region Datasources ...

        /// <summary>
        /// Typed view over the VendasPdv query result. Each property reads one named column of the
        /// current row.
        /// </summary>
        public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {

            /// <summary>
            /// Registers the source under the LanveNexConnection connection with VendasPdv as both
            /// name and alias. The command text starts empty, and GetVendasPdv_SqlCommand assigns
            /// the real query to this instance.
            /// </summary>
            public VendasPdvDataSource() : base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 600)
            {
            }

            #region Properties

            #region SOMAVENDA
            public virtual decimal SOMAVENDA
            {
                get
                {
                    // StiReport.ChangeType converts the raw column value of the current row to
                    // decimal before the cast. The column name string must match the alias in the
                    // SQL text exactly.
                    return (decimal)StiReport.ChangeType(this["SOMAVENDA"], typeof(decimal), true);
                }
            }
            #endregion

            #region TOTACRES
            public virtual decimal TOTACRES
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true);
                }
            }
            #endregion

            #region TOTALCUPOM
            public virtual int TOTALCUPOM
            {
                get
                {
                    // COUNT may come back from the database as a wider integer type. ChangeType
                    // converts it to int, so the cast on the result does not see the provider's
                    // own type.
                    return (int)StiReport.ChangeType(this["TOTALCUPOM"], typeof(int), true);
                }
            }
            #endregion

            #region DTEMISSAO
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            #endregion

            #region CODFORMA
            public virtual int CODFORMA
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            #endregion

            #region CODPDV
            public virtual int CODPDV
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
            #endregion

            #region CODOPER
            public virtual int CODOPER
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            #endregion

            #region DESCRICAO
            public virtual string DESCRICAO
            {
                get
                {
                    // DESCRICAO comes from the CDFORMAPGTO join in the query and is read as a
                    // string.
                    return (string)StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
            #endregion

            #region NOME
            public virtual string NOME
            {
                get
                {
                    return (string)StiReport.ChangeType(this["NOME"], typeof(string), true);
                }
            }
            #endregion

            #region CODMOVIMENTO
            public virtual int CODMOVIMENTO
            {
                get
                {
                    // CODMOVIMENTO is one of the grouping columns, so templates can tell apart
                    // rows that share a payment form.
                    return (int)StiReport.ChangeType(this["CODMOVIMENTO"], typeof(int), true);
                }
            }
            #endregion

            #endregion
        }
        
        /// <summary>
        /// Typed view over the Abertura query, whose text is assigned by GetAbertura_SqlCommand.
        /// </summary>
        public class AberturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {

            /// <summary>
            /// Built like the VendasPdv source, with Abertura as both name and alias.
            /// </summary>
            public AberturaDataSource() : base("LanveNexConnection", "Abertura", "Abertura", "", false, false, 600)
            {
            }

            #region Properties

            #region TOTALABERTURA
            public virtual decimal TOTALABERTURA
            {
                get
                {
                    // Reads the single SUM column, converted to decimal by ChangeType.
                    return (decimal)StiReport.ChangeType(this["TOTALABERTURA"], typeof(decimal), true);
                }
            }
            #endregion

            #region DTEMISSAO
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            #endregion

            #region CODOPER
            public virtual int CODOPER
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            #endregion

            #region CODPDV
            public virtual int CODPDV
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
            #endregion

            #endregion
        }
        
        /// <summary>
        /// Typed view over the Sangria query, whose text is assigned by GetSangria_SqlCommand.
        /// </summary>
        public class SangriaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {

            /// <summary>
            /// Built like the other sources, with Sangria as both name and alias.
            /// </summary>
            public SangriaDataSource() : base("LanveNexConnection", "Sangria", "Sangria", "", false, false, 600)
            {
            }

            #region Properties

            #region TOTALSANGRIA
            public virtual decimal TOTALSANGRIA
            {
                get
                {
                    // Reads the single SUM column returned for movement code 102.
                    return (decimal)StiReport.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true);
                }
            }
            #endregion

            #region DTEMISSAO
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            #endregion

            #region CODOPER
            public virtual int CODOPER
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            #endregion

            #region CODPDV
            public virtual int CODPDV
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
            #endregion

            #endregion
        }
        
        /// <summary>
        /// Typed view over the Suprimento query, whose text is assigned by
        /// GetSuprimento_SqlCommand.
        /// </summary>
        public class SuprimentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {

            /// <summary>
            /// Built like the other sources, with Suprimento as both name and alias.
            /// </summary>
            public SuprimentoDataSource() : base("LanveNexConnection", "Suprimento", "Suprimento", "", false, false, 600)
            {
            }

            #region Properties

            #region TOTALSUPRIMENTO
            public virtual decimal TOTALSUPRIMENTO
            {
                get
                {
                    // Reads the single SUM column returned for movement code 103.
                    return (decimal)StiReport.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true);
                }
            }
            #endregion

            #region DTEMISSAO
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            #endregion

            #region CODOPER
            public virtual int CODOPER
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            #endregion

            #region CODPDV
            public virtual int CODPDV
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
            #endregion

            #endregion
        }
        
        /// <summary>
        /// Typed view over the Cancelamento query, which sums the totals of cancelled items.
        /// </summary>
        public class CancelamentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {

            /// <summary>
            /// Built like the other sources, with Cancelamento as both name and alias.
            /// </summary>
            public CancelamentoDataSource() : base("LanveNexConnection", "Cancelamento", "Cancelamento", "", false, false, 600)
            {
            }

            #region Properties

            #region TOTCANCEL
            public virtual decimal TOTCANCEL
            {
                get
                {
                    // Reads TOTCANCEL, the sum of TOTALITEM over cancelled items, converted to
                    // decimal.
                    return (decimal)StiReport.ChangeType(this["TOTCANCEL"], typeof(decimal), true);
                }
            }
            #endregion

            #region DTEMISSAO
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            #endregion

            #region CODOPER
            public virtual int CODOPER
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            #endregion

            #region CODPDV
            public virtual int CODPDV
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
            #endregion

            #endregion
        }
        
        /// <summary>
        /// Typed view over the DescAcresc query, whose single row carries two sums.
        /// </summary>
        public class DescAcrescDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {

            /// <summary>
            /// Built like the other sources, with DescAcresc as both name and alias.
            /// </summary>
            public DescAcrescDataSource() : base("LanveNexConnection", "DescAcresc", "DescAcresc", "", false, false, 600)
            {
            }

            #region Properties

            #region TOTACRES
            public virtual decimal TOTACRES
            {
                get
                {
                    // Reads the surcharge sum of all non-cancelled sales in range.
                    return (decimal)StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true);
                }
            }
            #endregion

            #region TOTDESC
            public virtual decimal TOTDESC
            {
                get
                {
                    // Reads the discount sum from the same result row as TOTACRES.
                    return (decimal)StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true);
                }
            }
            #endregion

            #region DTEMISSAO
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            #endregion

            #region CODOPER
            public virtual int CODOPER
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            #endregion

            #region CODPDV
            public virtual int CODPDV
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
            #endregion

            #endregion
        }
        
        /// <summary>
        /// Typed view over the TotalCupons query, which returns one count.
        /// </summary>
        public class TotalCuponsDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {

            /// <summary>
            /// The fifth constructor argument is true here and in EmpresaDataSource, while the
            /// other sources pass false.
            /// </summary>
            public TotalCuponsDataSource() : base("LanveNexConnection", "TotalCupons", "TotalCupons", "", true, false, 600)
            {
            }

            #region Properties

            #region TOTALCUPONS
            public virtual int TOTALCUPONS
            {
                get
                {
                    // Reads the count of code-100 sales, converted to int.
                    return (int)StiReport.ChangeType(this["TOTALCUPONS"], typeof(int), true);
                }
            }
            #endregion

            #region DTEMISSAO
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            #endregion

            #region CODOPER
            public virtual int CODOPER
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            #endregion

            #region CODPDV
            public virtual int CODPDV
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// Typed view over the Empresa query, with one row per EMPRESA record.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {

            /// <summary>
            /// Built like TotalCuponsDataSource, with the fifth argument true and Empresa as both
            /// name and alias.
            /// </summary>
            public EmpresaDataSource() : base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 600)
            {
            }

            #region Properties

            #region CODLOJA
            public virtual string CODLOJA
            {
                get
                {
                    // CODLOJA is read as a string, whatever its database type, through ChangeType.
                    return (string)StiReport.ChangeType(this["CODLOJA"], typeof(string), true);
                }
            }
            #endregion

            #region FANTASIA
            public virtual string FANTASIA
            {
                get
                {
                    // FANTASIA is read as a string from the same row as CODLOJA.
                    return (string)StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
            #endregion

            #endregion
        }
		
		#endregion
    }
}
