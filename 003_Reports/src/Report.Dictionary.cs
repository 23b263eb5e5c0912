/*
 * Defines the report's data dictionary for the Stimulsoft engine. InitializeComponent3 registers
 * two pages, declares typed columns for seven SQL data sources, adds one SQL Server database entry
 * and hooks a Connecting handler to each source. Each handler writes its source's SqlCommand, so
 * most queries are built from the current values of DataInicial, DataFinal and CodCliDe only when
 * a source connects, and those report variables must be set before data is requested. Column names
 * declared here, the names each query returns and the names the nested data source classes read
 * per row all refer to the same columns by string.
 */
namespace Reports
{
    /// <summary>
    /// Represents the strongly named WEB report class. 
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// This method is required for Stimulsoft.Report.Engine.
        /// </summary>
        public void InitializeComponent3()
        {
            // Pages are appended in this order, so Page1 comes before Form1 in the report's page
            // collection.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        this.Page1,
                        this.Form1});
            // The Debitos query selects both FIN.DTEMISSAO and V.DTEMISSAO, and both
            // FORMA.DESCRICAO and I.DESCRICAO. The second of each pair is declared as DTEMISSAO1
            // and DESCRICAO1, the numbered names a data adapter gives repeated result columns. The
            // array size 26 must equal the number of initializers, so adding or removing a column
            // means changing the size too.
            this.Debitos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[26]
            {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DTPGTO", "DTPGTO", "DTPGTO", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("VLRINICIAL", "VLRINICIAL", "VLRINICIAL", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("VLRJUROS", "VLRJUROS", "VLRJUROS", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("STATUS", "STATUS", "STATUS", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("HISTORICO", "HISTORICO", "HISTORICO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("COO", "COO", "COO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO1", "DTEMISSAO1", "DTEMISSAO1", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.TimeSpan)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("idref", "idref", "idref", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO1", "DESCRICAO1", "DESCRICAO1", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVENDA", "PRECOVENDA", "PRECOVENDA", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRES", "VLRACRES", "VLRACRES", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC", "VLRDESC", "VLRDESC", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEMLIQ", "TOTALITEMLIQ", "TOTALITEMLIQ", typeof(decimal))});
            // Each source is added to DataSources only after its columns are filled in, and the
            // six sources below follow the same pattern.
            this.DataSources.Add(this.Debitos);
            // The two columns, CODCLI and RAZAOSOCIAL, follow the select list of
            // GetLstClientes_SqlCommand.
            this.LstClientes.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[2] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string))});
            this.DataSources.Add(this.LstClientes);
            // CODLOJA is typed string here, and EmpresaDataSource.CODLOJA converts to that same
            // type.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[2] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // These names are lower-case because the Creditos query selects lower-case names.
            // dtemissao and hremissao come from the sale table V, not from lanc_fin.
            this.Creditos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[7] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("codcli", "codcli", "codcli", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("dtemissao", "dtemissao", "dtemissao", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("hremissao", "hremissao", "hremissao", typeof(System.TimeSpan)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("codpdv", "codpdv", "codpdv", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("vlrtitulo", "vlrtitulo", "vlrtitulo", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("descricao", "descricao", "descricao", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("historico", "historico", "historico", typeof(string))});
            this.DataSources.Add(this.Creditos);
            // SALDO_CONTA_ASSINADA is the balance stored on the client row. It is separate from
            // the balances that SaldoAnterior and SaldoPosterior compute from entries.
            this.Cliente.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[4] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SALDO_CONTA_ASSINADA", "SALDO_CONTA_ASSINADA", "SALDO_CONTA_ASSINADA", typeof(decimal))});
            this.DataSources.Add(this.Cliente);
            // This is a single decimal column. The query returns one row whose value is NULL when
            // no entry before DataInicial matches, because SQL SUM over no rows gives NULL.
            this.SaldoAnterior.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[1] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("saldo_anterior", "saldo_anterior", "saldo_anterior", typeof(decimal))});
            this.DataSources.Add(this.SaldoAnterior);
            // This mirrors SaldoAnterior for entries after DataFinal and has the same single-row,
            // possibly NULL result.
            this.SaldoPosterior.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[1] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("saldo_posterior", "saldo_posterior", "saldo_posterior", typeof(decimal))});
            this.DataSources.Add(this.SaldoPosterior);
            // Registers the SQL Server database under the connection name that every data source
            // constructor passes as its first argument. The sources reach the database through
            // that name.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", @"Data Source=(local)\sqlexpress;Initial Catalog=LanveNex_Loja;User ID=<db-user>;Password=<db-password>", false));
            // Each handler assigns its source's SqlCommand when the source connects, so the query
            // text reflects the report variables at that moment rather than at initialization.
            this.Debitos.Connecting += new System.EventHandler(this.GetDebitos_SqlCommand);
            this.LstClientes.Connecting += new System.EventHandler(this.GetLstClientes_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.Creditos.Connecting += new System.EventHandler(this.GetCreditos_SqlCommand);
            this.Cliente.Connecting += new System.EventHandler(this.GetCliente_SqlCommand);
            this.SaldoAnterior.Connecting += new System.EventHandler(this.GetSaldoAnterior_SqlCommand);
            this.SaldoPosterior.Connecting += new System.EventHandler(this.GetSaldoPosterior_SqlCommand);
        }
        
        /// <summary>
        /// Doubles every single quote so the value stays inside a quoted T-SQL literal without
        /// ending it; for example, 12'3 becomes 12''3. A null value yields an empty string, and the
        /// filters then compare codcli with ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Joins each lanc_fin entry to its payment form, to the sale it references through idref,
        /// and to that sale's items; the inner joins drop entries that lack any of these. Only
        /// entries with idlanctelas 'C' and a form described as 'CONTA ASSINADA' are kept, and a
        /// sale whose items are all cancelled gives no rows. The date bounds use &gt;= and &lt;=,
        /// while the balance queries use &lt; DataInicial and &gt; DataFinal, so no entry date
        /// passes more than one of the three filters.
        /// </summary>
        public void GetDebitos_SqlCommand(System.Object sender, System.EventArgs e)
        {
            // One row is produced per sale item, so the fields from lanc_fin repeat for every item
            // of the same sale. For example, an entry of 100.00 whose sale has three items appears
            // three times, and summing VLRTITULO over these rows would give 300.00.
            // So the report counts and sums each title once, as its idref group starts.
            this.Debitos.SqlCommand = @"select
      FIN.CODCLI, FIN.DTVENC, FIN.DTEMISSAO, FIN.DTPGTO,
	  FIN.NRTITULO, FIN.VLRTITULO, FIN.CODFORMA, FIN.VLRINICIAL, 
	  FIN.VLRJUROS, FIN.STATUS, FORMA.DESCRICAO, FIN.HISTORICO, 
	  V.COO, V.CODPDV, V.DTEMISSAO, V.HREMISSAO, fin.idref,
	  I.CODBARRA, I.DESCRICAO, I.QTDE, I.UNIDADE, I.PRECOVENDA, I.TOTALITEM, I.VLRACRES, I.VLRDESC, I.TOTALITEMLIQ

from lanc_fin fin
inner join cdformapgto forma on forma.codforma = fin.codforma
inner join VDAPDV V on fin.idref = V.idvdapdv
inner join VDAPDVITEM I on v.idvdapdv = I.idvdapdv

where
   fin.dtemissao >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   fin.dtemissao <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   fin.codcli = '" + EscapeSqlLiteral(this.CodCliDe.Text) + @"' and upper(FORMA.DESCRICAO) = 'CONTA ASSINADA' and
   fin.idlanctelas = 'C' and i.cancelado = 'N' and v.cancelado = 'N'
";
        }
        
        /// <summary>
        /// Lists clients with a non-empty RAZAOSOCIAL, sorted by it. SQL Server LEN ignores
        /// trailing spaces, so a name made only of spaces also has length 0 and is left out. This
        /// query uses no report variable.
        /// </summary>
        public void GetLstClientes_SqlCommand(System.Object sender, System.EventArgs e)
        {
            this.LstClientes.SqlCommand = @"SELECT CODCLI, RAZAOSOCIAL
   FROM CDCLIENTES
WHERE RAZAOSOCIAL IS NOT NULL AND LEN(RAZAOSOCIAL)>0
ORDER BY RAZAOSOCIAL";
        }
        
        /// <summary>
        /// Returns every EMPRESA row with no filter or ordering; if the table holds several rows,
        /// all of them reach the source.
        /// </summary>
        public void GetEmpresa_SqlCommand(System.Object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA
";
        }
        
        /// <summary>
        /// Unlike Debitos, credit entries are picked by their history text, upper-cased and
        /// compared with 'CRÉDITO CONTA ASSINADA', not by payment form description. There is no
        /// item join, so sale items do not multiply rows. The inner join to cdclientes keeps only
        /// entries whose client exists, and the join to VDAPDV keeps only entries tied to a
        /// non-cancelled sale.
        /// </summary>
        public void GetCreditos_SqlCommand(System.Object sender, System.EventArgs e)
        {
            // There is no grouping, so each credit entry gives its own row. For example, two
            // payments of 50.00 made at the same PDV, date and time appear as two lines.
            this.Creditos.SqlCommand = @"select
	fin.codcli, v.dtemissao, v.hremissao, v.codpdv,
	fin.vlrtitulo, forma.descricao, fin.historico
from 
	lanc_fin fin
	inner join cdclientes cli on cli.codcli = fin.codcli
	inner join cdformapgto forma on forma.codforma = fin.codforma
	inner join VDAPDV v on fin.idref = v.idvdapdv
where
   fin.dtemissao >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   fin.dtemissao <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   fin.codcli = '" + EscapeSqlLiteral(this.CodCliDe.Text) + @"' and fin.idlanctelas = 'C' and upper(fin.historico) = 'CRÉDITO CONTA ASSINADA'
 	and v.cancelado = 'N'
";
        }
        
        /// <summary>
        /// Fetches the client whose CODCLI equals the CodCliDe text, quoted after EscapeSqlLiteral.
        /// The same text filters Debitos, Creditos and both balance queries, so all of them
        /// describe this one client.
        /// </summary>
        public void GetCliente_SqlCommand(System.Object sender, System.EventArgs e)
        {
            this.Cliente.SqlCommand = @"SELECT CODCLI, RAZAOSOCIAL, FANTASIA, SALDO_CONTA_ASSINADA
FROM CDCLIENTES
WHERE CODCLI = '" + EscapeSqlLiteral(this.CodCliDe.Text) + @"'";
        }
        
        /// <summary>
        /// Adds two partial totals for entries dated strictly before DataInicial: conta-assinada
        /// debits chosen by payment form, and credits chosen by history text. Neither part joins
        /// sale items, so each entry counts once. Partial sums of 150.00 and 40.00 give 190.00. A
        /// part with no rows yields NULL, which the outer SUM ignores, so 150.00 and NULL give
        /// 150.00, and two NULLs give NULL. UNION ALL keeps both rows even when the two sums are
        /// equal, where UNION would drop one.
        /// </summary>
        public void GetSaldoAnterior_SqlCommand(System.Object sender, System.EventArgs e)
        {
            // In the first part, the left join plus isnull(v.cancelado, 'N') keeps entries that
            // reference no sale and treats them as not cancelled. SaldoPosterior uses inner joins
            // instead, so such entries never count after the range.
            this.SaldoAnterior.SqlCommand = @"SELECT SUM(T.saldo) AS saldo_anterior
from
(select
	SUM(FIN.VLRTITULO) as saldo

FROM lanc_fin fin

inner join cdformapgto forma on
           forma.codforma = fin.codforma
left join VDAPDV v on fin.idref = v.idvdapdv

where
   fin.dtemissao < '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and   
   fin.codcli = '" + EscapeSqlLiteral(this.CodCliDe.Text) + @"' and upper(FORMA.DESCRICAO) = 'CONTA ASSINADA' and
   fin.idlanctelas = 'C' and isnull(v.cancelado, 'N') = 'N'

UNION ALL

select
	SUM(fin.vlrtitulo) as saldo
from 
	lanc_fin fin
	inner join cdclientes cli on cli.codcli = fin.codcli
	inner join cdformapgto forma on forma.codforma = fin.codforma
	left join VDAPDV v on fin.idref = v.idvdapdv
where
   fin.dtemissao < '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and   
   fin.codcli = '" + EscapeSqlLiteral(this.CodCliDe.Text) + @"' and fin.idlanctelas = 'C' and upper(fin.historico) = 'CRÉDITO CONTA ASSINADA' and
   fin.idlanctelas = 'C' and v.cancelado = 'N'
) T";
        }
        
        /// <summary>
        /// Runs the same two-part sum as SaldoAnterior, but for entries dated strictly after
        /// DataFinal.
        /// </summary>
        public void GetSaldoPosterior_SqlCommand(System.Object sender, System.EventArgs e)
        {
            // Both parts inner join VDAPDV, so only entries tied to a non-cancelled sale count. If
            // both SUMs are NULL, saldo_posterior is NULL.
            this.SaldoPosterior.SqlCommand = @"SELECT SUM(T.saldo) AS saldo_posterior
	from
(select
	SUM(FIN.VLRTITULO) as saldo

	FROM lanc_fin fin

inner join cdformapgto forma on forma.codforma = fin.codforma
inner join VDAPDV v on fin.idref = v.idvdapdv
where   
   fin.dtemissao > '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   fin.codcli = '" + EscapeSqlLiteral(this.CodCliDe.Text) + @"' and upper(FORMA.DESCRICAO) = 'CONTA ASSINADA' and
   fin.idlanctelas = 'C' and v.cancelado = 'N'

UNION ALL

select
	SUM(fin.vlrtitulo) as saldo
	from 
	lanc_fin fin
	inner join cdclientes cli on cli.codcli = fin.codcli
	inner join cdformapgto forma on forma.codforma = fin.codforma
	inner join VDAPDV v on fin.idref = v.idvdapdv
where  
   fin.dtemissao > '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   fin.codcli = '" + EscapeSqlLiteral(this.CodCliDe.Text) + @"' and fin.idlanctelas = 'C' and upper(fin.historico) = 'CRÉDITO CONTA ASSINADA' and
   fin.idlanctelas = 'C' and v.cancelado = 'N'
) T";
        }
        
        /// <summary>
        /// Represents the data source (database table) for the Stimulsoft.Report engine.
        /// </summary>
        public class DebitosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Starts with an empty query text, which GetDebitos_SqlCommand fills when the source
            /// connects. The first argument names the database registered in InitializeComponent3.
            /// </summary>
            public DebitosDataSource() : 
                    base("LanveNexConnection", "Debitos", "Debitos", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// Every property in this class reads a column of the current row by its string name
            /// and converts it to the declared type with StiReport.ChangeType. Each name must
            /// therefore match a column declared in InitializeComponent3.
            /// </summary>
            public virtual int CODCLI
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTVENC
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTVENC"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    // This is the entry date from lanc_fin, the value the date-range filter
                    // applies to.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime DTPGTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTPGTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string NRTITULO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRTITULO"], typeof(string), true)));
                }
            }
            
            public virtual decimal VLRTITULO
            {
                get
                {
                    // This is the entry value from lanc_fin, repeated on every item row of the
                    // same sale.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTITULO"], typeof(decimal), true)));
                }
            }
            
            public virtual int CODFORMA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
                }
            }
            
            public virtual decimal VLRINICIAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRINICIAL"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRJUROS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRJUROS"], typeof(decimal), true)));
                }
            }
            
            public virtual string STATUS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STATUS"], typeof(string), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    // This is the payment form description from cdformapgto; the query keeps only
                    // rows whose upper-cased value is 'CONTA ASSINADA'.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual string HISTORICO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["HISTORICO"], typeof(string), true)));
                }
            }
            
            public virtual int COO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["COO"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO1
            {
                get
                {
                    // This is the sale date from VDAPDV, read under the numbered name of the
                    // repeated DTEMISSAO result column.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO1"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.TimeSpan HREMISSAO
            {
                get
                {
                    // This is the sale time from VDAPDV, read as a TimeSpan to match its column
                    // declaration.
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.TimeSpan), true)));
                }
            }
            
            public virtual int idref
            {
                get
                {
                    // Equals the sale id, because the query joins fin.idref to V.idvdapdv; all
                    // item rows of one sale share this value.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["idref"], typeof(int), true)));
                }
            }
            
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            public virtual string DESCRICAO1
            {
                get
                {
                    // This is the item description from VDAPDVITEM, read under the numbered name
                    // of the repeated DESCRICAO result column.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO1"], typeof(string), true)));
                }
            }
            
            public virtual decimal QTDE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            
            public virtual decimal PRECOVENDA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECOVENDA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALITEM
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRACRES
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALITEMLIQ
            {
                get
                {
                    // This item-level value comes from VDAPDVITEM, so unlike VLRTITULO it can
                    // differ between rows of one sale.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEMLIQ"], typeof(decimal), true)));
                }
            }
        }

        /// <summary>
        /// Represents the data source (database table) for the Stimulsoft.Report engine.
        /// </summary>
        public class LstClientesDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Passes true as the first boolean, as EmpresaDataSource does, where the other sources
            /// pass false. The query text comes from GetLstClientes_SqlCommand.
            /// </summary>
            public LstClientesDataSource() : 
                    base("LanveNexConnection", "LstClientes", "LstClientes", "", true, false, 30)
            {
            }
            
            public virtual int CODCLI
            {
                get
                {
                    // This is the client code converted to int, paired with RAZAOSOCIAL on each
                    // listed row.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Represents the data source (database table) for the Stimulsoft.Report engine.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query text comes from GetEmpresa_SqlCommand when the source connects.
            /// </summary>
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

        /// <summary>
        /// Represents the data source (database table) for the Stimulsoft.Report engine.
        /// </summary>
        public class CreditosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query is set in GetCreditos_SqlCommand, and the property names here are
            /// lower-case to match that query's select list.
            /// </summary>
            public CreditosDataSource() : 
                    base("LanveNexConnection", "Creditos", "Creditos", "", false, false, 30)
            {
            }
            
            public virtual int codcli
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["codcli"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime dtemissao
            {
                get
                {
                    // This is the sale date from VDAPDV, not the lanc_fin entry date that the date
                    // filter uses.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtemissao"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.TimeSpan hremissao
            {
                get
                {
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["hremissao"], typeof(System.TimeSpan), true)));
                }
            }
            
            public virtual int codpdv
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["codpdv"], typeof(int), true)));
                }
            }
            
            public virtual decimal vlrtitulo
            {
                get
                {
                    // This is the credit value as stored in lanc_fin; the balance queries add
                    // these values to debit values without changing their sign.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrtitulo"], typeof(decimal), true)));
                }
            }
            
            public virtual string descricao
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["descricao"], typeof(string), true)));
                }
            }
            
            public virtual string historico
            {
                get
                {
                    // The query keeps only rows whose upper-cased value equals 'CRÉDITO CONTA
                    // ASSINADA', so every row read here matches that text.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["historico"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Represents the data source (database table) for the Stimulsoft.Report engine.
        /// </summary>
        public class ClienteDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query is filled by GetCliente_SqlCommand for the client given by CodCliDe.
            /// </summary>
            public ClienteDataSource() : 
                    base("LanveNexConnection", "Cliente", "Cliente", "", false, false, 30)
            {
            }
            
            public virtual int CODCLI
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            
            public virtual decimal SALDO_CONTA_ASSINADA
            {
                get
                {
                    // This is the balance stored on the client row, converted to decimal.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SALDO_CONTA_ASSINADA"], typeof(decimal), true)));
                }
            }
        }

        /// <summary>
        /// Represents the data source (database table) for the Stimulsoft.Report engine.
        /// </summary>
        public class SaldoAnteriorDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query is set by GetSaldoAnterior_SqlCommand, and its outer SUM yields a single
            /// row.
            /// </summary>
            public SaldoAnteriorDataSource() : 
                    base("LanveNexConnection", "SaldoAnterior", "SaldoAnterior", "", false, false, 30)
            {
            }
            
            public virtual decimal saldo_anterior
            {
                get
                {
                    // This reads the value of that single row; SQL gives NULL here when neither
                    // part of the query matched any entry.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["saldo_anterior"], typeof(decimal), true)));
                }
            }
        }
    }
}
