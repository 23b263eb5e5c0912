/*
 * Builds a Stimulsoft report with two SQL data sources, sales ("Venda") and company ("Empresa"),
 * whose query text is set by the two handler methods. The sales query is put together from the
 * report's dialog values: a date range, a PDV range and a total-value range. Each value goes into
 * the SQL as a quoted literal, and the text inputs first pass through EscapeSql. The nested data
 * source classes expose each selected column as a typed property. Each property reads the current
 * row's raw value and converts it through StiReport.ChangeType.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Design;
    
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Rows are kept when CODMOVIMENTO is 100 and DTMOVTO, CODPDV and VLRTOTAL fall inside
        /// their inclusive bounds. Dates are written as dd/MM/yyyy. Every bound, numeric ones
        /// included, is wrapped in single quotes.
        /// </summary>
        public void GetVenda_SqlCommand(object sender, System.EventArgs e)
        {
            // In the value fields a comma becomes a dot before escaping, so "12,50" is sent as
            // '12.50'. The ORDER BY also sorts on DTEMISSAO, which the SELECT does not return.
            this.Venda.SqlCommand = ("SELECT\r\n\tVD.CODPDV, VD.DTMOVTO, VD.HREMISSAO, VD.COO, VD.CANCELADO, VD.VLRTOTAL, VD." +
                    "VLRCOMPRA,\r\n\tVD.VLRDESC, VD.VLRACRES,VD.CODCOMANDA\r\nFROM\r\n\tVDAPDV VD\r\n\t " +
                    "\r\nWHERE\r\n   VD.CODMOVIMENTO = 100 AND\r\n   VD.DTMOVTO >= \'" + (this.DataDe.Value.ToString("dd/MM/yyyy") + ("\' and\r\n   VD.DTMOVTO <= \'" + (this.DataAte.Value.ToString("dd/MM/yyyy") + ("\' and\r\n   VD.CODPDV >= \'" + (EscapeSql(this.PdvDe.Text) + ("\' and\r\n   VD.CODPDV <= \'" + (EscapeSql(this.PdvAte.Text) + ("\' and\r\n   VD.VLRTOTAL >= \'" + (EscapeSql(this.VlrCupomDe.Text.Replace(',', '.')) + ("\' and\r\n   VD.VLRTOTAL <= \'" + (EscapeSql(this.VlrCupomAte.Text.Replace(',', '.')) + ("\'\r\n   \r\nORDER BY" +
                    "\r\n   VD.DTMOVTO, VD.DTEMISSAO, VD.HREMISSAO, VD.CODPDV, VD.COO")))))))))))));
        }
        
        /// <summary>
        /// Doubles each single quote so the text stays inside its quoted literal, for example a'b
        /// becomes a''b. A null passes through unchanged, and string concatenation then inserts
        /// nothing between the quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Fixed query with no filter that returns every store code with its trade name.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        /// <summary>
        /// Typed view of the sales query on the LanveNexConnection connection. Its property names
        /// must match the columns selected in GetVenda_SqlCommand.
        /// </summary>
        public class VendaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public VendaDataSource() : 
                    base("LanveNexConnection", "Venda", "Venda", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// Like every property below, this looks up the column by name in the current row and
            /// converts it with ChangeType to the declared type before casting.
            /// </summary>
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// The time value is converted to a TimeSpan, not a DateTime, so it holds only the time
            /// of day.
            /// </summary>
            public virtual System.TimeSpan HREMISSAO
            {
                get
                {
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.TimeSpan), true)));
                }
            }
            
            public virtual int COO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["COO"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Kept as the raw string from the column, not converted to a bool.
            /// </summary>
            public virtual string CANCELADO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CANCELADO"], typeof(string), true)));
                }
            }
            
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRACRES
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual int CODCOMANDA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCOMANDA"], typeof(int), true)));
                }
            }
            
            public virtual decimal VLRCOMPRA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRCOMPRA"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Company source on the same connection. Its fifth constructor argument is true, while the
        /// sales source passes false there.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// The store code is read as a string, so no numeric conversion is done.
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
