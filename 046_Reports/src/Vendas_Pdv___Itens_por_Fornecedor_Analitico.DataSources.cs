/*
 * Builds the SQL text for the report's data sources and exposes each source's columns as typed
 * properties. Each Get..._SqlCommand handler writes its source's SqlCommand. The Vda and
 * VendasTotais handlers splice the date range from DataInicial and DataFinal, and the barcode and
 * supplier ranges from CodBarraDe/Ate and CodFornDe/Ate, into one T-SQL batch; the text-box values
 * pass through EscapeSql first. Vda yields summed quantity, cost and sale rows per product barcode
 * and supplier. VendasTotais reruns the same steps and reduces them to one cost total and one sale
 * total. Generos, Grupos and SubGrupos read active lookup rows, and the Parent...Relation wrappers
 * give a Vda row typed access to those parents.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Vendas_Pdv___Itens_por_Fornecedor_Analitico : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify

        public void GetVda_SqlCommand(object sender, System.EventArgs e)
        {
            // Whatever this handler puts in SqlCommand is the query the Vda source runs, and Vda's
            // typed properties below read columns by the names in the final select, so aliases
            // here and property names there change together.
            VdaDataSource dsource = this.Vda;
            // Dates enter as quoted dd/MM/yyyy text and the barcode and supplier bounds as quoted
            // text. Cost is each item's precocusto times qtde cast to numeric(15,2) before
            // summing, so rounding happens per item: three items of cost 0.333 and qty 1 give 0.33
            // each and 0.99 in total, not 1.00.
            dsource.SqlCommand = @"IF OBJECT_ID('tempdb..#tempProdforn') IS NOT NULL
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
	codgenero int,
	codgrupo int,
	codsubgrupo int,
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
item.dtmovto >= '" + 
this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy")) + @"' and
   item.dtmovto <= '" + 
this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy")) + @"' and
   pforn.codbarra >= '" + 
this.ToString(EscapeSql(this.CodBarraDe.Text)) + @"'and
   pforn.codbarra <= '" + 
this.ToString(EscapeSql(this.CodBarraAte.Text)) + @"'and	
   pforn.codforn >= '" + 
this.ToString(EscapeSql(this.CodFornDe.Text)) + @"' and
   pforn.codforn <= '" + 
this.ToString(EscapeSql(this.CodFornAte.Text)) + @"' and
   item.cancelado = 'N'

group by pforn.CODBARRA, pforn.CODPRODFORN, forn.CODFORN

set @cont = (select COUNT(*) from #tempProdforn)

while (@cont > 0)
begin

insert into #tempRelatProdVendForn
	select item.codbarra, prod.codgenero,prod.codgrupo,prod.codsubgrupo, sum(item.qtde) as totqtde,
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
   item.dtmovto >= '" + 
this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy")) + @"' and
   item.dtmovto <= '" + 
this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy")) + @"' and
   pforn.codbarra >= '" + 
this.ToString(EscapeSql(this.CodBarraDe.Text)) + @"'and
   pforn.codbarra <= '" + 
this.ToString(EscapeSql(this.CodBarraAte.Text)) + @"'and	
   pforn.codforn >= '" + 
this.ToString(EscapeSql(this.CodFornDe.Text)) + @"' and
   pforn.codforn <= '" + 
this.ToString(EscapeSql(this.CodFornAte.Text)) + @"' and
   item.cancelado = 'N' and
item.codbarra = (select top 1 codbarra from #tempProdforn) and
forn.codforn = (select top 1 codforn from #tempProdforn) and
pforn.CODPRODFORN = (select top 1 codProdForn from #tempProdforn)

group by
  forn.codforn, forn.razaosocial, forn.fantasia, prod.codgenero,prod.codgrupo,prod.codsubgrupo,
  prod.descricao, item.codbarra, forn.fone, forn.fax

delete top (1) from #tempProdforn
set @cont = @cont - 1

end

select distinct * from #tempRelatProdVendForn";

        }

        /// <summary>
        /// Loads every genre whose INATIVO is 'N'; no report parameter enters this query, so the
        /// same text is set on every run.
        /// </summary>
        public void GetGeneros_SqlCommand(object sender, System.EventArgs e)
        {
            GenerosDataSource dsource = this.Generos;
            dsource.SqlCommand = @"SELECT CODGENERO,DESCRICAO FROM CDGENEROS
	WHERE INATIVO = 'N'";

        }

        /// <summary>
        /// Loads every active group with its genre code, which the Grupos source exposes as
        /// CODGRUPO, CODGENERO and GRUPO.
        /// </summary>
        public void GetGrupos_SqlCommand(object sender, System.EventArgs e)
        {
            GruposDataSource dsource = this.Grupos;
            dsource.SqlCommand = @"SELECT CODGRUPO,CODGENERO,GRUPO FROM CDGRUPOS
	WHERE INATIVO = 'N'";

        }

        /// <summary>
        /// Loads every active subgroup with its genre and group codes, in the column names the
        /// SubGrupos source properties read.
        /// </summary>
        public void GetSubGrupos_SqlCommand(object sender, System.EventArgs e)
        {
            SubGruposDataSource dsource = this.SubGrupos;
            dsource.SqlCommand = @"SELECT CODGENERO,CODGRUPO,CODSUBGRUPO,DESCRICAO FROM CDSUBGRUPOS
	WHERE INATIVO = 'N'";
        }

        /// <summary>
        /// Wraps the parent row that a Vda row reaches through its Generos property and reads that
        /// row's columns by name, converting each with StiReport.ChangeType to the property's type.
        /// </summary>
        public class ParentGenerosRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentGenerosRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow)
				:
				base(dataRow)
            {
            }

            /// <summary>
            /// CODGENERO and DESCRICAO match the columns selected from CDGENEROS, the only two that
            /// query returns.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return (int)StiReport.ChangeType(base["CODGENERO"], typeof(int), true);
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return (string)StiReport.ChangeType(base["DESCRICAO"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Typed wrapper over the parent row returned for a Vda row's Grupos property, reading
        /// columns by name through the base indexer.
        /// </summary>
        public class ParentGruposRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentGruposRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow)
				:
				base(dataRow)
            {
            }

            /// <summary>
            /// CODGRUPO, CODGENERO and GRUPO match the three columns selected from CDGRUPOS.
            /// </summary>
            public virtual int CODGRUPO
            {
                get
                {
                    return (int)StiReport.ChangeType(base["CODGRUPO"], typeof(int), true);
                }
            }

            public virtual int CODGENERO
            {
                get
                {
                    return (int)StiReport.ChangeType(base["CODGENERO"], typeof(int), true);
                }
            }

            public virtual string GRUPO
            {
                get
                {
                    return (string)StiReport.ChangeType(base["GRUPO"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Typed wrapper over the parent row returned for a Vda row's SubGrupos property; its four
        /// properties match the CDSUBGRUPOS select.
        /// </summary>
        public class ParentSubGruposRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentSubGruposRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow)
				:
				base(dataRow)
            {
            }

            public virtual int CODGENERO
            {
                get
                {
                    return (int)StiReport.ChangeType(base["CODGENERO"], typeof(int), true);
                }
            }

            public virtual int CODGRUPO
            {
                get
                {
                    return (int)StiReport.ChangeType(base["CODGRUPO"], typeof(int), true);
                }
            }

            public virtual int CODSUBGRUPO
            {
                get
                {
                    return (int)StiReport.ChangeType(base["CODSUBGRUPO"], typeof(int), true);
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return (string)StiReport.ChangeType(base["DESCRICAO"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Typed view over the current row of the Vda query result. Each property reads the column
        /// of its own name from this and converts it with StiReport.ChangeType. The constructor
        /// binds the source to LanveNexConnection, with name and alias Vda.
        /// </summary>
        public class VdaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public VdaDataSource()
				:
				base("LanveNexConnection", "Vda", "Vda", "", false, false, 30)
            {
            }

            /// <summary>
            /// CODFORN comes from the supplier table's codforn in the grouped rows, so every row
            /// belongs to one supplier.
            /// </summary>
            public virtual int CODFORN
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODFORN"], typeof(int), true);
                }
            }

            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
                }
            }

            public virtual string FANTASIA
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }

            /// <summary>
            /// CODGENERO, CODGRUPO and CODSUBGRUPO are copied from cdprodutos for the row's barcode
            /// and are in the group by, so they are constant within a row.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }

            public virtual int CODGRUPO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODGRUPO"], typeof(int), true);
                }
            }

            public virtual int CODSUBGRUPO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true);
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return (string)StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }

            /// <summary>
            /// CODBARRA is the item barcode that also filters the loop pass that produced the row.
            /// </summary>
            public virtual string CODBARRA
            {
                get
                {
                    return (string)StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }

            /// <summary>
            /// Sum of item qtde for the row's barcode and supplier, stored in the temp table as
            /// decimal(15,4).
            /// </summary>
            public virtual decimal TOTQTDE
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["TOTQTDE"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Sum of per-item costs, each already rounded to two decimals by the numeric(15,2)
            /// cast before it was added.
            /// </summary>
            public virtual decimal TOTCUSTO
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["TOTCUSTO"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Sum of item totalitem values, taken without rounding before the sum.
            /// </summary>
            public virtual decimal TOTVENDA
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["TOTVENDA"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// FONE and FAX come from cdfornecedor and are part of the group by, so they repeat on
            /// every row of the same supplier.
            /// </summary>
            public virtual string FONE
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FONE"], typeof(string), true);
                }
            }

            public virtual string FAX
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FAX"], typeof(string), true);
                }
            }

            /// <summary>
            /// Each access makes a new ParentGenerosRelation around what GetParentData returns for
            /// the relation named Generos, so repeated reads do not share one wrapper.
            /// </summary>
            public virtual Vendas_Pdv___Itens_por_Fornecedor_Analitico.ParentGenerosRelation Generos
            {
                get
                {
                    return new Vendas_Pdv___Itens_por_Fornecedor_Analitico.ParentGenerosRelation(base.GetParentData("Generos"));
                }
            }

            /// <summary>
            /// Same pattern as Generos, looking up the parent row of the relation named Grupos.
            /// </summary>
            public virtual Vendas_Pdv___Itens_por_Fornecedor_Analitico.ParentGruposRelation Grupos
            {
                get
                {
                    return new Vendas_Pdv___Itens_por_Fornecedor_Analitico.ParentGruposRelation(base.GetParentData("Grupos"));
                }
            }

            /// <summary>
            /// Same pattern as Generos, looking up the parent row of the relation named SubGrupos.
            /// </summary>
            public virtual Vendas_Pdv___Itens_por_Fornecedor_Analitico.ParentSubGruposRelation SubGrupos
            {
                get
                {
                    return new Vendas_Pdv___Itens_por_Fornecedor_Analitico.ParentSubGruposRelation(base.GetParentData("SubGrupos"));
                }
            }
        }

        /// <summary>
        /// Source for the active genre list set by GetGeneros_SqlCommand, bound to the same
        /// connection as Vda.
        /// </summary>
        public class GenerosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public GenerosDataSource()
				:
				base("LanveNexConnection", "Generos", "Generos", "", true, false, 30)
            {
            }

            public virtual int CODGENERO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return (string)StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Source for the active group list set by GetGrupos_SqlCommand, bound to the same
        /// connection as Vda.
        /// </summary>
        public class GruposDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public GruposDataSource()
				:
				base("LanveNexConnection", "Grupos", "Grupos", "", true, false, 30)
            {
            }

            public virtual int CODGRUPO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODGRUPO"], typeof(int), true);
                }
            }

            public virtual int CODGENERO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }

            public virtual string GRUPO
            {
                get
                {
                    return (string)StiReport.ChangeType(this["GRUPO"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Source for the active subgroup list set by GetSubGrupos_SqlCommand, bound to the same
        /// connection as Vda.
        /// </summary>
        public class SubGruposDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public SubGruposDataSource()
				:
				base("LanveNexConnection", "SubGrupos", "SubGrupos", "", true, false, 30)
            {
            }

            public virtual int CODGENERO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }

            public virtual int CODGRUPO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODGRUPO"], typeof(int), true);
                }
            }

            public virtual int CODSUBGRUPO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true);
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return (string)StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Source for the grand totals. Its final select has no group by, so it returns one row,
        /// and its lowercase properties match the totcusto and totvenda aliases in that select.
        /// </summary>
        public class VendasTotaisDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public VendasTotaisDataSource()
				:
				base("LanveNexConnection", "VendasTotais", "VendasTotais", "", true, false, 30)
            {
            }

            public virtual decimal totvenda
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["totvenda"], typeof(decimal), true);
                }
            }

            public virtual decimal totcusto
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["totcusto"], typeof(decimal), true);
                }
            }
        }
		#endregion StiReport Designer generated code - do not modify

        /// <summary>
        /// Doubles each single quote so a text-box value stays inside its quoted SQL literal, e.g.
        /// D'AGUA becomes D''AGUA; a null value comes back as null unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Repeats Vda's batch with the same filters and loop, so the two must change together for
        /// the totals to match the detail rows. Instead of returning the rows, it copies distinct
        /// barcode, cost and sale combinations into a third temp table and sums those. Rows of one
        /// barcode with equal cost and sale collapse to one: if barcode X gives two rows with
        /// totvenda 50 each, only 50 reaches the sum, while rows of 50 and 40 both count, giving
        /// 90.
        /// </summary>
        public void GetVendasTotais_SqlCommand(object sender, System.EventArgs e)
        {
            VendasTotaisDataSource dsource = this.VendasTotais;
            // #tempRelatProdVendForn2 is dropped at the start along with the other two temp
            // tables, so a second run in the same session does not fail on its create table.
            dsource.SqlCommand = @"IF OBJECT_ID('tempdb..#tempProdforn') IS NOT NULL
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
	codgenero int,
	codgrupo int,
	codsubgrupo int,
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
 item.dtmovto >= '" + 
this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy")) + @"' and
   item.dtmovto <= '" + 
this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy")) + @"' and
   pforn.codbarra >= '" + 
this.ToString(EscapeSql(this.CodBarraDe.Text)) + @"'and
   pforn.codbarra <= '" + 
this.ToString(EscapeSql(this.CodBarraAte.Text)) + @"'and	
   pforn.codforn >= '" + 
this.ToString(EscapeSql(this.CodFornDe.Text)) + @"' and
   pforn.codforn <= '" + 
this.ToString(EscapeSql(this.CodFornAte.Text)) + @"' and
   item.cancelado = 'N'

group by pforn.CODBARRA, pforn.CODPRODFORN, forn.CODFORN

set @cont = (select COUNT(*) from #tempProdforn)

while (@cont > 0)
begin

insert into #tempRelatProdVendForn
	select item.codbarra, prod.codgenero,prod.codgrupo,prod.codsubgrupo, sum(item.qtde) as totqtde,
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
 item.dtmovto >= '" + 
this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy")) + @"' and
   item.dtmovto <= '" + 
this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy")) + @"' and
   pforn.codbarra >= '" + 
this.ToString(EscapeSql(this.CodBarraDe.Text)) + @"'and
   pforn.codbarra <= '" + 
this.ToString(EscapeSql(this.CodBarraAte.Text)) + @"'and	
   pforn.codforn >= '" + 
this.ToString(EscapeSql(this.CodFornDe.Text)) + @"' and
   pforn.codforn <= '" + 
this.ToString(EscapeSql(this.CodFornAte.Text)) + @"' and
   item.cancelado = 'N' and
item.codbarra = (select top 1 codbarra from #tempProdforn) and
forn.codforn = (select top 1 codforn from #tempProdforn) and
pforn.CODPRODFORN = (select top 1 codProdForn from #tempProdforn)

group by
  forn.codforn, forn.razaosocial, forn.fantasia, prod.codgenero,prod.codgrupo,prod.codsubgrupo,
  prod.descricao, item.codbarra, forn.fone, forn.fax

delete top (1) from #tempProdforn
set @cont = @cont - 1

end

insert into #tempRelatProdVendForn2
	select distinct CODBARRA,totcusto,totvenda from #tempRelatProdVendForn GROUP BY CODBARRA,totcusto,totvenda

select sum(totcusto) as totcusto, sum(totvenda) as totvenda from #tempRelatProdVendForn2 ";
        }
    }
}
