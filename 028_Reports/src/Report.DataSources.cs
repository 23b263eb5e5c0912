/*
 * Builds the query text for two report data sources and exposes each result column as a typed
 * property. GetVenda_SqlCommand and GetEmpresa_SqlCommand are event handlers that assign
 * SqlCommand on the Venda and Empresa sources. The Venda filter takes the values of DataDe,
 * DataAte, PdvDe, PdvAte, VlrCupomDe and VlrCupomAte at the moment its handler runs.
 * VendaDataSource and EmpresaDataSource name the connection LanveNexConnection, and their
 * properties read the current row by column name and convert it with StiReport.ChangeType.
 */
using Reports;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Every bound uses &gt;= or &lt;=, so they are inclusive, and equal "De" and "Ate" values
        /// select that single value. Both dates are written as text in dd/MM/yyyy HH:mm:ss form, so
        /// day comes before month.
        /// </summary>
        public void GetVenda_SqlCommand(object sender, System.EventArgs e)
        {
            this.Venda.SqlCommand = @"SELECT
	VD.CODPDV, VD.DTMOVTO, VD.HREMISSAO, VD.COO, VD.CANCELADO, VD.VLRTOTAL, VD.VLRCOMPRA,
	VD.VLRDESC, VD.VLRACRES,VD.CODCOMANDA
FROM
	VDAPDV VD
	 
WHERE
   VD.CODMOVIMENTO = 100 AND
   VD.DHEMISSAO >= '" + this.ToString(DataDe.Value.ToString("dd/MM/yyyy HH:mm:ss")) + @"' and
   VD.DHEMISSAO <= '" + this.ToString(DataAte.Value.ToString("dd/MM/yyyy HH:mm:ss")) + @"' and
   VD.CODPDV >= '" + this.ToString(PdvDe.Text).Replace("'", "''") + @"' and
   VD.CODPDV <= '" + this.ToString(PdvAte.Text).Replace("'", "''") + @"' and
   VD.VLRTOTAL >= '" + this.ToString(VlrCupomDe.Text.Replace(',', '.')).Replace("'", "''") + @"' and
   VD.VLRTOTAL <= '" + this.ToString(VlrCupomAte.Text.Replace(',', '.')).Replace("'", "''") + @"'
   
ORDER BY
   VD.DTMOVTO, VD.DTEMISSAO, VD.HREMISSAO, VD.CODPDV, VD.COO";
        }
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Takes every EMPRESA row with no filter.
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        #region DataSources
        public class VendaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The base constructor gets an empty query string; the text is assigned later through
            /// SqlCommand by GetVenda_SqlCommand.
            /// </summary>
            public VendaDataSource() : 
                    base("LanveNexConnection", "Venda", "Venda", "", false, false, 30)
            {
            }
            /// <summary>
            /// Each getter looks up its column in the current row by name, passes it to
            /// StiReport.ChangeType with the same type it then casts to, and returns the result.
            /// </summary>
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// HREMISSAO is read as a TimeSpan, not a DateTime, and is kept separate from the
            /// DTMOVTO date.
            /// </summary>
            public virtual System.TimeSpan HREMISSAO
            {
                get
                {
                    return ((System.TimeSpan)(StiReport.ChangeType(this["HREMISSAO"], typeof(System.TimeSpan), true)));
                }
            }
            public virtual int COO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["COO"], typeof(int), true)));
                }
            }
            public virtual string CANCELADO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CANCELADO"], typeof(string), true)));
                }
            }
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true)));
                }
            }
            public virtual int CODCOMANDA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCOMANDA"], typeof(int), true)));
                }
            }
            public virtual decimal VLRCOMPRA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRCOMPRA"], typeof(decimal), true)));
                }
            }
        }
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Same pattern as VendaDataSource, but the query comes from GetEmpresa_SqlCommand, and
            /// the fifth constructor argument is true here rather than false.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            /// <summary>
            /// CODLOJA is read as a string, while the Venda codes are read as int.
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
        #endregion DataSources
    }
}
