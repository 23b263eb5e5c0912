/*
 * Supplies the SQL-backed data for a Stimulsoft report of product sales and commissions per
 * seller. The SqlCommand handlers build each query's text: Produtos from the DataInicial/DataFinal
 * dates and the VendedorDe/VendedorAte seller codes, Empresa with a fixed query. The nested source
 * classes expose the result columns as typed properties. The two commission columns are not in the
 * SQL; their getters call back into the report, which computes them from the current Produtos row.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report.Components;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    
    
    public partial class Report : StiReport
    {
        /// <summary>
        /// This method provides access to calculated values.
        /// </summary>
        public decimal GetProdutos_TOTVLRCOMIS_BRUTO()
        {
            return Produtos.TOTVENDALIQ * (Produtos.COMISSAO / 100);
        }
        
        /// <summary>
        /// This method provides access to calculated values.
        /// </summary>
        public decimal GetProdutos_TOTVLRCOMIS_LIQUIDO()
        {
            return Produtos.TOTVENDALIQ * (Produtos.COMISSAO / 100) * ((100 - Produtos.DESC_COMISSAO) / 100);
        }
        
        /// <summary>
        /// Sql command handler for Produtos data source.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Each item's share of the sale's surcharge or discount is TOTALITEM * VLRACRES /
            // VLRCOMPRA. For example, a 200 item in a 1000 sale with a 50 surcharge gets 10.
            // NULLIF turns a zero VLRCOMPRA into NULL, so that row's shared terms become NULL
            // instead of raising a division error. Rows are grouped by seller, product, commission
            // rate, commission discount and seller name, so one product can yield several rows
            // when those values differ. The dates are written as day/month/year text, and single
            // quotes in the seller bounds are doubled before they go inside quoted literals.
            Produtos.SqlCommand = ("SELECT\r\n\tITEM.CODBARRA,\r\n\tSUM(CAST(ITEM.TOTALITEM AS DECIMAL(15,2))+ (CAST(IT" +
                    "EM.TOTALITEM*(VDA.VLRACRES / NULLIF(VDA.VLRCOMPRA,0)) " +
                    "AS DECIMAL(15,2))) - CAST((ITEM.TOTALITEM*(VDA.VLRDESC /" +
                    " NULLIF(VDA.VLRCOMPRA,0))) AS DECIMAL(15,2))) AS TOTVENDALIQ,\r" +
                    "\n\tSUM(ITEM.QTDE) AS TOTALQTDE,\r\n\tSUM(ITEM.TOTALITEM) AS TOTBRU" +
                    "TO,\r\n\tSUM(CAST((ITEM.TOTALITEM*(VDA.VLRACRES / NULLIF(VDA.VLRC" +
                    "OMPRA,0)))AS DECIMAL(15,2))) AS TOTVLRACRES,\r\n\tSUM(CAST((ITEM" +
                    ".TOTALITEM*(VDA.VLRDESC / NULLIF(VDA.VLRCOMPRA,0)))AS DEC" +
                    "IMAL(15,2))) AS TOTVLRDESC,\r\n    CAST(ITEM.COMISSAO AS DECIMAL(15" +
                    ",4)) AS COMISSAO,\r\n    CAST(VDA.DESC_COMISSAO AS DECIMAL(15,2)" +
                    ") AS DESC_COMISSAO,\r\n    PROD.DESCRICAO AS PRODUTO, PROD.UNIDADE" +
                    ", ITEM.CODVENDEDOR,\r\n    COL.NOME\r\nFROM\r\n\tVDAPDVITEM ITEM\r\nI" +
                    "NNER JOIN\r\n      VDAPDV VDA ON\r\n\t  VDA.IDVDAPDV = ITEM.IDVDAPDV" +
                    "\r\nINNER JOIN\r\n      CDPRODUTOS PROD ON\r\n\t  PROD.CODBARRA = ITE" +
                    "M.CODBARRA\t  \t \r\nINNER JOIN\r\n      CDVENDEDORES VEND ON\r\n\t  V" +
                    "END.CODVENDEDOR = ITEM.CODVENDEDOR\t  \r\nINNER JOIN\r\n      CDCOLA" +
                    "BORADORES COL ON\r\n\t  COL.IDCDCOLABORADORES = VEND.IDCDCOLABORADO" +
                    "RES\r\nWHERE\r\n     ITEM.CANCELADO=\'N\' and\r\n     ITEM.DTEMISSAO" +
                    ">=\'" + (DataInicial.Value.ToString("dd/MM/yyyy") + ("\' and\r" +
                        "\n     ITEM.DTEMISSAO<=\'" + (DataFinal.Value.ToString("dd/MM/yyyy") + ("\' and\r" +
                            "\n     ITEM.CODVENDEDOR >= \'" + ((VendedorDe.Text ?? string.Empty).Replace("'", "''") + ("\' and\r" +
                                "\n     ITEM.CODVENDEDOR <= \'" + ((VendedorAte.Text ?? string.Empty).Replace("'", "''") + "\'\t \r\nGROUP BY\r\n     ITEM.CODVENDEDOR, ITEM.CODBARRA, " +
                                    "PROD.DESCRICAO, PROD.UNIDADE,\r\n\t ITEM.COMISSAO, VDA.D" +
                                    "ESC_COMISSAO, COL.NOME"))))))));
        }
        
        /// <summary>
        /// Sql command handler for Empresa data source.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Takes every row of EMPRESA, with no filter or ordering.
            Empresa.SqlCommand = "SELECT CODLOJA,FANTASIA FROM EMPRESA ";
        }
        
        /// <summary>
        /// Wraps the result of the Produtos query; each getter reads the named column of the
        /// current row and converts it with ChangeType.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            public virtual decimal TOTVENDALIQ
            {
                get
                {
                    return ((decimal)(ChangeType(this["TOTVENDALIQ"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALQTDE
            {
                get
                {
                    return ((decimal)(ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTBRUTO
            {
                get
                {
                    return ((decimal)(ChangeType(this["TOTBRUTO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRACRES
            {
                get
                {
                    return ((decimal)(ChangeType(this["TOTVLRACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRDESC
            {
                get
                {
                    return ((decimal)(ChangeType(this["TOTVLRDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal COMISSAO
            {
                get
                {
                    return ((decimal)(ChangeType(this["COMISSAO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal DESC_COMISSAO
            {
                get
                {
                    return ((decimal)(ChangeType(this["DESC_COMISSAO"], typeof(decimal), true)));
                }
            }
            
            public virtual string PRODUTO
            {
                get
                {
                    return ((string)(ChangeType(this["PRODUTO"], typeof(string), true)));
                }
            }
            
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// CODVENDEDOR is read as an int, while the query filters it against quoted text
            /// bounds.
            /// </summary>
            public virtual int CODVENDEDOR
            {
                get
                {
                    return ((int)(ChangeType(this["CODVENDEDOR"], typeof(int), true)));
                }
            }
            
            public virtual string NOME
            {
                get
                {
                    return ((string)(ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Not a query column. It is computed by the report from whichever row its Produtos
            /// source is on.
            /// </summary>
            public virtual decimal TOTVLRCOMIS_BRUTO
            {
                get
                {
                    return ((Reports.Report)(this.Dictionary.Report)).GetProdutos_TOTVLRCOMIS_BRUTO();
                }
            }
            
            /// <summary>
            /// Also computed by the report rather than read from the result, combining the
            /// commission rate with DESC_COMISSAO.
            /// </summary>
            public virtual decimal TOTVLRCOMIS_LIQUIDO
            {
                get
                {
                    return ((Reports.Report)(this.Dictionary.Report)).GetProdutos_TOTVLRCOMIS_LIQUIDO();
                }
            }
        }
        
        /// <summary>
        /// Exposes the store code and trade name returned by the Empresa query. Its constructor
        /// differs from the Produtos one only in its names and its fifth argument.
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
