/*
 * Builds the SQL text for three Stimulsoft report data sources and exposes their result columns as
 * typed properties. Each Get…_SqlCommand handler writes the query into its source's SqlCommand,
 * splicing in the report values DataInicial, DataFinal, CodBarraDe/Ate and CodFornDe/Ate, with the
 * text fields passed through EscapeSql. Vda and VendasTotais share one two-stage temp-table query:
 * Vda returns per-product, per-supplier sales rows, while VendasTotais reduces the same rows to
 * one grand total of cost and sales. The nested source classes read columns of the current row by
 * name and convert them with StiReport.ChangeType.
 */
#region StiManualCode

namespace Reports
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Drawing.Printing;
	using Stimulsoft.Controls;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report.Components;
	using Stimulsoft.Report.Dictionary;
	using Stimulsoft.Report;

	public partial class Report : Stimulsoft.Report.StiReport
	{
		#region Designer generated code
		/// <summary>
		/// Sets the Vda source's query from the current filter values, so the text reflects
		/// whatever those values hold when this handler runs.
		/// </summary>
		public void GetVda_SqlCommand(object sender, System.EventArgs e)
		{
			VdaDataSource _ds = this.Vda;
			
			// The first stage fills #tempProdforn with each distinct barcode, supplier product
			// code and supplier triple among uncancelled items in the date and range filters. The
			// loop then runs once per collected row: it aggregates the items matching the "top 1"
			// values, deletes one row and decrements @cont. If the first stage finds nothing, the
			// loop never runs and the result is empty. Dates are spliced as dd/MM/yyyy text. Cost
			// is rounded per item before summing, so a cost of 1.234 times a quantity of 3 adds
			// 3.70.
			_ds.SqlCommand = @"IF OBJECT_ID('tempdb..#tempProdforn') IS NOT NULL
drop table #tempProdforn

IF OBJECT_ID('tempdb..#tempRelatProdVendForn') IS NOT NULL
drop table #tempRelatProdVendForn

create table #tempProdforn
	(
	codbarra varchar (20),
	codProdForn varchar (20),
	codforn int
)

create table #tempRelatProdVendForn
	(
	codbarra varchar (20),
	totqtde decimal (15,4),
	totcusto decimal (15,4),
	totvenda decimal (15,4),
	descricao varchar (200),
	codforn int,
	razaosocial varchar (200),
	fantasia varchar (200),
	fone varchar (100),
	fax varchar (100)
)

declare @cont int

insert into #tempProdforn 
	select pforn.CODBARRA, pforn.CODPRODFORN, forn.CODFORN

		from
		vdapdvitem item

inner join prodforn pforn on
           pforn.codbarra = item.codbarra

inner join cdfornecedor forn on
           forn.codforn = pforn.codforn 

inner join cdprodutos prod on
	       item.codbarra = prod.codbarra
	 
where
item.dtmovto >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   item.dtmovto <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   pforn.codbarra >= '" + EscapeSql(CodBarraDe.Text) + @"'and
   pforn.codbarra <= '" + EscapeSql(CodBarraAte.Text) + @"'and	
   pforn.codforn >= '" + EscapeSql(CodFornDe.Text) + @"' and
   pforn.codforn <= '" + EscapeSql(CodFornAte.Text) + @"' and
   item.cancelado = 'N'

group by pforn.CODBARRA, pforn.CODPRODFORN, forn.CODFORN

set @cont = (select COUNT(*) from #tempProdforn)

while (@cont > 0)
begin

insert into #tempRelatProdVendForn
	select item.codbarra, sum(item.qtde) as totqtde,
		sum(cast(item.precocusto*item.qtde as numeric(15,2))) as totcusto,
	   sum(item.totalitem) as totvenda,
	   prod.descricao,
       forn.codforn, forn.razaosocial, forn.fantasia, forn.fone, forn.fax

  from
    vdapdvitem item

inner join prodforn pforn on
           pforn.codbarra = item.codbarra


inner join cdfornecedor forn on
           forn.codforn = pforn.codforn 

inner join cdprodutos prod on
	       item.codbarra = prod.codbarra
	 
where
   item.dtmovto >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   item.dtmovto <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   pforn.codbarra >= '" + EscapeSql(CodBarraDe.Text) + @"'and
   pforn.codbarra <= '" + EscapeSql(CodBarraAte.Text) + @"'and	
   pforn.codforn >= '" + EscapeSql(CodFornDe.Text) + @"' and
   pforn.codforn <= '" + EscapeSql(CodFornAte.Text) + @"' and
   item.cancelado = 'N' and
item.codbarra = (select top 1 codbarra from #tempProdforn) and
forn.codforn = (select top 1 codforn from #tempProdforn) and
pforn.CODPRODFORN = (select top 1 codProdForn from #tempProdforn)

group by
  forn.codforn, forn.razaosocial, forn.fantasia,
  prod.descricao, item.codbarra, forn.fone, forn.fax

delete top (1) from #tempProdforn
set @cont = @cont - 1

end

select distinct * from #tempRelatProdVendForn";
		}

		/// <summary>
		/// Store code and trade name for every row of EMPRESA, with no filter.
		/// </summary>
		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			EmpresaDataSource _ds = this.Empresa;
			
			_ds.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
		}

		/// <summary>
		/// Builds the same two-stage query as the Vda handler, then collapses its rows into a
		/// single row of totals.
		/// </summary>
		public void GetVendasTotais_SqlCommand(object sender, System.EventArgs e)
		{
			VendasTotaisDataSource _ds = this.VendasTotais;
			
			// After the loop, #tempRelatProdVendForn2 keeps each distinct barcode, cost and sale
			// combination once. A barcode listed under two suppliers with equal totals of 10.00
			// cost and 15.00 sale therefore adds 10.00 and 15.00 only once to the final sums. The
			// DROP checks at the start let the batch run again on the same connection.
			_ds.SqlCommand = @"IF OBJECT_ID('tempdb..#tempProdforn') IS NOT NULL
drop table #tempProdforn

IF OBJECT_ID('tempdb..#tempRelatProdVendForn') IS NOT NULL
drop table #tempRelatProdVendForn


IF OBJECT_ID('tempdb..#tempRelatProdVendForn2') IS NOT NULL
drop table #tempRelatProdVendForn2

create table #tempProdforn
	(
	codbarra varchar (20),
	codProdForn varchar (20),
	codforn int
)

create table #tempRelatProdVendForn
	(
	codbarra varchar (20),
	totqtde decimal (15,4),
	totcusto decimal (15,4),
	totvenda decimal (15,4),
	descricao varchar (200),
	codforn int,
	razaosocial varchar (200),
	fantasia varchar (200),
	fone varchar (100),
	fax varchar (100)
)

create table #tempRelatProdVendForn2
	(
	codbarra varchar (20),
	totcusto decimal (15,4),
	totvenda decimal (15,4)
	)

declare @cont int

insert into #tempProdforn 
	select pforn.CODBARRA, pforn.CODPRODFORN, forn.CODFORN

		from
		vdapdvitem item

inner join prodforn pforn on
           pforn.codbarra = item.codbarra

inner join cdfornecedor forn on
           forn.codforn = pforn.codforn 

inner join cdprodutos prod on
	       item.codbarra = prod.codbarra
	 
where
item.dtmovto >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   item.dtmovto <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   pforn.codbarra >= '" + EscapeSql(CodBarraDe.Text) + @"'and
   pforn.codbarra <= '" + EscapeSql(CodBarraAte.Text) + @"'and	
   pforn.codforn >= '" + EscapeSql(CodFornDe.Text) + @"' and
   pforn.codforn <= '" + EscapeSql(CodFornAte.Text) + @"' and
   item.cancelado = 'N'

group by pforn.CODBARRA, pforn.CODPRODFORN, forn.CODFORN

set @cont = (select COUNT(*) from #tempProdforn)

while (@cont > 0)
begin

insert into #tempRelatProdVendForn
	select item.codbarra, sum(item.qtde) as totqtde,
		sum(cast(item.precocusto*item.qtde as numeric(15,2))) as totcusto,
	   sum(item.totalitem) as totvenda,
	   prod.descricao,
       forn.codforn, forn.razaosocial, forn.fantasia, forn.fone, forn.fax

  from
    vdapdvitem item

inner join prodforn pforn on
           pforn.codbarra = item.codbarra


inner join cdfornecedor forn on
           forn.codforn = pforn.codforn 

inner join cdprodutos prod on
	       item.codbarra = prod.codbarra
	 
where
   item.dtmovto >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   item.dtmovto <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   pforn.codbarra >= '" + EscapeSql(CodBarraDe.Text) + @"'and
   pforn.codbarra <= '" + EscapeSql(CodBarraAte.Text) + @"'and	
   pforn.codforn >= '" + EscapeSql(CodFornDe.Text) + @"' and
   pforn.codforn <= '" + EscapeSql(CodFornAte.Text) + @"' and
   item.cancelado = 'N' and
item.codbarra = (select top 1 codbarra from #tempProdforn) and
forn.codforn = (select top 1 codforn from #tempProdforn) and
pforn.CODPRODFORN = (select top 1 codProdForn from #tempProdforn)

group by
  forn.codforn, forn.razaosocial, forn.fantasia,
  prod.descricao, item.codbarra, forn.fone, forn.fax

delete top (1) from #tempProdforn
set @cont = @cont - 1

end

insert into #tempRelatProdVendForn2
select distinct CODBARRA,totcusto,totvenda from #tempRelatProdVendForn GROUP BY CODBARRA,totcusto,totvenda

select sum(totcusto) as totcusto, sum(totvenda) as totvenda from #tempRelatProdVendForn2 ";
		}

		/// <summary>
		/// Doubles each single quote, so a'b becomes a''b, and the value stays inside its quoted
		/// SQL literal. A null input returns null, which C# concatenation turns into an empty
		/// string, giving comparisons against ''.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}
		#endregion Designer generated code
		/// <summary>
		/// Typed view of the Vda query's rows, one property per column selected from
		/// #tempRelatProdVendForn.
		/// </summary>
		public class VdaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// Binds to the connection named LanveNexConnection with an empty query. The real text
			/// comes from GetVda_SqlCommand.
			/// </summary>
			public VdaDataSource() : 
					base("LanveNexConnection", "Vda", "Vda", "", false, false, 30)
			{
			}
			
			/// <summary>
			/// Each accessor reads the named column of the current row through the indexer and
			/// converts it with ChangeType before casting to the property type.
			/// </summary>
			public virtual string CODBARRA
			{
				get
				{
					return (string)(object)StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
				}
			}
			
			public virtual decimal TOTQTDE
			{
				get
				{
					return (decimal)(object)StiReport.ChangeType(this["TOTQTDE"], typeof(decimal), true);
				}
			}
			
			public virtual decimal TOTCUSTO
			{
				get
				{
					return (decimal)(object)StiReport.ChangeType(this["TOTCUSTO"], typeof(decimal), true);
				}
			}
			
			public virtual decimal TOTVENDA
			{
				get
				{
					return (decimal)(object)StiReport.ChangeType(this["TOTVENDA"], typeof(decimal), true);
				}
			}
			
			public virtual string DESCRICAO
			{
				get
				{
					return (string)(object)StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
				}
			}
			
			/// <summary>
			/// The supplier code comes from an int column, so it is converted to int rather than
			/// string.
			/// </summary>
			public virtual int CODFORN
			{
				get
				{
					return (int)(object)StiReport.ChangeType(this["CODFORN"], typeof(int), true);
				}
			}
			
			public virtual string RAZAOSOCIAL
			{
				get
				{
					return (string)(object)StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
				}
			}
			
			public virtual string FANTASIA
			{
				get
				{
					return (string)(object)StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
				}
			}
			
			public virtual string FONE
			{
				get
				{
					return (string)(object)StiReport.ChangeType(this["FONE"], typeof(string), true);
				}
			}
			
			public virtual string FAX
			{
				get
				{
					return (string)(object)StiReport.ChangeType(this["FAX"], typeof(string), true);
				}
			}
		}
		
		/// <summary>
		/// Exposes the two columns that GetEmpresa_SqlCommand selects.
		/// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// Same connection and argument pattern as Vda, except that the first boolean flag is
			/// true.
			/// </summary>
			public EmpresaDataSource() : 
					base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
			{
			}
			
			public virtual string CODLOJA
			{
				get
				{
					return (string)(object)StiReport.ChangeType(this["CODLOJA"], typeof(string), true);
				}
			}
			
			public virtual string FANTASIA
			{
				get
				{
					return (string)(object)StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
				}
			}
		}
		
		/// <summary>
		/// Reads the single totals row produced by GetVendasTotais_SqlCommand.
		/// </summary>
		public class VendasTotaisDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public VendasTotaisDataSource() : 
					base("LanveNexConnection", "VendasTotais", "VendasTotais", "", true, false, 30)
			{
			}
			
			/// <summary>
			/// Holds the sum of rounded item costs over the deduplicated barcode, cost and sale
			/// rows, not over every supplier row.
			/// </summary>
			public virtual decimal TOTCUSTO
			{
				get
				{
					return (decimal)(object)StiReport.ChangeType(this["TOTCUSTO"], typeof(decimal), true);
				}
			}
			
			public virtual decimal TOTVENDA
			{
				get
				{
					return (decimal)(object)StiReport.ChangeType(this["TOTVENDA"], typeof(decimal), true);
				}
			}
		}
	}
}
#endregion StiManualCode
