/*
 * Supplies the two SQL data sources of a monthly billing report. VendasPdv's query text is rebuilt
 * from the AnoDe and AnoAte year bounds each time its handler runs. Empresa is a fixed query of
 * store code and trade name. The nested source classes bind each source to the LanveNexConnection
 * connection and expose each result column as a typed property read through StiReport.ChangeType.
 * Because the year bounds are written into the SQL text, the query reflects whatever AnoDe and
 * AnoAte hold when the handler runs.
 */
namespace Reports {
    using Stimulsoft.Base;
    using Stimulsoft.Base.Blockly.Model;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Json;
    using Stimulsoft.Base.Json.Linq;
    using Stimulsoft.Base.Meta;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Gauge;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Maps;
    using Stimulsoft.Report.Bars;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Water;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using System;

    public partial class Faturamento_Mensal_Venda_Comandas : Stimulsoft.Report.StiReport {
        
        /// <summary>
        /// Replaces the VendasPdv query with one that yields one row for each month and year that
        /// has sales inside the chosen year range.
        /// </summary>
        public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e) {
            // Only the yyyy year of AnoDe and AnoAte is used, so a range spanning two years gives
            // at most 24 rows. The first derived table totals uncanceled sales with movement code
            // 100 and TIPO >= 0 per day. The second totals closed comandas (status 2, IDPDV > 0)
            // per day, counting distinct comanda codes per sale and distinct sales per day. The
            // left join keeps days without comandas, leaving their comanda columns null, and the
            // outer query sums both sides by month and year.
            VendasPdv.SqlCommand = @"
--'" + this.ToString(AnoDe.Value.ToString("yyyy")) + @"'
declare @AnoDe varchar(20) = '" + this.ToString(AnoDe.Value.ToString("yyyy")) + @"',
		@AnoAte varchar(20) = '" + this.ToString(AnoAte.Value.ToString("yyyy")) + @"'


--SELECT PdvFatDiario.*, PdvFatDiarioComandas.* 

select sum(PdvFatDiario.nrcupons) as totnrcupons,
	sum(PdvFatDiario.totalvenda) as totvenda,
	sum(PdvFatDiario.totalacres) as totacres,
	sum(PdvFatDiario.totaldesc) as totdesc,
	PdvFatDiario.ano, PdvFatDiario.mes,
	sum(PdvFatDiarioComandas.vlrtotalcomandas) as vlrtotalcomandas,
	sum(PdvFatDiarioComandas.nrpessoas) as nrpessoas,
	sum(PdvFatDiarioComandas.qtdcomandas) as qtdcomandas,
	sum(PdvFatDiarioComandas.nrcuponscomandasfechadas) as nrcuponscomandasfechadas

	FROM
(
SELECT
	COUNT(IDVDAPDV) AS NRCUPONS, 
	SUM(VLRTOTAL) AS TOTALVENDA, 

	SUM(VLRACRES) AS TOTALACRES, 
	SUM(VLRDESC) AS TOTALDESC, 

	DTMOVTO,
	DATEPART(YEAR, DTMOVTO) AS ANO, 
	DATEPART(MONTH, DTMOVTO) AS MES

	FROM
	dbo.VDAPDV AS VDA
	WHERE
	(CODMOVIMENTO = 100) AND (CANCELADO = 'N') AND (TIPO >= 0)

	and

	DATEPART(YEAR, DTMOVTO) >= @AnoDe and
   DATEPART(YEAR, DTMOVTO) <= @AnoAte

GROUP BY DTMOVTO
) as PdvFatDiario
------------------------------------------------------------------------------------------
LEFT OUTER JOIN 
(
select sum(vlrtotal)as vlrtotalcomandas, sum(nrpessoas) as nrpessoas,
	sum(qtdcomandas)as qtdcomandas,count(distinct idpdv) as nrcuponscomandasfechadas,  dtmovto from 

	(
select distinct (idpdv),count(distinct codcomanda) as qtdcomandas, sum(vlrtotal) as vlrtotal, nrpessoas,DTMOVTO
	from CMTCOMANDAVDA
WHERE
	DATEPART(YEAR, DTMOVTO) >= @AnoDe and
	DATEPART(YEAR, DTMOVTO) <= @AnoAte and
   IDPDV > 0 and 
   status = 2   
group by DTMOVTO,NRPESSOAS,IDPDV
--order by dtmovto
	) as #temp

	group by dtmovto
) as PdvFatDiarioComandas

ON PdvFatDiario.DTMOVTO = PdvFatDiarioComandas.DTMOVTO

where

   PdvFatDiario.ano >= @AnoDe and
   PdvFatDiario.ano <= @AnoAte

   
   --order by PdvFatDiario.DTMOVTO

group by
   PdvFatDiario.mes, PdvFatDiario.ano

  ";
        }
        
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e) {
            // The query has no filter, so the source returns every row of EMPRESA.
            Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Typed view of the VendasPdv results; each property reads the current row's column of the
        /// same name, so the names must match the aliases in the query built above.
        /// </summary>
        public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            /// <summary>
            /// Binds the source to the LanveNexConnection connection with name and alias VendasPdv.
            /// </summary>
            public VendasPdvDataSource() : 
                    base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 30) {
            }
            
            /// <summary>
            /// Number of sales in the month, summed from the daily counts of sale ids.
            /// </summary>
            public virtual int totnrcupons {
                get {
                    return ((int)(StiReport.ChangeType(this["totnrcupons"], typeof(int), true)));
                }
            }
            
            public virtual decimal totvenda {
                get {
                    return ((decimal)(StiReport.ChangeType(this["totvenda"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totacres {
                get {
                    return ((decimal)(StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totdesc {
                get {
                    return ((decimal)(StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Year and month come from DATEPART on the movement date and together identify the
            /// row.
            /// </summary>
            public virtual int ano {
                get {
                    return ((int)(StiReport.ChangeType(this["ano"], typeof(int), true)));
                }
            }
            
            public virtual int mes {
                get {
                    return ((int)(StiReport.ChangeType(this["mes"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Comanda totals come from the left-joined side, so a month with no closed comandas
            /// yields null in the database before conversion here.
            /// </summary>
            public virtual decimal vlrtotalcomandas {
                get {
                    return ((decimal)(StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The innermost comanda grouping includes NRPESSOAS, so a sale whose comandas carry
            /// different NRPESSOAS values adds each distinct value to this total.
            /// </summary>
            public virtual int nrpessoas {
                get {
                    return ((int)(StiReport.ChangeType(this["nrpessoas"], typeof(int), true)));
                }
            }
            
            public virtual int qtdcomandas {
                get {
                    return ((int)(StiReport.ChangeType(this["qtdcomandas"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Number of distinct sales with closed comandas per day, summed over the days of the
            /// month.
            /// </summary>
            public virtual int nrcuponscomandasfechadas {
                get {
                    return ((int)(StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view of the Empresa results, exposing store code and trade name as strings.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30) {
            }
            
            public virtual string CODLOJA {
                get {
                    return ((string)(StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA {
                get {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
    }
}
#pragma warning restore 1591
