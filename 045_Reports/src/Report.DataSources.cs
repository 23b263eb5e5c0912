/*
 * Builds the SQL text for four report data sources and exposes their rows through typed accessors.
 * The Vda handler assembles a grouped sales query. Its range filters come from text on the
 * report's dialog controls, and each value passes through EscapeSqlValue before it is spliced into
 * a quoted literal. The Empresa, Generos and Grupos handlers set fixed queries. Each nested data
 * source class reads columns by name and converts them with ChangeType, so those names must match
 * the aliases in the SQL, and VdaDataSource also reaches its parent Grupos and Generos rows
 * through named relations wrapped by the two relation classes.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Drawing.Imaging;
    using Stimulsoft.Controls;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; a null input yields an empty string instead of throwing.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Rebuilds the Vda query text from the current contents of the eight From/To text boxes
        /// each time it runs, so values typed into the dialog are only picked up when this handler
        /// runs again.
        /// </summary>
        public void GetVda_SqlCommand(object sender, System.EventArgs e)
        {
            // Rows are grouped per closing, point of sale, genre, group and barcode. The sale date
            // window runs from the date of the latest earlier closing of the same point of sale,
            // or 1900-01-01 when there is none, up to this closing's date. Sales from point of
            // sale P or P+100 count toward closing P. Discount is prorated by item share: item
            // total 50, sale discount 10 and sale value 200 give 50*10/200 = 2.5, and with unit
            // cost 30 and quantity 1 the margin is 50 - 2.5 - 30 = 17.5. NULLIF turns a zero sale
            // value into NULL, so that row's discount and margin terms are NULL and SUM skips
            // them.
            this.Vda.SqlCommand = @"	SELECT
	FEC.IDFECHAMENTO,
	VDA.CODPDV,
	ITEM.CODGENERO,
	ITEM.CODGRUPO,
	ITEM.CODBARRA,
	CAST(SUM(ITEM.QTDE) AS numeric(15, 2)) AS QTDE,
		CAST(SUM(ITEM.QTDE * ITEM.PRECOCUSTO) AS numeric(15, 2)) AS TOTALCUSTO,
		CAST(SUM(ITEM.TOTALITEM) AS numeric(15, 2)) AS TotalVenda,
		PROD.DESCRICAO,
		CAST(SUM(ITEM.TOTALITEM * (VDA.VLRDESC / NULLIF(VDA.VLRCOMPRA, 0))) AS numeric(15, 2)) AS TOTDESCONTO,
		CAST(SUM(ITEM.TOTALITEM - (ITEM.TOTALITEM * (VDA.VLRDESC / NULLIF(VDA.VLRCOMPRA, 0))) - (ITEM.PRECOCUSTO * ITEM.QTDE)) AS numeric(15, 2)) AS MARCONTR,
		FEC.ESTOQUEATUALFECHAMENTO

	FROM FECHAMENTOCAIXAITENSVENDIDOS FEC
	INNER JOIN FECHAMENTOCAIXA F
		ON F.IDFECHAMENTO = FEC.IDFECHAMENTO
	INNER JOIN CDPRODUTOS PROD
		ON PROD.CODPROD = FEC.CODPROD
	INNER JOIN VDAPDVITEM ITEM
		ON ITEM.CODBARRA = PROD.CODBARRA
	INNER JOIN VDAPDV VDA
		ON ITEM.IDVDAPDV = VDA.IDVDAPDV

	WHERE ITEM.CANCELADO = 'N'
	AND ITEM.DHEMISSAO BETWEEN CONVERT(datetime, isnull((
SELECT TOP 1
				x.dtfechamento
				FROM FECHAMENTOCAIXA as x
				WHERE x.IDFECHAMENTO < fec.IDFECHAMENTO
				AND x.PDV = F.pdv
				ORDER BY x.IDFECHAMENTO DESC), '19000101'), 113) AND CONVERT(datetime, F.DTFECHAMENTO, 113)
	AND (VDA.CODPDV = F.PDV  OR VDA.CODPDV = (F.PDV + 100))
	AND VDA.CODMOVIMENTO = 100
	AND ITEM.CANCELADO = 'N'
	AND VDA.TIPO >= 0
	AND ITEM.CODGENERO >=	'" + EscapeSqlValue(this.GeneroDe.Text) + @"'
	AND ITEM.CODGENERO <=	'" + EscapeSqlValue(this.GeneroAte.Text) + @"'
	AND ITEM.CODGRUPO >=	'" + EscapeSqlValue(this.GrupoDe.Text) + @"'
	AND ITEM.CODGRUPO <=	'" + EscapeSqlValue(this.GrupoAte.Text) + @"'
	AND vda.codpdv >=		'" + EscapeSqlValue(this.txtPdvDe.Text) + @"'
	AND vda.codpdv <=		'" + EscapeSqlValue(this.txtPdvAte.Text) + @"'
	AND FEC.IDFECHAMENTO >=	'" + EscapeSqlValue(this.txtIdFechamentoDe.Text) + @"'
	AND FEC.IDFECHAMENTO <=	'" + EscapeSqlValue(this.txtIdFechamentoAte.Text) + @"'

	GROUP BY FEC.IDFECHAMENTO,
			 VDA.CODPDV,
			 ITEM.CODGENERO,
			 ITEM.CODGRUPO,
			 ITEM.CODBARRA,
			 PROD.DESCRICAO,
			 FEC.ESTOQUEATUALFECHAMENTO";
        }
        
        /// <summary>
        /// Fixed query returning every store code and trade name, with no filter taken from the
        /// dialog.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        /// <summary>
        /// The aliases CodigoGenero and DescricaoGenero must match the names read by
        /// GenerosDataSource and ParentGenerosRelation; rows come back sorted by description rather
        /// than by code.
        /// </summary>
        public void GetGeneros_SqlCommand(object sender, System.EventArgs e)
        {
            this.Generos.SqlCommand = "select codgenero as CodigoGenero, DESCRICAO as DescricaoGenero\r\n\tfrom cdgeneros\r\n\r\n\torder by" +
                "\r\n\tdescricao\r\n";
        }
        
        /// <summary>
        /// The aliases CodigoGrupo and DescricaoGrupo must match the names read by GruposDataSource
        /// and ParentGruposRelation; rows come back sorted by group name rather than by code.
        /// </summary>
        public void GetGrupos_SqlCommand(object sender, System.EventArgs e)
        {
            this.Grupos.SqlCommand = "select\tCODGRUPO as CodigoGrupo, grupo as DescricaoGrupo\r\n\tfrom\tCDGRUPOS\r\n\r\n\torder by" +
                "\r\n\tgrupo\r\n";
        }
        
        /// <summary>
        /// Wraps the parent row returned for the Grupos relation so its columns can be read with
        /// typed results instead of raw indexer values.
        /// </summary>
        public class ParentGruposRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            public ParentGruposRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// Converts the raw column value to int through ChangeType; the lookup key must stay
            /// equal to the CodigoGrupo alias set in the Grupos query.
            /// </summary>
            public virtual int CodigoGrupo
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CodigoGrupo"], typeof(int), true)));
                }
            }
            
            public virtual string DescricaoGrupo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DescricaoGrupo"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Wraps the parent row returned for the Generos relation so its columns can be read with
        /// typed results instead of raw indexer values.
        /// </summary>
        public class ParentGenerosRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            public ParentGenerosRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// Converts the raw column value to int through ChangeType; the lookup key must stay
            /// equal to the CodigoGenero alias set in the Generos query.
            /// </summary>
            public virtual int CodigoGenero
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CodigoGenero"], typeof(int), true)));
                }
            }
            
            public virtual string DescricaoGenero
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DescricaoGenero"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over the Vda query result; each property looks up its column by the exact
        /// string passed to the indexer, so renaming a column or alias in the SQL requires changing
        /// the matching string here as well.
        /// </summary>
        public class VdaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public VdaDataSource() : 
                    base("LanveNexConnection", "Vda", "Vda", "", false, false, 600)
            {
            }
            
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            public virtual decimal PRECOCUSTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTDESCONTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTDESCONTO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUSTO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal MARCONTR
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["MARCONTR"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALVENDA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALVENDA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal ESTOQUEATUALFECHAMENTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ESTOQUEATUALFECHAMENTO"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Read as int, although the query compares this column against quoted text from the
            /// dialog.
            /// </summary>
            public virtual int IDFECHAMENTO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDFECHAMENTO"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual decimal QTDE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Each read builds a new wrapper around the parent row found through the relation
            /// named Grupos, so that name must match a relation registered for this source; callers
            /// that read several fields can keep one instance instead of re-reading the property.
            /// </summary>
            public virtual ParentGruposRelation Grupos
            {
                get
                {
                    return new ParentGruposRelation(this.GetParentData("Grupos"));
                }
            }
            
            /// <summary>
            /// Each read builds a new wrapper around the parent row found through the relation
            /// named Generos, so that name must match a relation registered for this source.
            /// </summary>
            public virtual ParentGenerosRelation Generos
            {
                get
                {
                    return new ParentGenerosRelation(this.GetParentData("Generos"));
                }
            }
        }
        
        /// <summary>
        /// Typed view over the Empresa query; CODLOJA and FANTASIA are both read as strings.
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
        
        /// <summary>
        /// Typed view over the Generos query, reading the aliased code as int and the description
        /// as string.
        /// </summary>
        public class GenerosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public GenerosDataSource() : 
                    base("LanveNexConnection", "Generos", "Generos", "", true, false, 30)
            {
            }
            
            public virtual int CodigoGenero
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CodigoGenero"], typeof(int), true)));
                }
            }
            
            public virtual string DescricaoGenero
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DescricaoGenero"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over the Grupos query, reading the aliased code as int and the group name as
        /// string.
        /// </summary>
        public class GruposDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public GruposDataSource() : 
                    base("LanveNexConnection", "Grupos", "Grupos", "", true, false, 30)
            {
            }
            
            public virtual int CodigoGrupo
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CodigoGrupo"], typeof(int), true)));
                }
            }
            
            public virtual string DescricaoGrupo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DescricaoGrupo"], typeof(string), true)));
                }
            }
        }
    }
}
