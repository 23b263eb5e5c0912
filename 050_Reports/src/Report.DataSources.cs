/*
 * Provides typed, read-only column accessors for two SQL data sources used by the report. Each
 * nested class derives from StiSqlSource. Each property looks up one column through the source's
 * string indexer and converts the value with StiReport.ChangeType, so report expressions can use
 * typed members instead of raw column lookups.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base;
    using Stimulsoft.Controls;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.Table;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        public partial class VdaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public virtual String SUBGRUPO
            {
                get
                {
                    return (System.String)(Stimulsoft.Report.StiReport.ChangeType(this["SUBGRUPO"], typeof(System.String), true));
                }
            }

            public virtual Int32 CODALIQECF
            {
                get
                {
                    // The Int32 cast unboxes whatever ChangeType returns, so a null or non-Int32
                    // result makes this getter throw.
                    return (Int32)(Stimulsoft.Report.StiReport.ChangeType(this["CODALIQECF"], typeof(Int32), true));
                }
            }

            public virtual String DESCRCAD
            {
                get
                {
                    return (System.String)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRCAD"], typeof(System.String), true));
                }
            }
        }

        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            /// <summary>
            /// Binds this source to the connection named LanveNexConnection under the name and
            /// alias Empresa; the remaining arguments pass through to the StiSqlSource constructor.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30) {
            }

            public virtual String CODLOJA {
                get {
                    // The column name string must match the name returned by the query exactly, or
                    // the lookup fails.
                    return ((String)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(String), true)));
                }
            }

            public virtual String FANTASIA {
                get {
                    return ((String)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(String), true)));
                }
            }
        }
    }
}
