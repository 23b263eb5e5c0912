/*
 * Builds the SQL text for three Stimulsoft data sources of a report and exposes each source's
 * result columns as typed properties. The filter values come from the report's controls: a date
 * range plus from/to ranges for barcode, genre, group and subgroup code. GetVendas_SqlCommand and
 * GetCompras_SqlCommand each write one source's SqlCommand, so the text a source runs is whatever
 * its handler last assigned. The Vendas rows carry a computed DIFERENCA column, which is sales
 * minus the TOTALCOMPRA of the parent row reached through the relation named "Relation".
 * ParentDadosRelation gives typed access to that parent row.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : StiReport
    {
        /// <summary>
        /// Returns the current Vendas row's TOTALVENDA minus TOTALCOMPRA from its Dados parent row.
        /// For example, 1500.00 in sales against 900.00 in purchases gives 600.00. The result goes
        /// negative when purchases exceed sales. The DIFERENCA property of VendasDataSource calls
        /// this method.
        /// </summary>
        public decimal GetVendas_DIFERENCA()
        {
			return Vendas.TOTALVENDA - Vendas.Dados.TOTALCOMPRA;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted SQL literal it is
        /// concatenated into: A'B becomes A''B. Null input returns null, and C# string
        /// concatenation turns null into nothing, so an empty filter box produces the literal ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Assigns the Vendas query. An outer SELECT re-groups a derived table x, which is a UNION
        /// of per-subgroup sales totals and zero-valued rows for every subgroup with purchases in
        /// the same filters. The outer SUM therefore gives each such subgroup a row even when it
        /// had no sales in the period, with a TOTALVENDA of 0.
        /// </summary>
        public void GetVendas_SqlCommand(object sender, System.EventArgs e)
        {
            string sql;

            sql = "select\r\n";
            sql = sql + "	SUM(x.TOTALVENDA) AS TOTALVENDA,\r\n";
            sql = sql + "	x.CODGENERO, x.GENERO, x.CODGRUPO, x.GRUPO,\r\n";
            sql = sql + "	x.CODSUBGRUPO, x.SUBGRUPO\r\n";
            sql = sql + "	from\r\n";
            sql = sql + "	(\r\n";
            sql = sql + "\r\n";

            //Vendas
            sql = sql + "SELECT\r\n";
            // The first branch of the union names the columns of x. That is why the purchase
            // branch's unaliased 0 is still read as x.TOTALVENDA.
            sql = sql + "	SUM(VI.TOTALITEM) AS TOTALVENDA,\r\n";
            sql = sql + "	VI.CODGENERO, GE.DESCRICAO AS GENERO, VI.CODGRUPO, GR.GRUPO,\r\n";
            sql = sql + "	VI.CODSUBGRUPO, SUB.DESCRICAO AS SUBGRUPO\r\n";
            sql = sql + "	\r\n";
            sql = sql + "	FROM\r\n";
            sql = sql + "	VDAPDVITEM VI\r\n";
            sql = sql + "	\r\n";
            sql = sql + "		INNER JOIN VDAPDV V ON \r\n";
            sql = sql + "			VI.IDVDAPDV = V.IDVDAPDV\r\n";
            sql = sql + "	\r\n";
            sql = sql + "		INNER JOIN CDPRODUTOS P ON\r\n";
            sql = sql + "			VI.CODBARRA = P.CODBARRA\r\n";
            sql = sql + "	\r\n";
            sql = sql + "		INNER JOIN CDGENEROS GE ON\r\n";
            sql = sql + "			VI.CODGENERO=GE.CODGENERO\r\n";
            sql = sql + "	\r\n";
            sql = sql + "		INNER JOIN CDGRUPOS GR ON\r\n";
            sql = sql + "			VI.CODGRUPO = GR.CODGRUPO AND\r\n";
            sql = sql + "			GR.CODGENERO = GE.CODGENERO\r\n";
            sql = sql + "\r\n";
            sql = sql + "		inner JOIN CDSUBGRUPOS SUB ON\r\n";
            sql = sql + "			VI.CODSUBGRUPO = SUB.CODSUBGRUPO AND\r\n";
            sql = sql + "			SUB.CODGENERO = GE.CODGENERO AND\r\n";
            sql = sql + "			SUB.CODGRUPO = GR.CODGRUPO\r\n";
            sql = sql + "	\r\n";
            sql = sql + "		WHERE\r\n";
            // Sales are filtered by movement date and purchases by issue date, both with inclusive
            // bounds on each side. All date bounds are written as dd/MM/yyyy text inside quotes.
            sql = sql + "				V.DTMOVTO >= '" + DataDe.Value.ToString("dd/MM/yyyy") + "' AND\r\n";
            sql = sql + "				V.DTMOVTO <= '" + DataAte.Value.ToString("dd/MM/yyyy") + "' AND\r\n";
            // Every code range is compared as a quoted text literal after escaping. The sales
            // branch filters on the item's own genre, group and subgroup columns, not on the
            // product's.
            sql = sql + "				VI.CODBARRA >= '" + EscapeSqlText(CodBarraDe.Text) + "' AND\r\n";
            sql = sql + "				VI.CODBARRA <= '" + EscapeSqlText(CodBarraAte.Text) + "' AND\r\n";
            sql = sql + "				VI.CODGENERO >= '" + EscapeSqlText(CodGeneroDe.Text) + "' AND\r\n";
            sql = sql + "				VI.CODGENERO <= '" + EscapeSqlText(CodGeneroAte.Text) + "' AND\r\n";
            sql = sql + "				VI.CODGRUPO >= '" + EscapeSqlText(CodGrupoDe.Text) + "' AND\r\n";
            sql = sql + "				VI.CODGRUPO <= '" + EscapeSqlText(CodGrupoAte.Text) + "' AND\r\n";
            sql = sql + "				VI.CODSUBGRUPO >= '" + EscapeSqlText(CodSubgrupoDe.Text) + "' AND\r\n";
            sql = sql + "				VI.CODSUBGRUPO <= '" + EscapeSqlText(CodSubgrupoAte.Text) + "' AND\r\n";
            // Only sales items whose CANCELADO flag equals 'N' count; the purchase branch has no
            // such filter.
            sql = sql + "				VI.CANCELADO = 'N'\r\n";
            sql = sql + "	\r\n";
            sql = sql + "		GROUP BY\r\n";
            sql = sql + "			VI.CODGENERO, GE.DESCRICAO, VI.CODGRUPO, GR.GRUPO,\r\n";
            sql = sql + "			VI.CODSUBGRUPO, SUB.DESCRICAO\r\n";
            sql = sql + "\r\n";
            // This UNION drops duplicate rows. A purchase row always has 0 in the first column, so
            // it can only merge with a sales row whose sum is also 0 and has the same keys. That
            // merge does not change the outer SUM.
            sql = sql + "		union \r\n";
            sql = sql + "		\r\n";

            //Compras
            sql = sql + "SELECT\r\n";
            // A constant 0 takes the place of the sales total, so purchases add only their genre,
            // group and subgroup keys to x and never add money to TOTALVENDA.
            sql = sql + "	0,\r\n";
            sql = sql + "	P.CODGENERO, GE.DESCRICAO AS GENERO, P.CODGRUPO, GR.GRUPO,\r\n";
            sql = sql + "	P.CODSUBGRUPO, SUB.DESCRICAO AS SUBGRUPO\r\n";
            sql = sql + "	\r\n";
            sql = sql + "	FROM\r\n";
            sql = sql + "	NFENTRADAITEM NFI\r\n";
            sql = sql + "	\r\n";
            sql = sql + "		INNER JOIN NFENTRADA NF ON\r\n";
            sql = sql + "			NFI.IDENF = NF.IDENF\r\n";
            sql = sql + "	\r\n";
            sql = sql + "		INNER JOIN CDPRODUTOS P ON \r\n";
            sql = sql + "			NFI.CODBARRA = P.CODBARRA\r\n";
            sql = sql + "\r\n";
            sql = sql + "		INNER JOIN CDGENEROS GE ON\r\n";
            sql = sql + "			P.CODGENERO=GE.CODGENERO\r\n";
            sql = sql + "	\r\n";
            sql = sql + "		INNER JOIN CDGRUPOS GR ON\r\n";
            sql = sql + "			P.CODGRUPO = GR.CODGRUPO AND\r\n";
            sql = sql + "			GR.CODGENERO = GE.CODGENERO\r\n";
            sql = sql + "\r\n";
            sql = sql + "		INNER JOIN CDSUBGRUPOS SUB ON\r\n";
            sql = sql + "			P.CODSUBGRUPO = SUB.CODSUBGRUPO AND\r\n";
            sql = sql + "			SUB.CODGENERO = GE.CODGENERO AND\r\n";
            sql = sql + "			SUB.CODGRUPO = GR.CODGRUPO\r\n";
            sql = sql + "	\r\n";
            sql = sql + "		WHERE\r\n";
            sql = sql + "				NF.DTEMISSAO >= '" + DataDe.Value.ToString("dd/MM/yyyy") + "' AND\r\n";
            sql = sql + "				NF.DTEMISSAO <= '" + DataAte.Value.ToString("dd/MM/yyyy") + "' AND\r\n";
            sql = sql + "				NFI.CODBARRA >= '" + EscapeSqlText(CodBarraDe.Text) + "' AND\r\n";
            sql = sql + "				NFI.CODBARRA <= '" + EscapeSqlText(CodBarraAte.Text) + "' AND\r\n";
            sql = sql + "				P.CODGENERO >= '" + EscapeSqlText(CodGeneroDe.Text) + "' AND\r\n";
            sql = sql + "				P.CODGENERO <= '" + EscapeSqlText(CodGeneroAte.Text) + "' AND\r\n";
            sql = sql + "				P.CODGRUPO >= '" + EscapeSqlText(CodGrupoDe.Text) + "' AND\r\n";
            sql = sql + "				P.CODGRUPO <= '" + EscapeSqlText(CodGrupoAte.Text) + "' AND\r\n";
            sql = sql + "				P.CODSUBGRUPO >= '" + EscapeSqlText(CodSubgrupoDe.Text) + "' AND\r\n";
            sql = sql + "				P.CODSUBGRUPO <= '" + EscapeSqlText(CodSubgrupoAte.Text) + "'\r\n";
            sql = sql + "	\r\n";
            sql = sql + "		GROUP BY\r\n";
            sql = sql + "			P.CODGENERO, GE.DESCRICAO, P.CODGRUPO, GR.GRUPO,\r\n";
            sql = sql + "			P.CODSUBGRUPO, SUB.DESCRICAO\r\n";


            // Closes the derived table. The outer GROUP BY must list the same six key columns the
            // outer SELECT returns next to SUM.
            sql = sql + "	) as x\r\n";
            sql = sql + "	\r\n";
            sql = sql + "GROUP BY\r\n";
            sql = sql + "	 x.CODGENERO, x.GENERO, x.CODGRUPO, x.GRUPO,\r\n";
            sql = sql + "	x.CODSUBGRUPO, x.SUBGRUPO\r\n";

            // Only the command text is stored here; running the query is left to the data source.
            Vendas.SqlCommand = sql;
        }

        /// <summary>
        /// Assigns the Compras query: the sum of NFI.VLRTOTAL per genre, group and subgroup of the
        /// product. It uses the same issue-date and code-range filters as the purchase branch of
        /// the Vendas query. Unlike Vendas, it returns only subgroups that have purchase items in
        /// range.
        /// </summary>
        public void GetCompras_SqlCommand(object sender, System.EventArgs e)
        {
            string sql;


            //Compras
            sql = "SELECT\r\n";
            sql = sql + "	SUM(NFI.VLRTOTAL) AS TOTALCOMPRA,\r\n";
            sql = sql + "	P.CODGENERO, GE.DESCRICAO AS GENERO, P.CODGRUPO, GR.GRUPO,\r\n";
            sql = sql + "	P.CODSUBGRUPO, SUB.DESCRICAO AS SUBGRUPO\r\n";
            sql = sql + "	\r\n";
            sql = sql + "	FROM\r\n";
            sql = sql + "	NFENTRADAITEM NFI\r\n";
            sql = sql + "	\r\n";
            sql = sql + "INNER JOIN NFENTRADA NF ON\r\n";
            sql = sql + "	NFI.IDENF = NF.IDENF\r\n";
            sql = sql + "	\r\n";
            sql = sql + "INNER JOIN CDPRODUTOS P ON \r\n";
            sql = sql + "	NFI.CODBARRA = P.CODBARRA\r\n";
            sql = sql + "\r\n";
            sql = sql + "INNER JOIN CDGENEROS GE ON\r\n";
            sql = sql + "	P.CODGENERO=GE.CODGENERO\r\n";
            sql = sql + "	\r\n";
            sql = sql + "INNER JOIN CDGRUPOS GR ON\r\n";
            sql = sql + "	P.CODGRUPO = GR.CODGRUPO AND\r\n";
            sql = sql + "	GR.CODGENERO = GE.CODGENERO\r\n";
            sql = sql + "\r\n";
            sql = sql + "INNER JOIN CDSUBGRUPOS SUB ON\r\n";
            sql = sql + "	P.CODSUBGRUPO = SUB.CODSUBGRUPO AND\r\n";
            sql = sql + "	SUB.CODGENERO = GE.CODGENERO AND\r\n";
            sql = sql + "	SUB.CODGRUPO = GR.CODGRUPO\r\n";
            sql = sql + "	\r\n";
            sql = sql + "WHERE\r\n";
            sql = sql + "	NF.DTEMISSAO >= '" + DataDe.Value.ToString("dd/MM/yyyy") + "' AND\r\n";
            sql = sql + "	NF.DTEMISSAO <= '" + DataAte.Value.ToString("dd/MM/yyyy") + "' AND\r\n";
            sql = sql + "	NFI.CODBARRA >= '" + EscapeSqlText(CodBarraDe.Text) + "' AND\r\n";
            sql = sql + "	NFI.CODBARRA <= '" + EscapeSqlText(CodBarraAte.Text) + "' AND\r\n";
            sql = sql + "	P.CODGENERO >= '" + EscapeSqlText(CodGeneroDe.Text) + "' AND\r\n";
            sql = sql + "	P.CODGENERO <= '" + EscapeSqlText(CodGeneroAte.Text) + "' AND\r\n";
            sql = sql + "	P.CODGRUPO >= '" + EscapeSqlText(CodGrupoDe.Text) + "' AND\r\n";
            sql = sql + "	P.CODGRUPO <= '" + EscapeSqlText(CodGrupoAte.Text) + "' AND\r\n";
            sql = sql + "	P.CODSUBGRUPO >= '" + EscapeSqlText(CodSubgrupoDe.Text) + "' AND\r\n";
            sql = sql + "	P.CODSUBGRUPO <= '" + EscapeSqlText(CodSubgrupoAte.Text) + "'\r\n";
            sql = sql + "	\r\n";
            sql = sql + "GROUP BY\r\n";
            sql = sql + "	P.CODGENERO, GE.DESCRICAO, P.CODGRUPO, GR.GRUPO,\r\n";
            // The last fragment has no trailing line break, because nothing is appended after it.
            sql = sql + "	P.CODSUBGRUPO, SUB.DESCRICAO";
            Compras.SqlCommand = sql;
        }

        /// <summary>
        /// Fixed query with no filters; every row of EMPRESA is returned with only the store code
        /// and fantasy name.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        /// <summary>
        /// Typed view over the parent row that Vendas reaches through its relation. Its properties
        /// use the column names of the Compras query, TOTALCOMPRA included. Each getter reads the
        /// column by name and converts it with StiReport.ChangeType.
        /// </summary>
        public class ParentDadosRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            public ParentDadosRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow):
                        base(dataRow)
            {
            }
            /// <summary>
            /// The purchase total that GetVendas_DIFERENCA subtracts from the sales total.
            /// </summary>
            public virtual decimal TOTALCOMPRA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALCOMPRA"], typeof(decimal), true)));
                }
            }
            
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual string GENERO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GENERO"], typeof(string), true)));
                }
            }
            
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
            
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
                }
            }
            
            public virtual string SUBGRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed columns of the Vendas query. All of them except DIFERENCA and Dados read a result
        /// column by name. CODGENERO, CODGRUPO and CODSUBGRUPO are converted to int here, even
        /// though the SQL compares them with quoted text.
        /// </summary>
        public class VendasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// The SQL text starts empty and is filled by GetVendas_SqlCommand. All three sources
            /// pass the same connection name.
            /// </summary>
            public VendasDataSource() : 
                    base("LanveNexConnection", "Vendas", "Vendas", "", true, false, 600)
            {
            }
            
            public virtual decimal TOTALVENDA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALVENDA"], typeof(decimal), true)));
                }
            }
            
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual string GENERO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GENERO"], typeof(string), true)));
                }
            }
            
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// This is not a database column. It is computed on each read by the owning Report,
            /// which is cast from Dictionary.Report, so it reflects whichever row is current.
            /// </summary>
            public virtual decimal DIFERENCA
            {
                get
                {
                    return ((Report)this.Dictionary.Report).GetVendas_DIFERENCA();
                }
            }
            
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
                }
            }
            
            public virtual string SUBGRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Each read wraps the parent row returned by GetParentData("Relation") in a new
            /// ParentDadosRelation. The relation name must match the one defined for the report, or
            /// no parent row is found.
            /// </summary>
            public virtual Report.ParentDadosRelation Dados
            {
                get
                {
                    return new Report.ParentDadosRelation(this.GetParentData("Relation"));
                }
            }
        }
        
        /// <summary>
        /// Typed columns of the Compras query. The names and types match ParentDadosRelation, so a
        /// Compras row can act as the parent side of that relation.
        /// </summary>
        public class ComprasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public ComprasDataSource() : 
                    base("LanveNexConnection", "Compras", "Compras", "", true, false, 600)
            {
            }
            
            public virtual decimal TOTALCOMPRA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALCOMPRA"], typeof(decimal), true)));
                }
            }
            
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual string GENERO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GENERO"], typeof(string), true)));
                }
            }
            
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
            
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
                }
            }
            
            public virtual string SUBGRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true)));
                }
            }
        }
    
        /// <summary>
        /// Typed columns of the Empresa query. It uses the same connection as the other two
        /// sources.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 600)
            {
            }
            
            /// <summary>
            /// The store code is read as a string, unlike the int code columns of the other
            /// sources.
            /// </summary>
            public virtual string CODLOJA
            {
                get
                {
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
        }
    }
}
