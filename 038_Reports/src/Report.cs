/*
 * Builds the SQL text for a Stimulsoft report on point-of-sale sales broken down by payment form
 * and condition, and exposes each result column as a typed property. GetVendasPdv_SqlCommand reads
 * the report's date, PDV and payment-form range variables, passes each through ToSqlText, and
 * stores the finished query on the VendasPdv source. GetEmpresa_SqlCommand gives the Empresa
 * source a fixed query. Both nested source classes name the same connection and convert every
 * column through StiReport.ChangeType. Each handler overwrites its source's SqlCommand, so new
 * filter values apply only to queries run after it.
 */
using System;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Turns a value into text for use inside a quoted SQL literal. A null result from
        /// base.ToString becomes an empty string.
        /// </summary>
        private string ToSqlText(object value)
        {
            string text = base.ToString(value);
            // Doubling each single quote stops a value from closing the literal it sits in, so
            // O'Brien becomes O''Brien.
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// Replaces the whole VendasPdv query from the current filter variables. DataInicial and
        /// DataFinal must hold a value, because .Value is read directly.
        /// </summary>
        public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e)
        {
            // All six bounds are inclusive, using >= and <=. Every bound is written as a quoted
            // literal, PDV and form codes included. Only rows with CODMOVIMENTO 100 and CANCELADO
            // 'N' are counted. VLRFORMAPGTO, VLRACRES and VLRDESC are summed per group.
            this.VendasPdv.SqlCommand =
                "SELECT  SUM(VDAFORMA.VLRFORMAPGTO) AS VLRFORMAPGTO, \n" +
                "       VDA.DTMOVTO, VDA.HREMISSAO, SUM(VDA.VLRACRES) AS VLRACRES, SUM(VDA.VLRDESC) AS VLRDESC, VDA.CODPDV,\n" +
                "\t   VDA.COO,VDAFORMA.CODFORMA, COND.CODCOND,\n" +
                "\t   FORMAPGTO.DESCRICAO AS FORMA, COND.DESCRICAO AS CONDICAO\n" +
                "  FROM VDAFORMAPGTO VDAFORMA\n" +
                "\n" +
                "INNER JOIN VDAPDV VDA ON\n" +
                "      VDAFORMA.IDVDAPDV = VDA.IDVDAPDV\n" +
                "\t  \n" +
                "INNER JOIN CDFORMAPGTO FORMAPGTO ON\n" +
                "      FORMAPGTO.CODFORMA = VDAFORMA.CODFORMA\n" +
                "\n" +
                "INNER JOIN CDCONDPGTO COND ON\n" +
                "      VDAFORMA.CODCOND = COND.CODCOND\n" +
                "\t  \n" +
                "WHERE\n" +
                "   VDA.DTMOVTO >= '" + ToSqlText(this.DataInicial.Value.ToString("dd/MM/yyyy")) +
                "' and\n   VDA.DTMOVTO <= '" + ToSqlText(this.DataFinal.Value.ToString("dd/MM/yyyy")) +
                "' and\n   VDA.CODPDV >= '" + ToSqlText(this.PdvInicial.Text) +
                "' and\n   VDA.CODPDV <= '" + ToSqlText(this.PdvFinal.Text) +
                "' and  \n   VDAFORMA.CODFORMA >= '" + ToSqlText(this.CodFormaInicial.Text) +
                "' and\n   VDAFORMA.CODFORMA <= '" + ToSqlText(this.CodFormaFinal.Text) +
                "' and  \n   VDA.CODMOVIMENTO = 100 and\n   VDA.CANCELADO = 'N'\n\t  \n" +
                "GROUP BY\n" +
                "   VDA.DTMOVTO, VDA.CODPDV, VDAFORMA.CODFORMA, COND.CODCOND, VDA.HREMISSAO, \n" +
                "   VDA.COO, FORMAPGTO.DESCRICAO, COND.DESCRICAO\n";
        }

        /// <summary>
        /// Uses no filter variables, so the Empresa query is the same on every run.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Ties the source to the named connection and to the VendasPdv name used by the
            /// handler above.
            /// </summary>
            public VendasPdvDataSource() :
                base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 30)
            {
            }

            /// <summary>
            /// Each property reads its column by name from the current row. It converts the value
            /// to the declared type with ChangeType, so a column name here must match an alias in
            /// the query.
            /// </summary>
            public virtual decimal VLRFORMAPGTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRFORMAPGTO"], typeof(decimal), true)));
                }
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return ((DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }

            public virtual TimeSpan HREMISSAO
            {
                get
                {
                    // HREMISSAO comes back as a time of day (TimeSpan), separate from the DTMOVTO
                    // date.
                    return ((TimeSpan)(StiReport.ChangeType(this["HREMISSAO"], typeof(TimeSpan), true)));
                }
            }

            public virtual decimal VLRACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true)));
                }
            }

            public virtual decimal VLRDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true)));
                }
            }

            public virtual int CODPDV
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }

            public virtual int COO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["COO"], typeof(int), true)));
                }
            }

            public virtual int CODFORMA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
                }
            }

            public virtual int CODCOND
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCOND"], typeof(int), true)));
                }
            }

            public virtual string FORMA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FORMA"], typeof(string), true)));
                }
            }

            public virtual string CONDICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CONDICAO"], typeof(string), true)));
                }
            }
        }

        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Uses the same connection name as VendasPdvDataSource, but passes true where that
            /// source passes false.
            /// </summary>
            public EmpresaDataSource() :
                base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            /// <summary>
            /// CODLOJA is read as a string, while the sales source reads CODPDV as an int.
            /// </summary>
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }

            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
    }
}
