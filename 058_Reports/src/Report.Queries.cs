/*
 * Builds the SQL text that each of the report's data sources runs, reading the same six filter
 * controls every time: a start and end date, an operator range and a PDV range. Each
 * Get…_SqlCommand method replaces one source's SqlCommand with a fresh string, so the text
 * reflects the control values at the moment it runs; changing a control later has no effect until
 * that method runs again. Text filters go through EscapeSql before being spliced into quoted
 * literals. The families Abertura, Sangria, Suprimento, Recarga, BaixaTitulo and AcresDesc repeat
 * one query at several grouping levels (date/operator/PDV, date/operator, date, or whole period).
 * The nested row classes give typed, by-name access to columns of a returned row.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Security.Cryptography;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Prepares a control's text for use inside a single-quoted SQL literal; every operator and
        /// PDV bound below passes through it.
        /// </summary>
        private string EscapeSql(string value)
        {
            // Doubles each single quote so the text stays inside its literal, e.g. a'b becomes
            // a''b. Null comes back as null, and C# string concatenation turns null into nothing,
            // so an empty or null box yields '' in the query.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets the VendasPdv query, which totals payment-row values and counts joined rows per
        /// date, operator, PDV, payment form and movement code.
        /// </summary>
        public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e)
        {
            // The right join keeps every vdapdv row even with no vdaformapgto rows, whose sums
            // then come out null; the inner join drops rows with no matching operator; the left
            // join keeps rows whose codforma has no cdformapgto entry. count(vda.idvdapdv) counts
            // joined rows, not distinct sales, so one sale with two payment rows of the same
            // codforma counts twice. Dates are written as two-digit day, two-digit month,
            // four-digit year; in .NET the "/" in a custom format is replaced by the current
            // culture's date separator. All six bounds are inclusive.
            this.VendasPdv.SqlCommand = @"select sum(vdaforma.vlrformapgto) as somavenda,
       sum(vdaforma.vlracres) as totacres,
	   count(vda.idvdapdv) as totalcupom,
       vda.dtmovto, vdaforma.codforma, vda.codpdv, vda.codoper,
	   formapgto.descricao, ope.nome, vda.codmovimento
  from vdaformapgto vdaforma

right join vdapdv vda on
      vda.idvdapdv = vdaforma.idvdapdv

inner join cdoperadores ope on
      ope.codoper = vda.codoper	  	  

left join cdformapgto formapgto on
      formapgto.codforma = vdaforma.codforma


where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and
   vda.codmovimento in (100, 109, 110) and
   vda.cancelado = 'N'
	  
group by
   vda.dtmovto, vda.codoper, vda.codpdv, vdaforma.codforma, ope.nome, 
   formapgto.descricao, vda.codmovimento";
        }
        
        /// <summary>
        /// Sets the Abertura query: per date, operator and PDV, the sum of vlrtotal over
        /// uncancelled rows with codmovimento 101.
        /// </summary>
        public void GetAbertura_SqlCommand(object sender, System.EventArgs e)
        {
            // No column of cdmovimento is selected, so the join only drops rows whose codmovimento
            // has no entry there. The literal bounds match those in VendasPdv, so both sources
            // cover the same rows for the same inputs.
            this.Abertura.SqlCommand = @"select sum(vda.vlrtotal) as totalabertura, 
       vda.dtmovto, vda.codoper, vda.codpdv
     from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 101

group by
   vda.dtmovto, vda.codoper, vda.codpdv";
        }
        
        /// <summary>
        /// Same shape as Abertura, with movement code 102 and the result column named totalsangria.
        /// </summary>
        public void GetSangria_SqlCommand(object sender, System.EventArgs e)
        {
            // The grouping is date, operator and PDV, so each output row matches one row of the
            // other per-PDV sources with the same keys.
            this.Sangria.SqlCommand = @"select sum(vda.vlrtotal) as totalsangria,
       vda.dtmovto, vda.codoper, vda.codpdv
     from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 102

group by
   vda.dtmovto, vda.codoper, vda.codpdv";
        }
        
        /// <summary>
        /// Same shape as Abertura, with movement code 103 and the result column named
        /// totalsuprimento.
        /// </summary>
        public void GetSuprimento_SqlCommand(object sender, System.EventArgs e)
        {
            this.Suprimento.SqlCommand = @"select sum(vda.vlrtotal) as totalsuprimento,
       vda.dtmovto, vda.codoper, vda.codpdv
     from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 103
   
group by
   vda.dtmovto, vda.codoper, vda.codpdv";
        }
        
        /// <summary>
        /// Sets the Cancelamento query: per date, operator and PDV, the sum of item totals for
        /// items flagged cancelado = 'S'.
        /// </summary>
        public void GetCancelamento_SqlCommand(object sender, System.EventArgs e)
        {
            // Only the item flag is tested; unlike the other queries, vda.cancelado is not
            // filtered, so cancelled items count whether or not their vdapdv row is itself
            // cancelled, and any movement code is included.
            this.Cancelamento.SqlCommand = @"select sum(item.totalitem) as totcancel,
       vda.dtmovto, vda.codoper, vda.codpdv
     from vdapdvitem item

inner join vdapdv vda on
     vda.idvdapdv = item.idvdapdv
	 
where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and
   item.cancelado = 'S'
   
group by
   vda.dtmovto, vda.codoper, vda.codpdv";
        }
        
        /// <summary>
        /// Sets the DescAcresc query: summed vlracres and vlrdesc per date, operator and PDV over
        /// every uncancelled vdapdv row, whatever its movement code.
        /// </summary>
        public void GetDescAcresc_SqlCommand(object sender, System.EventArgs e)
        {
            // No join here, so each vdapdv row contributes once; the AcresDesc variants below use
            // the same filter at coarser groupings.
            this.DescAcresc.SqlCommand = @"select sum(vda.vlracres) as totacres,
	   sum(vda.vlrdesc) as totdesc,
       vda.dtmovto, vda.codoper, vda.codpdv
     from vdapdv vda

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N'

group by
   vda.dtmovto, vda.codoper, vda.codpdv";
        }
        
        
        /// <summary>
        /// Sets the TotalCupons query: the number of uncancelled rows with movement code 100 per
        /// date, operator and PDV.
        /// </summary>
        public void GetTotalCupons_SqlCommand(object sender, System.EventArgs e)
        {
            // count runs over vdapdv rows that survive the cdmovimento join, so a code 100 row
            // without a cdmovimento entry is not counted.
            this.TotalCupons.SqlCommand = @"select count(vda.idvdapdv) as totalcupons,
       vda.dtmovto, vda.codoper, vda.codpdv
     from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 100

group by
   vda.dtmovto, vda.codoper, vda.codpdv";
        }


        /// <summary>
        /// Sets the Empresa query, which takes none of the filters.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Returns every row of EMPRESA; no filter or ordering is applied.
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Sets the RecargaPDV query: summed VLRTOTAL per date, operator and PDV for uncancelled
        /// rows with movement code 110.
        /// </summary>
        public void GetRecargaPDV_SqlCommand(object sender, System.EventArgs e)
        {
            // CODMOVIMENTO is compared with the quoted text '110' here, while most queries above
            // compare with a bare number; both forms are in use in this file.
            this.RecargaPDV.SqlCommand = @"SELECT VDA.DTMOVTO, VDA.CODOPER, VDA.CODPDV, SUM(VLRTOTAL) AS Total FROM VDAPDV VDA 
WHERE 
   vda.CODMOVIMENTO = '110' and    
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and
   vda.cancelado = 'N'
GROUP BY VDA.DTMOVTO, VDA.CODOPER, VDA.CODPDV";
        }


        /// <summary>
        /// Same as RecargaPDV with movement code 109; grouped per date, operator and PDV.
        /// </summary>
        public void GetBaixaTituloPDV_SqlCommand(object sender, System.EventArgs e)
        {
            this.BaixaTituloPDV.SqlCommand = @"SELECT VDA.DTMOVTO, VDA.CODOPER, VDA.CODPDV, SUM(VLRTOTAL) AS Total FROM VDAPDV VDA 
WHERE 
   vda.CODMOVIMENTO = '109' and   
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and
   vda.cancelado = 'N'
GROUP BY VDA.DTMOVTO, VDA.CODOPER, VDA.CODPDV";
        }


        /// <summary>
        /// Same as RecargaPDV but grouped only by date and operator, so the totals of all PDVs of
        /// one operator on one day merge into one row.
        /// </summary>
        public void GetRecargaOper_SqlCommand(object sender, System.EventArgs e)
        {
            this.RecargaOper.SqlCommand = @"SELECT VDA.DTMOVTO, VDA.CODOPER, SUM(VLRTOTAL) AS Total FROM VDAPDV VDA 
WHERE 
   vda.CODMOVIMENTO = '110' and    
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and
   vda.cancelado = 'N'
GROUP BY VDA.DTMOVTO, VDA.CODOPER";
        }

        /// <summary>
        /// Same as BaixaTituloPDV but grouped by date and operator.
        /// </summary>
        public void GetBaixaTituloOper_SqlCommand(object sender, System.EventArgs e)
        {
            this.BaixaTituloOper.SqlCommand = @"SELECT VDA.DTMOVTO, VDA.CODOPER, SUM(VLRTOTAL) AS Total FROM VDAPDV VDA 
WHERE 
   vda.CODMOVIMENTO = '109' and    
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and
   vda.cancelado = 'N'
GROUP BY VDA.DTMOVTO, VDA.CODOPER";
        }

        /// <summary>
        /// Totals movement code 110 per date alone, across all operators and PDVs that fall within
        /// the bounds.
        /// </summary>
        public void GetRecargaDia_SqlCommand(object sender, System.EventArgs e)
        {
            this.RecargaDia.SqlCommand = @"SELECT VDA.DTMOVTO, SUM(VLRTOTAL) AS Total FROM VDAPDV VDA 
WHERE 
   vda.CODMOVIMENTO = '110' and    
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and
   vda.cancelado = 'N'
GROUP BY VDA.DTMOVTO";
        }

        /// <summary>
        /// Totals movement code 109 per date alone, across all operators and PDVs that fall within
        /// the bounds.
        /// </summary>
        public void GetBaixaTituloDia_SqlCommand(object sender, System.EventArgs e)
        {
            this.BaixaTituloDia.SqlCommand = @"SELECT VDA.DTMOVTO, SUM(VLRTOTAL) AS Total FROM VDAPDV VDA 
WHERE 
   vda.CODMOVIMENTO = '109' and    
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and
   vda.cancelado = 'N'
GROUP BY VDA.DTMOVTO";
        }

        /// <summary>
        /// Totals movement code 110 over the whole filtered period in one row.
        /// </summary>
        public void GetRecargaPeriodo_SqlCommand(object sender, System.EventArgs e)
        {
            // With no GROUP BY this always returns exactly one row; if nothing matches, SQL's SUM
            // over no rows gives null rather than zero. The operator and PDV bounds still apply
            // even though neither column is returned.
            this.RecargaPeriodo.SqlCommand = @"SELECT SUM(VLRTOTAL) AS Total FROM VDAPDV VDA 
WHERE 
   vda.CODMOVIMENTO = '110' and    
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and
   vda.cancelado = 'N'";
        }

        /// <summary>
        /// Totals movement code 109 over the whole filtered period in one row, which is null when
        /// no rows match.
        /// </summary>
        public void GetBaixaTituloPeriodo_SqlCommand(object sender, System.EventArgs e)
        {
            this.BaixaTituloPeriodo.SqlCommand = @"SELECT SUM(VLRTOTAL) AS Total FROM VDAPDV VDA 
WHERE 
   vda.CODMOVIMENTO = '109' and    
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and
   vda.cancelado = 'N'";
        }

        /// <summary>
        /// Same sums as DescAcresc, grouped by date and operator only.
        /// </summary>
        public void GetAcresDescOper_SqlCommand(object sender, System.EventArgs e)
        {
            this.AcresDescOper.SqlCommand = @"select sum(vda.vlracres) as totacres,
	sum(vda.vlrdesc) as totdesc,
	vda.dtmovto, vda.codoper
	from vdapdv vda

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N'

group by
   vda.dtmovto, vda.codoper";
        }

        /// <summary>
        /// Same sums as DescAcresc, grouped by date only.
        /// </summary>
        public void GetAcresDescDia_SqlCommand(object sender, System.EventArgs e)
        {
            this.AcresDescDia.SqlCommand = @"select sum(vda.vlracres) as totacres,
	sum(vda.vlrdesc) as totdesc,
	vda.dtmovto
	from vdapdv vda

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N'

group by
   vda.dtmovto";
        }

        /// <summary>
        /// Same sums as DescAcresc over the whole period.
        /// </summary>
        public void GetAcresDescPeriodo_SqlCommand(object sender, System.EventArgs e)
        {
            // No grouping, so one row comes back; both sums are null when no uncancelled row falls
            // within the bounds.
            this.AcresDescPeriodo.SqlCommand = @"select sum(vda.vlracres) as totacres,
	sum(vda.vlrdesc) as totdesc
	from vdapdv vda

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N'";
        }

        /// <summary>
        /// Same as Abertura, grouped by date and operator, so one operator's PDVs merge into one
        /// total per day.
        /// </summary>
        public void GetAberturaOper_SqlCommand(object sender, System.EventArgs e)
        {
            this.AberturaOper.SqlCommand = @"select sum(vda.vlrtotal) as totalabertura, 
	vda.dtmovto, vda.codoper
	from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 101

group by
   vda.dtmovto, vda.codoper";
        }

        /// <summary>
        /// Same as Sangria, grouped by date and operator.
        /// </summary>
        public void GetSangriaOper_SqlCommand(object sender, System.EventArgs e)
        {
            this.SangriaOper.SqlCommand = @"select sum(vda.vlrtotal) as totalsangria,
	vda.dtmovto, vda.codoper
	from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 102

group by
   vda.dtmovto, vda.codoper";
        }

        /// <summary>
        /// Same as Suprimento, grouped by date and operator.
        /// </summary>
        public void GetSuprimentoOper_SqlCommand(object sender, System.EventArgs e)
        {
            this.SuprimentoOper.SqlCommand = @"select sum(vda.vlrtotal) as totalsuprimento,
	vda.dtmovto, vda.codoper
	from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 103
   
group by
   vda.dtmovto, vda.codoper";
        }

        /// <summary>
        /// Typed view of a row carrying the Abertura columns; each getter reads its column by name
        /// on every access and converts it with StiReport.ChangeType, then casts the result.
        /// </summary>
        public class ParentAbertRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps the given data row by passing it to the StiDataRow base; no state of its own
            /// is kept.
            /// </summary>
            public ParentAbertRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }

            /// <summary>
            /// Returns the row's TOTALABERTURA value as a decimal; the cast throws if the converted
            /// value is not a decimal.
            /// </summary>
            public virtual decimal TOTALABERTURA
            {
                get
                {
                    // The indexer reads the value by column name, so this name must match the
                    // column the data source returns.
                    return (decimal)StiReport.ChangeType(this["TOTALABERTURA"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Returns DTMOVTO converted to DateTime; each read converts again, nothing is cached.
            /// </summary>
            public virtual DateTime DTMOVTO
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true);
                }
            }

            /// <summary>
            /// Returns CODOPER converted to int; CODPDV below follows the same pattern.
            /// </summary>
            public virtual int CODOPER
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }

            public virtual int CODPDV
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
        }

        /// <summary>
        /// Same pattern as ParentAbertRelation, over the Sangria columns: TOTALSANGRIA plus the
        /// same date, operator and PDV keys.
        /// </summary>
        public class ParentSangrRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentSangrRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }

            /// <summary>
            /// Returns TOTALSANGRIA as a decimal, converted on each read.
            /// </summary>
            public virtual decimal TOTALSANGRIA
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true);
                }
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true);
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }

            public virtual int CODPDV
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
        }

        public partial class ParentSuprRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps a data row the same way as the other row classes; of the Suprimento columns it
            /// exposes only the total.
            /// </summary>
            public ParentSuprRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }

            /// <summary>
            /// Returns TOTALSUPRIMENTO converted to decimal on each read.
            /// </summary>
            public virtual decimal TOTALSUPRIMENTO
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true);
                }
            }
        }
    }
}
