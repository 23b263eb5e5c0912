/*
 * Supplies the SQL and parameters of the report's three data sources. Each Get…_SqlCommand handler
 * sets its source's SqlCommand. The two title handlers then call SetParameters, which rebuilds the
 * source's parameter list from the dialog's controls every time it runs. The two title queries
 * share the same joins and WHERE clause, so the summary sums exactly the rows that the detail
 * lists; a filter changed in one query but not the other breaks that match. The nested classes
 * give read-only typed properties over the current row. Each property converts its column with
 * StiReport.ChangeType, looking it up by a name that must match a query alias.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;

    /// <summary>
    /// The data of the report (the folder came without this part): the open payable titles
    /// (TIPOTRANS 'D', STATUS 'AB') that fall in the dialog's ranges, listed by due date, their
    /// totals per payment method and month, and the store.
    /// </summary>
    public partial class Titulos_a_Pagar : StiReport
    {
        /// <summary>
        /// One row per open title due in the period, with its supplier, payment method (DESCRICAO)
        /// and financial operation (DESCRICAO1), and the year and month of its due date.
        /// </summary>
        public void GetFinanceiro_SqlCommand(object sender, EventArgs e)
        {
            // The inner joins drop any title whose supplier, payment method or financial operation
            // has no matching row. Every range is inclusive at both ends. Sorting by year and
            // month first keeps each month's titles together, in due-date order and then by title
            // number. MONTH returns 1 to 12, so the ELSE branch only ever receives December.
            Financeiro.SqlCommand = @"SELECT
	FIN.CODFORN, FIN.DTVENC, FIN.DTEMISSAO, FIN.NRTITULO,
	FIN.VLRTITULO, FIN.VLRINICIAL, FIN.VLRJUROS,
	FIN.HISTORICO, FIN.STATUS, FORN.RAZAOSOCIAL,
	FORMA.DESCRICAO, OPEFIN.DESCRICAO AS DESCRICAO1,
	YEAR(FIN.DTVENC) AS ANO, MONTH(FIN.DTVENC) AS MES_INT,
	CASE MONTH(FIN.DTVENC)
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
	END AS MES
FROM
	LANC_FIN FIN
INNER JOIN CDFORNECEDOR FORN ON
           FORN.CODFORN = FIN.CODFORN
INNER JOIN CDFORMAPGTO FORMA ON
           FORMA.CODFORMA = FIN.CODFORMA
INNER JOIN CDOPERACAOFIN OPEFIN ON
           OPEFIN.CODOPERACAO = FIN.CODOPERACAO
WHERE
   FIN.STATUS = 'AB' AND
   FIN.TIPOTRANS = 'D' AND
   FIN.DTVENC >= @DATAINICIAL AND
   FIN.DTVENC <= @DATAFINAL AND
   FIN.CODFORN >= @FORNDE AND
   FIN.CODFORN <= @FORNATE AND
   FIN.CODFORMA >= @FORMADE AND
   FIN.CODFORMA <= @FORMAATE AND
   FIN.CODOPERACAO >= @OPEFINDE AND
   FIN.CODOPERACAO <= @OPEFINATE
ORDER BY
   YEAR(FIN.DTVENC), MONTH(FIN.DTVENC), FIN.DTVENC, FIN.NRTITULO";
            // The parameters are added after the SQL text, and their names match the @
            // placeholders above.
            SetParameters(Financeiro);
        }

        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            // This query takes no parameters and returns every row of EMPRESA.
            Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// The same titles as Financeiro, summed per year and month of the due date and payment method.
        /// </summary>
        public void GetFinanceiro_Resumo_SqlCommand(object sender, EventArgs e)
        {
            // The grouping includes FIN.CODFORMA as well as the description, so two payment
            // methods with the same description stay separate rows. Two titles of 100 and 50, due
            // in the same month with the same method, give one row with TOTALFORMA 150.
            Financeiro_Resumo.SqlCommand = @"SELECT
	YEAR(FIN.DTVENC) AS ANO, MONTH(FIN.DTVENC) AS MES_INT,
	CASE MONTH(FIN.DTVENC)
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
	SUM(FIN.VLRTITULO) AS TOTALFORMA, FORMA.DESCRICAO
FROM
	LANC_FIN FIN
INNER JOIN CDFORNECEDOR FORN ON
           FORN.CODFORN = FIN.CODFORN
INNER JOIN CDFORMAPGTO FORMA ON
           FORMA.CODFORMA = FIN.CODFORMA
INNER JOIN CDOPERACAOFIN OPEFIN ON
           OPEFIN.CODOPERACAO = FIN.CODOPERACAO
WHERE
   FIN.STATUS = 'AB' AND
   FIN.TIPOTRANS = 'D' AND
   FIN.DTVENC >= @DATAINICIAL AND
   FIN.DTVENC <= @DATAFINAL AND
   FIN.CODFORN >= @FORNDE AND
   FIN.CODFORN <= @FORNATE AND
   FIN.CODFORMA >= @FORMADE AND
   FIN.CODFORMA <= @FORMAATE AND
   FIN.CODOPERACAO >= @OPEFINDE AND
   FIN.CODOPERACAO <= @OPEFINATE
GROUP BY
   YEAR(FIN.DTVENC), MONTH(FIN.DTVENC), FIN.CODFORMA, FORMA.DESCRICAO
ORDER BY
   YEAR(FIN.DTVENC), MONTH(FIN.DTVENC), FORMA.DESCRICAO";
            SetParameters(Financeiro_Resumo);
        }

        /// <summary>The dialog's ranges, shared by both title queries.</summary>
        private void SetParameters(StiSqlSource source)
        {
            // Clearing first keeps a repeated call from stacking a second copy of each parameter.
            source.Parameters.Clear();
            // .Date drops the time of day, so each bound is passed as midnight of the chosen day.
            source.Parameters.Add(new StiDataParameter("@DATAINICIAL", DataInicial.Value.Date));
            source.Parameters.Add(new StiDataParameter("@DATAFINAL", DataFinal.Value.Date));
            // Code turns an empty box into 0. If both supplier boxes are empty, the range is 0 to
            // 0 and only CODFORN 0 matches.
            source.Parameters.Add(new StiDataParameter("@FORNDE", Code(FornDe.Text)));
            source.Parameters.Add(new StiDataParameter("@FORNATE", Code(FornAte.Text)));
            source.Parameters.Add(new StiDataParameter("@FORMADE", Code(FormaDe.Text)));
            source.Parameters.Add(new StiDataParameter("@FORMAATE", Code(FormaAte.Text)));
            source.Parameters.Add(new StiDataParameter("@OPEFINDE", Code(OpeFinDe.Text)));
            source.Parameters.Add(new StiDataParameter("@OPEFINATE", Code(OpeFinAte.Text)));
        }

        /// <summary>A code typed in the dialog; an empty box is 0, as SQL Server reads ''.</summary>
        private static int Code(string text)
        {
            // A box holding only whitespace also gives 0. int.Parse throws a FormatException on
            // non-numeric text and an OverflowException on a number outside the int range.
            return string.IsNullOrWhiteSpace(text) ? 0 : int.Parse(text);
        }

        /// <summary>
        /// Typed access to the title rows; the names match the aliases of GetFinanceiro_SqlCommand.
        /// </summary>
        public class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The SQL text starts empty here and is set at run time by GetFinanceiro_SqlCommand.
            /// </summary>
            public FinanceiroDataSource() : 
                    base("LanveNexConnection", "Financeiro", "Financeiro", "", true, false, 30)
            {
            }

            /// <summary>
            /// Reads the column of that name from the current row and converts it with ChangeType.
            /// Every property below follows the same pattern.
            /// </summary>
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

            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }

            /// <summary>
            /// Holds the payment method's description from CDFORMAPGTO.
            /// </summary>
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }

            /// <summary>
            /// Holds the financial operation's description; the alias keeps it apart from the
            /// payment method's DESCRICAO column.
            /// </summary>
            public virtual string DESCRICAO1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO1"], typeof(string), true)));
                }
            }

            /// <summary>
            /// ANO and MES_INT are computed from DTVENC by YEAR and MONTH, and the query sorts by
            /// them.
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

            /// <summary>
            /// Holds the month's name, produced by the query's CASE expression from the month
            /// number.
            /// </summary>
            public virtual string MES
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["MES"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Typed access to the totals per month and payment method.
        /// </summary>
        public class Financeiro_ResumoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Its SQL text is set at run time by GetFinanceiro_Resumo_SqlCommand.
            /// </summary>
            public Financeiro_ResumoDataSource() : 
                    base("LanveNexConnection", "Financeiro_Resumo", "Financeiro_Resumo", "", true, false, 30)
            {
            }

            /// <summary>
            /// Holds the sum of VLRTITULO for one year, month and payment method.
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
        }

        /// <summary>
        /// Typed access to the store row.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Its SQL text is set at run time by GetEmpresa_SqlCommand.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            /// <summary>
            /// Reads CODLOJA converted to a string.
            /// </summary>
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
    }
}
