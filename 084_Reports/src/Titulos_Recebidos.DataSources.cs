/*
 * Builds the report's three SQL queries and binds the dialog's filters to them. Each
 * Get…_SqlCommand handler assigns its source's SQL text. The two title queries then pass through
 * SetParameters, which rebuilds the same twelve parameters, so the detail rows and the monthly
 * summary select the same titles. The nested classes give typed, per-row access to each query's
 * columns by alias, converting values through StiReport.ChangeType.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;

    /// <summary>
    /// The data of the report (the folder came without this part): the settled receivable titles
    /// (TIPOTRANS 'C', STATUS 'BT' or 'BP') that fall in the dialog's ranges, listed by payment
    /// date and customer, their totals per payment method, and the store.
    /// </summary>
    public partial class Títulos_Recebidos : StiReport
    {
        /// <summary>
        /// One row per settled title whose date (the column chosen in Data: DTPGTO or DTVENC) falls
        /// in the period, with its customer, payment method (DESCRICAO), financial operation
        /// (DESCRICAO1) and the user who settled it (nome).
        /// </summary>
        public void GetFinanceiro_SqlCommand(object sender, EventArgs e)
        {
            // The CASE on @DATA chooses which date the period filters on: only the exact text
            // 'DTVENC' selects the due date, and any other value uses DTPGTO. The bounds are
            // inclusive, and a null date never passes them. The inner joins drop titles that lack
            // a matching customer, payment method or operation. The LEFT JOIN keeps titles with no
            // matching user. Rows are ordered by DTPGTO whichever date was filtered on.
            Financeiro.SqlCommand = @"SELECT
	FIN.CODCLI, FIN.DTVENC, FIN.DTEMISSAO, FIN.DTPGTO, FIN.NRTITULO,
	FIN.VLRTITULO, FIN.VLRINICIAL, FIN.VLRPAGO, FIN.VLRJUROS,
	FIN.HISTORICO, FIN.STATUS, CLI.RAZAOSOCIAL,
	FORMA.DESCRICAO, OPEFIN.DESCRICAO AS DESCRICAO1,
	FIN.CODUSUARIO, U.USER_NAME AS nome
FROM
	LANC_FIN FIN
INNER JOIN CDCLIENTES CLI ON
           CLI.CODCLI = FIN.CODCLI
INNER JOIN CDFORMAPGTO FORMA ON
           FORMA.CODFORMA = FIN.CODFORMA
INNER JOIN CDOPERACAOFIN OPEFIN ON
           OPEFIN.CODOPERACAO = FIN.CODOPERACAO
LEFT OUTER JOIN USR_USERS U ON
           U.IDUSER = FIN.CODUSUARIO
WHERE
   (FIN.STATUS = 'BT' OR FIN.STATUS = 'BP') AND
   FIN.TIPOTRANS = 'C' AND
   CASE WHEN @DATA = 'DTVENC' THEN FIN.DTVENC ELSE FIN.DTPGTO END >= @DATAINICIAL AND
   CASE WHEN @DATA = 'DTVENC' THEN FIN.DTVENC ELSE FIN.DTPGTO END <= @DATAFINAL AND
   FIN.CODCLI >= @CLIENTEDE AND
   FIN.CODCLI <= @CLIENTEATE AND
   FIN.CODFORMA >= @FORMADE AND
   FIN.CODFORMA <= @FORMAATE AND
   FIN.CODOPERACAO >= @OPEFINDE AND
   FIN.CODOPERACAO <= @OPEFINATE AND
   FIN.CODSIT_TITULO >= @SITTITULODE AND
   FIN.CODSIT_TITULO <= @SITTITULOATE AND
   CLI.RAZAOSOCIAL LIKE @RAZAOSOCIAL
ORDER BY
   FIN.DTPGTO, CLI.RAZAOSOCIAL, FIN.NRTITULO";
            // The parameter names added here must match the @ placeholders in the text just
            // assigned.
            SetParameters(Financeiro);
        }

        /// <summary>
        /// Takes every row of EMPRESA with no filter.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// The same titles as Financeiro, summed per year and month of the chosen date and payment method.
        /// </summary>
        public void GetFinanceiro_Resumo_SqlCommand(object sender, EventArgs e)
        {
            // The inner query computes DTREF once with the same CASE as the detail query, so
            // grouping and ordering use the date the dialog chose. Grouping by CODFORMA as well as
            // DESCRICAO keeps two methods that share a description apart. For example, two titles
            // of 100 and 50 settled in March of the same year with one method give a single row:
            // MES_INT 3, MES 'Março', TOTALFORMA 150.
            Financeiro_Resumo.SqlCommand = @"SELECT
	YEAR(T.DTREF) AS ANO, MONTH(T.DTREF) AS MES_INT,
	CASE MONTH(T.DTREF)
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
	SUM(T.VLRTITULO) AS TOTALFORMA, SUM(T.VLRPAGO) AS TOTALPAGO, T.DESCRICAO
FROM (
	SELECT CASE WHEN @DATA = 'DTVENC' THEN FIN.DTVENC ELSE FIN.DTPGTO END AS DTREF,
		FIN.VLRTITULO, FIN.VLRPAGO, FIN.CODFORMA, FORMA.DESCRICAO
	FROM
		LANC_FIN FIN
	INNER JOIN CDCLIENTES CLI ON
		CLI.CODCLI = FIN.CODCLI
	INNER JOIN CDFORMAPGTO FORMA ON
		FORMA.CODFORMA = FIN.CODFORMA
	INNER JOIN CDOPERACAOFIN OPEFIN ON
		OPEFIN.CODOPERACAO = FIN.CODOPERACAO
	WHERE
	   (FIN.STATUS = 'BT' OR FIN.STATUS = 'BP') AND
	   FIN.TIPOTRANS = 'C' AND
	   CASE WHEN @DATA = 'DTVENC' THEN FIN.DTVENC ELSE FIN.DTPGTO END >= @DATAINICIAL AND
	   CASE WHEN @DATA = 'DTVENC' THEN FIN.DTVENC ELSE FIN.DTPGTO END <= @DATAFINAL AND
	   FIN.CODCLI >= @CLIENTEDE AND
	   FIN.CODCLI <= @CLIENTEATE AND
	   FIN.CODFORMA >= @FORMADE AND
	   FIN.CODFORMA <= @FORMAATE AND
	   FIN.CODOPERACAO >= @OPEFINDE AND
	   FIN.CODOPERACAO <= @OPEFINATE AND
	   FIN.CODSIT_TITULO >= @SITTITULODE AND
	   FIN.CODSIT_TITULO <= @SITTITULOATE AND
	   CLI.RAZAOSOCIAL LIKE @RAZAOSOCIAL
) T
GROUP BY
   YEAR(T.DTREF), MONTH(T.DTREF), T.CODFORMA, T.DESCRICAO
ORDER BY
   YEAR(T.DTREF), MONTH(T.DTREF), T.DESCRICAO";
            // Same parameters as the detail query, so the summary totals cover exactly the listed
            // titles.
            SetParameters(Financeiro_Resumo);
        }

        /// <summary>
        /// The dialog's ranges, shared by both title queries; an empty company name box takes every
        /// customer.
        /// </summary>
        private void SetParameters(StiSqlSource source)
        {
            // Clearing first stops a second call on the same source from adding every name twice.
            source.Parameters.Clear();
            // The text is passed unchanged, so its exact spelling decides the date column in the
            // CASE.
            source.Parameters.Add(new StiDataParameter("@DATA", Data.Text));
            // .Date drops the time. If the column stores times of day, a title settled after
            // midnight on the final day is outside the <= bound.
            source.Parameters.Add(new StiDataParameter("@DATAINICIAL", DataInicial.Value.Date));
            source.Parameters.Add(new StiDataParameter("@DATAFINAL", DataFinal.Value.Date));
            // Code turns an empty box into 0. An empty 'to' box therefore keeps only codes at or
            // below 0, while an empty 'from' box keeps everything from 0 up.
            source.Parameters.Add(new StiDataParameter("@CLIENTEDE", Code(ClienteDe.Text)));
            source.Parameters.Add(new StiDataParameter("@CLIENTEATE", Code(ClienteAte.Text)));
            source.Parameters.Add(new StiDataParameter("@FORMADE", Code(FormaDe.Text)));
            source.Parameters.Add(new StiDataParameter("@FORMAATE", Code(FormaAte.Text)));
            source.Parameters.Add(new StiDataParameter("@OPEFINDE", Code(OpeFinDe.Text)));
            source.Parameters.Add(new StiDataParameter("@OPEFINATE", Code(OpeFinAte.Text)));
            source.Parameters.Add(new StiDataParameter("@SITTITULODE", Code(txtSitTituloDe.Text)));
            source.Parameters.Add(new StiDataParameter("@SITTITULOATE", Code(txtSitTituloAte.Text)));
            // The text is wrapped in % so it matches anywhere in the name, and any % or _ the user
            // types also acts as a wildcard. An empty box gives '%%', which matches every non-null
            // name. A null RAZAOSOCIAL never matches LIKE.
            source.Parameters.Add(new StiDataParameter("@RAZAOSOCIAL", "%" + txtRazaoSocial.Text + "%"));
        }

        /// <summary>A code typed in the dialog; an empty box is 0, as SQL Server reads ''.</summary>
        private static int Code(string text)
        {
            // Null, empty and whitespace-only text all give 0. int.Parse accepts surrounding
            // spaces, so " 42 " gives 42. Non-digits throw FormatException, and values beyond the
            // int range throw OverflowException, which stops the parameters from being built.
            return string.IsNullOrWhiteSpace(text) ? 0 : int.Parse(text);
        }

        /// <summary>
        /// Typed access to the title rows; the names match the aliases of GetFinanceiro_SqlCommand.
        /// </summary>
        public class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The SQL text given here is empty; the query comes from GetFinanceiro_SqlCommand
            /// assigning SqlCommand. "LanveNexConnection" must name a connection in the report's
            /// dictionary.
            /// </summary>
            public FinanceiroDataSource() : 
                    base("LanveNexConnection", "Financeiro", "Financeiro", "", true, false, 30)
            {
            }

            public virtual int CODCLI
            {
                get
                {
                    // Each getter reads the current row's column by the alias string and converts
                    // it with StiReport.ChangeType. Renaming an alias in the query means renaming
                    // this string too.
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

            public virtual decimal VLRPAGO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRPAGO"], typeof(decimal), true)));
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
            /// The payment method's description. The operation's description arrives as DESCRICAO1
            /// because both tables name the column DESCRICAO.
            /// </summary>
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }

            public virtual string DESCRICAO1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO1"], typeof(string), true)));
                }
            }

            /// <summary>
            /// Filled from FIN.CODUSUARIO, so it is present even when the user join finds no row.
            /// </summary>
            public virtual int CODUSUARIO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODUSUARIO"], typeof(int), true)));
                }
            }

            /// <summary>
            /// Comes from the LEFT JOIN on USR_USERS, so it has no value for titles whose
            /// CODUSUARIO matches no user.
            /// </summary>
            public virtual string nome
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["nome"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Typed access to the store rows, reading CODLOJA and FANTASIA as strings.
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
        /// Typed access to the summary query: one row per year, month and payment method.
        /// </summary>
        public class Financeiro_ResumoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Same construction as the other sources. The grouped query comes from
            /// GetFinanceiro_ResumoDataSource's handler, GetFinanceiro_Resumo_SqlCommand.
            /// </summary>
            public Financeiro_ResumoDataSource() : 
                    base("LanveNexConnection", "Financeiro_Resumo", "Financeiro_Resumo", "", true, false, 30)
            {
            }

            public virtual int ANO
            {
                get
                {
                    // YEAR of the chosen date, the first grouping and ordering key.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ANO"], typeof(int), true)));
                }
            }

            /// <summary>
            /// The month number, kept beside the name so rows can be placed in calendar order.
            /// </summary>
            public virtual int MES_INT
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["MES_INT"], typeof(int), true)));
                }
            }

            /// <summary>
            /// Portuguese month name from the CASE. Its ELSE branch covers only month 12, since
            /// MONTH returns 1 to 12.
            /// </summary>
            public virtual string MES
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["MES"], typeof(string), true)));
                }
            }

            /// <summary>
            /// SUM of VLRTITULO over the group's titles, so it is the face value, not the amount
            /// paid.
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

            /// <summary>
            /// SUM of VLRPAGO over the same group, which can differ from TOTALFORMA when titles
            /// were settled for other amounts.
            /// </summary>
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
