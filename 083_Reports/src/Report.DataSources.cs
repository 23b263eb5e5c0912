/*
 * Builds the report's SQL and parameters from the values typed in the criteria dialog, and gives
 * typed access to the rows that come back. GetFinanceiro_SqlCommand checks the Operando text
 * against a fixed list and splices it into the WHERE clause. It then rebuilds the parameter list
 * from the dialog boxes, and Code turns blank code boxes into 0. GetEmpresa_SqlCommand sets a
 * fixed query. The two nested sources read each column of the current row by the name the query
 * gives it.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;

    /// <summary>
    /// The data of the report (the folder came without this part): the receivable titles
    /// (TIPOTRANS 'C') issued in the dialog's period and ranges whose status compares with the
    /// dialog's Status by its Operando, and the store.
    /// </summary>
    public partial class Report : StiReport
    {
        /// <summary>The comparisons the dialog's Operando box may hold.</summary>
        private static readonly string[] Operators = { "=", "<>", "!=", "<", "<=", ">", ">=" };

        /// <summary>
        /// One row per title, with its customer, payment method (DESCRICAO, codforma) and financial
        /// operation (DESCRICAO1); a situation code typed in txtCodSitTit narrows it to that code.
        /// </summary>
        public void GetFinanceiro_SqlCommand(object sender, EventArgs e)
        {
            // A null box is read as empty, and trimming lets " <= " match "<=".
            string operando = (Operando.Text ?? "").Trim();
            // Anything other than one of the seven exact strings throws, including an empty box.
            // The throw happens before SqlCommand or Parameters are touched, so Financeiro keeps
            // whatever it held before. The operator is the only dialog text placed into the SQL
            // itself.
            if (Array.IndexOf(Operators, operando) < 0)
                throw new ArgumentException("Operador inválido: " + operando);
            // The CODSIT_TITULO condition is appended under the same IsNullOrWhiteSpace test that
            // adds @CODSITTIT below, so the placeholder and the parameter appear together or not
            // at all. Example: Operando "<>" with Status "Q" keeps titles whose STATUS is not "Q".
            // Every range is inclusive at both ends.
            Financeiro.SqlCommand = @"SELECT
	FIN.CODCLI, FIN.DTVENC, FIN.DTEMISSAO, FIN.NRTITULO,
	FIN.VLRTITULO, FIN.VLRINICIAL, FIN.VLRJUROS,
	FIN.HISTORICO, FIN.STATUS, CLI.RAZAOSOCIAL,
	FORMA.DESCRICAO, OPEFIN.DESCRICAO AS DESCRICAO1, FIN.CODFORMA AS codforma
FROM
	LANC_FIN FIN
INNER JOIN CDCLIENTES CLI ON
           CLI.CODCLI = FIN.CODCLI
INNER JOIN CDFORMAPGTO FORMA ON
           FORMA.CODFORMA = FIN.CODFORMA
INNER JOIN CDOPERACAOFIN OPEFIN ON
           OPEFIN.CODOPERACAO = FIN.CODOPERACAO
WHERE
   FIN.TIPOTRANS = 'C' AND
   FIN.STATUS " + operando + @" @STATUS AND
   FIN.DTEMISSAO >= @DATAINICIAL AND
   FIN.DTEMISSAO <= @DATAFINAL AND
   FIN.CODCLI >= @CLIENTEDE AND
   FIN.CODCLI <= @CLIENTEATE AND
   FIN.CODFORMA >= @FORMADE AND
   FIN.CODFORMA <= @FORMAATE AND
   FIN.CODOPERACAO >= @OPEFINDE AND
   FIN.CODOPERACAO <= @OPEFINATE" + (string.IsNullOrWhiteSpace(txtCodSitTit.Text) ? "" : @" AND
   FIN.CODSIT_TITULO = @CODSITTIT") + @"
ORDER BY
   FIN.DTEMISSAO, FIN.NRTITULO";
            // Clearing first stops a second run from stacking duplicate parameters on those of the
            // previous one.
            Financeiro.Parameters.Clear();
            // Status goes in as text, and a null box becomes the empty string.
            Financeiro.Parameters.Add(new StiDataParameter("@STATUS", Status.Text ?? ""));
            // Only the date part of each picker is passed, so both bounds are midnight of the
            // chosen day.
            Financeiro.Parameters.Add(new StiDataParameter("@DATAINICIAL", DataInicial.Value.Date));
            Financeiro.Parameters.Add(new StiDataParameter("@DATAFINAL", DataFinal.Value.Date));
            // A blank "Até" box becomes 0. For example, ClienteDe "5" with ClienteAte blank gives
            // 5 <= CODCLI <= 0, which matches no row.
            Financeiro.Parameters.Add(new StiDataParameter("@CLIENTEDE", Code(ClienteDe.Text)));
            Financeiro.Parameters.Add(new StiDataParameter("@CLIENTEATE", Code(ClienteAte.Text)));
            Financeiro.Parameters.Add(new StiDataParameter("@FORMADE", Code(FormaDe.Text)));
            Financeiro.Parameters.Add(new StiDataParameter("@FORMAATE", Code(FormaAte.Text)));
            Financeiro.Parameters.Add(new StiDataParameter("@OPEFINDE", Code(OpeFinDe.Text)));
            Financeiro.Parameters.Add(new StiDataParameter("@OPEFINATE", Code(OpeFinAte.Text)));
            if (!string.IsNullOrWhiteSpace(txtCodSitTit.Text))
                Financeiro.Parameters.Add(new StiDataParameter("@CODSITTIT", Code(txtCodSitTit.Text)));
        }

        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            // The query has no filter, so every EMPRESA row is returned.
            Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>A code typed in the dialog; an empty box is 0, as SQL Server reads ''.</summary>
        private static int Code(string text)
        {
            // int.Parse accepts surrounding spaces and a sign. It throws FormatException for text
            // such as "A1" and OverflowException for values beyond the int range.
            return string.IsNullOrWhiteSpace(text) ? 0 : int.Parse(text);
        }

        /// <summary>
        /// Typed access to the title rows; the names match the aliases of GetFinanceiro_SqlCommand.
        /// </summary>
        public class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The source is bound to the LanveNexConnection connection under the name Financeiro,
            /// which DataBand1 names as its DataSourceName. Its query starts empty until
            /// GetFinanceiro_SqlCommand sets it.
            /// </summary>
            public FinanceiroDataSource() : 
                    base("LanveNexConnection", "Financeiro", "Financeiro", "", true, false, 30)
            {
            }

            public virtual int CODCLI
            {
                get
                {
                    // Each getter indexes the current row by this exact column name and converts
                    // the value with ChangeType. If a name drifts from its alias in the SELECT,
                    // the getter no longer finds its column.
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

            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }

            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }

            /// <summary>
            /// DESCRICAO1 is the operation's description, aliased in the SELECT because the
            /// payment-method table also has a DESCRICAO column.
            /// </summary>
            public virtual string DESCRICAO1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO1"], typeof(string), true)));
                }
            }

            public virtual string HISTORICO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["HISTORICO"], typeof(string), true)));
                }
            }

            public virtual int codforma
            {
                get
                {
                    // The lowercase name matches the "AS codforma" alias, not FIN.CODFORMA as
                    // written.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["codforma"], typeof(int), true)));
                }
            }
        }

        /// <summary>
        /// Typed access to the store row.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The store source uses the same connection, and its query is set by
            /// GetEmpresa_SqlCommand.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            public virtual string CODLOJA
            {
                get
                {
                    // CODLOJA is read as a string, whatever its type in the table.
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
