/*
 * Builds the SELECT text for each of the report's data sources and defines typed wrappers over
 * relation rows. Every handler that filters reads the same six user bounds, a start and end date,
 * an operator range and a pdv range, and splices them into its WHERE clause; dates are formatted
 * as day/month/year and the text bounds pass through EscapeSqlValue. The queries total vdapdv rows
 * at four levels: per date, operator and pdv; per date and operator; per date; and over the whole
 * period. Most of them also restrict to cancelado = 'N' and to a movimento code. Nothing is
 * executed here: each handler only replaces one data source's SqlCommand text, reading the bounds
 * at that moment, so it must run after the bounds hold their final values.
 */
namespace Reports
{
  public partial class PDV___Vendas_por_Operador_Sintetico : Stimulsoft.Report.StiReport
  {    
    /// <summary>
    /// Doubles every single quote so the value stays one literal inside the quotes the queries wrap
    /// around it; for example a'b becomes a''b. A null input returns an empty string, so a null
    /// Text becomes '' in the comparison instead of throwing.
    /// </summary>
    private static string EscapeSqlValue(string value)
    {
      return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Builds the detail query. It returns one row per date, operator, pdv, payment form, form
    /// description and movimento code, holding the summed payment value, the summed payment-row
    /// surcharge and a row count. The right join keeps every vdapdv sale, even one without
    /// vdaformapgto rows; such sales fall into a group whose codforma, descricao and sums are null.
    /// The inner join drops any sale whose codoper has no cdoperadores row, while the other
    /// queries, which skip that join, still count it.
    /// </summary>
    public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e)
    {
      // count(vda.idvdapdv) counts joined rows, not distinct sales. A sale paid with two forms
      // adds one to each form's group, and one with two rows of the same form adds two to that
      // group. All six bounds are inclusive, and the '/' in ToString("dd/MM/yyyy") is output as
      // the current culture's date separator. Only sales with cancelado = 'N' and movimento 100,
      // 109 or 110 are kept.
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
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and
   vda.cancelado = 'N' and
   vda.codmovimento in (100, 109, 110)
	  
group by
   vda.dtmovto, vda.codoper, vda.codpdv, vdaforma.codforma, ope.nome, 
   formapgto.descricao, vda.codmovimento
";
    }

    /// <summary>
    /// Sums vlrtotal of non-cancelled movimento 101 rows per date, operator and pdv. The
    /// cdmovimento join adds no columns; it only discards vdapdv rows whose movimento code has no
    /// cdmovimento row.
    /// </summary>
    public void GetAbertura_SqlCommand(object sender, System.EventArgs e)
    {
      this.Abertura.SqlCommand = @"select sum(vda.vlrtotal) as totalabertura, 
       vda.dtmovto, vda.codoper, vda.codpdv
     from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 101

group by
   vda.dtmovto, vda.codoper, vda.codpdv";
    }
        
    /// <summary>
    /// Same shape as GetAbertura_SqlCommand, with movimento 102 and the sum named totalsangria.
    /// GetTotalizadorOperSangr_SqlCommand repeats it without codpdv in the grouping, so each of its
    /// rows equals the sum of this query's pdv rows for that date and operator.
    /// </summary>
    public void GetSangria_SqlCommand(object sender, System.EventArgs e)
    {
      this.Sangria.SqlCommand = @"select sum(vda.vlrtotal) as totalsangria,
       vda.dtmovto, vda.codoper, vda.codpdv
     from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 102

group by
   vda.dtmovto, vda.codoper, vda.codpdv";
    }

    /// <summary>
    /// Same shape with movimento 103 and the sum named totalsuprimento. Its per-operator
    /// counterpart is GetTotalizadorOperSupr_SqlCommand, which drops codpdv from the grouping.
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
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 103
   
group by
   vda.dtmovto, vda.codoper, vda.codpdv";
    }
        
    /// <summary>
    /// Sums totalitem of vdapdvitem rows flagged cancelado = 'S', grouped by the parent sale's
    /// date, operator and pdv. It checks neither the sale's own cancelado flag nor its movimento
    /// code, so a cancelled item counts whatever the state or code of the sale that holds it. The
    /// inner join drops items with no matching vdapdv row.
    /// </summary>
    public void GetCancelamento_SqlCommand(object sender, System.EventArgs e)
    {
      this.Cancelamento.SqlCommand = @"select sum(item.totalitem) as totcancel,
       vda.dtmovto, vda.codoper, vda.codpdv
     from vdapdvitem item

inner join vdapdv vda on
     vda.idvdapdv = item.idvdapdv
	 
where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and
   item.cancelado = 'S'
   
group by
   vda.dtmovto, vda.codoper, vda.codpdv";
    }
    
    /// <summary>
    /// Totals vlracres and vlrdesc per date, operator and pdv over every non-cancelled sale, with
    /// no movimento filter and no join, so sales of any code count. Here totacres comes from the
    /// sale row's vlracres, while the VendasPdv query sums vdaformapgto.vlracres over codes 100,
    /// 109 and 110 only.
    /// </summary>
    public void GetDescAcresc_SqlCommand(object sender, System.EventArgs e)
    {
      this.DescAcresc.SqlCommand = @"select sum(vda.vlracres) as totacres,
	   sum(vda.vlrdesc) as totdesc,
       vda.dtmovto, vda.codoper, vda.codpdv
     from vdapdv vda

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N'

group by
   vda.dtmovto, vda.codoper, vda.codpdv";
    }

    /// <summary>
    /// Counts vdapdv rows of non-cancelled movimento 100 sales per date, operator and pdv. There is
    /// no payment join, which in VendasPdv makes totalcupom count one row per payment line.
    /// </summary>
    public void GetTotalCupons_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalCupons.SqlCommand = @"select count(vda.idvdapdv) as totalcupons,
       vda.dtmovto, vda.codoper, vda.codpdv
     from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 100

group by
   vda.dtmovto, vda.codoper, vda.codpdv";
    }

    /// <summary>
    /// Per-day totals of vlracres and vlrdesc, using the same filter as GetDescAcresc_SqlCommand
    /// but grouping only by dtmovto, so each day's row equals the sum of that day's rows there.
    /// </summary>
    public void GetTotalizadorDia_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorDia.SqlCommand = @"select sum(vda.vlracres) as totacres,
	sum(vda.vlrdesc) as totdesc,
	vda.dtmovto
	from vdapdv vda

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N'
group by
   vda.dtmovto


";
    }    

    /// <summary>
    /// The same sums grouped by operator and date. The GROUP BY names codoper and dtmovto without
    /// the vda prefix, which resolves because vdapdv is the only table in the FROM clause.
    /// </summary>
    public void GetTotalizadorOperAcresDesc_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorOperAcresDesc.SqlCommand = @"select sum(vda.vlracres) as totacres,
	sum(vda.vlrdesc) as totdesc,
	vda.codoper,vda.dtmovto
	from vdapdv vda

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N'
group by codoper,dtmovto


";
    }

    /// <summary>
    /// Per-date, per-operator total of movimento 103 rows. The pdv bounds still filter the rows
    /// even though codpdv is neither selected nor grouped.
    /// </summary>
    public void GetTotalizadorOperSupr_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorOperSupr.SqlCommand = @"select sum(vda.vlrtotal) as totalsuprimento,
	vda.dtmovto, vda.codoper
	from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 103
   
group by
   vda.dtmovto, vda.codoper

";
    }
    
    /// <summary>
    /// Per-date, per-operator total of movimento 102 rows, filtered exactly like
    /// GetSangria_SqlCommand.
    /// </summary>
    public void GetTotalizadorOperSangr_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorOperSangr.SqlCommand = @"select sum(vda.vlrtotal) as totalsangria,
	vda.dtmovto, vda.codoper
	from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 102

group by
   vda.dtmovto, vda.codoper";
    }

    /// <summary>
    /// Per-date, per-operator total of movimento 101 rows. Adding one operator's pdv rows for a
    /// date from GetAbertura_SqlCommand gives the same figure.
    /// </summary>
    public void GetTotalizadorOperAbert_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorOperAbert.SqlCommand = @"select sum(vda.vlrtotal) as totalabertura, 
	vda.dtmovto, vda.codoper
	from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 101

group by
   vda.dtmovto, vda.codoper";
    }

    /// <summary>
    /// Selects codloja and fantasia from every Empresa row; no user bound applies.
    /// </summary>
    public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
    {
      this.Empresa.SqlCommand = @"Select codloja,fantasia from Empresa";
    }
    
    /// <summary>
    /// Sums vlrtotal of non-cancelled movimento 110 rows per operator, pdv and date, with no join.
    /// The six handlers from here to GetTotalizadorPeriodoBaixaTitulo_SqlCommand share one filter.
    /// They differ only in code (110 or 109) and in how far they group: operator, pdv and date;
    /// operator and date; date; or nothing.
    /// </summary>
    public void GetTotalizadorPDVRecarga_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorPDVRecarga.SqlCommand = @"SELECT SUM(V.VLRTOTAL) AS TOTAL, V.DTMOVTO, V.CODOPER, V.CODPDV  FROM VDAPDV V 
WHERE
   V.CODMOVIMENTO = '110' and
   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   v.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   v.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and
   v.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   v.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and
   v.cancelado = 'N'
GROUP BY V.CODOPER, V.CODPDV, V.DTMOVTO";
    }
    
    /// <summary>
    /// Code 109 twin of GetTotalizadorPDVRecarga_SqlCommand. Both name their sum TOTAL, so only the
    /// data source they fill tells the two apart.
    /// </summary>
    public void GetTotalizadorPDVBaixaTitulo_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorPDVBaixaTitulo.SqlCommand = @"SELECT SUM(V.VLRTOTAL) AS TOTAL, V.DTMOVTO, V.CODOPER, V.CODPDV  FROM VDAPDV V 
WHERE
   V.CODMOVIMENTO = '109' and
   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   v.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   v.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and
   v.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   v.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and
   v.cancelado = 'N'
GROUP BY V.CODOPER, V.CODPDV, V.DTMOVTO";
    }
    
    /// <summary>
    /// Drops codpdv from the grouping of the pdv-level 110 query; the pdv bounds still restrict
    /// which rows are summed.
    /// </summary>
    public void GetTotalizadorOperRecarga_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorOperRecarga.SqlCommand = @"SELECT SUM(V.VLRTOTAL) AS TOTAL, V.DTMOVTO, V.CODOPER  FROM VDAPDV V 
WHERE
   V.CODMOVIMENTO = '110' and
   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   v.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   v.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and
   v.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   v.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and
   v.cancelado = 'N'
GROUP BY V.CODOPER, V.DTMOVTO";
    }
    
    /// <summary>
    /// Operator-and-date totals for code 109: the rows of GetTotalizadorPDVBaixaTitulo_SqlCommand
    /// summed across pdvs.
    /// </summary>
    public void GetTotalizadorOperBaixaTitulo_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorOperBaixaTitulo.SqlCommand = @"SELECT SUM(V.VLRTOTAL) AS TOTAL, V.DTMOVTO, V.CODOPER  FROM VDAPDV V 
WHERE
   V.CODMOVIMENTO = '109' and
   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   v.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   v.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and
   v.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   v.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and
   v.cancelado = 'N'
GROUP BY V.CODOPER, V.DTMOVTO";
    }
    
    /// <summary>
    /// Per-day 110 totals. For any day this equals the sum of that day's rows in
    /// GetTotalizadorOperRecarga_SqlCommand.
    /// </summary>
    public void GetTotalizadorDiaRecarga_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorDiaRecarga.SqlCommand = @"SELECT SUM(V.VLRTOTAL) AS TOTAL, V.DTMOVTO  FROM VDAPDV V 
WHERE
   V.CODMOVIMENTO = '110' and
   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   v.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   v.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and
   v.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   v.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and
   v.cancelado = 'N'
GROUP BY V.DTMOVTO";
    }

    /// <summary>
    /// Per-day 109 totals across every operator and pdv inside the bounds.
    /// </summary>
    public void GetTotalizadorDiaBaixaTitulo_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorDiaBaixaTitulo.SqlCommand = @"SELECT SUM(V.VLRTOTAL) AS TOTAL, V.DTMOVTO  FROM VDAPDV V 
WHERE
   V.CODMOVIMENTO = '109' and
   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   v.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   v.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and
   v.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   v.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and
   v.cancelado = 'N'
GROUP BY V.DTMOVTO";
    }
    
    /// <summary>
    /// With no GROUP BY this returns exactly one row for the whole range. If no row matches, SUM
    /// yields null rather than zero, so TOTAL is null in that row.
    /// </summary>
    public void GetTotalizadorPeriodoRecarga_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorPeriodoRecarga.SqlCommand = @"SELECT SUM(V.VLRTOTAL) AS TOTAL  FROM VDAPDV V 
WHERE
   V.CODMOVIMENTO = '110' and
   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   v.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   v.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and
   v.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   v.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and
   v.cancelado = 'N'";
    }

    /// <summary>
    /// Same single-row total for code 109, which is likewise null when nothing matches.
    /// </summary>
    public void GetTotalizadorPeriodoBaixaTitulo_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorPeriodoBaixaTitulo.SqlCommand = @"SELECT SUM(V.VLRTOTAL) AS TOTAL  FROM VDAPDV V 
WHERE
   V.CODMOVIMENTO = '109' and
   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   v.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   v.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and
   v.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   v.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and
   v.cancelado = 'N'";
    }
    
    /// <summary>
    /// Period-wide totals of vlracres and vlrdesc, using the filter of GetTotalizadorDia_SqlCommand
    /// with no grouping. It returns one row, holding nulls when no sale matches. For example, two
    /// days with totdesc 5 and 7 give 12 here.
    /// </summary>
    public void GetTotalizadorPeriodo_SqlCommand(object sender, System.EventArgs e)
    {
      this.TotalizadorPeriodo.SqlCommand = @"select sum(vda.vlracres) as totacres,
	sum(vda.vlrdesc) as totdesc
	from vdapdv vda

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSqlValue(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlValue(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSqlValue(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSqlValue(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N'


";
    }
        
    /// <summary>
    /// Wraps an StiDataRow and exposes the four columns the Abertura query selects (totalabertura,
    /// dtmovto, codoper, codpdv) as typed properties.
    /// </summary>
    public class ParentAbertRelation : Stimulsoft.Report.Dictionary.StiDataRow
    {
      /// <summary>
      /// Hands the row to the base StiDataRow. The properties read from it on every access and
      /// cache nothing.
      /// </summary>
      public ParentAbertRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
      {
      }
		
      /// <summary>
      /// Looks up the TOTALABERTURA column by name and converts it to decimal through
      /// StiReport.ChangeType on each read.
      /// </summary>
      public virtual decimal TOTALABERTURA
      {
        get
        {
          return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALABERTURA"], typeof(decimal), true);
        }
      }

      /// <summary>
      /// Same lookup for DTMOVTO, converted to DateTime.
      /// </summary>
      public virtual System.DateTime DTMOVTO
      {
        get
        {
          return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true);
        }
      }

      /// <summary>
      /// Same lookup for CODOPER, converted to int.
      /// </summary>
      public virtual int CODOPER
      {
        get
        {
          return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true);
        }
      }

      /// <summary>
      /// Same lookup for CODPDV, converted to int.
      /// </summary>
      public virtual int CODPDV
      {
        get
        {
          return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true);
        }
      }
    }

    public partial class ParentSangrRelation : Stimulsoft.Report.Dictionary.StiDataRow
    {
      /// <summary>
      /// Hands the row to the base StiDataRow; this part of the class declares no column
      /// properties.
      /// </summary>
      public ParentSangrRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
      {
      }
    }
  }
}
