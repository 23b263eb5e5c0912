/*
 * Defines two SQL-backed data sources for a Stimulsoft report, plus the handlers that set their
 * query text. The Vda source exposes typed accessors for each row of sales figures summed per
 * product and operator. GetVda_SqlCommand rebuilds the Vda query from the report's date, barcode,
 * PDV and operator bounds each time it is called. The Empresa source reads the store code and
 * trade name with a fixed query. Both handlers write into the objects held by the report's Vda and
 * Empresa members, so those members must be set before either handler runs.
 */
#region Using directives

using System;
using System.Drawing.Printing;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Chart;

#endregion

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {

        #region Class Report.VdaDataSource
        /// <summary>
        /// Data source for the aggregated sales query; its SQL text starts empty and is supplied by
        /// GetVda_SqlCommand.
        /// </summary>
        public class VdaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds to the LanveNexConnection connection under the name and alias Vda. It differs
            /// from EmpresaDataSource only in the first boolean (false here) and the last argument
            /// (600 here, 30 there).
            /// </summary>
            public VdaDataSource() : 
                    base("LanveNexConnection", "Vda", "Vda", "", false, false, 600)
            {
            }



            #region Table columns preview
            #endregion


            #region Table columns
            #region Column CODBARRA
            public virtual string CODBARRA
            {
                get
                {
                    // Each column accessor reads the named field of the current row and converts
                    // it to the property's type through ChangeType; the other columns follow the
                    // same pattern.
                    return (string)ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }
            #endregion
            #region Column QTDE
            public virtual decimal QTDE
            {
                get
                {
                    return (decimal)ChangeType(this["QTDE"], typeof(decimal), true);
                }
            }
            #endregion
            #region Column PRECOCUSTO
            public virtual decimal PRECOCUSTO
            {
                get
                {
                    return (decimal)ChangeType(this["PRECOCUSTO"], typeof(decimal), true);
                }
            }
            #endregion
            #region Column DESCRICAO
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
            #endregion
            #region Column TOTDESCONTO
            public virtual decimal TOTDESCONTO
            {
                get
                {
                    return (decimal)ChangeType(this["TOTDESCONTO"], typeof(decimal), true);
                }
            }
            #endregion
            #region Column TOTALCUSTO
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return (decimal)ChangeType(this["TOTALCUSTO"], typeof(decimal), true);
                }
            }
            #endregion
            #region Column TOTALVENDA
            public virtual decimal TOTALVENDA
            {
                get
                {
                    return (decimal)ChangeType(this["TOTALVENDA"], typeof(decimal), true);
                }
            }
            #endregion
            #region Column MARCONTR
            public virtual decimal MARCONTR
            {
                get
                {
                    return (decimal)ChangeType(this["MARCONTR"], typeof(decimal), true);
                }
            }
            #endregion
            #region Column ESTOATU
            /// <summary>
            /// Nullable, unlike the other numeric columns, so a product with no stock value can
            /// come back as null.
            /// </summary>
            public virtual System.Nullable<decimal> ESTOATU
            {
                get
                {
                    return (System.Nullable<decimal>)ChangeType(this["ESTOATU"], typeof(System.Nullable<decimal>), true);
                }
            }
            #endregion
            #region Column NOME
            public virtual string NOME
            {
                get
                {
                    return (string)ChangeType(this["NOME"], typeof(string), true);
                }
            }
            #endregion
            #region Column CODOPER
            public virtual int CODOPER
            {
                get
                {
                    return (int)ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            #endregion
            #endregion
        }
        #endregion

        #region Class Report.EmpresaDataSource
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }



            #region Table columns preview
            #endregion


            #region Table columns
            #region Column CODLOJA
            public virtual string CODLOJA
            {
                get
                {
                    return (string)ChangeType(this["CODLOJA"], typeof(string), true);
                }
            }
            #endregion
            #region Column FANTASIA
            public virtual string FANTASIA
            {
                get
                {
                    return (string)ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
            #endregion
            #endregion
        }
        #endregion
        #region ExpressionMethod
        /// <summary>
        /// Builds the Vda query from the report's filter inputs. Every bound is inclusive at both
        /// ends: for example, CodBarraDe "100" and CodBarraAte "199" keep only barcodes from "100"
        /// to "199" inclusive.
        /// </summary>
        public void GetVda_SqlCommand(object sender, System.EventArgs e)
        {
            Report.VdaDataSource dataSource = this.Vda;
            // NULLIF turns a zero VLRCOMPRA into NULL, which avoids a divide-by-zero. SUM skips
            // those NULL terms, so sales with a zero total add nothing to TOTDESCONTO or MARCONTR.
            // The sale discount is shared out in proportion to each item's total. For example, an
            // item totalling 50 in a sale of 200 with a discount of 20 gets 50 × 20/200 = 5 of
            // discount. With 3 units at cost 10, its margin is 50 − 5 − 30 = 15. Dates are
            // inserted as dd/MM/yyyy text, so the database must accept that format. Text bounds
            // pass through EscapeSqlLiteral before being placed between quotes.
            dataSource.SqlCommand = ((Stimulsoft.Report.StiReport)(this)).@ToString("SELECT\r\n" +
            "	OPER.CODOPER, OPER.NOME,ITEM.CODBARRA, \r\n" +
            "	Cast(Sum(ITEM.QTDE) as numeric (15,2)) AS QTDE,\r\n" +
            "	Cast(Sum(ITEM.QTDE * ITEM.PRECOCUSTO) as numeric (15,2)) AS TOTALCUSTO, \r\n" +
            "	Cast(Sum(ITEM.TOTALITEM) as numeric (15,2)) as TotalVenda, \r\n" +
            "	PROD.DESCRICAO,PROD.ESTOATU,\r\n" +
            "	Cast(SUM(ITEM.TOTALITEM * (VDA.VLRDESC/NULLIF(VDA.VLRCOMPRA,0))) as numeric (15,2)) AS TOTDESCONTO,\r\n" +
            "	Cast(SUM(ITEM.TOTALITEM - (ITEM.TOTALITEM * (VDA.VLRDESC/NULLIF(VDA.VLRCOMPRA,0))) - (ITEM.PRECOCUSTO * ITEM.QTDE)) as numeric (15,2)) AS MARCONTR\r\n" +
            "\r\n" +
            "FROM\r\n" +
            "    VDAPDVITEM ITEM\r\n" +
            "		INNER JOIN CDPRODUTOS PROD ON ITEM.CODBARRA = PROD.CODBARRA\r\n" +
            "	 	INNER JOIN VDAPDV VDA ON ITEM.IDVDAPDV = VDA.IDVDAPDV\r\n" +
            "        INNER JOIN CDOPERADORES OPER ON OPER.CODOPER = VDA.CODOPER\r\n" +
            "\r\n" +
            "WHERE\r\n" +
            "	ITEM.CANCELADO = \'N\' and\r\n" +
            "  	VDA.DTMOVTO >= \'") + this.DataInicial.Value.ToString("dd/MM/yyyy") + "\' and\r\n" +
            "  	VDA.DTMOVTO <= \'" + this.DataFinal.Value.ToString("dd/MM/yyyy") + "\' and\r\n" +
            "  	ITEM.CODBARRA >=\'" + EscapeSqlLiteral(this.CodBarraDe.Text) + "\' and\r\n" +
            "  	ITEM.CODBARRA <=\'" + EscapeSqlLiteral(this.CodBarraAte.Text) + "\' and\r\n" +
            "  	VDA.CODPDV >=\'" + EscapeSqlLiteral(this.PdvDe.Text) + "\' and\r\n" +
            "  	VDA.CODPDV <=\'" + EscapeSqlLiteral(this.PdvAte.Text) + "\' and\r\n" +
            "	VDA.CODOPER >=\'" + EscapeSqlLiteral(this.OperDe.Text) + "\' and\r\n" +
            "  	VDA.CODOPER <=\'" + EscapeSqlLiteral(this.OperAte.Text) + "\' and\r\n" +
            "	VDA.CODMOVIMENTO = 100 AND VDA.CANCELADO = \'N\' AND \r\n" +
            "	VDA.TIPO >= 0\r\n" +
            "\r\n" +
            "group by \r\n" +
            "	ITEM.CODBARRA,OPER.CODOPER, OPER.NOME, PROD.DESCRICAO,PROD.ESTOATU\r\n" +
            "\r\n" +
            "";
        }

        /// <summary>
        /// Gives the Empresa source a fixed query with no parameters, returning the CODLOJA and
        /// FANTASIA columns.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Report.EmpresaDataSource dataSource = this.Empresa;
            dataSource.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. A null input returns null, and C# concatenates that as an empty
        /// string, so the bound becomes ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion
    }
}
