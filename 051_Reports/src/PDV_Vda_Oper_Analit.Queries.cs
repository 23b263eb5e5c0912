/*
 * Builds the SQL text for every data source of a Stimulsoft sales report over the VDAPDV records,
 * with one handler per data source. Each handler reads the same report inputs: the DataInicial and
 * DataFinal dates, and the OperadorInicial/OperadorFinal and PdvInicial/PdvFinal text bounds. It
 * splices them into a query string and assigns that string to its data source's SqlCommand,
 * passing the text inputs through EscapeSql first. The queries differ mainly in which movement
 * code they keep and in how they group: by day, operator and PDV; by day and operator; by day
 * alone; or over the whole period. The inputs must hold their values before a handler runs,
 * because the filter is fixed into the string at that moment.
 */
using System;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
namespace Reports
{
    public partial class Vendas_PDV_por_Operador_Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Prepares a typed value for use inside a single-quoted SQL literal by doubling each
        /// apostrophe, so O'Neil becomes O''Neil and the literal ends where the surrounding quotes
        /// put it.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null Text gives an empty string, so that bound appears as '' in the query rather
            // than raising an exception from Replace.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the detail query. It returns one row per payment-form line of each non-cancelled
        /// record in the chosen date, operator and PDV ranges, limited to movement codes 100, 109
        /// and 110.
        /// </summary>
        public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e)
        {
            // The local only shortens the assignment below; the command text is stored on the
            // report's own VendasPdv data source.
            Reports.Vendas_PDV_por_Operador_Analítico.VendasPdvDataSource dataSource = this.VendasPdv;
            // The RIGHT JOIN keeps records that have no VDAFORMAPGTO row, and their payment-form
            // columns come back null. The INNER JOIN drops records whose CODOPER has no
            // CDOPERADORES row. A record paid with two forms gives two rows: each repeats
            // sale-level columns such as BRUTOMERC and VLRDESC, while SOMAVENDA differs. Both ends
            // of each range are inclusive, so bounds 001 and 005 keep codes 001 through 005. In
            // the custom format dd/MM/yyyy, .NET replaces the slash with the current culture's
            // date separator.
            dataSource.SqlCommand = @"SELECT VDAFORMA.VLRFORMAPGTO AS SOMAVENDA,
	VDA.VLRCOMPRA AS BRUTOMERC,
	VDA.VLRACRES,VDAFORMA.VLRACRES AS ACRESFORMA, VDA.VLRDESC, VDA.DTMOVTO,
	VDAFORMA.CODFORMA, VDA.CODPDV, VDA.CODOPER, VDA.HREMISSAO, VDA.COO,
	FORMAPGTO.DESCRICAO, OPE.NOME, VDA.CODMOVIMENTO
	FROM VDAFORMAPGTO VDAFORMA

RIGHT JOIN VDAPDV VDA ON
      VDA.IDVDAPDV = VDAFORMA.IDVDAPDV

INNER JOIN CDOPERADORES OPE ON
      OPE.CODOPER = VDA.CODOPER	  	  

LEFT JOIN CDFORMAPGTO FORMAPGTO ON
      FORMAPGTO.CODFORMA = VDAFORMA.CODFORMA


WHERE
   VDA.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.CODOPER >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   VDA.CODOPER <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   VDA.CODPDV >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   VDA.CODPDV <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   VDA.CANCELADO = 'N' and
   VDA.CODMOVIMENTO in (100,109,110)
	  
ORDER BY
   VDA.DTMOVTO, VDA.CODOPER, VDA.CODPDV, VDA.HREMISSAO,
   VDAFORMA.CODFORMA, OPE.NOME, FORMAPGTO.DESCRICAO";
        }
        /// <summary>
        /// Sums vlrtotal for movement code 101 per day, operator and PDV, using the same six range
        /// inputs as the detail query.
        /// </summary>
        public void GetAbertura_SqlCommand(object sender, System.EventArgs e)
        {
            // As in every handler here, this overwrites any earlier SqlCommand on the source, so
            // the text always reflects the inputs read at this call.
            Reports.Vendas_PDV_por_Operador_Analítico.AberturaDataSource dataSource = this.Abertura;
            // The cdmovimento join selects no columns. It only drops records whose codmovimento
            // has no row in that table. Grouping on dtmovto, codoper and codpdv yields one total
            // per day-operator-PDV combination, the same key columns the detail rows carry.
            dataSource.SqlCommand = @"select sum(vda.vlrtotal) as totalabertura, 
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
        /// Has the same shape as the Abertura query, with movement code 102 and a result column
        /// named totalsangria.
        /// </summary>
        public void GetSangria_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.SangriaDataSource dataSource = this.Sangria;
            // Operator and PDV bounds go through EscapeSql, so an apostrophe typed into a bound
            // stays inside its quoted literal.
            dataSource.SqlCommand = @"select sum(vda.vlrtotal) as totalsangria,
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
        /// Has the same shape again, with movement code 103 and a result column named
        /// totalsuprimento, grouped per day, operator and PDV.
        /// </summary>
        public void GetSuprimento_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.SuprimentoDataSource dataSource = this.Suprimento;
            dataSource.SqlCommand = @"select sum(vda.vlrtotal) as totalsuprimento,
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
        /// Sums vlracres and vlrdesc per day, operator and PDV. It has no movement-code filter and
        /// no cdmovimento join, so every non-cancelled record in range adds to both totals,
        /// whatever its code.
        /// </summary>
        public void GetDescAcresc_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.DescAcrescDataSource dataSource = this.DescAcresc;
            // Both sums come from the same grouped rows, so totacres and totdesc on one result row
            // always cover the same set of records.
            dataSource.SqlCommand = @"select sum(vda.vlracres) as totacres,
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
        /// Counts records with movement code 100 per day, operator and PDV. Records with codes 109
        /// and 110, which the detail query includes, are not counted here.
        /// </summary>
        public void GetTotalCupons_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalCuponsDataSource dataSource = this.TotalCupons;
            // count(vda.idvdapdv) counts non-null ids only. A group exists only when at least one
            // record matches, so combinations with no records produce no row instead of a zero
            // count.
            dataSource.SqlCommand = @"select count(vda.idvdapdv) as totalcupons,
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
        /// Computes the day-level form of the acréscimo and desconto totals: the same filters and
        /// sums, grouped by dtmovto only, so all operators and PDVs within a day are merged.
        /// </summary>
        public void GetTotalizadorDia_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorDiaDataSource dataSource = this.TotalizadorDia;
            // The operator and PDV ranges still apply, so each day total covers only the selected
            // operators and PDVs.
            dataSource.SqlCommand = @"select sum(vda.vlracres) as totacres,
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
group by vda.dtmovto
";
        }
        /// <summary>
        /// Computes acréscimo and desconto totals per operator and day. The codpdv column is
        /// dropped from grouping, so one operator's PDVs on a day are added together.
        /// </summary>
        public void GetTotalizadorOperAcresDesc_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorOperAcresDescDataSource dataSource = this.TotalizadorOperAcresDesc;
            // The group-by uses unqualified codoper and dtmovto; vdapdv is the only table in this
            // query, so they refer to its columns.
            dataSource.SqlCommand = @"select sum(vda.vlracres) as totacres,
	sum(vda.vlrdesc) as totdesc,
	vda.codoper,vda.dtmovto
	from vdapdv vda

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   vda.cancelado = 'N'
group by codoper,dtmovto
";
        }
        /// <summary>
        /// Computes the per-operator-and-day form of the code 103 total. Removing codpdv from the
        /// grouping adds together the records of every PDV an operator used that day.
        /// </summary>
        public void GetTotalizadorOperSupr_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorOperSuprDataSource dataSource = this.TotalizadorOperSupr;
            // The PDV range still filters rows even though codpdv is not grouped, so PDVs outside
            // the bounds add nothing.
            dataSource.SqlCommand = @"select sum(vda.vlrtotal) as totalsuprimento,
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
   vda.dtmovto, vda.codoper

";
        }
        /// <summary>
        /// Computes the per-operator-and-day form of the code 102 total, with the same join,
        /// filters and grouping as the code 103 version.
        /// </summary>
        public void GetTotalizadorOperSangr_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorOperSangrDataSource dataSource = this.TotalizadorOperSangr;
            dataSource.SqlCommand = @"select sum(vda.vlrtotal) as totalsangria,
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
        /// Computes the per-operator-and-day form of the code 101 total, with the same join,
        /// filters and grouping as the two queries above it.
        /// </summary>
        public void GetTotalizadorOperAbert_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorOperAbertDataSource dataSource = this.TotalizadorOperAbert;
            dataSource.SqlCommand = @"select sum(vda.vlrtotal) as totalabertura, 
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
        /// Reads CODLOJA and FANTASIA from every row of EMPRESA. It uses none of the report inputs,
        /// so its result does not change with the chosen ranges.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // No local variable is used here; the text is assigned straight to the Empresa data
            // source.
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        /// <summary>
        /// Sums VLRTOTAL for movement code 110 per day and operator. It reads VDAPDV alone, without
        /// the cdmovimento join that the Abertura-style totals use.
        /// </summary>
        public void GetTotalizadorRecargaOpr_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorRecargaOprDataSource dataSource = this.TotalizadorRecargaOpr;
            // VLRTOTAL is unqualified, but VDA is the only table here, so it is VDA's column. The
            // movement-code test comes before the range filters, joined to them by AND.
            dataSource.SqlCommand = @"SELECT VDA.DTMOVTO, VDA.CODOPER, SUM(VLRTOTAL) AS Total FROM VDAPDV VDA WHERE VDA.CODMOVIMENTO = '110' 
AND    
	   VDA.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.CODOPER >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   VDA.CODOPER <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   VDA.CODPDV >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   VDA.CODPDV <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   VDA.CANCELADO = 'N'
GROUP BY VDA.DTMOVTO, VDA.CODOPER";
        }
        /// <summary>
        /// Sums VLRTOTAL for movement code 109 per day and operator, with the same filters and
        /// grouping as the code 110 version above.
        /// </summary>
        public void GetTotalizadorBaixaTitulosOpr_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorBaixaTitulosOprDataSource dataSource = this.TotalizadorBaixaTitulosOpr;
            // This query tests the bare CODMOVIMENTO column; with a single table it is the same
            // column as VDA.CODMOVIMENTO.
            dataSource.SqlCommand = @"SELECT VDA.DTMOVTO, VDA.CODOPER, SUM(VLRTOTAL) AS Total FROM VDAPDV VDA 
WHERE CODMOVIMENTO = '109' 

AND VDA.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   	VDA.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
  	VDA.CODOPER >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   	VDA.CODOPER <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   	VDA.CODPDV >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   	VDA.CODPDV <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   	VDA.CANCELADO = 'N'
GROUP BY VDA.DTMOVTO, VDA.CODOPER";
        }
        /// <summary>
        /// Sums VLRTOTAL for movement code 110 per day, merging all operators and PDVs that fall
        /// inside the selected ranges.
        /// </summary>
        public void GetTotalizadorRecargaDia_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorRecargaDiaDataSource dataSource = this.TotalizadorRecargaDia;
            dataSource.SqlCommand = @"SELECT VDA.DTMOVTO, SUM(VLRTOTAL) AS Total FROM VDAPDV VDA WHERE CODMOVIMENTO = '110' 
AND    
	  VDA.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.CODOPER >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   VDA.CODOPER <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   VDA.CODPDV >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   VDA.CODPDV <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   VDA.CANCELADO = 'N'
GROUP BY VDA.DTMOVTO";
        }
        /// <summary>
        /// Sums VLRTOTAL for movement code 109 per day, merging all selected operators and PDVs.
        /// </summary>
        public void GetTotalizadorBaixaTitulosDia_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorBaixaTitulosDiaDataSource dataSource = this.TotalizadorBaixaTitulosDia;
            dataSource.SqlCommand = @"SELECT VDA.DTMOVTO, SUM(VLRTOTAL) AS Total FROM VDAPDV VDA WHERE CODMOVIMENTO = '109' 
AND    
	   VDA.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.CODOPER >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   VDA.CODOPER <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   VDA.CODPDV >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   VDA.CODPDV <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   VDA.CANCELADO = 'N'
GROUP BY VDA.DTMOVTO";
        }
        /// <summary>
        /// Sums VLRTOTAL for movement code 110 per day, operator and PDV, at the same level as the
        /// detail rows and the Abertura, Sangria and Suprimento totals.
        /// </summary>
        public void GetTotalizadorRecargaPDV_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorRecargaPDVDataSource dataSource = this.TotalizadorRecargaPDV;
            dataSource.SqlCommand = @"SELECT VDA.DTMOVTO, VDA.CODOPER, VDA.CODPDV, SUM(VLRTOTAL) AS Total FROM VDAPDV VDA WHERE CODMOVIMENTO = '110' 
AND    
	VDA.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.CODOPER >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   VDA.CODOPER <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   VDA.CODPDV >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   VDA.CODPDV <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   VDA.CANCELADO = 'N'
GROUP BY VDA.DTMOVTO, VDA.CODOPER, VDA.CODPDV";
        }
        /// <summary>
        /// Sums VLRTOTAL for movement code 109 per day, operator and PDV. Here the code test is the
        /// first condition of the WHERE clause.
        /// </summary>
        public void GetTotalizadorBaixaTitulosPDV_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorBaixaTitulosPDVDataSource dataSource = this.TotalizadorBaixaTitulosPDV;
            dataSource.SqlCommand = @"SELECT VDA.DTMOVTO, VDA.CODOPER, VDA.CODPDV, SUM(VLRTOTAL) AS Total FROM VDAPDV VDA 
WHERE 
   VDA.CODMOVIMENTO = '109' and    
   VDA.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.CODOPER >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   VDA.CODOPER <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   VDA.CODPDV >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   VDA.CODPDV <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   VDA.CANCELADO = 'N'
GROUP BY VDA.DTMOVTO, VDA.CODOPER, VDA.CODPDV";
        }
        /// <summary>
        /// Has no GROUP BY, so it returns one row for the whole filtered range. In standard SQL
        /// that row still appears when no record matches, with Total null rather than zero.
        /// </summary>
        public void GetTotalizadorRecargaPeriodo_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorRecargaPeriodoDataSource dataSource = this.TotalizadorRecargaPeriodo;
            dataSource.SqlCommand = @"SELECT SUM(VLRTOTAL) AS Total FROM VDAPDV VDA WHERE CODMOVIMENTO = '110' 
AND    
	   VDA.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.CODOPER >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   VDA.CODOPER <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   VDA.CODPDV >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   VDA.CODPDV <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   VDA.CANCELADO = 'N'";
        }
        /// <summary>
        /// Gives the whole-period total for movement code 109. It returns a single row, and Total
        /// is null when nothing in range matches.
        /// </summary>
        public void GetTotalizadorBaixaTituloPeriodo_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorBaixaTituloPeriodoDataSource dataSource = this.TotalizadorBaixaTituloPeriodo;
            dataSource.SqlCommand = @"SELECT SUM(VLRTOTAL) AS Total FROM VDAPDV VDA WHERE CODMOVIMENTO = '109' 
AND    
	   VDA.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.CODOPER >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   VDA.CODOPER <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   VDA.CODPDV >= '" + EscapeSql(this.PdvInicial.Text) + @"' and
   VDA.CODPDV <= '" + EscapeSql(this.PdvFinal.Text) + @"' and  
   VDA.CANCELADO = 'N'";
        }
        /// <summary>
        /// Sums code 101 vlrtotal per day across all selected operators and PDVs, with the
        /// cdmovimento join kept as a filter.
        /// </summary>
        public void GetTotalizadorAberturaDia_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorAberturaDiaDataSource dataSource = this.TotalizadorAberturaDia;
            // Only the group-by and select list differ from the Abertura query; the filters are
            // identical, so the day totals equal the sum of that query's rows for each day.
            dataSource.SqlCommand = @"select sum(vda.vlrtotal) as totalabertura, 
	vda.dtmovto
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
   vda.dtmovto";
        }
        /// <summary>
        /// Sums code 102 vlrtotal per day across all selected operators and PDVs. Each day total
        /// equals the sum of the Sangria query's rows for that day.
        /// </summary>
        public void GetTotalizadorSangriaDia_SqlCommand(object sender, System.EventArgs e)
        {
            Reports.Vendas_PDV_por_Operador_Analítico.TotalizadorSangriaDiaDataSource dataSource = this.TotalizadorSangriaDia;
            dataSource.SqlCommand = @"select sum(vda.vlrtotal) as totalsangria,
	vda.dtmovto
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
   vda.dtmovto";
        }
    }
}
