using System;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dialogs;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Class that describes the report.
    /// </summary>
    public partial class Faturamento_Turno_Mensal_Venda_Comandas : Stimulsoft.Report.StiReport
    {
        public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e)
        {
	         VendasPdv.SqlCommand = @"
declare @AnoDe varchar(20) = '" + ToString(AnoDe.Value.ToString("yyyy")) + @"',
		@AnoAte varchar(20) = '" + ToString(AnoAte.Value.ToString("yyyy")) + @"'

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
	DATEPART(MONTH, DTMOVTO) AS MES,
	IDPDV_FEC_COMANDA, CODPDV

	FROM
	dbo.VDAPDV AS VDA
	WHERE
	(CODMOVIMENTO = 100) AND (CANCELADO = 'N') AND (TIPO >= 0)

	and

	DATEPART(YEAR, DTMOVTO) >= @AnoDe and
   DATEPART(YEAR, DTMOVTO) <= @AnoAte

GROUP BY DTMOVTO, IDPDV_FEC_COMANDA, CODPDV
) as PdvFatDiario
------------------------------------------------------------------------------------------
LEFT OUTER JOIN 
(
select sum(vlrtotal)as vlrtotalcomandas, sum(nrpessoas) as nrpessoas,
	sum(qtdcomandas)as qtdcomandas,count(distinct idpdv) as nrcuponscomandasfechadas,  dtmovto, idpdv, codpdv from 

	(
select distinct (idpdv),count(distinct codcomanda) as qtdcomandas, sum(vlrtotal) as vlrtotal, nrpessoas,DTMOVTO, codpdv
	from CMTCOMANDAVDA
WHERE
	DATEPART(YEAR, DTMOVTO) >= @AnoDe and
	DATEPART(YEAR, DTMOVTO) <= @AnoAte and
   IDPDV > 0 and 
   status = 2   
group by DTMOVTO,NRPESSOAS,IDPDV, CODPDV
--order by dtmovto
	) as #temp

	group by dtmovto, idpdv, codpdv
) as PdvFatDiarioComandas

ON PdvFatDiario.DTMOVTO = PdvFatDiarioComandas.DTMOVTO AND 
PdvFatDiario.IDPDV_FEC_COMANDA = PdvFatDiarioComandas.IDPDV AND
 PdvFatDiario.CODPDV = PdvFatDiarioComandas.CODPDV 

where

   PdvFatDiario.ano >= @AnoDe and
   PdvFatDiario.ano <= @AnoAte

   
   --order by PdvFatDiario.DTMOVTO

group by
   PdvFatDiario.mes, PdvFatDiario.ano

  ";
        }
        
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        public void GetComandasPdvTurno_SqlCommand(object sender, System.EventArgs e)
        {
            ComandasPdvTurno.SqlCommand = @"declare @AnoDe varchar(20) = '" + ToString(AnoDe.Value.ToString("yyyy")) + @"',
		@AnoAte varchar(20) = '" + ToString(AnoAte.Value.ToString("yyyy")) + @"',
		@DtmovtoIteracao date

DECLARE @T1 TABLE (
descricao varchar(100),
totnrcupons int,
totvenda numeric(15,4),
totacres numeric(15,4),
totdesc numeric(15,4),
dtmovto date, 
ano int,
mes int,
vlrtotalcomandas numeric(15,4),
nrpessoas int,
qtdcomandas int,
nrcuponscomandasfechadas int
)

-----------------------------Begin dtmovtosCursor
declare dtmovtosCursor CURSOR LOCAL for
SELECT DTMOVTO
	FROM dbo.VDAPDV AS VDA 
	WHERE (CODMOVIMENTO = 100) AND (CANCELADO = 'N') AND (TIPO >= 0) and 
	DATEPART(YEAR, DTMOVTO) >= @AnoDe and
    DATEPART(YEAR, DTMOVTO) <= @AnoAte
	GROUP BY DTMOVTO order by DTMOVTO

open dtmovtosCursor
fetch next from dtmovtosCursor 
into @DtmovtoIteracao
while @@FETCH_STATUS = 0 
BEGIN
-----------------------------Begin turnosCursor
--variáveis da iteração turnosCursor
declare @descricao varchar(100),
		@hrDeStr char(5),
		@hrAteStr char(5),
		@hrDe time,
		@hrAte time,
--variáveis de consulta por horário
		@totnrcupons int,
		@totvenda numeric(15,4),
		@totacres numeric(15,4),
		@totdesc numeric(15,4),
		@dtmovto date, 
		@ano int,
		@mes int,
		@vlrtotalcomandas numeric(15,4),
		@nrpessoas int,
		@qtdcomandas int,
		@nrcuponscomandasfechadas int

declare turnosCursor CURSOR LOCAL for
select descricao, hrperiodode, hrperiodoate from cdturnotrabalho where inativo <> 'S' 
	order by convert(TIME, hrperiodode) ASC
open turnosCursor

fetch next from turnosCursor 
into @descricao, @hrDeStr, @hrAteStr
while @@FETCH_STATUS = 0 
BEGIN
-----------------------------Begin Cursor Body
set @hrDe = CAST(@hrDeStr AS TIME)
set @hrAte = CAST(@hrAteStr AS TIME)

if( @hrDe IS NOT NULL AND @hrAte IS NOT NULL) 
BEGIN

set @totnrcupons = 0
set @totvenda = 0.00
set @totacres = 0.00
set @totdesc = 0.00
set @dtmovto = @DtmovtoIteracao
set @ano = DATEPART(YEAR, @DtmovtoIteracao)
set @mes = DATEPART(MONTH, @DtmovtoIteracao)
set @vlrtotalcomandas = 0.00
set @nrpessoas = 0
set @qtdcomandas = 0
set @nrcuponscomandasfechadas = 0
-----------------------------Begin Sql
SELECT
	@totnrcupons = COUNT(VDA.IDVDAPDV), 
	@totvenda = SUM(VDA.VLRTOTAL), 
	@totacres = SUM(VDA.VLRACRES), 
	@totdesc = SUM(VDA.VLRDESC), 
	@dtmovto = VDA.DTMOVTO,
	@vlrtotalcomandas = isnull(sum(cmt.vlrtotal),0), 
	@nrpessoas = isnull(sum(cmt.nrpessoas),0), 
	@qtdcomandas = isnull(sum(cmt.qtdcomandas),0), 
	@nrcuponscomandasfechadas = isnull(sum(cmt.nrcuponscomandasfechadas),0)
	
	FROM
	dbo.VDAPDV AS VDA

	LEFT JOIN

	(
select 
	count(distinct codcomanda) as qtdcomandas, 
count(distinct idpdv) as nrcuponscomandasfechadas,
sum(vlrtotal) as vlrtotal, 
sum(distinct nrpessoas) as nrpessoas,
DTMOVTO, IDPDV, CODPDV
	from CMTCOMANDAVDA
WHERE
	DTMOVTO = @DtmovtoIteracao and 
    IDPDV > 0 and 
    status = 2 
   group by dtmovto, idpdv, CODPDV 
	)  AS CMT
	ON VDA.DTMOVTO = CMT.DTMOVTO AND VDA.IDPDV_FEC_COMANDA = CMT.IDPDV AND VDA.CODPDV = CMT.CODPDV --+CODPDV?

	WHERE
	(VDA.CODMOVIMENTO = 100) AND (VDA.CANCELADO = 'N') AND (VDA.TIPO >= 0)
	and
	VDA.DTMOVTO = @DtmovtoIteracao and

	--Algoritmo complexo cuidado, tratar com Carlos.Mendes se caso tiver dúvidas... HR >=V1 OR HR<=V2 qdo V2 < V1
	(((@hrAte < @hrDe) and (VDA.HREMISSAO >= @hrDe OR VDA.HREMISSAO < @hrAte)) OR 
	((@hrAte >= @hrDe) AND (VDA.HREMISSAO >= @hrDe AND VDA.HREMISSAO < @hrAte)))
	
GROUP BY VDA.DTMOVTO
-----------------------------End Sql

insert into @T1 values (
@descricao, 
@totnrcupons, 
@totvenda, 
@totacres, 
@totdesc,
@dtmovto, 
@ano,
@mes,
@vlrtotalcomandas, 
@nrpessoas, 
@qtdcomandas, 
@nrcuponscomandasfechadas)

END
-----------------------------End Cursor Body
fetch next from turnosCursor 
into @descricao, @hrDeStr, @hrAteStr
END
close turnosCursor
deallocate turnosCursor
-----------------------------End turnosCursor

fetch next from dtmovtosCursor 
into @DtmovtoIteracao
END
close dtmovtosCursor
deallocate dtmovtosCursor
-----------------------------End dtmovtosCursor

select descricao, 
	ano,
	mes,
	sum(totnrcupons) as totnrcupons, 
	sum(totvenda) as totvenda, 
	sum(totacres) as totacres, 
	sum(totdesc) as totdesc, 
	sum(vlrtotalcomandas) as vlrtotalcomandas,
	sum(nrpessoas) as nrpessoas, 
	sum(qtdcomandas) as qtdcomandas, 
	sum(nrcuponscomandasfechadas) as nrcuponscomandasfechadas
	from @T1 as temp
group by descricao, ano, mes
order by ano, mes


";
        }
        
        public class ParentComandasPdvRelRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {		
	        public ParentComandasPdvRelRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
			    base(dataRow)
		    {
		    }

			public virtual int totnrcupons 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["totnrcupons"], typeof(int), true);
				}
			}
			
			public virtual decimal totvenda 
			{ 
				get 
				{
					return (decimal) Stimulsoft.Report.StiReport.ChangeType(this["totvenda"], typeof(decimal), true);
				}
			}
			
			public virtual decimal totacres 
			{ 
				get 
				{
					return (decimal) Stimulsoft.Report.StiReport.ChangeType(this["totacres"], typeof(decimal), true);
				}
			}
			
			public virtual decimal totdesc 
			{ 
				get 
				{
					return (decimal) Stimulsoft.Report.StiReport.ChangeType(this["totdesc"], typeof(decimal), true);
				}
			}
			
			public virtual int ano 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["ano"], typeof(int), true);
				}
			}
			
			public virtual int mes 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["mes"], typeof(int), true);
				}
			}
			
			public virtual decimal vlrtotalcomandas 
			{ 
				get 
				{
					return (decimal) Stimulsoft.Report.StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true);
				}
			}
			
			public virtual int nrpessoas 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["nrpessoas"], typeof(int), true);
				}
			}
			
			public virtual int qtdcomandas 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["qtdcomandas"], typeof(int), true);
				}
			}
			
			public virtual int nrcuponscomandasfechadas 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true);
				}
			}			
			
			public virtual Reports.Faturamento_Turno_Mensal_Venda_Comandas.ParentName1Relation Name1 
			{ 
				get 
				{
					return new Reports.Faturamento_Turno_Mensal_Venda_Comandas.ParentName1Relation(GetParentData("Relation1"));
				}
			}
		}

        public class ParentName1Relation : Stimulsoft.Report.Dictionary.StiDataRow
        {		
	        public ParentName1Relation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
			    base(dataRow)
		    {
		    }

			public virtual int totnrcupons 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["totnrcupons"], typeof(int), true);
				}
			}
			
			public virtual decimal totvenda 
			{ 
				get 
				{
					return (decimal) Stimulsoft.Report.StiReport.ChangeType(this["totvenda"], typeof(decimal), true);
				}
			}
			
			public virtual decimal totacres 
			{ 
				get 
				{
					return (decimal) Stimulsoft.Report.StiReport.ChangeType(this["totacres"], typeof(decimal), true);
				}
			}
			
			public virtual decimal totdesc 
			{ 
				get 
				{
					return (decimal) Stimulsoft.Report.StiReport.ChangeType(this["totdesc"], typeof(decimal), true);
				}
			}
			
			public virtual int ano 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["ano"], typeof(int), true);
				}
			}
			
			public virtual decimal vlrtotalcomandas 
			{ 
				get 
				{
					return (decimal) Stimulsoft.Report.StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true);
				}
			}
			
			public virtual int nrpessoas 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["nrpessoas"], typeof(int), true);
				}
			}
			
			public virtual int qtdcomandas 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["qtdcomandas"], typeof(int), true);
				}
			}
			
			public virtual int nrcuponscomandasfechadas 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true);
				}
			}
		}

        public class ParentTotCmdPdvTurnoVendasAnoRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {		
	        public ParentTotCmdPdvTurnoVendasAnoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
			    base(dataRow)
		    {
		    }

			public virtual int totnrcupons 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["totnrcupons"], typeof(int), true);
				}
			}
			
			public virtual decimal totvenda 
			{ 
				get 
				{
					return (decimal) Stimulsoft.Report.StiReport.ChangeType(this["totvenda"], typeof(decimal), true);
				}
			}
			
			public virtual decimal totacres 
			{ 
				get 
				{
					return (decimal) Stimulsoft.Report.StiReport.ChangeType(this["totacres"], typeof(decimal), true);
				}
			}
			
			public virtual decimal totdesc 
			{ 
				get 
				{
					return (decimal) Stimulsoft.Report.StiReport.ChangeType(this["totdesc"], typeof(decimal), true);
				}
			}
			
			public virtual int ano 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["ano"], typeof(int), true);
				}
			}
			
			public virtual decimal vlrtotalcomandas 
			{ 
				get 
				{
					return (decimal) Stimulsoft.Report.StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true);
				}
			}
			
			public virtual int nrpessoas 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["nrpessoas"], typeof(int), true);
				}
			}
			
			public virtual int qtdcomandas 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["qtdcomandas"], typeof(int), true);
				}
			}
			
			public virtual int nrcuponscomandasfechadas 
			{ 
				get 
				{
					return (int) Stimulsoft.Report.StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true);
				}
			}
		}

        public void GetTotalComandasPdvTurno_SqlCommand(object sender, System.EventArgs e)
        {
	         TotalComandasPdvTurno.SqlCommand = @"declare @AnoDe varchar(20) = '" + ToString(AnoDe.Value.ToString("yyyy")) + @"',
		@AnoAte varchar(20) = '" + ToString(AnoAte.Value.ToString("yyyy")) + @"',
		@DtmovtoIteracao date

DECLARE @T1 TABLE (
descricao varchar(100),
totnrcupons int,
totvenda numeric(15,4),
totacres numeric(15,4),
totdesc numeric(15,4),
dtmovto date, 
ano int,
mes int,
vlrtotalcomandas numeric(15,4),
nrpessoas int,
qtdcomandas int,
nrcuponscomandasfechadas int
)

-----------------------------Begin dtmovtosCursor
declare dtmovtosCursor CURSOR LOCAL for
SELECT DTMOVTO
	FROM dbo.VDAPDV AS VDA 
	WHERE (CODMOVIMENTO = 100) AND (CANCELADO = 'N') AND (TIPO >= 0) and 
	DATEPART(YEAR, DTMOVTO) >= @AnoDe and
    DATEPART(YEAR, DTMOVTO) <= @AnoAte
	GROUP BY DTMOVTO order by DTMOVTO

open dtmovtosCursor
fetch next from dtmovtosCursor 
into @DtmovtoIteracao
while @@FETCH_STATUS = 0 
BEGIN
-----------------------------Begin turnosCursor
--variáveis da iteração turnosCursor
declare @descricao varchar(100),
		@hrDeStr char(5),
		@hrAteStr char(5),
		@hrDe time,
		@hrAte time,
--variáveis de consulta por horário
		@totnrcupons int,
		@totvenda numeric(15,4),
		@totacres numeric(15,4),
		@totdesc numeric(15,4),
		@dtmovto date, 
		@ano int,
		@mes int,
		@vlrtotalcomandas numeric(15,4),
		@nrpessoas int,
		@qtdcomandas int,
		@nrcuponscomandasfechadas int

declare turnosCursor CURSOR LOCAL for
select descricao, hrperiodode, hrperiodoate from cdturnotrabalho where inativo <> 'S' 
	order by convert(TIME, hrperiodode) ASC
open turnosCursor

fetch next from turnosCursor 
into @descricao, @hrDeStr, @hrAteStr
while @@FETCH_STATUS = 0 
BEGIN
-----------------------------Begin Cursor Body
set @hrDe = CAST(@hrDeStr AS TIME)
set @hrAte = CAST(@hrAteStr AS TIME)

if( @hrDe IS NOT NULL AND @hrAte IS NOT NULL) 
BEGIN

set @totnrcupons = 0
set @totvenda = 0.00
set @totacres = 0.00
set @totdesc = 0.00
set @dtmovto = @DtmovtoIteracao
set @ano = DATEPART(YEAR, @DtmovtoIteracao)
set @mes = DATEPART(MONTH, @DtmovtoIteracao)
set @vlrtotalcomandas = 0.00
set @nrpessoas = 0
set @qtdcomandas = 0
set @nrcuponscomandasfechadas = 0
-----------------------------Begin Sql
SELECT
	@totnrcupons = COUNT(VDA.IDVDAPDV), 
	@totvenda = SUM(VDA.VLRTOTAL), 
	@totacres = SUM(VDA.VLRACRES), 
	@totdesc = SUM(VDA.VLRDESC), 
	@dtmovto = VDA.DTMOVTO,
	@vlrtotalcomandas = isnull(sum(cmt.vlrtotal),0), 
	@nrpessoas = isnull(sum(cmt.nrpessoas),0), 
	@qtdcomandas = isnull(sum(cmt.qtdcomandas),0), 
	@nrcuponscomandasfechadas = isnull(sum(cmt.nrcuponscomandasfechadas),0)
	
	FROM
	dbo.VDAPDV AS VDA

	LEFT JOIN

	(
select 
	count(distinct codcomanda) as qtdcomandas, 
count(distinct idpdv) as nrcuponscomandasfechadas,
sum(vlrtotal) as vlrtotal, 
sum(distinct nrpessoas) as nrpessoas,
DTMOVTO, IDPDV, CODPDV
	from CMTCOMANDAVDA
WHERE
	DTMOVTO = @DtmovtoIteracao and 
    IDPDV > 0 and 
    status = 2 
   group by dtmovto, idpdv, CODPDV  
	)  AS CMT
	ON VDA.DTMOVTO = CMT.DTMOVTO AND VDA.IDPDV_FEC_COMANDA = CMT.IDPDV AND VDA.CODPDV = CMT.CODPDV --+CODPDV?

	WHERE
	(VDA.CODMOVIMENTO = 100) AND (VDA.CANCELADO = 'N') AND (VDA.TIPO >= 0)
	and
	VDA.DTMOVTO = @DtmovtoIteracao and

	--Algoritmo complexo cuidado, tratar com Carlos.Mendes se caso tiver dúvidas... HR >=V1 OR HR<=V2 qdo V2 < V1
	(((@hrAte < @hrDe) and (VDA.HREMISSAO >= @hrDe OR VDA.HREMISSAO < @hrAte)) OR 
	((@hrAte >= @hrDe) AND (VDA.HREMISSAO >= @hrDe AND VDA.HREMISSAO < @hrAte)))
	
GROUP BY VDA.DTMOVTO
-----------------------------End Sql

insert into @T1 values (
@descricao, 
@totnrcupons, 
@totvenda, 
@totacres, 
@totdesc,
@dtmovto, 
@ano,
@mes,
@vlrtotalcomandas, 
@nrpessoas, 
@qtdcomandas, 
@nrcuponscomandasfechadas)

END
-----------------------------End Cursor Body
fetch next from turnosCursor 
into @descricao, @hrDeStr, @hrAteStr
END
close turnosCursor
deallocate turnosCursor
-----------------------------End turnosCursor

fetch next from dtmovtosCursor 
into @DtmovtoIteracao
END
close dtmovtosCursor
deallocate dtmovtosCursor
-----------------------------End dtmovtosCursor

select 
	'0' as grupo,
	descricao, 
	ano,
	sum(totnrcupons) as totnrcupons, 
	sum(totvenda) as totvenda, 
	sum(totacres) as totacres, 
	sum(totdesc) as totdesc, 
	sum(vlrtotalcomandas) as vlrtotalcomandas,
	sum(nrpessoas) as nrpessoas, 
	sum(qtdcomandas) as qtdcomandas, 
	sum(nrcuponscomandasfechadas) as nrcuponscomandasfechadas
	from @T1 as temp
group by descricao, ano
order by ano


";
        }
        
        public void GetVendasAno_SqlCommand(object sender, System.EventArgs e)
        {
	         VendasAno.SqlCommand = @"
declare @AnoDe varchar(20) = '" + ToString(AnoDe.Value.ToString("yyyy")) + @"',
		@AnoAte varchar(20) = '" + ToString(AnoAte.Value.ToString("yyyy")) + @"'

select sum(PdvFatDiario.nrcupons) as totnrcupons,
	sum(PdvFatDiario.totalvenda) as totvenda,
	sum(PdvFatDiario.totalacres) as totacres,
	sum(PdvFatDiario.totaldesc) as totdesc,
	PdvFatDiario.ano, 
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
	DATEPART(MONTH, DTMOVTO) AS MES,
	IDPDV_FEC_COMANDA, CODPDV

	FROM
	dbo.VDAPDV AS VDA
	WHERE
	(CODMOVIMENTO = 100) AND (CANCELADO = 'N') AND (TIPO >= 0)

	and

	DATEPART(YEAR, DTMOVTO) >= @AnoDe and
   DATEPART(YEAR, DTMOVTO) <= @AnoAte

GROUP BY DTMOVTO, IDPDV_FEC_COMANDA, CODPDV
) as PdvFatDiario
------------------------------------------------------------------------------------------
LEFT OUTER JOIN 
(
select sum(vlrtotal)as vlrtotalcomandas, sum(nrpessoas) as nrpessoas,
	sum(qtdcomandas)as qtdcomandas,count(distinct idpdv) as nrcuponscomandasfechadas,  dtmovto, idpdv, codpdv from 

	(
select distinct (idpdv),count(distinct codcomanda) as qtdcomandas, sum(vlrtotal) as vlrtotal, nrpessoas,DTMOVTO, codpdv
	from CMTCOMANDAVDA
WHERE
	DATEPART(YEAR, DTMOVTO) >= @AnoDe and
	DATEPART(YEAR, DTMOVTO) <= @AnoAte and
   IDPDV > 0 and 
   status = 2   
group by DTMOVTO,NRPESSOAS,IDPDV, CODPDV
--order by dtmovto
	) as #temp

	group by dtmovto, idpdv, codpdv
) as PdvFatDiarioComandas

ON PdvFatDiario.DTMOVTO = PdvFatDiarioComandas.DTMOVTO AND 
PdvFatDiario.IDPDV_FEC_COMANDA = PdvFatDiarioComandas.IDPDV AND
 PdvFatDiario.CODPDV = PdvFatDiarioComandas.CODPDV 

where

   PdvFatDiario.ano >= @AnoDe and
   PdvFatDiario.ano <= @AnoAte

   
   --order by PdvFatDiario.DTMOVTO

group by
   PdvFatDiario.ano
  ";
        }
        
        public partial class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {			
			public VendasPdvDataSource() : 
						base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 30)
			{
			}
		}
    }
}
