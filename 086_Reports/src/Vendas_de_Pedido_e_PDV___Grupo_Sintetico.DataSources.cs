/*
 * Defines the report's two SQL data sources and the handlers that fill in their queries. Produtos
 * receives totals of quantity, cost and sales for each genre and group, summed from order items
 * and from point-of-sale items. Empresa reads the store code and trade name.
 * GetProdutos_SqlCommand reads the two date pickers and the four range text boxes, writes the SQL
 * text and rebuilds the parameter list, so it has to run before Produtos is queried.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Security.Permissions;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;

    public partial class Vendas_de_Pedido_e_PDV___Grupo_Sintetico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Row shape of the summary query. Each property reads the column of the same name from the
        /// current row and converts it to the declared type with ChangeType.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The SQL text starts empty here and is set later by GetProdutos_SqlCommand.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            
            public virtual System.Int32 CODGENERO
            {
                get
                {
                    return (System.Int32)Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(System.Int32), true);
                }
            }
            
            public virtual System.Int32 CODGRUPO
            {
                get
                {
                    return (System.Int32)Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(System.Int32), true);
                }
            }
            
            public virtual System.String GRUPO
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(System.String), true);
                }
            }
            
            public virtual System.Decimal TOTALCUSTO
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUSTO"], typeof(System.Decimal), true);
                }
            }
            
            public virtual System.Decimal TOTALVENDA
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALVENDA"], typeof(System.Decimal), true);
                }
            }
            
            public virtual System.Decimal TOTALQTDE
            {
                get
                {
                    return (System.Decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALQTDE"], typeof(System.Decimal), true);
                }
            }
            
            public virtual System.String GENERO
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["GENERO"], typeof(System.String), true);
                }
            }
        }
        
        /// <summary>
        /// Store header source with two text columns, read the same way as in Produtos.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Its fixed query is assigned in GetEmpresa_SqlCommand. It differs from the Produtos
            /// constructor only in the fifth argument.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            public virtual System.String CODLOJA
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(System.String), true);
                }
            }
            
            public virtual System.String FANTASIA
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(System.String), true);
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The derived table unions two branches, each grouped by genre and group. The first takes
        /// order items whose order status is not 'CA'. The second takes point-of-sale items that
        /// are not cancelled and have no matching VDAIMPORTACAO row, which is what the left join
        /// plus IS NULL test selects. The outer query sums the two branches, so a group with 3
        /// units on orders and 2 at the point of sale comes out as one row with TOTALQTDE 5.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Both branches compare against dates written as dd/MM/yyyy text. Only the order
            // branch uses the @ parameters for the genre and group ranges. The point-of-sale
            // branch embeds the text box values as quoted literals after passing them through
            // EscapeSql.
            Produtos.SqlCommand = 
                this.ToString(@"SELECT	
	TOTAL.CODGENERO, TOTAL.GENERO, TOTAL.CODGRUPO, TOTAL.GRUPO,
	SUM(TOTAL.TOTALQTDE) AS TOTALQTDE, SUM(TOTAL.TOTALCUSTO) AS TOTALCUSTO, SUM(TOTAL.TOTALVENDA) AS TOTALVENDA
	FROM
(
SELECT	
	ITEM.CODGENERO, GE.DESCRICAO AS GENERO, ITEM.CODGRUPO, GR.GRUPO,
	SUM(ITEM.QTDE) AS TOTALQTDE,
	SUM(CAST(ITEM.PRECOCUST*ITEM.QTDE AS NUMERIC(15,4))) AS TOTALCUSTO,
		SUM(ITEM.TOTALITEM) AS TOTALVENDA
	FROM 
	    PEDIDO PED
		INNER JOIN PEDIDOITEM ITEM ON PED.CODPEDIDO = ITEM.CODPEDIDO
		INNER JOIN CDGENEROS GE ON ITEM.CODGENERO = GE.CODGENERO
		INNER JOIN CDGRUPOS GR ON ITEM.CODGRUPO = GR.CODGRUPO AND GR.CODGENERO = GE.CODGENERO		
	WHERE
		PED.STATUS <> 'CA' AND
		ITEM.CODGENERO >= @GENERODE AND ITEM.CODGENERO <= @GENEROATE AND
		ITEM.CODGRUPO >= @GRUPODE AND ITEM.CODGRUPO <= @GRUPOATE AND
		PED.DTEMISSAO >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' AND
		PED.DTEMISSAO <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"'
	GROUP BY
		ITEM.CODGENERO, GE.DESCRICAO, ITEM.CODGRUPO, GR.GRUPO

	UNION ALL

SELECT	
	ITEM.CODGENERO,GE.DESCRICAO AS GENERO, ITEM.CODGRUPO, GR.GRUPO,		
	SUM(ITEM.QTDE) AS TOTALQTDE,
	SUM(CAST(ITEM.PRECOCUSTO*ITEM.QTDE AS NUMERIC(15,4))) AS TOTALCUSTO,
		SUM(ITEM.TOTALITEM) AS TOTALVENDA
	FROM
		VDAPDVITEM ITEM
		INNER JOIN CDGENEROS GE ON ITEM.CODGENERO = GE.CODGENERO
		INNER JOIN CDGRUPOS GR ON ITEM.CODGRUPO = GR.CODGRUPO AND GR.CODGENERO = GE.CODGENERO
		LEFT JOIN VDAIMPORTACAO IMP ON ITEM.IDVDAPDV = IMP.IDVDAPDV
	WHERE
		ITEM.CANCELADO = 'N' AND
		ITEM.CODGENERO >= '" + EscapeSql(GeneroDe.Text) + @"' AND
		ITEM.CODGENERO <= '" + EscapeSql(GeneroAte.Text) + @"' AND
		ITEM.CODGRUPO >= '" + EscapeSql(GrupoDe.Text) + @"' AND
		ITEM.CODGRUPO <= '" + EscapeSql(GrupoAte.Text) + @"' AND
		ITEM.DTMOVTO >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' AND
		ITEM.DTMOVTO <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' AND
		IMP.IDVDAPDV IS NULL
	GROUP BY
		ITEM.CODGENERO, GE.DESCRICAO, ITEM.CODGRUPO, GR.GRUPO
) TOTAL
GROUP BY
	TOTAL.CODGENERO, TOTAL.GENERO, TOTAL.CODGRUPO, TOTAL.GRUPO
ORDER BY
	TOTAL.CODGENERO, TOTAL.GENERO, TOTAL.CODGRUPO, TOTAL.GRUPO");
            // Clearing first stops repeated runs from stacking duplicate parameters.
            Produtos.Parameters.Clear();
            // Each range bound goes through Code, so a blank box becomes 0.
            Produtos.Parameters.Add(new Stimulsoft.Report.Dictionary.StiDataParameter("@GENERODE", Code(GeneroDe.Text)));
            Produtos.Parameters.Add(new Stimulsoft.Report.Dictionary.StiDataParameter("@GENEROATE", Code(GeneroAte.Text)));
            Produtos.Parameters.Add(new Stimulsoft.Report.Dictionary.StiDataParameter("@GRUPODE", Code(GrupoDe.Text)));
            Produtos.Parameters.Add(new Stimulsoft.Report.Dictionary.StiDataParameter("@GRUPOATE", Code(GrupoAte.Text)));
        }

        /// <summary>
        /// Null, empty or whitespace-only text gives 0. Any other text goes to int.Parse, so "12"
        /// gives 12 and non-numeric text throws a FormatException.
        /// </summary>
        private static int Code(string text)
        {
            return string.IsNullOrWhiteSpace(text) ? 0 : int.Parse(text);
        }

        /// <summary>
        /// Fixed query over every row of EMPRESA, with no filter.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
    }
}
