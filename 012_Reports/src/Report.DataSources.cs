/*
 * Defines the report's typed data sources and the handlers that build their SQL: one for sales per
 * genre and group, one for purchases per genre and group, and one for store data. Each source
 * class reads columns of the current row by name and converts them with StiReport.ChangeType. The
 * sources are created with empty command text. The GetX_SqlCommand handlers write the final SQL
 * into each source's SqlCommand, using the date, barcode, genre and group range filters from the
 * report's dialog controls. The calculated DIFERENCA column of Vendas combines the current sales
 * row with its parent row, reached through the relation named "Relation".
 */
namespace Reports
{
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using System;
    using System.Drawing.Printing;
    using Stimulsoft.Report.Dialogs;
    
    public partial class Report : StiReport
    {
        /// <summary>
        /// Typed view over a parent row reached through a data relation; each property converts the
        /// named column of the wrapped row on every read.
        /// </summary>
        public class ParentDadosRelation : StiDataRow
        {
            /// <summary>
            /// Passes the given row to the base class, so reads go to the same underlying data
            /// rather than a snapshot.
            /// </summary>
            public ParentDadosRelation(StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTALCOMPRA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(base["TOTALCOMPRA"], typeof(decimal), true)));
                }
            }
            
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(base["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual string GENERO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(base["GENERO"], typeof(string), true)));
                }
            }
            
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(base["CODGRUPO"], typeof(int), true)));
                }
            }
            
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(base["GRUPO"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Sales source on "LanveNexConnection" with empty command text; the query it runs is the
        /// one GetVendas_SqlCommand assigns to this.Vendas.SqlCommand.
        /// </summary>
        public class VendasDataSource : StiSqlSource
        {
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
            /// Calculated column: the value comes from the report's GetVendas_DIFERENCA, which
            /// reads the report's current Vendas row, not this instance's fields.
            /// </summary>
            public virtual decimal DIFERENCA
            {
                get
                {
                    return ((Report)(this.Dictionary.Report)).GetVendas_DIFERENCA();
                }
            }
            
            /// <summary>
            /// Builds a new wrapper on each read around the parent row found through the relation
            /// named "Relation"; callers get no cached object.
            /// </summary>
            public virtual ParentDadosRelation Dados
            {
                get
                {
                    return new ParentDadosRelation(this.GetParentData("Relation"));
                }
            }
        }
        
        /// <summary>
        /// Purchases source on the same connection; its SQL is assigned by GetCompras_SqlCommand.
        /// </summary>
        public class ComprasDataSource : StiSqlSource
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
        }
        
        /// <summary>
        /// Store source whose SQL, set by GetEmpresa_SqlCommand, takes no filters.
        /// </summary>
        public class EmpresaDataSource : StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 600)
            {
            }
            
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
        
        /// <summary>
        /// Sales minus purchases for the current genre/group row. For example, TOTALVENDA 1500.00
        /// with parent TOTALCOMPRA 900.00 gives 600.00.
        /// </summary>
        public decimal GetVendas_DIFERENCA()
        {
            return (this.Vendas.TOTALVENDA - this.Vendas.Dados.TOTALCOMPRA);
        }
        
        /// <summary>
        /// Doubles each single quote so that a typed value stays inside its quoted SQL literal; for
        /// example, D'Or becomes D''Or. A null input returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// The inner query unions two grouped branches. The first sums TOTALITEM of non-cancelled
        /// sale items per genre and group. The second adds a zero-valued row for every genre and
        /// group that appears on purchase notes in the same ranges. The outer GROUP BY then sums
        /// per group, so a group that was bought but never sold still appears, with TOTALVENDA 0.
        /// UNION may drop a duplicate zero row, which does not change the sum. Filter bounds are
        /// inclusive and compared as quoted literals, so codes are matched as text values. Dates
        /// are written in dd/MM/yyyy form.
        /// </summary>
        public void GetVendas_SqlCommand(object sender, EventArgs e)
        {
            this.Vendas.SqlCommand = ToString("select\r\n" +
"\tSUM(x.TOTALVENDA) as TOTALVENDA, x.CODGENERO, x.GENERO, x.CODGRUPO, x.GRUPO\r\n" +
"\tfrom\r\n" +
"\t(\r\n" +
"SELECT\r\n" +
"\tSUM(VI.TOTALITEM) AS TOTALVENDA,\r\n" +
"\tVI.CODGENERO, GE.DESCRICAO AS GENERO, VI.CODGRUPO, GR.GRUPO\r\n" +
"\t\r\n" +
"\tFROM\r\n" +
"\tVDAPDVITEM VI\r\n" +
"\t\r\n" +
"\t\tINNER JOIN VDAPDV V ON \r\n" +
"\t\t\tVI.IDVDAPDV = V.IDVDAPDV\r\n" +
"\t\r\n" +
"\t\tINNER JOIN CDPRODUTOS P ON\r\n" +
"\t\t\tVI.CODBARRA = P.CODBARRA\r\n" +
"\t\r\n" +
"\t\tINNER JOIN CDGENEROS GE ON\r\n" +
"\t\t\tVI.CODGENERO=GE.CODGENERO\r\n" +
"\t\r\n" +
"\t\tINNER JOIN CDGRUPOS GR ON\r\n" +
"\t\t\tVI.CODGRUPO = GR.CODGRUPO AND\r\n" +
"\t\t\tGR.CODGENERO = GE.CODGENERO\r\n" +
"\t\r\n" +
"\t\tWHERE\r\n" +
"\t\t\t\t\tV.DTMOVTO >= '") + ToString(this.DataDe.Value.ToString("dd/MM/yyyy")) + "' AND\r\n" +
"\t\t\t\t\tV.DTMOVTO <= '" + ToString(this.DataAte.Value.ToString("dd/MM/yyyy")) + "' AND\r\n" +
"\t\t\t\t\tVI.CODBARRA >= '" + ToString(EscapeSql(this.CodBarraDe.Text)) + "' AND\r\n" +
"\t\t\t\t\tVI.CODBARRA <= '" + ToString(EscapeSql(this.CodBarraAte.Text)) + "' AND\r\n" +
"\t\t\t\t\tVI.CODGENERO >= '" + ToString(EscapeSql(this.CodGeneroDe.Text)) + "' AND\r\n" +
"\t\t\t\t\tVI.CODGENERO <= '" + ToString(EscapeSql(this.CodGeneroAte.Text)) + "' AND\r\n" +
"\t\t\t\t\tVI.CODGRUPO >= '" + ToString(EscapeSql(this.CodGrupoDe.Text)) + "' AND\r\n" +
"\t\t\t\t\tVI.CODGRUPO <= '" + ToString(EscapeSql(this.CodGrupoAte.Text)) + ToString("' AND\r\n" +
"\t\t\t\t\tVI.CANCELADO = 'N'\r\n" +
"\r\n" +
"\t\r\n" +
"\t\tGROUP BY\r\n" +
"\t\t\tVI.CODGENERO, GE.DESCRICAO, VI.CODGRUPO, GR.GRUPO\r\n" +
"\r\n" +
"\t\tunion\r\n" +
"\r\n" +
"SELECT\r\n" +
"\t0,\r\n" +
"\tP.CODGENERO, GE.DESCRICAO AS GENERO, P.CODGRUPO, GR.GRUPO\r\n" +
"\t\r\n" +
"\tFROM\r\n" +
"\tNFENTRADAITEM NFI\r\n" +
"\t\r\n" +
"\t\tINNER JOIN NFENTRADA NF ON\r\n" +
"\t\t\tNFI.IDENF = NF.IDENF\r\n" +
"\t\r\n" +
"\t\tINNER JOIN CDPRODUTOS P ON \r\n" +
"\t\t\tNFI.CODBARRA = P.CODBARRA\r\n" +
"\r\n" +
"\t\tINNER JOIN CDGENEROS GE ON\r\n" +
"\t\t\tP.CODGENERO=GE.CODGENERO\r\n" +
"\t\r\n" +
"\t\tINNER JOIN CDGRUPOS GR ON\r\n" +
"\t\t\tP.CODGRUPO = GR.CODGRUPO AND\r\n" +
"\t\t\tGR.CODGENERO = GE.CODGENERO\r\n" +
"\t\r\n" +
"\t\tWHERE\r\n" +
"\t\t\t\tNF.DTEMISSAO >= '") + ToString(this.DataDe.Value.ToString("dd/MM/yyyy")) + "' AND\r\n" +
"\t\t\t\tNF.DTEMISSAO <= '" + ToString(this.DataAte.Value.ToString("dd/MM/yyyy")) + "' AND\r\n" +
"\t\t\t\tNFI.CODBARRA >= '" + ToString(EscapeSql(this.CodBarraDe.Text)) + "' AND\r\n" +
"\t\t\t\tNFI.CODBARRA <= '" + ToString(EscapeSql(this.CodBarraAte.Text)) + "' AND\r\n" +
"\t\t\t\tP.CODGENERO >= '" + ToString(EscapeSql(this.CodGeneroDe.Text)) + "' AND\r\n" +
"\t\t\t\tP.CODGENERO <= '" + ToString(EscapeSql(this.CodGeneroAte.Text)) + "' AND\r\n" +
"\t\t\t\tP.CODGRUPO >= '" + ToString(EscapeSql(this.CodGrupoDe.Text)) + "' AND\r\n" +
"\t\t\t\tP.CODGRUPO <= '" + ToString(EscapeSql(this.CodGrupoAte.Text)) + "'\r\n" +
"\t\r\n" +
"\t\tGROUP BY\r\n" +
"\t\t\tP.CODGENERO, GE.DESCRICAO, P.CODGRUPO, GR.GRUPO\r\n" +
"\t\r\n" +
"\t) as x\r\n" +
"GROUP BY\r\n" +
"\tx.CODGENERO, x.GENERO, x.CODGRUPO, x.GRUPO";
        }
        
        /// <summary>
        /// Sums VLRTOTAL of purchase-note items per genre and group. It uses the same inclusive
        /// issue-date, barcode, genre and group bounds as the purchase branch of the sales query,
        /// so both sources cover the same set of groups.
        /// </summary>
        public void GetCompras_SqlCommand(object sender, EventArgs e)
        {
            this.Compras.SqlCommand = ToString("SELECT\r\n" +
"\tSUM(NFI.VLRTOTAL) AS TOTALCOMPRA,\r\n" +
"\tP.CODGENERO, GE.DESCRICAO AS GENERO, P.CODGRUPO, GR.GRUPO\r\n" +
"\t\r\n" +
"\tFROM\r\n" +
"\tNFENTRADAITEM NFI\r\n" +
"\t\r\n" +
"INNER JOIN NFENTRADA NF ON\r\n" +
"\tNFI.IDENF = NF.IDENF\r\n" +
"\t\r\n" +
"INNER JOIN CDPRODUTOS P ON \r\n" +
"\tNFI.CODBARRA = P.CODBARRA\r\n" +
"\r\n" +
"INNER JOIN CDGENEROS GE ON\r\n" +
"\tP.CODGENERO=GE.CODGENERO\r\n" +
"\t\r\n" +
"INNER JOIN CDGRUPOS GR ON\r\n" +
"\tP.CODGRUPO = GR.CODGRUPO AND\r\n" +
"\tGR.CODGENERO = GE.CODGENERO\r\n" +
"\t\r\n" +
"WHERE\r\n" +
"\tNF.DTEMISSAO >= '") + ToString(this.DataDe.Value.ToString("dd/MM/yyyy")) + "' AND\r\n" +
"\tNF.DTEMISSAO <= '" + ToString(this.DataAte.Value.ToString("dd/MM/yyyy")) + "' AND\r\n" +
"\tNFI.CODBARRA >= '" + ToString(EscapeSql(this.CodBarraDe.Text)) + "' AND\r\n" +
"\tNFI.CODBARRA <= '" + ToString(EscapeSql(this.CodBarraAte.Text)) + "' AND\r\n" +
"\tP.CODGENERO >= '" + ToString(EscapeSql(this.CodGeneroDe.Text)) + "' AND\r\n" +
"\tP.CODGENERO <= '" + ToString(EscapeSql(this.CodGeneroAte.Text)) + "' AND\r\n" +
"\tP.CODGRUPO >= '" + ToString(EscapeSql(this.CodGrupoDe.Text)) + "' AND\r\n" +
"\tP.CODGRUPO <= '" + ToString(EscapeSql(this.CodGrupoAte.Text)) + "'\r\n" +
"\t\r\n" +
"GROUP BY\r\n" +
"\tP.CODGENERO, GE.DESCRICAO, P.CODGRUPO, GR.GRUPO";
        }
        
        /// <summary>
        /// Fixed query with no filter values spliced in, so no escaping is needed.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
    }
}
