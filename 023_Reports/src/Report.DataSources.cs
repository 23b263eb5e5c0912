/*
 * Defines the typed row sources of a report and the handlers that write their SQL text.
 * ProdutosDataSource and EmpresaDataSource are built with an empty command text. Each exposes its
 * result columns as typed properties read from the current row through the source's indexer.
 * GetProdutos_SqlCommand builds a per-seller sales and commission query whose date and seller
 * bounds come from the report's DataInicial, DataFinal, VendedorDe and VendedorAte members.
 * GetEmpresa_SqlCommand sets a fixed query on EMPRESA. Each handler must set SqlCommand before its
 * source is queried, because the constructors leave it empty.
 */
using System;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using System.Collections.Generic;
using Stimulsoft.Base;
using Stimulsoft.Report.Dialogs;

namespace Reports
{
    /// <summary>
    /// Represents a class for reports.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region Datasource Classes

        
	    /// <summary>
	    /// Represents a class of datasource Produtos.
	    /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            #region IProxy

            #region Properties
            /// <summary>
            /// Every property below follows one pattern: it reads the column of the same name from
            /// the current row and converts it with ChangeType. A column renamed or dropped in the
            /// query must be changed in the indexer string too.
            /// </summary>
            public virtual int CODVENDEDOR
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true);
                }
            }            
            /// <summary>
            /// Sum of item totals before any surcharge or discount share is applied.
            /// </summary>
            public virtual decimal TOTVENDBRUTA
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVENDBRUTA"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// Net sales: each item's total, plus its share of the sale's surcharge, minus its
            /// share of the sale's discount.
            /// </summary>
            public virtual decimal TOTVENDALIQ
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVENDALIQ"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// Commission on the net sales at each item's COMISSAO percentage, summed per seller.
            /// </summary>
            public virtual decimal TOTCOMIS_BRUTO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTCOMIS_BRUTO"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// The part of the gross commission left after the DESC_COMISSAO percentage is taken
            /// off, cast to two decimals after summing.
            /// </summary>
            public virtual decimal TOTCOMIS_LIQ
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTCOMIS_LIQ"], typeof(decimal), true);
                }
            }
            public virtual decimal TOTACRES
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true);
                }
            }
            public virtual decimal TOTDESC
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true);
                }
            }
            public virtual string NOME
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true);
                }
            }
            /// <summary>
            /// The part of the gross commission removed by DESC_COMISSAO. TOTCOMIS_LIQ plus
            /// DESC_FORMA gives TOTCOMIS_BRUTO, apart from the separate two-decimal casts.
            /// </summary>
            public virtual decimal DESC_FORMA
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["DESC_FORMA"], typeof(decimal), true);
                }
            }
            #endregion

            #region Constructors
            /// <summary>
            /// Produtos is bound to LanveNexConnection with an empty command text; the query is
            /// supplied at run time by GetProdutos_SqlCommand.
            /// </summary>
            public ProdutosDataSource() :
                base(
                    "LanveNexConnection",
                    "Produtos",
                    "Produtos",
                    @"",
                    false,
                    false,
                    30)
            {
            }
            #endregion

            #endregion
        }
        #endregion

        /// <summary>
        /// Each item gets the sale's surcharge and discount in proportion to its total over
        /// VLRCOMPRA. For example, an item of 100 in a sale with VLRCOMPRA 200, VLRACRES 10 and
        /// VLRDESC 20 gets 5.00 added and 10.00 taken off, giving 95.00 net. At COMISSAO 5 that is
        /// 4.75 gross commission, and DESC_COMISSAO 10 splits it into 4.275 and 0.475 before
        /// casting.
        /// </summary>
        public void  GetProdutos_SqlCommand(object sender, EventArgs e)
        {
            // NULLIF turns a zero VLRCOMPRA into NULL, so the whole net expression for that item
            // is NULL and SUM skips it. Such items still count in TOTVENDBRUTA, which uses the raw
            // TOTALITEM. The dates are written as dd/MM/yyyy text literals. The seller bounds are
            // compared as quoted text, with null text taken as empty and single quotes doubled so
            // the value stays inside its literal.
            Produtos.SqlCommand =
                @"
                      SELECT
	                ITEM.CODVENDEDOR,
                    SUM(ITEM.TOTALITEM) AS TOTVENDBRUTA,
                  SUM(CAST(ITEM.TOTALITEM AS DECIMAL(15,2)) +
                  CAST(ITEM.TOTALITEM*(VDA.VLRACRES / NULLIF(VDA.VLRCOMPRA,0)) AS DECIMAL(15,2)) -
                  CAST((ITEM.TOTALITEM*(VDA.VLRDESC / NULLIF(VDA.VLRCOMPRA,0))) AS DECIMAL(15,2))) AS TOTVENDALIQ,
                  SUM((CAST(ITEM.TOTALITEM AS DECIMAL(15,2)) +
                  CAST((ITEM.TOTALITEM*(VDA.VLRACRES / NULLIF(VDA.VLRCOMPRA,0)))AS DECIMAL(15,2)) -
                  CAST((ITEM.TOTALITEM*(VDA.VLRDESC / NULLIF(VDA.VLRCOMPRA,0)))AS DECIMAL(15,2))) *
                  CAST((ITEM.COMISSAO/100) AS DECIMAL(15,4))) AS TOTCOMIS_BRUTO,
                  CAST(SUM((CAST(ITEM.TOTALITEM AS DECIMAL(15,2)) +
                            CAST((ITEM.TOTALITEM*(VDA.VLRACRES / NULLIF(VDA.VLRCOMPRA,0)))AS DECIMAL(15,2)) -
                            CAST((ITEM.TOTALITEM*(VDA.VLRDESC / NULLIF(VDA.VLRCOMPRA,0)))AS DECIMAL(15,2))) *
                            CAST(ITEM.COMISSAO/100 AS DECIMAL(15,4)) *
                            CAST(1-DESC_COMISSAO/100 AS DECIMAL(15,6)) ) AS DECIMAL (15,2)) AS TOTCOMIS_LIQ,
                  SUM(CAST((ITEM.TOTALITEM*(VDA.VLRACRES / NULLIF(VDA.VLRCOMPRA,0)))AS DECIMAL(15,2))) AS TOTACRES,
          SUM(CAST((ITEM.TOTALITEM*(VDA.VLRDESC / NULLIF(VDA.VLRCOMPRA,0)))AS DECIMAL(15,2))) AS TOTDESC,
                  CAST(SUM((CAST(ITEM.TOTALITEM AS DECIMAL(15,2)) +
                            CAST((ITEM.TOTALITEM*(VDA.VLRACRES / NULLIF(VDA.VLRCOMPRA,0)))AS DECIMAL(15,2)) -
                            CAST((ITEM.TOTALITEM*(VDA.VLRDESC / NULLIF(VDA.VLRCOMPRA,0)))AS DECIMAL(15,2))) *
                            CAST(ITEM.COMISSAO/100 AS DECIMAL(15,4)) *
                            CAST(DESC_COMISSAO/100 AS DECIMAL(15,6)) ) AS DECIMAL (15,2)) AS DESC_FORMA,
			COL.NOME
            FROM
	                VDAPDVITEM ITEM
            INNER JOIN
                  VDAPDV VDA ON
	                  VDA.IDVDAPDV = ITEM.IDVDAPDV
            INNER JOIN
                  CDPRODUTOS PROD ON
	                  PROD.CODBARRA = ITEM.CODBARRA	  	 
            INNER JOIN
                  CDVENDEDORES VEND ON
	                  VEND.CODVENDEDOR = ITEM.CODVENDEDOR	  
            INNER JOIN
                  CDCOLABORADORES COL ON
	                  COL.IDCDCOLABORADORES = VEND.IDCDCOLABORADORES
	  
            WHERE
                 ITEM.CANCELADO = 'N' AND
                 ITEM.DTEMISSAO >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' AND
                 ITEM.DTEMISSAO <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' AND
                 ITEM.CODVENDEDOR >= '" + (VendedorDe.Text ?? "").Replace("'", "''") + @"' AND
                 ITEM.CODVENDEDOR <= '" + (VendedorAte.Text ?? "").Replace("'", "''") + @"'
	 
            GROUP BY
	                ITEM.CODVENDEDOR, COL.NOME
            ";

        }

        /// <summary>
        /// Same event-handler shape as GetProdutos_SqlCommand, but with no parameters to read.
        /// </summary>
        public void  GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            // There is no WHERE clause, so every EMPRESA row is returned.
            Empresa.SqlCommand = 
                @"SELECT CODLOJA,FANTASIA FROM EMPRESA ";
        }

		#region  Datasource - class
	    /// <summary>
	    /// Represents a class of datasource Empresa.
	    /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            #region IProxy

            #region Properties
            /// <summary>
            /// The store code is read as a string, unlike the integer CODVENDEDOR of Produtos.
            /// </summary>
            public virtual string CODLOJA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true);
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
            #endregion

            #region Constructors
            /// <summary>
            /// Uses the same connection name, empty command text and final argument as Produtos.
            /// The only difference is the first boolean argument, which is true here.
            /// </summary>
            public EmpresaDataSource() :
                base(
                    "LanveNexConnection",
                    "Empresa",
                    "Empresa",
                    @"",
                    true,
                    false,
                    30)
            {
            }
            #endregion

            #endregion
        }
		#endregion

	}
}
