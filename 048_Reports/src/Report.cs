/*
 * Builds the SQL for a Stimulsoft report's two data sources and exposes their columns as typed
 * properties. GetVda_SqlCommand puts the report's date, barcode and PDV range values into one
 * UNION ALL query over sale items, and GetEmpresa_SqlCommand sets a fixed store query.
 * VdaDataSource and EmpresaDataSource wrap the result rows, and each property converts one named
 * column of the current row. Column aliases in the SQL must match the property names for the rows
 * to be read.
 */
namespace Reports
{
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using System;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Data source whose SqlCommand is replaced by GetVda_SqlCommand and whose rows are read
        /// through VdaDataSource's properties.
        /// </summary>
        public VdaDataSource Vda;
        
        public EmpresaDataSource Empresa;
        
        /// <summary>
        /// Turns null into an empty string and doubles every single quote, so O'B becomes O''B and
        /// the quoted literal stays closed where the query intends.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        
        public void GetVda_SqlCommand(object sender, System.EventArgs e)
        {
            VdaDataSource Qry = this.Vda;
            // Dates are written as dd/MM/yyyy, so day 5 of month 3 gives '05/03/' plus the
            // four-digit year. Every range uses >= and <=, so both ends are included. The same
            // filter block appears in all three branches, so a change to one filter must be made
            // in each. The first branch takes items whose sale has no VDAIMPORTACAO row, or
            // imported items with a null IDREF. It sets IDREF to -1 and takes the discount from
            // the item's VLRDESC. The second and third branches take imported items linked to
            // order items. They split on whether the order item's barcode is listed in
            // CDEMBALAGEM. The second takes the discount from the order item and rounds it to two
            // decimals. The third takes it from the sale item. UNION ALL keeps duplicate rows, and
            // every branch must list its columns in the same order.
            Qry.SqlCommand = this.ToString(
                @"(
-- ITENS DE VENDA DIRETA
SELECT
	-1 AS IDREF, ITEM.CODBARRA, ITEM.QTDE,
	CAST(ITEM.PRECOCUSTO AS NUMERIC (15,2)) AS PRECOCUSTO, ITEM.TOTALITEM, PROD.DESCRICAO,
    ITEM.DTMOVTO, ITEM.HREMISSAO, VDA.CODPDV, VDA.COO,  item.VLRDESC AS TOTDESCONTO
	--CAST(ITEM.TOTALITEM * CAST(VDA.VLRDESC/NULLIF(VDA.VLRCOMPRA,0) AS NUMERIC (15,8)) AS NUMERIC (15,2)) AS TOTDESCONTO

FROM
    VDAPDVITEM ITEM
		INNER JOIN CDPRODUTOS PROD ON ITEM.CODBARRA = PROD.CODBARRA
	 	INNER JOIN VDAPDV VDA ON ITEM.IDVDAPDV = VDA.IDVDAPDV

WHERE
	ITEM.CANCELADO = 'N' and
  	VDA.DTMOVTO >= '"+DataInicial.Value.ToString("dd/MM/yyyy")+@"' and
  	VDA.DTMOVTO <= '"+DataFinal.Value.ToString("dd/MM/yyyy")+@"' and
  	ITEM.CODBARRA >='"+SqlText(CodBarraDe.Text)+@"' and
  	ITEM.CODBARRA <='"+SqlText(CodBarraAte.Text)+@"' and
  	VDA.CODPDV >='"+SqlText(PdvDe.Text)+@"' and
  	VDA.CODPDV <='"+SqlText(PdvAte.Text)+@"' AND
	vda.codmovimento= 100 and
 	vda.cancelado='N' and
	vda.tipo>=0 and

(ITEM.IDVDAPDV NOT IN (SELECT VI.IDVDAPDV FROM VDAIMPORTACAO VI) OR 
(ITEM.IDVDAPDV IN (SELECT VI.IDVDAPDV FROM VDAIMPORTACAO VI) AND ITEM.IDREF IS NULL))

UNION ALL

-- ITENS IMPORTADOS DE PEDIDOS COM O IDREF PREENCHIDO QUE NÃO PERTENCEM A EMBALAGENS
SELECT
	ITEM.IDREF AS IDREF, ITEM.CODBARRA, ITEM.QTDE,
	CAST(ITEM.PRECOCUSTO AS NUMERIC (15,2)) AS PRECOCUSTO, ITEM.TOTALITEM, PROD.DESCRICAO,
    ITEM.DTMOVTO, ITEM.HREMISSAO, VDA.CODPDV, VDA.COO,
	CAST(PITEM.VLRDESC AS NUMERIC (15,2)) AS TOTDESCONTO

FROM
    VDAPDVITEM ITEM
		INNER JOIN CDPRODUTOS PROD ON ITEM.CODBARRA = PROD.CODBARRA
	 	INNER JOIN VDAPDV VDA ON ITEM.IDVDAPDV = VDA.IDVDAPDV
	 	INNER JOIN (SELECT DISTINCT VI.IDVDAPDV FROM VDAIMPORTACAO VI INNER JOIN PEDIDO P ON VI.IDREF = P.CODPEDIDO) VI ON ITEM.IDVDAPDV = VI.IDVDAPDV
	 	INNER JOIN PEDIDOITEM PITEM ON PITEM.CODPEDIDOITEM = ITEM.IDREF

WHERE
	ITEM.CANCELADO = 'N' and
  	vda.DTMOVTO >= '"+DataInicial.Value.ToString("dd/MM/yyyy")+@"' and
  	vda.DTMOVTO <= '"+DataFinal.Value.ToString("dd/MM/yyyy")+@"' and
  	ITEM.CODBARRA >='"+SqlText(CodBarraDe.Text)+@"' and
  	ITEM.CODBARRA <='"+SqlText(CodBarraAte.Text)+@"' and
  	VDA.CODPDV >='"+SqlText(PdvDe.Text)+@"' and
  	VDA.CODPDV <='"+SqlText(PdvAte.Text)+@"' and
	vda.codmovimento= 100 and
 	vda.cancelado='N' and
	vda.tipo>=0 and
PITEM.CODBARRA NOT IN (SELECT CODBARRA_EMBALAGEM FROM CDEMBALAGEM)

UNION ALL

-- ITENS IMPORTADOS DE PEDIDOS COM O IDREF PREENCHIDO QUE PERTENCEM A EMBALAGENS
SELECT
	ITEM.IDREF AS IDREF, ITEM.CODBARRA, ITEM.QTDE,
	CAST(ITEM.PRECOCUSTO AS NUMERIC (15,2)) AS PRECOCUSTO, ITEM.TOTALITEM, PROD.DESCRICAO,
    ITEM.DTMOVTO, ITEM.HREMISSAO, VDA.CODPDV, VDA.COO, item.VLRDESC AS TOTDESCONTO
    --CAST(ITEM.TOTALITEM * (PITEM.PERDESC / 100) AS NUMERIC (15,2)) AS TOTDESCONTO

FROM
    VDAPDVITEM ITEM
		INNER JOIN CDPRODUTOS PROD ON ITEM.CODBARRA = PROD.CODBARRA
	 	INNER JOIN VDAPDV VDA ON ITEM.IDVDAPDV = VDA.IDVDAPDV
	 	INNER JOIN (SELECT DISTINCT VI.IDVDAPDV FROM VDAIMPORTACAO VI INNER JOIN PEDIDO P ON VI.IDREF = P.CODPEDIDO) VI ON ITEM.IDVDAPDV = VI.IDVDAPDV
	 	INNER JOIN PEDIDOITEM PITEM ON PITEM.CODPEDIDOITEM = ITEM.IDREF

WHERE
	ITEM.CANCELADO = 'N' and
  	vda.DTMOVTO >= '"+DataInicial.Value.ToString("dd/MM/yyyy")+@"' and
  	vda.DTMOVTO <= '"+DataFinal.Value.ToString("dd/MM/yyyy")+@"' and
  	ITEM.CODBARRA >='"+SqlText(CodBarraDe.Text)+@"' and
  	ITEM.CODBARRA <='"+SqlText(CodBarraAte.Text)+@"' and
  	VDA.CODPDV >='"+SqlText(PdvDe.Text)+@"' and
  	VDA.CODPDV <='"+SqlText(PdvAte.Text)+@"' and
	vda.codmovimento= 100 and
 	vda.cancelado='N' and
	vda.tipo>=0 and
PITEM.CODBARRA IN (SELECT CODBARRA_EMBALAGEM FROM CDEMBALAGEM)
)");
        }
        
        /// <summary>
        /// Sets a query with no parameters, returning each store's code and name.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            EmpresaDataSource Qry = this.Empresa;
            Qry.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA\n";
        }
        
        /// <summary>
        /// Typed rows for the Vda query. Each property below reads one column of the current row by
        /// name and converts it with StiReport.ChangeType.
        /// </summary>
        public class VdaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Uses the same connection name as EmpresaDataSource. The two differ only in the fifth
            /// base argument, false here and true there.
            /// </summary>
            public VdaDataSource() : 
                    base("LanveNexConnection", "Vda", "Vda", "", false, false, 30)
            {
            }
            
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Quantity column; the query reads it straight from VDAPDVITEM.QTDE.
            /// </summary>
            public virtual decimal QTDE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The query casts this to NUMERIC(15,2) in every branch, so the value has at most two
            /// decimal places.
            /// </summary>
            public virtual decimal PRECOCUSTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALITEM
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Emission time column, read as a TimeSpan rather than a DateTime.
            /// </summary>
            public virtual System.TimeSpan HREMISSAO
            {
                get
                {
                    return ((System.TimeSpan)(StiReport.ChangeType(this["HREMISSAO"], typeof(System.TimeSpan), true)));
                }
            }
            
            /// <summary>
            /// The query filters this column against quoted text built from PdvDe and PdvAte.
            /// </summary>
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual int COO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["COO"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The source depends on the branch: the sale item's VLRDESC in the first and third
            /// branches, and the order item's rounded VLRDESC in the second.
            /// </summary>
            public virtual decimal TOTDESCONTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTDESCONTO"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Holds -1 for rows from the first branch and the order item's code for imported rows.
            /// </summary>
            public virtual int IDREF
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IDREF"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed rows for the store query, with one property for each of its two columns.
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
