/*
 * Supplies the report's SQL data sources for a single movement day. Each Get…_SqlCommand handler
 * rebuilds the SQL of one report data source, placing DataInicial.Value, formatted as dd/MM/yyyy
 * and wrapped in quotes, into the WHERE clause, so DataInicial must hold a value before any
 * date-filtered source is queried. Most queries keep sales with codmovimento 100 and separate rows
 * flagged cancelled ('S') from the rest ('N'). The nested StiSqlSource subclasses expose each
 * result column as a typed property that reads the current row by column name and converts it with
 * ChangeType.
 */
#pragma warning disable 1591

namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Components;


    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region Base site functions
		
		#region SqlCommand's Events
		
		/// <summary>
		/// Builds one summary row per day for uncancelled sales: coupon count and the sums of
		/// surcharges, discounts and net totals. The gross total is rebuilt from net: net 90 with
		/// discount 15 and surcharge 5 gives 90 + 15 - 5 = 100. Because the query groups by
		/// DTMOVTO, a day with no matching sales returns no row at all rather than a row of zeros.
		/// </summary>
		public void GetVendasPdv_SqlCommand(object sender, EventArgs e)
        {
            // The date is written into the literal as day/month/year text, so the database has to
            // read it day first; every date-filtered query below repeats the same format, and
            // changing one alone would make the sections of the report disagree.
            this.VendasPdv.SqlCommand = this.ToString(
            @"SELECT
	COUNT(IDVDAPDV) AS CUPONS,
	SUM(VDA.VLRTOTAL + VDA.VLRDESC - VDA.VLRACRES) AS TOTBRUTO,	
	SUM(VDA.VLRACRES) AS TOTACRES,
	SUM(VDA.VLRDESC) AS TOTDESC,
	SUM(VDA.VLRTOTAL) AS TOTLIQUIDO,
	VDA.DTMOVTO
FROM
	VDAPDV VDA
WHERE
   VDA.DTMOVTO ='") + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"' AND
   VDA.CODMOVIMENTO=100 AND
   VDA.CANCELADO='N' 
GROUP BY
   VDA.DTMOVTO";
        }
        
        /// <summary>
        /// Returns store code and trade name from EMPRESA with no filter, so every row of the table
        /// comes back; unlike the other handlers it does not read DataInicial.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        /// <summary>
        /// Totals payment values and surcharges per payment form for the day. The inner join to
        /// cdformapgto drops any payment whose codforma has no matching entry, so the per-form sums
        /// can add up to less than the day's payments.
        /// </summary>
        public void GetFormas_SqlCommand(object sender, EventArgs e)
        {
            this.Formas.SqlCommand = this.ToString(
            @"select vda.dtmovto,
	sum(vdaforma.vlrformapgto) as somavenda,
	sum(vdaforma.vlracres) as totacres,
	vdaforma.codforma, formapgto.descricao
	from vdaformapgto vdaforma

inner join vdapdv vda on
      vdaforma.idvdapdv = vda.idvdapdv 
	  
inner join cdformapgto formapgto ON
      vdaforma.codforma = formapgto.codforma

where
  vda.dtmovto = '") + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"' and 
  vda.cancelado = 'N' and
  vda.codmovimento = 100
	  
group by
  vda.dtmovto, vdaforma.codforma, formapgto.descricao";
        }

        /// <summary>
        /// Ranks the day's products. ORDER BY 4 points at the fourth selected column, totalqtde, so
        /// TOP 10 keeps the ten products sold in the greatest quantity, not by value, and
        /// reordering the select list changes the ranking. lucratividade is sale total minus cost
        /// times quantity: total 50, cost 3 and quantity 10 give 50 - 30 = 20. Both cancelled items
        /// and items on cancelled coupons are excluded.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, EventArgs e)
        {
            this.Produtos.SqlCommand = this.ToString(
                @"select TOP 10
     item.codbarra,
	 sum(cast(item.precocusto*item.qtde as numeric(15,4))) as totalcusto,
     sum(item.totalitem) as totalvenda, 
     sum(item.qtde) as totalqtde,
	 sum(item.totalitem - (item.precocusto*item.qtde)) as lucratividade,
	 prod.descricao as produto, prod.unidade
  from
     vdapdvitem item
	 
inner join cdprodutos prod on item.codbarra = prod.codbarra
inner join vdapdv vda on vda.idvdapdv = item.idvdapdv
where  item.cancelado = 'N'
	  and vda.dtmovto = '") + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"'
	  and vda.cancelado = 'N'
	  and vda.codmovimento = 100

group by
     item.codbarra, prod.descricao, prod.unidade
	 
order by
     4 desc";
        }

        /// <summary>
        /// Aggregates cost (precocusto times QTDE), quantity and item totals over the whole day
        /// without GROUP BY, so one row always comes back, with NULL sums when nothing matches. The
        /// join to cdprodutos keeps only items whose codbarra exists in the product table.
        /// </summary>
        public void GetCustoVenda_SqlCommand(object sender, EventArgs e)
        {
            this.CustoVenda.SqlCommand = this.ToString(@"
select		
	SUM( item.precocusto * ITEM.QTDE) as PRECOCUSTO, 
	SUM(item.QTDE) as QTDE,
	sum(item.totalitem) as totalitem
	from
	vdapdv vd

inner join vdapdvitem item on
           vd.idvdapdv = item.idvdapdv
	 
inner join cdprodutos prod on
           item.codbarra = prod.codbarra
	 
where
  vd.codmovimento=100 and
  vd.dtmovto ='") + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) +@"' and
vd.cancelado = 'N' and item.cancelado = 'N'
";
        }
        
        /// <summary>
        /// Sums the value of coupons flagged cancelled ('S'). As an aggregate without GROUP BY it
        /// returns one row even on a day with no cancellations, and the sum in that row is NULL.
        /// </summary>
        public void GetCuponsCancelados_SqlCommand(object sender, EventArgs e)
        {
            this.CuponsCancelados.SqlCommand = @"select
sum(vd.vlrtotal) as vlrtotal
	from
	vdapdv vd
	 
where
   vd.codmovimento = 100 and
   vd.cancelado = 'S' and
   vd.dtmovto = '" + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + "'";
        }

        /// <summary>
        /// Sums cancelled items only inside coupons that were not cancelled. An item on a fully
        /// cancelled coupon is therefore counted once, through CuponsCancelados, and not again
        /// here.
        /// </summary>
        public void GetItensCancelados_SqlCommand(object sender, EventArgs e)
        {
            this.ItensCancelados.SqlCommand = @"select
	sum(TOTALITEM) as TOTALITEM
	from
	vdapdv vd

inner join vdapdvitem item on vd.idvdapdv = item.idvdapdv
	 
where
   vd.codmovimento = 100 and
   item.cancelado = 'S' and
   vd.cancelado = 'N' and
   vd.dtmovto = '" + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + "'";
        }

        /// <summary>
        /// Runs a two-step batch. It first drops #temp if present, so a second run in the same
        /// session does not fail on CREATE TABLE. Step one stores, for status 2 rows with IDPDV
        /// above zero, one row per IDPDV and NRPESSOAS pair holding its distinct comanda count and
        /// value. Step two rolls those rows up per day; nrcupons counts temp rows, so one IDPDV
        /// seen with two different NRPESSOAS values counts twice.
        /// </summary>
        public void GetPessoas_SqlCommand(object sender, EventArgs e)
        {
            this.Pessoas.SqlCommand = this.ToString(@"if object_id('TEMPDB..#temp') is not null drop table #temp

create table #temp (idpdv int,qtdcomandas int,vlrtotal decimal(15,4),nrpessoas int, dtmovto date)

insert into #temp(idpdv,qtdcomandas ,vlrtotal ,nrpessoas , dtmovto)
	select distinct (idpdv),count(distinct codcomanda) as qtdcomandas, sum(vlrtotal) as vlrtotal, nrpessoas,DTMOVTO
	from CMTCOMANDAVDA
WHERE
   DTMOVTO ='" + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"' AND
   IDPDV > 0 and 
   status = 2   
group by DTMOVTO,NRPESSOAS,IDPDV
order by dtmovto

select sum(vlrtotal)as vlrtotal, sum(nrpessoas) as nrpessoas,
	sum(qtdcomandas)as qtdcomandas,count(idpdv) as nrcupons,  dtmovto from #temp
	group by dtmovto");
        }

        /// <summary>
        /// Sums the value of comanda rows with status 0 for the day; the Pessoas batch reads only
        /// status 2 rows, so no row is counted in both.
        /// </summary>
        public void GetComandasCancelamento_SqlCommand(object sender, EventArgs e)
        {
            this.ComandasCancelamento.SqlCommand = @"select sum(vlrtotal) as vlrtotal from CMTCOMANDAVDA
	 where status = 0 and DTMOVTO = '" + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + "'";
        }

        /// <summary>
        /// Groups uncancelled sales by the first two characters of hremissao converted to text and
        /// sums VLRTOTAL in each group; a value whose text begins with 14 lands in group '14'.
        /// FaturamentoHoraDataSource.hremissao later turns that text into a number.
        /// </summary>
        public void GetFaturamentoHora_SqlCommand(object sender, EventArgs e)
        {
            this.FaturamentoHora.SqlCommand = @"select 	sum(vda.VLRTOTAL) as vlrtotal, CONVERT (CHAR(2),(vda.hremissao)) AS  hremissao
	from vdapdv vda

where
   vda.dtmovto = '" + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"'

and vda.cancelado = 'N'
and vda.codmovimento = 100
group by
    CONVERT(CHAR(2),(vda.hremissao))";
        }
		
		#endregion SqlCommand's Events

		#region Dictionary

		#region VendasPdvDataSource

		/// <summary>
		/// Typed view of the daily sales summary row.
		/// </summary>
		public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// The SQL passed to the base constructor is empty; the report's VendasPdv source gets
			/// its text from GetVendasPdv_SqlCommand. The first boolean argument is false here,
			/// while every other source in this file passes true.
			/// </summary>
			public VendasPdvDataSource() : 
					base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 30)
			{
			}
                 #region Properties
             public virtual System.Int32 CUPONS
             {
                 get
                 {
                        // COUNT in the query yields the number of uncancelled coupons; ChangeType
                        // converts it to Int32.
                        return (System.Int32)ChangeType(this["CUPONS"],typeof(System.Int32), true);
                 }
             }
			
			/// <summary>
			/// Gross value already computed in SQL as net plus discount minus surcharge; nothing is
			/// recalculated here.
			/// </summary>
			public virtual System.Decimal TOTBRUTO
			{
				get
				{
				    return (System.Decimal)ChangeType(this["TOTBRUTO"],typeof(System.Decimal), true);
				}
			}
			
			public virtual System.Decimal TOTACRES
			{
				get
				{
				    return (System.Decimal)ChangeType(this["TOTACRES"],typeof(System.Decimal), true);
				}
			}
			
			public virtual System.Decimal TOTDESC
			{
				get
				{
				    return (System.Decimal)ChangeType(this["TOTDESC"],typeof(System.Decimal), true);
				}
			}
			
			public virtual System.Decimal TOTLIQUIDO
			{
				get
				{
				    return (System.Decimal)ChangeType(this["TOTLIQUIDO"],typeof(System.Decimal), true);
				}
			}
			
			public virtual System.DateTime DTMOVTO
			{
				get
				{
				    // Movement day of the row, equal to the date the query filtered on.
				    return (System.DateTime)ChangeType(this["DTMOVTO"],typeof(System.DateTime), true);
				}
			}


            #endregion
		}

		#endregion VendasPdvDataSource
        		
		#region EmpresaDataSource

		/// <summary>
		/// Exposes the two columns of the EMPRESA query as strings.
		/// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public EmpresaDataSource() : 
					base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
			{
			}
                 #region Properties
             public virtual System.String CODLOJA
             {
                 get
                 {
                        return (System.String)ChangeType(this["CODLOJA"],typeof(System.String), true);
                 }
             }
			
			public virtual System.String FANTASIA
			{
				get
				{
				    return (System.String)ChangeType(this["FANTASIA"],typeof(System.String), true);
				}
			}


            #endregion
		}

		#endregion EmpresaDataSource
        		
		#region FormasDataSource

		/// <summary>
		/// Typed view of the per-payment-form rows, one row for each form used on the day.
		/// </summary>
		public class FormasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public FormasDataSource() : 
					base("LanveNexConnection", "Formas", "Formas", "", true, false, 30)
			{
			}
                 #region Properties
             public virtual System.DateTime DTMOVTO
             {
                 get
                 {
                        return (System.DateTime)ChangeType(this["DTMOVTO"],typeof(System.DateTime), true);
                 }
             }
			
			public virtual System.Decimal SOMAVENDA
			{
				get
				{
				    // Summed vlrformapgto of every payment made with this form.
				    return (System.Decimal)ChangeType(this["SOMAVENDA"],typeof(System.Decimal), true);
				}
			}
			
			public virtual System.Decimal TOTACRES
			{
				get
				{
				    return (System.Decimal)ChangeType(this["TOTACRES"],typeof(System.Decimal), true);
				}
			}
			
			/// <summary>
			/// CODFORMA and DESCRICAO identify the form each row belongs to, as taken from the
			/// grouping columns.
			/// </summary>
			public virtual System.Int32 CODFORMA
			{
				get
				{
				    return (System.Int32)ChangeType(this["CODFORMA"],typeof(System.Int32), true);
				}
			}
			
			public virtual System.String DESCRICAO
			{
				get
				{
				    return (System.String)ChangeType(this["DESCRICAO"],typeof(System.String), true);
				}
			}


            #endregion
		}

		#endregion FormasDataSource
        		
		#region ProdutosDataSource

		/// <summary>
		/// Typed view of at most ten product rows, in the order the query ranks them.
		/// </summary>
		public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public ProdutosDataSource() : 
					base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
			{
			}
                
            #region Properties
            public virtual System.String CODBARRA
            {
                get
                {
                    return (System.String)ChangeType(this["CODBARRA"], typeof(System.String), true);
                }
            }

            public virtual System.Decimal TOTALCUSTO
            {
                get
                {
                    // Summed cost times quantity, cast in SQL to numeric(15,4) before summing.
                    return (System.Decimal)ChangeType(this["TOTALCUSTO"], typeof(System.Decimal), true);
                }
            }

            public virtual System.Decimal TOTALVENDA
            {
                get
                {
                    return (System.Decimal)ChangeType(this["TOTALVENDA"], typeof(System.Decimal), true);
                }
            }

            /// <summary>
            /// Quantity total, which is also the column the query ranks by.
            /// </summary>
            public virtual System.Decimal TOTALQTDE
            {
                get
                {
                    return (System.Decimal)ChangeType(this["TOTALQTDE"], typeof(System.Decimal), true);
                }
            }

            public virtual System.Decimal LUCRATIVIDADE
            {
                get
                {
                    // Margin computed in SQL as sale total minus cost times quantity.
                    return (System.Decimal)ChangeType(this["LUCRATIVIDADE"], typeof(System.Decimal), true);
                }
            }

            public virtual System.String PRODUTO
            {
                get
                {
                    return (System.String)ChangeType(this["PRODUTO"], typeof(System.String), true);
                }
            }

            public virtual System.String UNIDADE
            {
                get
                {
                    return (System.String)ChangeType(this["UNIDADE"], typeof(System.String), true);
                }
            }


            #endregion
        }

		#endregion ProdutosDataSource
        		
		#region CustoVendaDataSource

		/// <summary>
		/// Typed view of the single-row cost summary for the day.
		/// </summary>
		public class CustoVendaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public CustoVendaDataSource() : 
					base("LanveNexConnection", "CustoVenda", "CustoVenda", "", true, false, 30)
			{
			}
                 #region Properties
             public virtual System.Int32 IDVDAPDV
             {
                 get
                 {
                        return (System.Int32)ChangeType(this["IDVDAPDV"],typeof(System.Int32), true);
                 }
             }
			
			public virtual System.Decimal PRECOCUSTO
			{
				get
				{
				    // Holds summed cost times quantity for the day, not a unit price.
				    return (System.Decimal)ChangeType(this["PRECOCUSTO"],typeof(System.Decimal), true);
				}
			}
			
			public virtual System.Decimal PRECOVENDA
			{
				get
				{
				    return (System.Decimal)ChangeType(this["PRECOVENDA"],typeof(System.Decimal), true);
				}
			}

            public virtual System.Decimal TOTALITEM
            {
                get
                {
                    // The day's summed sale value, the counterpart of PRECOCUSTO: 500 here against
                    // 320 there is a 180 margin.
                    return (System.Decimal)ChangeType(this["TOTALITEM"], typeof(System.Decimal), true);
                }
            }

            public virtual System.Decimal QTDE
			{
				get
				{
				    // Summed quantity over all uncancelled items of uncancelled coupons.
				    return (System.Decimal)ChangeType(this["QTDE"],typeof(System.Decimal), true);
				}
			}

            

			public virtual System.String codbarra
			{
				get
				{
				    return (System.String)ChangeType(this["codbarra"],typeof(System.String), true);
				}
			}
			
			public virtual System.String descricao
			{
				get
				{
				    return (System.String)ChangeType(this["descricao"],typeof(System.String), true);
				}
			}


            #endregion
		}

		#endregion CustoVendaDataSource
        		
		#region CuponsCanceladosDataSource

		/// <summary>
		/// Typed view of the single VLRTOTAL column holding the summed value of cancelled coupons.
		/// </summary>
		public class CuponsCanceladosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public CuponsCanceladosDataSource() : 
					base("LanveNexConnection", "CuponsCancelados", "CuponsCancelados", "", true, false, 30)
			{
			}
                 #region Properties
             public virtual System.Decimal VLRTOTAL
             {
                 get
                 {
                        return (System.Decimal)ChangeType(this["VLRTOTAL"],typeof(System.Decimal), true);
                 }
             }


            #endregion
		}

		#endregion CuponsCanceladosDataSource
        		
		#region ItensCanceladosDataSource

		/// <summary>
		/// Typed view of the summed value of cancelled items on coupons that stayed valid.
		/// </summary>
		public class ItensCanceladosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public ItensCanceladosDataSource() : 
					base("LanveNexConnection", "ItensCancelados", "ItensCancelados", "", true, false, 30)
			{
			}
                 #region Properties
			public virtual System.Decimal TOTALITEM
			{
				get
				{
				    return (System.Decimal)ChangeType(this["TOTALITEM"],typeof(System.Decimal), true);
				}
			}


            #endregion
		}

		#endregion ItensCanceladosDataSource
        		
		#region PessoasDataSource

		/// <summary>
		/// Column names match the lowercase aliases of the batch's final SELECT.
		/// </summary>
		public class PessoasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public PessoasDataSource() :
					base("LanveNexConnection", "Pessoas", "Pessoas", "", true, false, 30)
			{
			}
                 #region Properties
                 public virtual int nrcupons
                 {
                     get
                     {
                         // Number of temp rows for the day, one per IDPDV and NRPESSOAS pair, read
                         // as int.
                         return (int)ChangeType(this["nrcupons"], typeof(int), true);
                     }
                 }

                 public virtual decimal vlrtotal
                 {
                     get
                     {
                         // Sum of the comanda values stored in the temp rows.
                         return (decimal)ChangeType(this["vlrtotal"], typeof(decimal), true);
                     }
                 }

                 public virtual int nrpessoas
                 {
                     get
                     {
                         // Sum of NRPESSOAS across the temp rows for the day.
                         return (int)ChangeType(this["nrpessoas"], typeof(int), true);
                     }
                 }

                 public virtual int qtdcomandas
                 {
                     get
                     {
                         // Sum of the per-row distinct comanda counts.
                         return (int)ChangeType(this["qtdcomandas"], typeof(int), true);
                     }
                 }


                #endregion
		}

		#endregion PessoasDataSource
        		
		#region ComandasCancelamentoDataSource

		/// <summary>
		/// Typed view of the summed value of status 0 comanda rows.
		/// </summary>
		public class ComandasCancelamentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public ComandasCancelamentoDataSource() : 
					base("LanveNexConnection", "ComandasCancelamento", "ComandasCancelamento", "", true, false, 30)
			{
			}
                 #region Properties
             public virtual System.Decimal vlrtotal
             {
                 get
                 {
                        return (System.Decimal)ChangeType(this["vlrtotal"],typeof(System.Decimal), true);
                 }
             }


            #endregion
		}

		#endregion ComandasCancelamentoDataSource
        		
		#region FaturamentoHoraDataSource

		/// <summary>
		/// Typed view with one row per two-character hremissao group.
		/// </summary>
		public class FaturamentoHoraDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public FaturamentoHoraDataSource() : 
					base("LanveNexConnection", "FaturamentoHora", "FaturamentoHora", "", true, false, 30)
			{
			}
                 #region Properties
             public virtual System.Decimal vlrtotal
             {
                 get
                 {
                        // Sum of VLRTOTAL for the sales that fall in this group.
                        return (System.Decimal)ChangeType(this["vlrtotal"],typeof(System.Decimal), true);
                 }
             }
			
			public virtual System.Int16 hremissao
			{
				get
				{
				    // The query returns this column as two-character text; ChangeType turns it
				    // into Int16, so '09' reads as 9.
				    return (System.Int16)ChangeType(this["hremissao"],typeof(System.Int16), true);
				}
			}


            #endregion
		}

		#endregion FaturamentoHoraDataSource
        		             		
		#endregion Dictionary

		#endregion Base site functions
	}
}
#pragma warning restore 1591
