/*
 * Defines two SQL data sources for a Stimulsoft report, with typed row accessors, and the event
 * handlers that set each source's SQL text. VendasPdv gets a script built from the report's
 * DataInicial, DataFinal, PdvInicial and PdvFinal inputs. The script groups payment lines per sale
 * into a temp table and keeps each sale's surcharge and discount on one row only. It then totals
 * the rows by date, PDV, payment form and administrator. Empresa reads store code and trade name.
 */
#region StiReport Designer generated code - do not modify
#pragma warning disable 168,219,164
namespace Reports
{
	using System;
	using System.Windows.Forms;
	using Stimulsoft.Controls;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Components;
	
	public partial class PDV___Vendas_por_Administradoras_Resumo_Data : Stimulsoft.Report.StiReport
	{		
		#region DataSource1
		
		/// <summary>
		/// Each property reads the same-named column of the current row and converts it with
		/// StiReport.ChangeType. The names match the columns of #tabelatempadm2, which the script's
		/// final SELECT * returns.
		/// </summary>
		public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public VendasPdvDataSource() : 
					base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 30)
			{
			}
			
			
			public virtual decimal SOMAVENDA
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SOMAVENDA"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTACRES
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
				}
			}
			
			public virtual decimal TOTDESC
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
				}
			}
			
			public virtual System.DateTime DTMOVTO
			{
				get
				{
					return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
				}
			}
			
			public virtual string FORMA
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FORMA"], typeof(string), true)));
				}
			}
			
			public virtual int CODADMINISTRADORA
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODADMINISTRADORA"], typeof(int), true)));
				}
			}
			
			public virtual string ADM
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ADM"], typeof(string), true)));
				}
			}
			
			public virtual decimal PERCTAXAADM
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PERCTAXAADM"], typeof(decimal), true)));
				}
			}
			
			public virtual int QTDE
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(int), true)));
				}
			}
			
			/// <summary>
			/// Typed as nullable decimal, unlike the other amounts, so this getter can yield null.
			/// The script computes the fee as the summed payment value times PERCTAXAADM / 100, so
			/// 200.00 at 2.50 gives 5.00.
			/// </summary>
			public virtual System.Nullable<decimal> TOTTAXAADM
			{
				get
				{
					return ((System.Nullable<decimal>)(Stimulsoft.Report.StiReport.ChangeType(this["TOTTAXAADM"], typeof(System.Nullable<decimal>), true)));
				}
			}
		}
		#endregion
		#region DataSource2
		
		/// <summary>
		/// Exposes the two columns selected by GetEmpresa_SqlCommand as strings, using the same
		/// ChangeType lookup as the sales source.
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
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
				}
			}
			
			public virtual string FANTASIA
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
				}
			}
		}
		#endregion

		#region Event handlers
		
		public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e)
		{
			// The dates are put in as dd/MM/yyyy text literals, and single quotes in the PDV text
			// are doubled. Only rows with CODMOVIMENTO 100 and CANCELADO 'N' are read. A sale paid
			// by several forms or administrators yields several rows, and each row repeats the
			// sale's VLRACRES and VLRDESC. @count is the number of such sales, and the loop runs
			// once per sale from the cursor. For each, it zeroes the discount and surcharge on
			// every row except the one with the lowest id. For example, sale 7 with discount 10
			// split across two cards contributes 10, not 20, to the final SUM(TOTDESC).
			VendasPdv.SqlCommand = @"IF OBJECT_ID('TEMPDB..#tabelatempadm') IS NOT NULL drop table #tabelatempadm
IF OBJECT_ID('TEMPDB..#tabelatempadm2') IS NOT NULL drop table #tabelatempadm2


create table #tabelatempadm
	(
	id int identity,
	idvda bigint,
	somavenda decimal(15,2),
	TOTACRES decimal (15,2),
	TOTDESC decimal(15,2),
	DTMOVTO datetime,
	codpdv int,
	forma varchar(60),
	CODADMINISTRADORA int,
	qtde int,
	adm varchar (60),
	perctaxaadm decimal (15,2),
	TOTTAXAADM decimal (15,2)
)
create table #tabelatempadm2
	(
	somavenda decimal(15,2),
	TOTACRES decimal (15,2),
	TOTDESC decimal(15,2),
	DTMOVTO datetime,
	codpdv int,
	forma varchar(60),
	CODADMINISTRADORA int,
	qtde int,
	adm varchar (60),
	perctaxaadm decimal (15,2),
	TOTTAXAADM decimal (15,2)
)

declare @count int
declare @idvda bigint

insert into #tabelatempadm
	SELECT
		vda.IDVDAPDV,
		SUM(VDAFORMA.VLRFORMAPGTO) AS SOMAVENDA,
		VDA.VLRACRES AS TOTACRES,
		vda.VLRDESC AS TOTDESC,
		VDA.DTMOVTO, VDA.CODPDV, 
		FORMAPGTO.DESCRICAO AS FORMA,
		VDAFORMA.CODADMINISTRADORA, COUNT(VDAFORMA.CODADMINISTRADORA) AS QTDE,
		ADMINIST.NOME AS ADM, ADMINIST.PERCTAXAADM,
		(SUM(VDAFORMA.VLRFORMAPGTO) * (ADMINIST.PERCTAXAADM / 100)) AS TOTTAXAADM
		FROM
		VDAFORMAPGTO VDAFORMA
	INNER JOIN VDAPDV VDA ON VDAFORMA.IDVDAPDV = VDA.IDVDAPDV
	INNER JOIN CDFORMAPGTO FORMAPGTO ON FORMAPGTO.CODFORMA = VDAFORMA.CODFORMA
	INNER JOIN CDADMINISTRADORAS ADMINIST ON ADMINIST.CODADMINISTRADORA = VDAFORMA.CODADMINISTRADORA
WHERE
 VDA.DTMOVTO >= '"+DataInicial.Value.ToString("dd/MM/yyyy")+@"' and
   VDA.DTMOVTO <= '"+DataFinal.Value.ToString("dd/MM/yyyy")+@"' and
   VDA.CODPDV >= '"+(PdvInicial.Text ?? "").Replace("'", "''")+@"' and
   VDA.CODPDV <= '"+(PdvFinal.Text ?? "").Replace("'", "''")+@"' and		
   VDA.CODMOVIMENTO = 100 and
   VDA.CANCELADO = 'N' 
GROUP BY
   VDA.DTMOVTO, FORMAPGTO.DESCRICAO, VDAFORMA.CODADMINISTRADORA, vda.IDVDAPDV,
   ADMINIST.NOME, ADMINIST.PERCTAXAADM, VDA.CODPDV, VDA.VLRACRES, vda.VLRDESC
order by IDVDAPDV

create table #tempID (idvda int)
insert into #tempID select idvda from #tabelatempadm group by idvda having count(idvda) > 1
set @count = @@ROWCOUNT 
drop table #tempID

declare cursor_vda CURSOR for
select idvda from #tabelatempadm group by idvda having count(idvda) > 1 order by idvda
open cursor_vda

WHILE @count > 0

begin
Fetch Next from cursor_vda into @idvda
--set @idvda = (select top 1 idvda from #tabelatempadm group by idvda having count(idvda) > 1 order by idvda)

update #tabelatempadm
	set TOTDESC = 0, TOTACRES = 0
where id in (select id from #tabelatempadm where idvda = @idvda) and not id in (select min(id) from #tabelatempadm where idvda = @idvda)

set @count = (@count - 1)
end

deallocate cursor_vda

insert into #tabelatempadm2
	SELECT
		sum( SOMAVENDA) as SOMAVENDA,
		SUM(TOTACRES) AS TOTACRES,
		SUM(TOTDESC) AS TOTDESC,
		DTMOVTO, CODPDV, 
		FORMA,
		CODADMINISTRADORA,  SUM(QTDE) AS QTDE,
		ADM, PERCTAXAADM,
		SUM(TOTTAXAADM) AS TOTTAXAADM
		FROM
		#tabelatempadm
		GROUP BY
		DTMOVTO, CODPDV, FORMA,CODADMINISTRADORA, 
   ADM,perctaxaadm

SELECT
	*
	FROM
	#tabelatempadm2
		";
		}
		
		/// <summary>
		/// Selects every EMPRESA row with only its store code and trade name, with no filter.
		/// </summary>
		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
		}
		#endregion
	}
}
#pragma warning restore 168,219,164
#endregion
