/*
 * Defines typed data sources for a Stimulsoft report that read from the connection named
 * "LanveNexConnection". Each typed property reads one column of the current row by name and
 * converts it with StiReport.ChangeType. The three GetX_SqlCommand methods put SQL text into the
 * Produtos, LstGenero and Empresa sources. The Produtos text is built from report values and text
 * boxes at the moment its method runs, so those must already hold the user's choices. A product
 * row reaches its genre row through the "Generos" relation.
 */
namespace Reports
{
    using System;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Wraps the parent row that the "Generos" relation gives for a product, so that parent's
        /// CODGENERO and DESCRICAO columns can be read as typed values.
        /// </summary>
        public class ParentGenerosRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentGenerosRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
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
        }
        
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Uses the same connection as the other two sources, but passes false for the fifth
            /// base argument where LstGenero and Empresa pass true.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 600)
            {
            }
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            public virtual string PRODUTO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PRODUTO"], typeof(string), true)));
                }
            }
            
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUSTO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALVENDA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALVENDA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALQTDE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Every read builds a new wrapper over the parent row that GetParentData finds for
            /// "Generos", so nothing is cached between reads.
            /// </summary>
            public virtual Reports.Report.ParentGenerosRelation Generos
            {
                get
                {
                    return new Reports.Report.ParentGenerosRelation(this.GetParentData("Generos"));
                }
            }
        }

        /// <summary>
        /// Carries the same two columns as ParentGenerosRelation, filled by the genre list query
        /// set in GetLstGenero_SqlCommand.
        /// </summary>
        public class LstGeneroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {

            public LstGeneroDataSource() :
                base("LanveNexConnection", "LstGenero", "LstGenero", "", true, false, 600)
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
        }

        /// <summary>
        /// Exposes the store code and trade name, filled by the query set in GetEmpresa_SqlCommand.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 600)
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
        #region Métodos

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public void GetProdutos_SqlCommand(System.Object sender, System.EventArgs e)
        {
            // Totals cost (unit cost times quantity, cast to NUMERIC(15,4)), sales and quantity
            // for each genre, barcode, description and unit. Only items and sales that are not
            // cancelled count, and only sales with codmovimento 100 and tipo at least 0. Emission
            // time must fall between DataInicial and DataFinal, both ends included, and both dates
            // are formatted as dd/MM/yyyy HH:mm:ss. PDV and genre bounds are compared as quoted
            // text. Sorting by genre keeps rows of the same genre together.
            Produtos.SqlCommand = "SELECT\r\n     ITEM.CODGENERO,\r\n\t ITEM.CODBARRA, \r\n\t PROD.DESCRICAO AS PRODUTO,\r\n\t PROD.UNIDADE,\r\n\t SUM(CAST(ITEM.PRECOCUSTO*ITEM.QTDE AS NUMERIC(15,4))) AS TOTALCUSTO,\r\n     SUM(ITEM.TOTALITEM) AS TOTALVENDA, \r\n     SUM(ITEM.QTDE) AS TOTALQTDE\r\n\t\r\n  FROM\r\n     VDAPDVITEM ITEM\r\n\r\ninner join\r\n     cdprodutos prod on\r\n\t item.codbarra = prod.codbarra\r\n\t \r\ninner join\r\n     cdgeneros ge on\r\n     item.codgenero = ge.codgenero\r\n\r\ninner join vdapdv vda on vda.idvdapdv = item.idvdapdv\r\n\r\nwhere\r\n     item.cancelado = 'N' and\r\n\t VDA.DHEMISSAO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss") + "' AND\r\n   \t VDA.DHEMISSAO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss") + "' AND\r\n\t vda.codpdv >= '" + EscapeSql(this.txtPdvDe.Text) + "' and\r\n\t vda.codpdv <= '" + EscapeSql(this.txtPdvAte.Text) + "' and\r\n     item.codgenero >= '" + EscapeSql(this.CodGeneroDe.Text) + "' and\r\n     item.codgenero <= '" + EscapeSql(this.CodGeneroAte.Text) + "' and \r\n     vda.codmovimento = 100 and\r\n     vda.cancelado='N' and\r\n     vda.tipo>=0 \r\n\r\n\r\ngroup by\r\n     item.codgenero, item.codbarra, prod.descricao, prod.unidade\r\n\r\n order by item.codgenero\r\n";
        }
        
        public void GetLstGenero_SqlCommand(System.Object sender, System.EventArgs e)
        {
            // Lists every genre, sorted by description rather than by code.
            LstGenero.SqlCommand = "select codgenero, descricao\r\n  from cdgeneros\r\n\r\norder by\r\n  descricao\r\n";
        }
        
        public void GetEmpresa_SqlCommand(System.Object sender, System.EventArgs e)
        {
            // Reads every row of EMPRESA with no filter.
            Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        #endregion
    }
}
