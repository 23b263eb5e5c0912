/*
 * Supplies the data layer of a Stimulsoft cash-closing report. Six SQL sources read from the
 * LanveNexConnection connection, and row wrappers expose their columns as typed properties. The
 * Get..._SqlCommand handlers assign each source's query text. Five of them embed the current
 * DtMovtoDe and DtMovtoAte values as an inclusive date range, while the company query has no
 * filter. Each property getter reads one named column of the current row and converts it with
 * StiReport.ChangeType. The Parent...Relation classes wrap the row returned by GetParentData for a
 * named relation, so a child row can reach Fechamento, RecargaBaixaTitulo or Abertura values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Relatório : StiReport
    {
        #region Events
        /// <summary>
        /// Builds the master list of movement dates. DISTINCT applies to the full DTMOVTO value
        /// while the range test casts to DATE, so two closings on the same day yield two rows if
        /// their DTMOVTO values differ in the time part. Both bounds are inclusive and written as
        /// text literals in dd/MM/yyyy, so the comparison relies on the database reading that
        /// day-month-year order.
        /// </summary>
        public void GetFechamento_SqlCommand(object sender, EventArgs e)
        {
            this.Fechamento.SqlCommand = 
                @"SELECT 
	DISTINCT(FCX.DTMOVTO)
FROM
	FECHAMENTOCAIXA FCX
WHERE
   CAST(FCX.DTMOVTO AS DATE) >= '" + this.DtMovtoDe.Value.ToString("dd/MM/yyyy") + @"' AND
   CAST(FCX.DTMOVTO AS DATE) <= '" + this.DtMovtoAte.Value.ToString("dd/MM/yyyy") + @"'";
        }
        
        /// <summary>
        /// Reads every company row with no filter and no ORDER BY, so the row order is left to the
        /// database.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        /// <summary>
        /// Sums sold and informed quantities per movement date, TIPOFECHAMENTO and IDREF, over the
        /// same inclusive range as the other queries. Each left join is gated on TIPOFECHAMENTO:
        /// 'P' looks IDREF up in CDPRODUTOS and 'T' looks it up in CDTIPOFECHAMENTO. A row
        /// therefore carries at most one of DESCRICAOPROD and DESCRICAOTIPO, and any other type
        /// leaves both null. Both descriptions appear in the GROUP BY because they are selected
        /// without aggregation.
        /// </summary>
        public void GetItemFechamento_SqlCommand(object sender, EventArgs e)
        {
            this.ItemFechamento.SqlCommand = @"SELECT IT.TIPOFECHAMENTO, IT.IDREF, SUM(IT.QTDEVENDIDO) AS QTDEVENDIDO,
	SUM(IT.QTDEINFORMADO) AS QTDEINFORMADO, FC.DTMOVTO, P.DESCRICAO AS DESCRICAOPROD,
	TF.DESCRICAO AS DESCRICAOTIPO
	
	FROM ITEMFECHAMENTOCAIXA  IT

INNER JOIN FECHAMENTOCAIXA FC
	ON IT.IDFECHAMENTO = FC.IDFECHAMENTO

LEFT OUTER JOIN CDPRODUTOS P
	ON (P.CODPROD = IT.IDREF and IT.TIPOFECHAMENTO = 'P')

LEFT OUTER JOIN CDTIPOFECHAMENTO TF
	ON (TF.IDTIPOFECHAMENTO = IT.IDREF and IT.TIPOFECHAMENTO = 'T')

WHERE 
	 CAST(FC.DTMOVTO AS DATE) >= '" + this.DtMovtoDe.Value.ToString("dd/MM/yyyy") + @"' AND
     CAST(FC.DTMOVTO AS DATE) <= '" + this.DtMovtoAte.Value.ToString("dd/MM/yyyy") + @"'

GROUP BY
	FC.DTMOVTO, IT.TIPOFECHAMENTO, IT.IDREF, P.DESCRICAO, TF.DESCRICAO";
        }
        
        /// <summary>
        /// Totals each payment form per movement date, giving one row per DESCRICAO and DTMOVTO.
        /// VLRSUPRIMENTODINHEIRO subtracts the summed opening amount from the summed supply amount.
        /// For example, supplies of 150 and 50 against openings of 100 and 100 give 200 - 200 = 0.
        /// VLRTOTALABERTURA comes from the joined FECHAMENTOCAIXA row, so it is counted once for
        /// every payment-form row of that closing that falls in the group.
        /// </summary>
        public void GetForma_SqlCommand(object sender, EventArgs e)
        {
            this.Forma.SqlCommand = @"SELECT 	
	SUM(FFCX.VLRFORMA) AS VLRFORMA , 
	SUM(FFCX.VLR_TOTAL_VENDA_FORMA) AS VLRTOTALVENDAFORMA, 
    SUM(FFCX.VLRINFORMADO) AS VLRINFORMADO,
	SUM(FFCX.VLRSANGRIAFORMA) AS VLRSANGRIAFORMA, (SUM(FFCX.VLRSUPRIMENTOFORMA)- SUM(FCX.VLRTOTALABERTURA)) AS VLRSUPRIMENTODINHEIRO,
	SUM(FFCX.VLRSUPRIMENTOFORMA) AS VLRSUPRIMENTOFORMA,
	FFCX.DESCRICAO, FCX.DTMOVTO, SUM(FFCX.VLRRECARGA) AS VLRRECARGA
	
	FROM FORMASFECHAMENTOCAIXA FFCX

INNER JOIN FECHAMENTOCAIXA FCX ON
	FFCX.IDFECHAMENTO = FCX.IDFECHAMENTO

WHERE
   CAST(FCX.DTMOVTO AS DATE) >= '" + this.DtMovtoDe.Value.ToString("dd/MM/yyyy") + @"' AND
   CAST(FCX.DTMOVTO AS DATE) <= '" + this.DtMovtoAte.Value.ToString("dd/MM/yyyy") + @"'
	
GROUP BY
   FFCX.DESCRICAO, FCX.DTMOVTO";
        }
        
        /// <summary>
        /// Returns one row per DTMOVTO. The summed VLRTOTALBAIXATITULO, VLRTOTALRECARGA and
        /// VLRTOTALCONTRAVALE columns are aliased to BAIXATITULO, RECARGA and CONTRAVALE, which are
        /// the names read by RecargaBaixaTituloDataSource and ParentRBTRelacaoRelation.
        /// </summary>
        public void GetRecargaBaixaTitulo_SqlCommand(object sender, EventArgs e)
        {
            this.RecargaBaixaTitulo.SqlCommand = @"SELECT
	DTMOVTO,
	SUM(VLRTOTALBAIXATITULO) AS BAIXATITULO, 
	SUM(VLRTOTALRECARGA) AS RECARGA,
	SUM(VLRTOTALCONTRAVALE) AS CONTRAVALE
FROM 
	   FECHAMENTOCAIXA 
WHERE
       CAST(DTMOVTO AS DATE) >= '" + this.DtMovtoDe.Value.ToString("dd/MM/yyyy") + @"' AND 
       CAST(DTMOVTO AS DATE) <= '" + this.DtMovtoAte.Value.ToString("dd/MM/yyyy") + @"'
GROUP BY 
       DTMOVTO";
        }
        
        /// <summary>
        /// Sums VLRTOTAL from VDAPDV per DTMOVTO, taking only rows whose CODMOVIMENTO is 101. The
        /// TOTABERTURA alias is the column name that both AberturaDataSource and
        /// ParentAberturaRelacaoRelation read.
        /// </summary>
        public void GetAbertura_SqlCommand(object sender, EventArgs e)
        {
            this.Abertura.SqlCommand = @"SELECT SUM(VLRTOTAL) AS TOTABERTURA, DTMOVTO FROM VDAPDV 
WHERE 
CODMOVIMENTO = 101 AND
CAST(DTMOVTO AS DATE) >= '" + this.DtMovtoDe.Value.ToString("dd/MM/yyyy") + @"' AND
CAST(DTMOVTO AS DATE) <= '" + this.DtMovtoAte.Value.ToString("dd/MM/yyyy") + @"'
GROUP BY DTMOVTO";
        }
        #endregion

    /// <summary>
    /// Row wrapper for the parent reached from a Forma row through the FechamentoForma relation. It
    /// mirrors the Fechamento source's properties, so a Forma row can read the closing date and
    /// step on to the RecargaBaixaTitulo and Abertura parents.
    /// </summary>
    public class ParentFechamentoFormaRelation : Stimulsoft.Report.Dictionary.StiDataRow
    {
        
        /// <summary>
        /// Takes the row returned by GetParentData; every column read below goes through the base
        /// indexer on that row.
        /// </summary>
        public ParentFechamentoFormaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                base(dataRow)
        {
        }
        
        public virtual System.DateTime DTMOVTO
        {
            get
            {
                // ChangeType converts the raw column value to DateTime before the cast. The parent
                // row must carry the DTMOVTO name that the Fechamento query selects.
                return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
            }
        }
        
        public virtual ParentRBTRelacaoRelation RBTRelacao
        {
            get
            {
                // Looks the parent up by the relation name "Relation", not "RBTRelacao". This
                // string must match the relation's name in the report dictionary, and a new
                // wrapper is built on every access.
                return new ParentRBTRelacaoRelation(this.GetParentData("Relation"));
            }
        }
        
        public virtual ParentAberturaRelacaoRelation AberturaRelacao
        {
            get
            {
                // The string "AberturaRelacao" must match the relation's name in the report
                // dictionary; a new wrapper is built on every access.
                return new ParentAberturaRelacaoRelation(this.GetParentData("AberturaRelacao"));
            }
        }
    }
    
    /// <summary>
    /// Row wrapper for the parent of an ItemFechamento row through the ItemFechamento relation. It
    /// has the same shape as ParentFechamentoFormaRelation, exposing DTMOVTO and the two onward
    /// relations.
    /// </summary>
    public class ParentItemFechamentoRelation : Stimulsoft.Report.Dictionary.StiDataRow
    {
        
        public ParentItemFechamentoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                base(dataRow)
        {
        }
        
        public virtual System.DateTime DTMOVTO
        {
            get
            {
                return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
            }
        }
        
        public virtual ParentRBTRelacaoRelation RBTRelacao
        {
            get
            {
                // Uses the same "Relation" name as the other wrappers use for the
                // RecargaBaixaTitulo parent.
                return new ParentRBTRelacaoRelation(this.GetParentData("Relation"));
            }
        }
        
        public virtual ParentAberturaRelacaoRelation AberturaRelacao
        {
            get
            {
                return new ParentAberturaRelacaoRelation(this.GetParentData("AberturaRelacao"));
            }
        }
    }
    
    /// <summary>
    /// Exposes the RecargaBaixaTitulo columns of a parent row. The property names equal the aliases
    /// in the RecargaBaixaTitulo query.
    /// </summary>
    public class ParentRBTRelacaoRelation : Stimulsoft.Report.Dictionary.StiDataRow
    {
        
        public ParentRBTRelacaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                base(dataRow)
        {
        }
        
        public virtual decimal BAIXATITULO
        {
            get
            {
                // The SUM result is converted to decimal through ChangeType before the unboxing
                // cast.
                return ((decimal)(StiReport.ChangeType(this["BAIXATITULO"], typeof(decimal), true)));
            }
        }
        
        public virtual decimal RECARGA
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["RECARGA"], typeof(decimal), true)));
            }
        }
        
        public virtual decimal CONTRAVALE
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["CONTRAVALE"], typeof(decimal), true)));
            }
        }
        
        public virtual System.DateTime DTMOVTO
        {
            get
            {
                return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
            }
        }
    }
    
    /// <summary>
    /// Exposes the Abertura totals of a parent row, one per movement date as grouped by the
    /// Abertura query.
    /// </summary>
    public class ParentAberturaRelacaoRelation : Stimulsoft.Report.Dictionary.StiDataRow
    {
        
        public ParentAberturaRelacaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                base(dataRow)
        {
        }
        
        public virtual decimal TOTABERTURA
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["TOTABERTURA"], typeof(decimal), true)));
            }
        }
        
        public virtual System.DateTime DTMOVTO
        {
            get
            {
                return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
            }
        }
    }
    
    /// <summary>
    /// Master source of movement dates. Its rows are the starting point for the RBTRelacao and
    /// AberturaRelacao parent lookups.
    /// </summary>
    public class FechamentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
    {
        
        /// <summary>
        /// All sources share the LanveNexConnection connection and the same constructor flags and
        /// value 30; the SqlCommand is assigned separately by the matching Get..._SqlCommand
        /// handler.
        /// </summary>
        public FechamentoDataSource() : 
                base("LanveNexConnection", "Fechamento", "Fechamento", "", true, false, 30)
        {
        }
        
        public virtual System.DateTime DTMOVTO
        {
            get
            {
                return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
            }
        }
        
        public virtual ParentRBTRelacaoRelation RBTRelacao
        {
            get
            {
                // GetParentData follows the relation named "Relation" from the current Fechamento
                // row.
                return new ParentRBTRelacaoRelation(this.GetParentData("Relation"));
            }
        }
        
        public virtual ParentAberturaRelacaoRelation AberturaRelacao
        {
            get
            {
                return new ParentAberturaRelacaoRelation(this.GetParentData("AberturaRelacao"));
            }
        }
    }
    
    /// <summary>
    /// Company source whose CODLOJA and FANTASIA columns are read as strings.
    /// </summary>
    public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
    {
        
        /// <summary>
        /// Name and alias are both "Empresa", matching the Empresa property that
        /// GetEmpresa_SqlCommand assigns to.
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
    
    /// <summary>
    /// Per-item quantities source. Depending on TIPOFECHAMENTO, at most one of DESCRICAOPROD and
    /// DESCRICAOTIPO is filled for a given row.
    /// </summary>
    public class ItemFechamentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
    {
        
        public ItemFechamentoDataSource() : 
                base("LanveNexConnection", "ItemFechamento", "ItemFechamento", "", true, false, 30)
        {
        }
        
        public virtual string DESCRICAOPROD
        {
            get
            {
                return ((string)(StiReport.ChangeType(this["DESCRICAOPROD"], typeof(string), true)));
            }
        }
        
        public virtual string TIPOFECHAMENTO
        {
            get
            {
                return ((string)(StiReport.ChangeType(this["TIPOFECHAMENTO"], typeof(string), true)));
            }
        }
        
        public virtual int IDREF
        {
            get
            {
                // IDREF holds either a CDPRODUTOS code or a CDTIPOFECHAMENTO id depending on
                // TIPOFECHAMENTO, so it is only meaningful together with that column.
                return ((int)(StiReport.ChangeType(this["IDREF"], typeof(int), true)));
            }
        }
        
        public virtual decimal QTDEVENDIDO
        {
            get
            {
                // QTDEVENDIDO and QTDEINFORMADO are sums over all items that share date,
                // TIPOFECHAMENTO and IDREF.
                return ((decimal)(StiReport.ChangeType(this["QTDEVENDIDO"], typeof(decimal), true)));
            }
        }
        
        public virtual decimal QTDEINFORMADO
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["QTDEINFORMADO"], typeof(decimal), true)));
            }
        }
        
        public virtual System.DateTime DTMOVTO
        {
            get
            {
                return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
            }
        }
        
        public virtual string DESCRICAOTIPO
        {
            get
            {
                return ((string)(StiReport.ChangeType(this["DESCRICAOTIPO"], typeof(string), true)));
            }
        }
        
        public virtual ParentItemFechamentoRelation ItemFechamento
        {
            get
            {
                // Reaches the parent through the relation named "ItemFechamento", the same name as
                // this source.
                return new ParentItemFechamentoRelation(this.GetParentData("ItemFechamento"));
            }
        }
    }
    
    /// <summary>
    /// Payment-form totals source, with one row per form description and movement date.
    /// </summary>
    public class FormaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
    {
        
        public FormaDataSource() : 
                base("LanveNexConnection", "Forma", "Forma", "", true, false, 30)
        {
        }
        
        public virtual decimal VLRFORMA
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["VLRFORMA"], typeof(decimal), true)));
            }
        }
        
        public virtual decimal VLRINFORMADO
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["VLRINFORMADO"], typeof(decimal), true)));
            }
        }
        
        public virtual decimal VLRSANGRIAFORMA
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["VLRSANGRIAFORMA"], typeof(decimal), true)));
            }
        }
        
        public virtual decimal VLRSUPRIMENTOFORMA
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["VLRSUPRIMENTOFORMA"], typeof(decimal), true)));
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
        
        public virtual decimal VLRRECARGA
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["VLRRECARGA"], typeof(decimal), true)));
            }
        }
        
        /// <summary>
        /// Declared as nullable decimal, unlike VLRFORMA and the other sums here, so it can hold no
        /// value where those are plain decimal.
        /// </summary>
        public virtual System.Nullable<decimal> VLRSUPRIMENTODINHEIRO
        {
            get
            {
                return ((System.Nullable<decimal>)(StiReport.ChangeType(this["VLRSUPRIMENTODINHEIRO"], typeof(System.Nullable<decimal>), true)));
            }
        }
        
        /// <summary>
        /// Also nullable. The alias VLRTOTALVENDAFORMA drops the underscores of the
        /// VLR_TOTAL_VENDA_FORMA column it sums, and this getter must use the alias.
        /// </summary>
        public virtual System.Nullable<decimal> VLRTOTALVENDAFORMA
        {
            get
            {
                return ((System.Nullable<decimal>)(StiReport.ChangeType(this["VLRTOTALVENDAFORMA"], typeof(System.Nullable<decimal>), true)));
            }
        }
        
        public virtual ParentFechamentoFormaRelation FechamentoForma
        {
            get
            {
                // Steps to the Fechamento row through the relation named "FechamentoForma".
                return new ParentFechamentoFormaRelation(this.GetParentData("FechamentoForma"));
            }
        }
    }
    
    /// <summary>
    /// Daily totals source whose four columns match the ParentRBTRelacaoRelation wrapper one for
    /// one.
    /// </summary>
    public class RecargaBaixaTituloDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
    {
        
        public RecargaBaixaTituloDataSource() : 
                base("LanveNexConnection", "RecargaBaixaTitulo", "RecargaBaixaTitulo", "", true, false, 30)
        {
        }
        
        public virtual decimal BAIXATITULO
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["BAIXATITULO"], typeof(decimal), true)));
            }
        }
        
        public virtual decimal RECARGA
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["RECARGA"], typeof(decimal), true)));
            }
        }
        
        public virtual decimal CONTRAVALE
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["CONTRAVALE"], typeof(decimal), true)));
            }
        }
        
        public virtual System.DateTime DTMOVTO
        {
            get
            {
                return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
            }
        }
    }
    
    /// <summary>
    /// Opening totals source; its TOTABERTURA and DTMOVTO columns match the
    /// ParentAberturaRelacaoRelation wrapper.
    /// </summary>
    public class AberturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
    {
        
        public AberturaDataSource() : 
                base("LanveNexConnection", "Abertura", "Abertura", "", true, false, 30)
        {
        }
        
        public virtual decimal TOTABERTURA
        {
            get
            {
                return ((decimal)(StiReport.ChangeType(this["TOTABERTURA"], typeof(decimal), true)));
            }
        }
        
        public virtual System.DateTime DTMOVTO
        {
            get
            {
                return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
            }
        }
    }
}
}
