/*
 * Defines a Stimulsoft report that sums point-of-sale sales by product genre and group. Three SQL
 * sources share one named connection: Produtos aggregates sold items, Generos lists genres, and
 * Empresa reads store code and trade name. Each source gets its SQL text from a matching
 * Get*_SqlCommand handler. The Produtos handler reads the report's filter controls when it runs,
 * so those controls must hold their values before the query text is built. Typed classes turn raw
 * column values into properties, and a Produtos row reaches its genre row through the Generos
 * relation.
 */
namespace Reports
{
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Controls;
    using Stimulsoft.Controls.Win.DataVisualization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using System;
    using System.Drawing.Printing;
    using System.Xml.Serialization;
    
    
    public partial class Vendas_Pdv_por_Grupo___Sintético : StiReport
    {
        
        /// <summary>
        /// Doubles each single quote so a filter value can sit inside a quoted SQL literal; for
        /// example, a'b becomes a''b. A null input is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the Produtos query from the current filter controls. The genre, group and PDV
        /// code ranges are quote-doubled and placed inside quoted literals. The two date pickers
        /// are formatted as dd/MM/yyyy text.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Rows are grouped by genre, group and group name, then ordered by genre and then
            // group. TOTALCUSTO sums cost times quantity, with each product cast to NUMERIC(15,4)
            // first, so an item costing 2.5 with quantity 3 adds 7.5. Only items and sales not
            // flagged cancelled, with movement code 100 and type zero or above, are counted. The
            // group join also requires the group's genre to match the item's genre. Every range is
            // inclusive on both ends.
            this.Produtos.SqlCommand = "SELECT\r\n     ITEM.CODGENERO, ITEM.CODGRUPO,\r\n\t GR.GRUPO,\r\n     SUM(CAST(ITEM.PRECOCUSTO*ITEM.QTDE AS NUMERIC(15,4))) AS TOTALCUSTO" +
                ",\r\n     SUM(ITEM.TOTALITEM) AS TOTALVENDA, \r\n     SUM(ITEM.QTDE) AS TOTALQTDE,\r\n\t SUM" +
                "(item.VLRDESC) AS TOTDESCONTO\r\n     \r\n  FROM\r\n     VDAPDVITEM ITEM\r\n\r\nINNER JOIN CDGEN" +
                "EROS GE ON ITEM.CODGENERO = GE.CODGENERO\r\n\r\nINNER JOIN CDGRUPOS GR ON ITEM.CODGRUPO = GR" +
                ".CODGRUPO AND GR.CODGENERO = GE.CODGENERO\t  \r\n\r\nINNER JOIN VDAPDV VDA ON VDA.IDVDAPDV =" +
                " ITEM.IDVDAPDV\r\n\t  \r\nWHERE\r\n\tITEM.CANCELADO = \'N\' and\r\n\tITEM.CODGENERO >= \'" + this.ToString(EscapeSql(this.GeneroDe.Text)) + "\' and\r\n\tITEM.CODGENERO <= \'" + this.ToString(EscapeSql(this.GeneroAte.Text)) + "\' and\r\n\tITEM.CODGRUPO >= \'" + this.ToString(EscapeSql(this.GrupoDe.Text)) + "\' and\r\n\tITEM.CODGRUPO <= \'" + this.ToString(EscapeSql(this.GrupoAte.Text)) + "\' and\r\n\tVDA.DTMOVTO >= \'" + this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy")) + "\' and\r\n\tVDA.DTMOVTO <= \'" + this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy")) + "\' " +
                "AND\r\n\t vda.codpdv >= \'" + this.ToString(EscapeSql(this.txtPdvDe.Text)) + "\' and\r\n\t vda.codpdv <= \'" + this.ToString(EscapeSql(this.txtPdvAte.Text)) + "\' and\r\n\tVDA.codmov" +
                "imento= 100 and\r\n\tVDA.cancelado=\'N\' and\r\n\tVDA.tipo>=0\r\n  \r\n   \r\nGROUP BY\r\n   ITEM." +
                "CODGENERO, ITEM.CODGRUPO,GR.GRUPO\r\n\r\nORDER BY\r\n   ITEM.CODGENERO,ITEM.CODGRUPO";
        }
        
        /// <summary>
        /// Lists all genres ordered by description; this query takes no filter input.
        /// </summary>
        public void GetGeneros_SqlCommand(object sender, System.EventArgs e)
        {
            this.Generos.SqlCommand = "select codgenero, descricao\r\n\tfrom cdgeneros\r\n\r\n\torder by\r\n\tdescricao\r\n";
        }
        
        /// <summary>
        /// Reads store code and trade name from EMPRESA with no WHERE clause, so every row of that
        /// table is returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Typed view over a parent row reached through the Generos relation; it reads the same two
        /// columns that the Generos query selects.
        /// </summary>
        public class ParentGenerosRelation : StiDataRow
        {
            public ParentGenerosRelation(StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed accessor for the aggregated sales query; each property converts the current row's
        /// column to the declared type when it is read.
        /// </summary>
        public class ProdutosDataSource : StiSqlSource
        {
            /// <summary>
            /// The SQL argument here is empty; the query text comes from the SqlCommand assignment
            /// in GetProdutos_SqlCommand.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
            
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return ((decimal)(ChangeType(this["TOTALCUSTO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALVENDA
            {
                get
                {
                    return ((decimal)(ChangeType(this["TOTALVENDA"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The summed quantity is read as decimal, so fractional quantities are kept rather
            /// than truncated.
            /// </summary>
            public virtual decimal TOTALQTDE
            {
                get
                {
                    return ((decimal)(ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTDESCONTO
            {
                get
                {
                    return ((decimal)(ChangeType(this["TOTDESCONTO"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Each read creates a new wrapper around the parent row found through the Generos
            /// relation, which gives the genre description for the current group row.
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
        /// Typed accessor for the genre list whose query text GetGeneros_SqlCommand assigns.
        /// </summary>
        public class GenerosDataSource : StiSqlSource
        {
            public GenerosDataSource() : 
                    base("LanveNexConnection", "Generos", "Generos", "", true, false, 30)
            {
            }
            
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed accessor for the store rows. CODLOJA is read as a string, while the genre and
        /// group codes elsewhere are read as int.
        /// </summary>
        public class EmpresaDataSource : StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
    }
}
