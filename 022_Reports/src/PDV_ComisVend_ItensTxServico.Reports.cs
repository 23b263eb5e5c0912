/*
 * Builds the SQL for the data sources of a seller commission report on service-fee items, and
 * gives typed access to their rows. Each Get..._SqlCommand handler assigns the query text for its
 * source. The main Produtos query is assembled from the dialog's date, seller, genre, group and
 * barcode range values, with text values passed through EscapeSql first. The three lookup queries
 * feed pick lists that start with a zero-coded placeholder row, and Empresa supplies the store
 * code and trade name.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Assigns the Produtos query from the current dialog values, so it must run after those
        /// values are set. Every range is inclusive at both ends, and only non-cancelled items on
        /// sales with codcomanda above zero are kept. The grouping includes item.idvdapdv, so each
        /// row covers one seller, one sale and one product rather than one product overall.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // vlrcomissao applies the product rate to each net item total, so a net of 50.00 at
            // perctaxa_serv 10 gives 5.00. The reported perctaxa_serv comes from the CASE instead:
            // with discounts of 3.00 and surcharges of 3.00 it is 0, and with discounts of 2.00
            // and surcharges of 3.00 it stays 10. vlrcomissao does not read that CASE. The dates
            // are spliced in as dd/MM/yyyy text inside quotes, and each text range bound is quoted
            // after EscapeSql.
            this.Produtos.SqlCommand = this.ToString("select\r\n     item.codbarra,\r\n\tsum(item.totalitem) as vendaBruta,\r\n\tsum(i" +
                    "tem.VLRDESC) as desconto,\r\n\tsum(item.VLRACRES) as acrescimo,\r\n\tsum(item.TOTALITEMLIQ" +
                    ") as vendaliquida,\r\n     sum(item.qtde) as totalqtde,\r\n\t sum(item.totalitemliq * " +
                    "(prod.perctaxa_serv/100)) as vlrcomissao,\r\n\t prod.descricao as produto, prod." +
                    "unidade, item.codvendedor,\r\n\tCASE\t \r\n        WHEN sum(item.VLRDESC) >= sum(ite" +
                    "m.VLRACRES) THEN 0         \r\n\t\tELSE prod.perctaxa_serv\r\n     END AS perctaxa_serv" +
                    ",\r\n\t col.nome\r\n  from\r\n     vdapdvitem item\r\n\r\ninner join vdapdv vda on" +
                    "\r\n      vda.idvdapdv = item.idvdapdv\r\n\r\ninner join\r\n      cdprodutos prod on\r" +
                    "\n\t  prod.codbarra = item.codbarra\r\n\t  \t \r\ninner join\r\n      cdvendedores vend o" +
                    "n\r\n\t  vend.codvendedor = item.codvendedor\r\n\t  \r\ninner join\r\n      cdcolaboradores" +
                    " col on\r\n\t  col.idcdcolaboradores = vend.idcdcolaboradores\r\n\t  \r\nwhere\r\n      " +
                    "   item.cancelado = \'N\' and\r\n     vda.dtmovto >= \'") + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + this.ToString("\' and\r\n     vda.dtmovto <= \'") + this.ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + this.ToString("\' and\r\n     item.codvendedor >= \'") + this.ToString(EscapeSql(VendedorDe.Text)) + this.ToString("\' and\r\n     item.codvendedor <= \'") + this.ToString(EscapeSql(VendedorAte.Text)) + this.ToString("\' and\r\n\t vda.codcomanda > 0 and\r\n\t \tITEM.CODGENERO >= \'") + this.ToString(EscapeSql(GeneroDe.Text)) + this.ToString("\' and\r\n\tITEM.CODGENERO <= \'") + this.ToString(EscapeSql(GeneroAte.Text)) + this.ToString("\' and\r\n\tITEM.CODGRUPO >= \'") + this.ToString(EscapeSql(GrupoDe.Text)) + this.ToString("\' and\r\n\tITEM.CODGRUPO <= \'") + this.ToString(EscapeSql(GrupoAte.Text)) + this.ToString("\' and\r\n\t  \tITEM.CODBARRA >=\'") + this.ToString(EscapeSql(CodBarraDe.Text)) + this.ToString("\' and\r\n  \tITEM.CODBARRA <=\'") + this.ToString(EscapeSql(CodBarraAte.Text)) + this.ToString("\' \r\n\t \r\ngroup by\r\n     item.codvendedor, item.idvdapdv, item.codbarra" +
                    ", prod.descricao, prod.unidade,\r\n\t prod.perctaxa_serv, col.nome");
        }

        /// <summary>
        /// Doubles every single quote so that a value spliced between quotes stays one SQL string
        /// literal; for example, O'Neil becomes O''Neil. A null input is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Has no filter or ordering, so every EMPRESA row is returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        /// <summary>
        /// The first row is a fixed placeholder with code 0, and the ORDER BY on CODIGO keeps it
        /// first only while no seller code is below zero. Only sellers with INATIVO = 'N' are
        /// listed, and the inner join drops any seller with no matching collaborator row. Each
        /// description reads as the code, then " - ", then the collaborator name.
        /// </summary>
        public void GetLstVendedores_SqlCommand(object sender, System.EventArgs e)
        {
            this.LstVendedores.SqlCommand = this.ToString("SELECT 0 AS CODIGO, \'Selecione o vendedor\' AS DESCRICAO\r\nUNION ALL\r\nSELECT\r\n\tCODVENDE" +
                    "DOR AS CODIGO, CONVERT (VARCHAR (MAX), CODVENDEDOR) + \' - \' + CONVERT (VARCHAR (M" +
                    "AX), NOME) AS DESCRICAO\r\n\tFROM\r\n\tCDVENDEDORES V\r\n\t\t\tINNER JOIN CDCOLABORADORES CO" +
                    "L ON V.IDCDCOLABORADORES = COL.IDCDCOLABORADORES\r\n\tWHERE\r\n\t\tV.INATIVO = \'N\'\t\r\n\r\nORDER" +
                    " BY CODIGO\r\n");
        }

        /// <summary>
        /// Has the same shape as the seller list: a code-0 placeholder, then active genres (INATIVO
        /// = 'N') described as the code plus " - " plus DESCRICAO, ordered by code.
        /// </summary>
        public void GetLstGeneros_SqlCommand(object sender, System.EventArgs e)
        {
            this.LstGeneros.SqlCommand = "SELECT 0 AS CODIGO, \'Selecione o gênero\' AS DESCRICAO\r\nUNION ALL\r\nSELECT\r\n\tCODGENERO " +
                    "AS CODIGO, CONVERT (VARCHAR (MAX), CODGENERO) + \' - \' + CONVERT (VARCHAR (MAX), D" +
                    "ESCRICAO) AS DESCRICAO\r\n\tFROM\r\n\tCDGENEROS\r\n\tWHERE\r\n\tINATIVO = \'N\'\t\r\n\r\n\tORDER " +
                    "BY CODIGO\r\n";
        }

        /// <summary>
        /// Has the same shape again for groups, with the description built from CODGRUPO and GRUPO.
        /// </summary>
        public void GetLstGrupos_SqlCommand(object sender, System.EventArgs e)
        {
            this.LstGrupos.SqlCommand = "SELECT 0 AS CODIGO, \'Selecione o grupo\' AS DESCRICAO\r\nUNION ALL\r\nSELECT\r\n\tCODGRUPO AS " +
                    "CODIGO, CONVERT (VARCHAR (MAX), CODGRUPO) + \' - \' + CONVERT (VARCHAR (MAX), GRUPO) " +
                    "AS DESCRICAO\r\n\tFROM\r\n\tCDGRUPOS\r\n\tWHERE\r\n\tINATIVO = \'N\'\t\r\n\r\n\tORDER BY COD" +
                    "IGO\r\n";
        }
        
        /// <summary>
        /// Gives typed access to the Produtos query. Each property reads the current row by a
        /// column name that must match an alias in GetProdutos_SqlCommand, so renaming an alias
        /// there means changing the lookup string here too.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Uses the same connection name as the other sources. Its last argument, the command
            /// timeout, is 600 against 30 for the others, and its fifth argument is false where
            /// theirs is true.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 600)
            {
            }
            
            public virtual string codbarra
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["codbarra"], typeof(string), true)));
                }
            }
            
            public virtual decimal vendaBruta
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vendaBruta"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal desconto
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["desconto"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal acrescimo
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["acrescimo"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal vendaliquida
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vendaliquida"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totalqtde
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totalqtde"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal vlrcomissao
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrcomissao"], typeof(decimal), true)));
                }
            }
            
            public virtual string produto
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["produto"], typeof(string), true)));
                }
            }
            
            public virtual string unidade
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["unidade"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Typed as int, although the query compares item.codvendedor against quoted text
            /// bounds.
            /// </summary>
            public virtual int codvendedor
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["codvendedor"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Holds the CASE result rather than the product's raw rate, so it reads 0 on groups
            /// whose discounts reach their surcharges.
            /// </summary>
            public virtual decimal perctaxa_serv
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["perctaxa_serv"], typeof(decimal), true)));
                }
            }
            
            public virtual string nome
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["nome"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Gives typed access to the Empresa query, exposing its two selected columns as strings.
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
        /// Backs the seller pick list; CODIGO is 0 on the placeholder row, and DESCRICAO carries
        /// the combined code and name text.
        /// </summary>
        public class LstVendedoresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public LstVendedoresDataSource() : 
                    base("LanveNexConnection", "LstVendedores", "LstVendedores", "", true, false, 30)
            {
            }
            
            public virtual int CODIGO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODIGO"], typeof(int), true)));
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
        /// Backs the genre pick list with the same CODIGO and DESCRICAO columns as the seller list.
        /// </summary>
        public class LstGenerosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {

            public LstGenerosDataSource() :
                    base("LanveNexConnection", "LstGeneros", "LstGeneros", "", true, false, 30)
            {
            }

            public virtual int CODIGO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODIGO"], typeof(int), true)));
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
        /// Backs the group pick list, again with CODIGO and DESCRICAO.
        /// </summary>
        public class LstGruposDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {

            public LstGruposDataSource() :
                    base("LanveNexConnection", "LstGrupos", "LstGrupos", "", true, false, 30)
            {
            }

            public virtual int CODIGO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODIGO"], typeof(int), true)));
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
    }
}
#pragma warning restore 1591
