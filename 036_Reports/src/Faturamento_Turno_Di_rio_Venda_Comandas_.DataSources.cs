/*
 * Builds the SQL for the report's five data sources and exposes their result columns as typed
 * properties. Four queries take the range from DataInicial and DataFinal. Two of them join sales
 * rows from VDAPDV to closed comanda rows from CMTCOMANDAVDA: one returns a row per day, the other
 * a single grand total. The other two use nested cursors over sale dates and active shifts to fill
 * a table variable; one returns each date-and-shift row and the other sums those rows per shift
 * description. The fifth query reads the store names.
 */
#region StiReport Designer generated code - do not modify
#pragma warning disable 1591

namespace Reports
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using Stimulsoft.Controls;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Components;
	
	public partial class Faturamento_Turno_Diário_Venda_Comandas_ : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Rebuilds ComandasPdv's command text from the current DataInicial and DataFinal values,
		/// so both must be set before the source runs its query; the result is one row per movement
		/// date, ordered by date.
		/// </summary>
		public void GetComandasPdv_SqlCommand(object sender, EventArgs e)
		{
			// Both bounds are written into the text as dd/MM/yyyy strings and compared inclusively
			// with DTMOVTO, so the server's reading of that text decides which dates are in range.
			ComandasPdvDataSource dataSource = this.ComandasPdv;
			// Sales and closed comandas are each aggregated per date, IDPDV_FEC_COMANDA/IDPDV and
			// CODPDV, then left-joined on those keys; dates with sales but no matching comandas
			// keep their sales totals and null comanda sums. The inner comanda query groups by
			// NRPESSOAS too, so a point whose comandas seat 2, 2 and 4 people gives rows for 2 and
			// 4 and contributes 6 to nrpessoas. DISTINCT covers the whole row despite the
			// parentheses, and #temp is only a derived-table alias.
			dataSource.SqlCommand = "declare @AnoDe varchar(20) = '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"',
		@AnoAte varchar(20) = '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"'

select sum(PdvFatDiario.nrcupons) as totnrcupons,
	sum(PdvFatDiario.totalvenda) as totvenda,
	sum(PdvFatDiario.totalacres) as totacres,
	sum(PdvFatDiario.totaldesc) as totdesc,
	PdvFatDiario.DTMOVTO as dtmovto, 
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

	DTMOVTO, IDPDV_FEC_COMANDA, CODPDV

	FROM
	dbo.VDAPDV AS VDA
	WHERE
	(CODMOVIMENTO = 100) AND (CANCELADO = 'N') AND (TIPO >= 0)

	and

	DTMOVTO >= @AnoDe and
	DTMOVTO <= @AnoAte

GROUP BY DTMOVTO,  IDPDV_FEC_COMANDA, CODPDV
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
	DTMOVTO >= @AnoDe and
	DTMOVTO <= @AnoAte and
   IDPDV > 0 and 
   status = 2   
group by DTMOVTO,NRPESSOAS,IDPDV, codpdv
--order by dtmovto
	) as #temp

	group by dtmovto, idpdv, codpdv
) as PdvFatDiarioComandas

ON 
PdvFatDiario.DTMOVTO = PdvFatDiarioComandas.DTMOVTO AND 
PdvFatDiario.IDPDV_FEC_COMANDA = PdvFatDiarioComandas.IDPDV AND
PdvFatDiario.CODPDV = PdvFatDiarioComandas.CODPDV 

   GROUP BY PdvFatDiario.DTMOVTO
   order by PdvFatDiario.DTMOVTO


   
  ";
		}
		/// <summary>
		/// The text has no parameters, so every call sets the same query, returning CODLOJA and
		/// FANTASIA for every EMPRESA row.
		/// </summary>
		public void GetEmpresa_SqlCommand(object sender, EventArgs e)
		{
			EmpresaDataSource dataSource = this.Empresa;
			dataSource.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
		}
		/// <summary>
		/// Uses the same join as GetComandasPdv_SqlCommand but drops dtmovto and the outer GROUP
		/// BY, so the query always returns exactly one row for the whole range; with no matching
		/// sales that row holds nulls, since aggregates without GROUP BY still yield a row.
		/// </summary>
		public void GetTotalVendas_SqlCommand(object sender, EventArgs e)
		{
			TotalVendasDataSource dataSource = this.TotalVendas;
			// This text differs from ComandasPdv's only in the outer select and grouping, so its
			// totals equal the sum of that source's daily rows; a change to filters or join keys
			// has to go into both.
			dataSource.SqlCommand = "declare @AnoDe varchar(20) = '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"',
		@AnoAte varchar(20) = '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"'

select sum(PdvFatDiario.nrcupons) as totnrcupons,
	sum(PdvFatDiario.totalvenda) as totvenda,
	sum(PdvFatDiario.totalacres) as totacres,
	sum(PdvFatDiario.totaldesc) as totdesc,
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

	DTMOVTO, IDPDV_FEC_COMANDA, CODPDV

	FROM
	dbo.VDAPDV AS VDA
	WHERE
	(CODMOVIMENTO = 100) AND (CANCELADO = 'N') AND (TIPO >= 0)

	and

	DTMOVTO >= @AnoDe and
	DTMOVTO <= @AnoAte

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
	DTMOVTO >= @AnoDe and
	DTMOVTO <= @AnoAte and
   IDPDV > 0 and 
   status = 2   
group by DTMOVTO,NRPESSOAS,IDPDV,codpdv
--order by dtmovto
	) as #temp

	group by dtmovto, idpdv, codpdv
) as PdvFatDiarioComandas

ON PdvFatDiario.DTMOVTO = PdvFatDiarioComandas.DTMOVTO AND 
PdvFatDiario.IDPDV_FEC_COMANDA = PdvFatDiarioComandas.IDPDV AND
PdvFatDiario.CODPDV = PdvFatDiarioComandas.CODPDV 




   
  ";
		}
		public void GetComandasPdvTurno_SqlCommand(object sender, EventArgs e)
		{
			// Within each shift, the CMT subquery groups closed comandas per date, IDPDV and
			// CODPDV. Because IDPDV is a grouping key, count(distinct idpdv) is 1 for each group.
			// sum(distinct nrpessoas) adds each distinct head count once: comandas seating 2, 2
			// and 4 give 6.
			ComandasPdvTurnoDataSource dataSource = this.ComandasPdvTurno;
			// T-SQL variables are scoped to the batch, so declaring them inside the loop does not
			// reset them. The zero assignments before each SELECT do that. When no sale falls in a
			// shift, the grouped SELECT returns no row and assigns nothing, so the zeros, with
			// @dtmovto preset to the cursor date, are inserted instead of the previous shift's
			// figures. An end time earlier than the start time means the shift crosses midnight.
			// For 22:00–06:00, sales at 23:30 and 05:59 count and 06:00 does not; for 06:00–14:00,
			// 06:00 counts and 14:00 does not. Equal times match nothing and give a zero row.
			dataSource.SqlCommand = "declare @AnoDe varchar(20) = '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"',
		@AnoAte varchar(20) = '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"',
		@DtmovtoIteracao date

DECLARE @T1 TABLE (
descricao varchar(100),
totnrcupons int,
totvenda numeric(15,4),
totacres numeric(15,4),
totdesc numeric(15,4),
dtmovto date, 
vlrtotalcomandas numeric(15,4),
nrpessoas int,
qtdcomandas int,
nrcuponscomandasfechadas int
)

-----------------------------Begin dtmovtosCursor
declare dtmovtosCursor CURSOR LOCAL for
SELECT DTMOVTO FROM dbo.VDAPDV AS VDA 
	WHERE (CODMOVIMENTO = 100) AND (CANCELADO = 'N') AND (TIPO >= 0) and 
	DTMOVTO >= @AnoDe and DTMOVTO <= @AnoAte 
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
	ON VDA.DTMOVTO = CMT.DTMOVTO AND VDA.IDPDV_FEC_COMANDA = CMT.IDPDV AND VDA.CODPDV = CMT.CODPDV--+CODPDV?

	WHERE
	(VDA.CODMOVIMENTO = 100) AND (VDA.CANCELADO = 'N') AND (VDA.TIPO >= 0)
	and
	VDA.DTMOVTO = @DtmovtoIteracao and

	--Algoritmo complexo cuidado, tratar com Fulano.Tal se caso tiver dúvidas... HR >=V1 OR HR<=V2 qdo V2 < V1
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

select * from @T1";
		}
		public void GetTotalComandasPdvTurno_SqlCommand(object sender, EventArgs e)
		{
			// The loop text repeats ComandasPdvTurno's, so these per-shift totals equal the sums
			// of that source's rows for each description; an edit to the cursors, the time window
			// or the comanda join needs to go into both texts.
			TotalComandasPdvTurnoDataSource dataSource = this.TotalComandasPdvTurno;
			// Inside the loops, shifts whose start or end casts to NULL are skipped by the IF,
			// while a string that is not a valid time makes CAST fail the whole batch. The filter
			// inativo <> 'S' also drops shifts whose inativo is NULL. turnosCursor is closed and
			// deallocated at the end of each date, which lets it be declared again under the same
			// name on the next pass.
			dataSource.SqlCommand = @"
declare @AnoDe varchar(20) = '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"',
		@AnoAte varchar(20) = '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"',
		@DtmovtoIteracao date

DECLARE @T1 TABLE (
descricao varchar(100),
totnrcupons int,
totvenda numeric(15,4),
totacres numeric(15,4),
totdesc numeric(15,4),
dtmovto date, 
vlrtotalcomandas numeric(15,4),
nrpessoas int,
qtdcomandas int,
nrcuponscomandasfechadas int
)

-----------------------------Begin dtmovtosCursor
declare dtmovtosCursor CURSOR LOCAL for
SELECT DTMOVTO FROM dbo.VDAPDV AS VDA 
	WHERE (CODMOVIMENTO = 100) AND (CANCELADO = 'N') AND (TIPO >= 0) and 
	DTMOVTO >= @AnoDe and DTMOVTO <= @AnoAte 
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
   group by dtmovto, idpdv , CODPDV 
	)  AS CMT
	ON VDA.DTMOVTO = CMT.DTMOVTO AND VDA.IDPDV_FEC_COMANDA = CMT.IDPDV AND VDA.CODPDV = CMT.CODPDV --+CODPDV?

	WHERE
	(VDA.CODMOVIMENTO = 100) AND (VDA.CANCELADO = 'N') AND (VDA.TIPO >= 0)
	and
	VDA.DTMOVTO = @DtmovtoIteracao and

	--Algoritmo complexo cuidado, tratar com Fulano.Tal se caso tiver dúvidas... HR >=V1 OR HR<=V2 qdo V2 < V1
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
	descricao, 
	sum(totnrcupons) as totnrcupons, 
	sum(totvenda) as totvenda, 
	sum(totacres) as totacres, 
	sum(totdesc) as totdesc, 
	sum(vlrtotalcomandas) as vlrtotalcomandas, 
	sum(nrpessoas) as nrpessoas, 
	sum(qtdcomandas) as qtdcomandas, 
	sum(nrcuponscomandasfechadas) as nrcuponscomandasfechadas
	from @T1 as temp
group by temp.descricao";
		}
		#region Rel. ComandasPdv
		/// <summary>
		/// Typed view of the parent row reached through the ComandasPdvRel relation; it exposes the
		/// same columns and types as ComandasPdvDataSource.
		/// </summary>
		public class ParentComandasPdvRelRelation : Stimulsoft.Report.Dictionary.StiDataRow
		{
			/// <summary>
			/// The wrapped row is passed to the StiDataRow base, whose indexer serves every getter
			/// below.
			/// </summary>
			public ParentComandasPdvRelRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
			{
			}
			
			/// <summary>
			/// Each getter looks up the column by the alias used in the query text and converts it
			/// with StiReport.ChangeType. Renaming an alias in the SQL means renaming the matching
			/// string key here.
			/// </summary>
			public virtual int totnrcupons
			{
				get
				{
					return (int)(StiReport.ChangeType(this["totnrcupons"], typeof(int), true));
				}
			}
			public virtual decimal totvenda
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["totvenda"], typeof(decimal), true));
				}
			}
			public virtual decimal totacres
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["totacres"], typeof(decimal), true));
				}
			}
			public virtual decimal totdesc
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["totdesc"], typeof(decimal), true));
				}
			}
			/// <summary>
			/// In ComandasPdv this column comes from the outer GROUP BY on the movement date, so it
			/// identifies the parent row's day.
			/// </summary>
			public virtual DateTime dtmovto
			{
				get
				{
					return (DateTime)(StiReport.ChangeType(this["dtmovto"], typeof(DateTime), true));
				}
			}
			public virtual decimal vlrtotalcomandas
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true));
				}
			}
			public virtual int nrpessoas
			{
				get
				{
					return (int)(StiReport.ChangeType(this["nrpessoas"], typeof(int), true));
				}
			}
			public virtual int qtdcomandas
			{
				get
				{
					return (int)(StiReport.ChangeType(this["qtdcomandas"], typeof(int), true));
				}
			}
			public virtual int nrcuponscomandasfechadas
			{
				get
				{
					return (int)(StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true));
				}
			}
		}

		/// <summary>
		/// Typed accessor over ComandasPdv's per-day rows; its property names mirror the aliases of
		/// the outer select in GetComandasPdv_SqlCommand.
		/// </summary>
		public class ComandasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// Uses the LanveNexConnection connection with a 30-second command timeout; the
			/// cursor loops in the shift queries run inside that same limit.
			/// </summary>
			public ComandasPdvDataSource() : base("LanveNexConnection", "ComandasPdv", "ComandasPdv", "", false, false, 30)
			{
			}
			/// <summary>
			/// Cast to int after conversion. The value is a COUNT summed per day, while the money
			/// columns below are read as decimal.
			/// </summary>
			public virtual int totnrcupons
			{
				get
				{
					return (int)(StiReport.ChangeType(this["totnrcupons"], typeof(int), true));
				}
			}
			public virtual decimal totvenda
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["totvenda"], typeof(decimal), true));
				}
			}
			public virtual decimal totacres
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["totacres"], typeof(decimal), true));
				}
			}
			public virtual decimal totdesc
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["totdesc"], typeof(decimal), true));
				}
			}
			public virtual DateTime dtmovto
			{
				get
				{
					return (DateTime)(StiReport.ChangeType(this["dtmovto"], typeof(DateTime), true));
				}
			}
			public virtual decimal vlrtotalcomandas
			{
				get
				{
					// For days with sales but no matching comandas, the query yields null here,
					// because SUM over only nulls produces null.
					return (decimal)(StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true));
				}
			}
			public virtual int nrpessoas
			{
				get
				{
					return (int)(StiReport.ChangeType(this["nrpessoas"], typeof(int), true));
				}
			}
			public virtual int qtdcomandas
			{
				get
				{
					return (int)(StiReport.ChangeType(this["qtdcomandas"], typeof(int), true));
				}
			}
			public virtual int nrcuponscomandasfechadas
			{
				get
				{
					return (int)(StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true));
				}
			}
		}
		#endregion Rel. ComandasPdv
		#region Dia
		/// <summary>
		/// Typed accessor over the unfiltered EMPRESA query; it uses the same connection and
		/// constructor values as the other sources except for the first boolean flag.
		/// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public EmpresaDataSource() : base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
			{
			}
			/// <summary>
			/// CODLOJA is converted to string through ChangeType, whatever type the column has in
			/// the database.
			/// </summary>
			public virtual string CODLOJA
			{
				get
				{
					return (string)(StiReport.ChangeType(this["CODLOJA"], typeof(string), true));
				}
			}
			public virtual string FANTASIA
			{
				get
				{
					return (string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true));
				}
			}
		}
		#endregion Dia
		#region Dia2
		/// <summary>
		/// Matches the single-row grand total query, so it has no dtmovto property; the remaining
		/// columns mirror ComandasPdvDataSource.
		/// </summary>
		public class TotalVendasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public TotalVendasDataSource() : base("LanveNexConnection", "TotalVendas", "TotalVendas", "", true, false, 30)
			{
			}
			public virtual int totnrcupons
			{
				get
				{
					// This value counts all qualifying sales in the range, the same as the sum of
					// totnrcupons across ComandasPdv's rows.
					return (int)(StiReport.ChangeType(this["totnrcupons"], typeof(int), true));
				}
			}
			public virtual decimal totvenda
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["totvenda"], typeof(decimal), true));
				}
			}
			public virtual decimal totacres
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["totacres"], typeof(decimal), true));
				}
			}
			public virtual decimal totdesc
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["totdesc"], typeof(decimal), true));
				}
			}
			public virtual decimal vlrtotalcomandas
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true));
				}
			}
			public virtual int nrpessoas
			{
				get
				{
					return (int)(StiReport.ChangeType(this["nrpessoas"], typeof(int), true));
				}
			}
			public virtual int qtdcomandas
			{
				get
				{
					return (int)(StiReport.ChangeType(this["qtdcomandas"], typeof(int), true));
				}
			}
			public virtual int nrcuponscomandasfechadas
			{
				get
				{
					return (int)(StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true));
				}
			}
		}
		#endregion Dia2
		#region Rel. ComandasPdvTurno
		public class ComandasPdvTurnoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public ComandasPdvTurnoDataSource() : base("LanveNexConnection", "ComandasPdvTurno", "ComandasPdvTurno", "", true, false, 30)
			{
			}
			/// <summary>
			/// Filled from cdturnotrabalho by turnosCursor; rows are produced only for active
			/// shifts whose start and end times are both non-null.
			/// </summary>
			public virtual string descricao
			{
				get
				{
					return (string)(StiReport.ChangeType(this["descricao"], typeof(string), true));
				}
			}
			public virtual int totnrcupons
			{
				get
				{
					// Zero when no sale falls in the shift window on that date, because of the
					// resets before each SELECT.
					return (int)(StiReport.ChangeType(this["totnrcupons"], typeof(int), true));
				}
			}
			public virtual decimal totvenda
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["totvenda"], typeof(decimal), true));
				}
			}
			public virtual decimal totacres
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["totacres"], typeof(decimal), true));
				}
			}
			public virtual decimal totdesc
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["totdesc"], typeof(decimal), true));
				}
			}
			/// <summary>
			/// Always set: it is preset to the cursor date before the SELECT, so zero rows still
			/// carry their date.
			/// </summary>
			public virtual DateTime dtmovto
			{
				get
				{
					return (DateTime)(StiReport.ChangeType(this["dtmovto"], typeof(DateTime), true));
				}
			}
			public virtual decimal vlrtotalcomandas
			{
				get
				{
					return (decimal)(StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true));
				}
			}
			public virtual int nrpessoas
			{
				get
				{
					return (int)(StiReport.ChangeType(this["nrpessoas"], typeof(int), true));
				}
			}
			public virtual int qtdcomandas
			{
				get
				{
					return (int)(StiReport.ChangeType(this["qtdcomandas"], typeof(int), true));
				}
			}
			public virtual int nrcuponscomandasfechadas
			{
				get
				{
					return (int)(StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true));
				}
			}
			/// <summary>
			/// Each read builds a new wrapper around GetParentData("ComandasPdvRel"), so no parent
			/// row is cached in this object.
			/// </summary>
			public virtual ParentComandasPdvRelRelation ComandasPdvRel
			{
				get
				{
					return new ParentComandasPdvRelRelation(this.GetParentData("ComandasPdvRel"));
				}
			}
		}
		#endregion Rel. ComandasPdvTurno
	}
}
#pragma warning restore 1591
#endregion StiReport Designer generated code - do not modify
