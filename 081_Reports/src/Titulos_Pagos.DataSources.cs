/*
 * Builds the SQL text and typed row accessors for a report of debit entries (TIPOTRANS 'D') whose
 * status is BT or BP. Event handlers assign each data source's query at run time. The supplier and
 * company lists use fixed text. The detail query and its monthly summary splice in a date column,
 * a date range, code ranges and a sort column, all read from the report's form controls. Spliced
 * values pass through SqlValue and spliced column names through SqlName. Nested classes wrap each
 * data source and a parent relation, converting named columns into typed properties.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Print;
    using System.Windows.Forms;
    
    public partial class Titulos_Pagos : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Doubles each single quote so that the value stays inside one quoted SQL literal; for
        /// example, a'b becomes a''b. A null value becomes an empty string, so the range bound is
        /// then compared against ''.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Keeps only letters, digits and underscores, so a column name placed after "FIN." cannot
        /// carry spaces, quotes or separators; for example, "DTPGTO " becomes "DTPGTO" and
        /// "DT;VENC" becomes "DTVENC". char.IsLetterOrDigit accepts any Unicode letter, not only
        /// ASCII.
        /// </summary>
        private static string SqlName(string name)
        {
            // Null yields an empty string, and so does input that contains no allowed character.
            if (name == null)
            {
                return string.Empty;
            }
            var builder = new System.Text.StringBuilder();
            foreach (char c in name)
            {
                if (char.IsLetterOrDigit(c) || c == '_')
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }
        
        #region Events
        
        /// <summary>
        /// Supplier list: fixed text with no user input, sorted by RAZAOSOCIAL.
        /// </summary>
        public void GetLstForn_SqlCommand(object sender, EventArgs e)
        {
            LstForn.SqlCommand = @"SELECT CODFORN, RAZAOSOCIAL, FANTASIA
	FROM
	CDFORNECEDOR	  
	ORDER BY
	RAZAOSOCIAL
";
        }
        
        /// <summary>
        /// Detail query; its filters match GetFinanceiro_Resumo_SqlCommand clause for clause, so
        /// the summary totals cover the same rows as the detail lines.
        /// </summary>
        public void GetFinanceiro_SqlCommand(object sender, EventArgs e)
        {
            // Data.Text picks which FIN date column both the range and the summary filter on.
            // Dates are written as dd/MM/yyyy, and .NET replaces "/" with the current culture's
            // date separator. The supplier, payment-form and operation bounds are compared as
            // quoted strings, and each bound is inclusive. The INNER JOINs drop entries that have
            // no matching form or operation, while the LEFT JOIN keeps entries with no matching
            // user, whose USER_NAME is then null. GROUP BY lists every selected column plus
            // FIN.CODFORMA, so rows identical in all of them collapse into one. cmbOrder.Text
            // names the FIN column to sort by.
            Financeiro.SqlCommand = string.Concat(@"SELECT
	FIN.CODFORN, FIN.DTVENC, FIN.DTEMISSAO, FIN.DTPGTO, FIN.NRTITULO, 
	FIN.VLRTITULO, FIN.VLRINICIAL, FIN.VLRJUROS, FIN.VLRPAGO,
	FIN.HISTORICO, FIN.STATUS,
	FORMA.DESCRICAO, OPEFIN.DESCRICAO,CODUSUARIO,USER_NAME
	FROM 
	LANC_FIN FIN
		   
INNER JOIN CDFORMAPGTO FORMA ON
           FORMA.CODFORMA = FIN.CODFORMA

INNER JOIN CDOPERACAOFIN OPEFIN ON
           OPEFIN.CODOPERACAO = FIN.CODOPERACAO
LEFT OUTER JOIN USR_USERS U ON
           FIN.CODUSUARIO = U.IDUSER

WHERE
   (FIN.STATUS = 'BT' OR FIN.STATUS = 'BP')  AND
   FIN.TIPOTRANS = 'D' AND
   FIN.", SqlName(Data.Text), " >= '", DataInicial.Value.ToString("dd/MM/yyyy"), "' AND\r\n   FIN.", SqlName(Data.Text), " <= \'", DataFinal.Value.ToString("dd/MM/yyyy"), "\' AND\r\n   FIN.CODFORN >= \'", SqlValue(CodFornDe.Text), "\' AND\r\n   FIN.CODFORN <= \'", SqlValue(CodFornAte.Text), "\' AND\r\n   FIN.CODFORMA >= \'", SqlValue(FormaDe.Text), "\' AND\r\n   FIN.CODFORMA <= \'", SqlValue(FormaAte.Text), "\' AND\r\n   FIN.CODOPERACAO >= \'", SqlValue(OpeFinDe.Text), "\' AND\r\n   FIN.CODOPERACAO <= \'", SqlValue(OpeFinAte.Text), @"'
   
GROUP BY 
   FIN.DTPGTO, FIN.CODFORN, FIN.DTEMISSAO, FIN.DTVENC,
   FIN.NRTITULO, FIN.VLRTITULO, FIN.CODFORMA, FIN.VLRINICIAL,
   FIN.VLRJUROS, FIN.VLRPAGO, FIN.STATUS, FIN.HISTORICO,
   FORMA.DESCRICAO, OPEFIN.DESCRICAO,CODUSUARIO,USER_NAME

order by FIN.", SqlName(cmbOrder.Text));
        }
        
        /// <summary>
        /// Company list: fixed text with no parameters.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA
";
        }
        
        /// <summary>
        /// Monthly summary that applies the same filters as the detail query.
        /// </summary>
        public void GetFinanceiro_Resumo_SqlCommand(object sender, EventArgs e)
        {
            // Year and month come from the column chosen by Data.Text, and the CASE maps the month
            // number to a Portuguese name. ELSE catches 12 and any other value. The query groups
            // by year, month, FIN.CODFORMA and FORMA.DESCRICAO, giving one row per form per month.
            // Two forms that share a description therefore stay separate rows. TOTALFORMA sums
            // VLRTITULO and TOTALPAGO sums VLRPAGO.
            Financeiro_Resumo.SqlCommand = string.Concat(@"SELECT
	YEAR(FIN.", SqlName(Data.Text), ") AS ANO, MONTH(FIN.", SqlName(Data.Text), @") AS MES_INT, 
	CASE MONTH(FIN.", SqlName(Data.Text), @")
		WHEN 1 THEN 'Janeiro'
		WHEN 2 THEN 'Fevereiro'
		WHEN 3 THEN 'Março'
		WHEN 4 THEN 'Abril'
		WHEN 5 THEN 'Maio'
		WHEN 6 THEN 'Junho'
		WHEN 7 THEN 'Julho'
		WHEN 8 THEN 'Agosto'
		WHEN 9 THEN 'Setembro'
		WHEN 10 THEN 'Outubro'
		WHEN 11 THEN 'Novembro'
		ELSE 'Dezembro'
	END AS MES,
	SUM(FIN.VLRTITULO) AS TOTALFORMA,SUM(FIN.VLRPAGO) AS TOTALPAGO, FORMA.DESCRICAO
FROM 
	LANC_FIN FIN

INNER JOIN CDFORMAPGTO FORMA ON
                FORMA.CODFORMA=FIN.CODFORMA

INNER JOIN CDOPERACAOFIN OPEFIN ON
                OPEFIN.CODOPERACAO=FIN.CODOPERACAO

WHERE
   (FIN.STATUS = 'BT' OR FIN.STATUS = 'BP')  AND
   fin.tipotrans = 'D' and
   FIN.", SqlName(Data.Text), " >= \'", DataInicial.Value.ToString("dd/MM/yyyy"), "\' AND\r\n   FIN.", SqlName(Data.Text), " <= \'", DataFinal.Value.ToString("dd/MM/yyyy"), "\' AND\r\n   FIN.CODFORN >= \'", SqlValue(CodFornDe.Text), "\' AND\r\n   FIN.CODFORN <= \'", SqlValue(CodFornAte.Text), "\' AND\r\n   fin.codforma >= \'", SqlValue(FormaDe.Text), "\' and\r\n   fin.codforma <= \'", SqlValue(FormaAte.Text), "\' and\r\n   fin.codoperacao >= \'", SqlValue(OpeFinDe.Text), "\' and\r\n   fin.codoperacao <= \'", SqlValue(OpeFinAte.Text), "\'\r\n\r\nGROUP BY \r\n   YEAR(FIN.", SqlName(Data.Text), "), MONTH(FIN.", SqlName(Data.Text), "), FIN.CODFORMA, FORMA.DESCRICAO");
        }
        
        #endregion
        /// <summary>
        /// Typed view of the parent row reached through the relation named "Forn". It exposes the
        /// same three columns that LstForn selects.
        /// </summary>
        public class ParentFornRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentFornRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// Each accessor reads the named column through StiReport.ChangeType and casts the
            /// result to the property's type.
            /// </summary>
            public virtual int CODFORN
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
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
        }
        
        /// <summary>
        /// Wraps the supplier list. The command text starts empty, and GetLstForn_SqlCommand
        /// assigns it.
        /// </summary>
        public class LstFornDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstFornDataSource() : 
                    base("LanveNexConnection", "LstForn", "LstForn", "", true, false, 30)
            {
            }
            
            public virtual int CODFORN
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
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
        }
        
        /// <summary>
        /// Wraps the detail query built by GetFinanceiro_SqlCommand. Property names must match the
        /// column names the query returns.
        /// </summary>
        public class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public FinanceiroDataSource() : 
                    base("LanveNexConnection", "Financeiro", "Financeiro", "", true, false, 30)
            {
            }
            
            public virtual int CODFORN
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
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
            
            /// <summary>
            /// VLRTITULO and VLRPAGO are the two amounts that the summary query also totals per
            /// month and form.
            /// </summary>
            public virtual decimal VLRTITULO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTITULO"], typeof(decimal), true)));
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
            
            public virtual decimal VLRPAGO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRPAGO"], typeof(decimal), true)));
                }
            }
            
            public virtual string HISTORICO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["HISTORICO"], typeof(string), true)));
                }
            }
            
            public virtual string STATUS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STATUS"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Reads the column named DESCRICAO. The detail query selects FORMA.DESCRICAO first, so
            /// that value comes from the payment-form table.
            /// </summary>
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The query selects two unaliased columns named DESCRICAO, from the form and then the
            /// operation. This property reads the second one under the name DESCRICAO1.
            /// </summary>
            public virtual string DESCRICAO1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO1"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// CODUSUARIO and USER_NAME come from the outer join, so USER_NAME can be null when no
            /// user matches.
            /// </summary>
            public virtual int CODUSUARIO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODUSUARIO"], typeof(int), true)));
                }
            }
            
            public virtual string USER_NAME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["USER_NAME"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Each read creates a new wrapper around the parent row that GetParentData returns for
            /// the "Forn" relation.
            /// </summary>
            public virtual Reports.Titulos_Pagos.ParentFornRelation Forn
            {
                get
                {
                    return new Reports.Titulos_Pagos.ParentFornRelation(this.GetParentData("Forn"));
                }
            }
        }
        
        /// <summary>
        /// Wraps the company list. Its command text is assigned by GetEmpresa_SqlCommand.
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
        
        /// <summary>
        /// Wraps the monthly summary built by GetFinanceiro_Resumo_SqlCommand. Each row holds one
        /// year, month and payment form.
        /// </summary>
        public class Financeiro_ResumoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public Financeiro_ResumoDataSource() : 
                    base("LanveNexConnection", "Financeiro_Resumo", "Financeiro_Resumo", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// ANO and MES_INT are the numeric year and month of the column chosen by Data.Text;
            /// MES is the month name mapped by the CASE.
            /// </summary>
            public virtual int ANO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ANO"], typeof(int), true)));
                }
            }
            
            public virtual int MES_INT
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["MES_INT"], typeof(int), true)));
                }
            }
            
            public virtual string MES
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["MES"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Sum of VLRTITULO over the group; TOTALPAGO below holds the matching sum of VLRPAGO.
            /// </summary>
            public virtual decimal TOTALFORMA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALFORMA"], typeof(decimal), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual decimal TOTALPAGO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALPAGO"], typeof(decimal), true)));
                }
            }
        }
    }
}
