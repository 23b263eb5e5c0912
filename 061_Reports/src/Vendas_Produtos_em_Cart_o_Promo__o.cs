/*
 * Defines a Stimulsoft report that totals sales of items discounted through a promotion-card
 * payment. It has three SQL sources: Promocoes, whose query is built at run time from the date,
 * barcode and PDV range controls; Empresa; and QtdeItens, which gives units per pack. Each
 * SqlCommand handler sets its source's query text, so it has to run before that source is filled.
 * A Promocoes row reaches its QtdeItens row through the "Relação" relation (Itens). The calculated
 * column TOTALQTDE_CALCULADA calls back into the report to turn pack quantities into pack counts.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Controls;
    using Stimulsoft.Controls.Win.DotNetMagic.Controls;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Painters;
    using Stimulsoft.Report.Viewer;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Components;
    
    /// <summary>
    /// Relatorio de Vendas de Produtos em Cartão Promoção.
    /// </summary>
    public partial class Vendas_Produtos_em_Cartão_Promoção : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Reads the current Promocoes row. For a pack product (EMBALAGEM exactly "S") it divides
        /// the summed quantity by the units per pack from the related QtdeItens row, so TOTALQTDE
        /// 24 with QTDE_ITENS 6 gives 4. Any other EMBALAGEM value returns TOTALQTDE unchanged.
        /// </summary>
        public decimal GetPromocoes_TOTALQTDE_CALCULADA()
        {
            if (Promocoes.EMBALAGEM == "S")
            {
                // Decimal division by zero throws, so a pack with zero or negative units per pack
                // reports 0 instead.
                if (Promocoes.Itens.QTDE_ITENS > 0)
                {
                    return Promocoes.TOTALQTDE / Promocoes.Itens.QTDE_ITENS;
                }
                return 0;
            }
            else
            {
                return Promocoes.TOTALQTDE;
            }
        }
        
        /// <summary>
        /// Doubles every single quote so the value stays inside one SQL string literal, e.g. AB'C
        /// becomes AB''C. A null text becomes an empty bound.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
                
        /// <summary>
        /// Builds a UNION ALL of two grouped queries with the same filters. The first matches items
        /// by their own barcode and only where CODBARRA_EMBALAGEM is empty or null. The second
        /// matches items by CODBARRA_EMBALAGEM and reports them under the pack barcode, joining the
        /// promotion and product on that barcode. Both keep only rows with CODMOVIMENTO 100,
        /// CANCELADO 'N', TIPO &gt;= 0 and VLRDESC &gt; 0. Both also require a promotion flagged
        /// CARTAO_PROMOCAO 'S' whose start date is on or before the emission date and whose end
        /// date is on or after it, unless PROMO_SEM_VENC is 'S'.
        /// </summary>
        public void GetPromocoes_SqlCommand(Object sender, EventArgs e)
        {
			// The PGTO derived table groups flagged payment forms by sale and keeps MIN(CODFORMA).
			// A sale paid with two flagged forms therefore joins once and its items are not summed
			// twice. ORDER BY 7,6 sorts the whole union by DATAATE, then DATADE.
			Promocoes.SqlCommand = @"SELECT
	ITEM.CODBARRA AS CODBARRA, SUM(ITEM.QTDE) AS TOTALQTDE,
	SUM(ITEM.PRECOCUSTO*ITEM.QTDE) AS TOTALCUSTO,
	SUM(ITEM.TOTALITEMLIQ) AS TOTALVENDA,
	PROMO.DESCRICAO AS DESCRICAO, PROMO.DATADE AS DATADE, PROMO.DATAATE AS DATAATE,
	PROMO.PRECOPROMO AS PRECOPROMO, PROMO.PERCENTUAL AS PERCDESC, PROD.EMBALAGEM AS EMBALAGEM
	FROM
	VDAPDVITEM ITEM
INNER JOIN
    CDPROMOCAOITEM PROMO ON
    ITEM.CODBARRA = PROMO.CODBARRA

INNER JOIN CDPROMOCAO CDP ON
	PROMO.CODPROMO = CDP.CODPROMO

INNER JOIN
	CDPRODUTOS PROD ON
	PROD.CODBARRA = ITEM.CODBARRA

INNER JOIN VDAPDV VDA 
ON VDA.IDVDAPDV = ITEM.IDVDAPDV

INNER JOIN (SELECT IDVDAPDV, MIN(CODFORMA) AS CODFORMA FROM VDAFORMAPGTO WHERE CODFORMA in (SELECT CODFORMA FROM CDFORMAPGTO WHERE CARTAO_PROMOCAO = 'S') GROUP BY IDVDAPDV) PGTO 
ON PGTO.IDVDAPDV = VDA.IDVDAPDV

WHERE
	VDA.DTMOVTO BETWEEN '" + DtMovtoDe.Value.ToString( "dd/MM/yyyy") +
    		@"' AND
	'" + DtMovtoAte.Value.ToString( "dd/MM/yyyy") +
    		@"' AND 
	ITEM.CODBARRA >= '" + EscapeSqlValue(CodBarraDe.Text) +
    		@"' AND ITEM.CODBARRA <= '" + EscapeSqlValue(CodBarraAte.Text) +
    		@"' AND
	(ITEM.CODBARRA_EMBALAGEM = '' OR ITEM.CODBARRA_EMBALAGEM IS NULL) AND
	ITEM.DTEMISSAO >= PROMO.DATADE AND CDP.CARTAO_PROMOCAO = 'S' AND
	(ITEM.DTEMISSAO <= PROMO.DATAATE OR PROMO.PROMO_SEM_VENC = 'S')	AND
	VDA.CODMOVIMENTO= 100 AND
	VDA.CANCELADO='N' AND
	 vda.codpdv >= '" + EscapeSqlValue(txtPdvDe.Text) +
    		@"' and
	 vda.codpdv <= '" + EscapeSqlValue(txtPdvAte.Text) +
    		@"' and
	VDA.TIPO>=0 
	AND ITEM.VLRDESC > 0 --Identifica produto realizado desconto por cartão promoção
	AND	PGTO.CODFORMA in (SELECT CODFORMA FROM CDFORMAPGTO WHERE CARTAO_PROMOCAO = 'S')

GROUP BY
	ITEM.CODBARRA, PROMO.DATADE, PROMO.DATAATE, PROMO.DESCRICAO,
	PROMO.PERCENTUAL, PROMO.PRECOPROMO, PROD.EMBALAGEM
	
UNION ALL

SELECT
	ITEM.CODBARRA_EMBALAGEM AS CODBARRA, SUM(ITEM.QTDE) AS TOTALQTDE,
	SUM(ITEM.PRECOCUSTO*ITEM.QTDE) AS TOTALCUSTO,
	SUM(ITEM.TOTALITEMLIQ) AS TOTALVENDA,
	PROMOEMB.DESCRICAO AS DESCRICAO, PROMOEMB.DATADE AS DATADE, PROMOEMB.DATAATE AS DATAATE,
	PROMOEMB.PRECOPROMO AS PRECOPROMO, PROMOEMB.PERCENTUAL AS PERCDESC, PROD.EMBALAGEM AS EMBALAGEM
	FROM
	VDAPDVITEM ITEM

INNER JOIN
    CDPROMOCAOITEM PROMOEMB ON
    ITEM.CODBARRA_EMBALAGEM = PROMOEMB.CODBARRA

INNER JOIN CDPROMOCAO CDP ON
	PROMOEMB.CODPROMO = CDP.CODPROMO

INNER JOIN
	CDPRODUTOS PROD ON
	PROD.CODBARRA = ITEM.CODBARRA_EMBALAGEM

INNER JOIN VDAPDV VDA ON VDA.IDVDAPDV = ITEM.IDVDAPDV

INNER JOIN (SELECT IDVDAPDV, MIN(CODFORMA) AS CODFORMA FROM VDAFORMAPGTO WHERE CODFORMA in (SELECT CODFORMA FROM CDFORMAPGTO WHERE CARTAO_PROMOCAO = 'S') GROUP BY IDVDAPDV) PGTO 
ON PGTO.IDVDAPDV = VDA.IDVDAPDV

WHERE
	VDA.DTMOVTO BETWEEN '" + DtMovtoDe.Value.ToString( "dd/MM/yyyy") +
    		@"' AND
	'" + DtMovtoAte.Value.ToString( "dd/MM/yyyy") +
    		@"' AND 
	ITEM.CODBARRA_EMBALAGEM >= '" + EscapeSqlValue(CodBarraDe.Text) +
    		@"' AND ITEM.CODBARRA_EMBALAGEM <= '" + EscapeSqlValue(CodBarraAte.Text) +
    		@"' AND
	ITEM.DTEMISSAO >= PROMOEMB.DATADE AND CDP.CARTAO_PROMOCAO = 'S' AND
	(ITEM.DTEMISSAO <= PROMOEMB.DATAATE OR PROMOEMB.PROMO_SEM_VENC = 'S') AND
	VDA.CODMOVIMENTO= 100 AND
	VDA.CANCELADO='N' AND
	vda.codpdv >= '" + EscapeSqlValue(txtPdvDe.Text) +
    		@"' and
	vda.codpdv <= '" + EscapeSqlValue(txtPdvAte.Text) +
    		@"' and
	VDA.TIPO>=0 
	AND ITEM.VLRDESC > 0 --Identifica produto realizado desconto por cartão promoção
	AND	PGTO.CODFORMA in (SELECT CODFORMA FROM CDFORMAPGTO WHERE CARTAO_PROMOCAO = 'S')

GROUP BY
	ITEM.CODBARRA_EMBALAGEM, PROMOEMB.DATADE, PROMOEMB.DATAATE, PROMOEMB.DESCRICAO,
	PROMOEMB.PERCENTUAL, PROMOEMB.PRECOPROMO, PROD.EMBALAGEM

ORDER BY 7,6";
        }
        
        /// <summary>
        /// Returns every EMPRESA row with no filter.
        /// </summary>
        public void GetEmpresa_SqlCommand(Object sender, EventArgs e)
        {
			Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        public void GetQtdeItens_SqlCommand(Object sender, EventArgs e)
        {
			// Sums QTDE per pack barcode, so each CODBARRA_EMBAL row carries the total units in
			// that pack. It is the parent side that Promocoes.Itens reads.
			QtdeItens.SqlCommand = @"SELECT
	CODBARRA_EMBAL, SUM(QTDE) AS QTDE_ITENS
FROM
	CDEMBALAGEM
GROUP BY
	CODBARRA_EMBAL";
        }
        
        /// <summary>
        /// Class describes the ParentRelation 'Relação'.
        /// </summary>
        public class ParentItensRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps the parent row found through the relation. Its typed properties convert column
            /// values with StiReport.ChangeType.
            /// </summary>
            public ParentItensRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }

			public virtual System.String CODBARRA_EMBAL
			{
				get
				{
					return (System.String)StiReport.ChangeType(this["CODBARRA_EMBAL"], typeof(System.String), true);
				}
			}
			
			public virtual System.Decimal QTDE_ITENS
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["QTDE_ITENS"], typeof(System.Decimal), true);
				}
			}
		}
		
        /// <summary>
        /// Fontes
        /// </summary>
        public class PromocoesDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
			/// <summary>
			/// Runs against the LanveNexConnection database with a 30 second command timeout; the
			/// same holds for the other two sources.
			/// </summary>
			public PromocoesDataSource() :
					base("LanveNexConnection", "Promocoes", "Promocoes", "", true, false, 30)
			{
			}
			
            public virtual System.String CODBARRA
			{
				get
				{
					return (System.String)StiReport.ChangeType(this["CODBARRA"], typeof(System.String), true);
				}
			}
			
			public virtual System.Decimal TOTALQTDE
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["TOTALQTDE"], typeof(System.Decimal), true);
				}
			}
			
			public virtual System.Decimal TOTALCUSTO
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["TOTALCUSTO"], typeof(System.Decimal), true);
				}
			}
			
			public virtual System.Decimal TOTALVENDA
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["TOTALVENDA"], typeof(System.Decimal), true);
				}
			}
			
			public virtual System.String DESCRICAO
			{
				get
				{
					return (System.String)StiReport.ChangeType(this["DESCRICAO"], typeof(System.String), true);
				}
			}
			
			public virtual System.DateTime DATADE
			{
				get
				{
					return (System.DateTime)StiReport.ChangeType(this["DATADE"], typeof(System.DateTime), true);
				}
			}
			
			/// <summary>
			/// Declared nullable so a missing end date reaches the report as null rather than a
			/// DateTime value.
			/// </summary>
			public virtual System.Nullable<System.DateTime> DATAATE
			{
				get
				{
					return (System.Nullable<System.DateTime>)StiReport.ChangeType(this["DATAATE"], typeof(System.Nullable<System.DateTime>), true);
				}
			}
			
			public virtual System.Decimal PRECOPROMO
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["PRECOPROMO"], typeof(System.Decimal), true);
				}
			}
			
			public virtual System.Decimal PERCDESC
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["PERCDESC"], typeof(System.Decimal), true);
				}
			}
			
			public virtual System.String EMBALAGEM
			{
				get
				{
					return (System.String)StiReport.ChangeType(this["EMBALAGEM"], typeof(System.String), true);
				}
			}
			
			/// <summary>
			/// Not a database column: it casts the dictionary's report to this class and runs
			/// GetPromocoes_TOTALQTDE_CALCULADA. That method reads whichever Promocoes row is
			/// current, so the value depends on the row position at the time of the call.
			/// </summary>
			public virtual System.Decimal TOTALQTDE_CALCULADA
			{
				get
				{
					return ((Vendas_Produtos_em_Cartão_Promoção)(this.Dictionary.Report)).GetPromocoes_TOTALQTDE_CALCULADA();
				}
			}
			
			public virtual Vendas_Produtos_em_Cartão_Promoção.ParentItensRelation Itens
			{
				get
				{
                    // Builds a new wrapper on every access, looking up the parent by the relation
                    // name "Relação". That name must match the relation registered in the
                    // dictionary.
                    return new ParentItensRelation(this.GetParentData("Relação"));
				}
			}
			
        }
		
        /// <summary>
        /// Fontes
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
			/// <summary>
			/// Same connection and timeout as the other sources; the query text comes from
			/// GetEmpresa_SqlCommand.
			/// </summary>
			public EmpresaDataSource() :
					base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
			{
			}
			
            public virtual System.String CODLOJA
			{
				get
				{
					return (System.String)StiReport.ChangeType(this["CODLOJA"], typeof(System.String), true);
				}
			}
			
			public virtual System.String FANTASIA
			{
				get
				{
					return (System.String)StiReport.ChangeType(this["FANTASIA"], typeof(System.String), true);
				}
			}
			
        }
		
        /// <summary>
        /// Fontes
        /// </summary>
        public class QtdeItensDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
			public QtdeItensDataSource() :
					base("LanveNexConnection", "QtdeItens", "QtdeItens", "", true, false, 30)
			{
			}
			
            /// <summary>
            /// These two columns mirror the ones ParentItensRelation reads, since both expose the
            /// same QtdeItens row.
            /// </summary>
            public virtual System.String CODBARRA_EMBAL
			{
				get
				{
					return (System.String)StiReport.ChangeType(this["CODBARRA_EMBAL"], typeof(System.String), true);
				}
			}
			
			public virtual System.Decimal QTDE_ITENS
			{
				get
				{
					return (System.Decimal)StiReport.ChangeType(this["QTDE_ITENS"], typeof(System.Decimal), true);
				}
			}
			
        }
    }
}
#pragma warning restore 1591
