/*
 * Builds and exposes the data for a PDV salesperson commission report with Stimulsoft. Two event
 * handlers write the SQL text for the Produtos and Empresa sources: the Produtos query takes the
 * date range and salesperson range from the report's filter controls, while the Empresa query has
 * no filter. The nested StiSqlSource subclasses read the current row's columns by name and convert
 * them to typed values. Two Produtos columns are not in the query; they are computed by report
 * methods from the current row's net sale and commission rates.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Units;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.CodeDom;
using Stimulsoft.Report.Chart;

namespace Reports
{
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Gross commission is the net sale times the commission percent. For example, with
        /// TOTVENDALIQ 1000 and COMISSAO 5, the result is 1000 × 0.05 = 50.
        /// </summary>
        public decimal GetProdutos_TOTVLRCOMIS_BRUTO()
        {
	        return Produtos.TOTVENDALIQ*(Produtos.COMISSAO/100);
        }

        /// <summary>
        /// Applies the sale's commission discount percent to the gross commission. For example,
        /// with 1000 × 0.05 = 50 and DESC_COMISSAO 10, the result is 50 × (90/100) = 45.
        /// </summary>
        public decimal GetProdutos_TOTVLRCOMIS_LIQUIDO()
        {
	        return Produtos.TOTVENDALIQ*(Produtos.COMISSAO/100)*((100-Produtos.DESC_COMISSAO)/100);
        }
		
        /// <summary>
        /// Rebuilds the query text from the filter values each time it runs, so the text must be
        /// set before Produtos is queried. Quotes in the salesperson text are doubled so they stay
        /// inside the SQL literals. A null Text becomes an empty bound.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, EventArgs e)
		{				
            // Each item's net value is its total plus and minus its share of the sale's surcharge
            // and discount, prorated by TOTALITEM / VLRCOMPRA. For example, item 100 in a sale of
            // 200 with discount 20 gives 100 − 10 = 90. NULLIF turns a zero VLRCOMPRA into NULL
            // instead of a division error. Because the GROUP BY includes IDVDAPDVITEM, each row is
            // a single item and the SUMs cover only that item.
            Produtos.SqlCommand = @"SELECT
	ITEM.CODBARRA,
	SUM(CAST(ITEM.TOTALITEM AS DECIMAL(15,2))+ (CAST(ITEM.TOTALITEM*(VDA.VLRACRES / NULLIF(VDA.VLRCOMPRA,0)) AS DECIMAL(15,2))) - CAST((ITEM.TOTALITEM*(VDA.VLRDESC / NULLIF(VDA.VLRCOMPRA,0))) AS DECIMAL(15,2))) AS TOTVENDALIQ,
	SUM(ITEM.QTDE) AS TOTALQTDE,
	SUM(ITEM.TOTALITEM) AS TOTBRUTO,
	SUM(CAST((ITEM.TOTALITEM*(VDA.VLRACRES / NULLIF(VDA.VLRCOMPRA,0)))AS DECIMAL(15,2))) AS TOTVLRACRES,
	SUM(CAST((ITEM.TOTALITEM*(VDA.VLRDESC / NULLIF(VDA.VLRCOMPRA,0)))AS DECIMAL(15,2))) AS TOTVLRDESC,
    CAST(ITEM.COMISSAO AS DECIMAL(15,4)) AS COMISSAO,
    CAST(VDA.DESC_COMISSAO AS DECIMAL(15,2)) AS DESC_COMISSAO,
    PROD.DESCRICAO AS PRODUTO, PROD.UNIDADE, ITEM.CODVENDEDOR,
    COL.NOME, CLI.FANTASIA AS CLIENTE, VDA.CODCLI,
	CAST(ITEM.TOTALITEM * CAST(VDA.VLRACRES/NULLIF(VDA.VLRCOMPRA,0) AS NUMERIC (15,8)) AS NUMERIC (15,2)) AS TOTACRESCIMO,
	CAST(ITEM.TOTALITEM * CAST(VDA.VLRDESC/NULLIF(VDA.VLRCOMPRA,0) AS NUMERIC (15,8)) AS NUMERIC (15,2)) AS TOTDESCONTO,
	VDA.DHEMISSAO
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
INNER JOIN
	  CDCLIENTES CLI ON
	  VDA.CODCLI = CLI.CODCLI
WHERE
     ITEM.CANCELADO='N' and
     ITEM.DTEMISSAO>='" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
     ITEM.DTEMISSAO<='" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
     ITEM.CODVENDEDOR >= '" + (VendedorDe.Text ?? "").Replace("'", "''") + @"' and
     ITEM.CODVENDEDOR <= '" + (VendedorAte.Text ?? "").Replace("'", "''") + @"'
GROUP BY
     ITEM.IDVDAPDVITEM, ITEM.CODVENDEDOR, ITEM.CODBARRA, PROD.DESCRICAO, PROD.UNIDADE,
	 ITEM.COMISSAO, VDA.DESC_COMISSAO, COL.NOME,
	 CLI.FANTASIA, VDA.CODCLI, VDA.CODVENDEDOR,
	 ITEM.TOTALITEM,VDA.VLRCOMPRA, VDA.VLRDESC, VDA.VLRACRES, VDA.DHEMISSAO";
        
		}
		
        /// <summary>
        /// Reads every row of EMPRESA with no filter.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
		{				
            Empresa.SqlCommand = @"SELECT CODLOJA,FANTASIA FROM EMPRESA ";
        
		}
		
		/// <summary>
		/// Typed view of the Produtos query result, where each property converts the named column
		/// of the current row.
		/// </summary>
		public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
		/// <summary>
		/// The SQL command is passed empty here and is assigned when GetProdutos_SqlCommand runs.
		/// </summary>
		public ProdutosDataSource() : 
				base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
		{
		}
		public virtual string CODBARRA
		{
			get
			{
				return ((string)(StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
			}
		}
		public virtual decimal TOTVENDALIQ
		{
			get
			{
				return ((decimal)(StiReport.ChangeType(this["TOTVENDALIQ"], typeof(decimal), true)));
			}
		}
		public virtual decimal TOTALQTDE
		{
			get
			{
				return ((decimal)(StiReport.ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
			}
		}
		public virtual decimal TOTBRUTO
		{
			get
			{
				return ((decimal)(StiReport.ChangeType(this["TOTBRUTO"], typeof(decimal), true)));
			}
		}
		public virtual decimal TOTVLRACRES
		{
			get
			{
				return ((decimal)(StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true)));
			}
		}
		public virtual decimal TOTVLRDESC
		{
			get
			{
				return ((decimal)(StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true)));
			}
		}
		public virtual decimal COMISSAO
		{
			get
			{
				return ((decimal)(StiReport.ChangeType(this["COMISSAO"], typeof(decimal), true)));
			}
		}
		public virtual decimal DESC_COMISSAO
		{
			get
			{
				return ((decimal)(StiReport.ChangeType(this["DESC_COMISSAO"], typeof(decimal), true)));
			}
		}
		public virtual string PRODUTO
		{
			get
			{
				return ((string)(StiReport.ChangeType(this["PRODUTO"], typeof(string), true)));
			}
		}
		public virtual string UNIDADE
		{
			get
			{
				return ((string)(StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
			}
		}
		public virtual int CODVENDEDOR
		{
			get
			{
				return ((int)(StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true)));
			}
		}
		public virtual string NOME
		{
			get
			{
				return ((string)(StiReport.ChangeType(this["NOME"], typeof(string), true)));
			}
		}
		/// <summary>
		/// These two columns come from no query field: they call the report's calculation methods,
		/// which read the current Produtos row.
		/// </summary>
		public virtual decimal TOTVLRCOMIS_BRUTO
		{
			get
			{
				return (((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)(this.Dictionary.Report)).GetProdutos_TOTVLRCOMIS_BRUTO());
			}
		}
		public virtual decimal TOTVLRCOMIS_LIQUIDO
		{
			get
			{
				return (((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)(this.Dictionary.Report)).GetProdutos_TOTVLRCOMIS_LIQUIDO());
			}
		}
		public virtual string CLIENTE
		{
			get
			{
				return ((string)(StiReport.ChangeType(this["CLIENTE"], typeof(string), true)));
			}
		}
		public virtual int CODCLI
		{
			get
			{
				return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
			}
		}
		public virtual decimal TOTDESCONTO
		{
			get
			{
				return ((decimal)(StiReport.ChangeType(this["TOTDESCONTO"], typeof(decimal), true)));
			}
		}
		public virtual decimal TOTACRESCIMO
		{
			get
			{
				return ((decimal)(StiReport.ChangeType(this["TOTACRESCIMO"], typeof(decimal), true)));
			}
		}
		/// <summary>
		/// Nullable, so a missing emission date does not have to become a DateTime value.
		/// </summary>
		public virtual System.Nullable<System.DateTime> DHEMISSAO
		{
			get
			{
				return ((System.Nullable<System.DateTime>)(StiReport.ChangeType(this["DHEMISSAO"], typeof(System.Nullable<System.DateTime>), true)));
			}
		}
		}
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
		/// <summary>
		/// Same connection and timeout as Produtos, and likewise starts with an empty command that
		/// GetEmpresa_SqlCommand fills; only the fifth argument differs.
		/// </summary>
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
