/*
 * Typed column accessors for the SQL data sources of a Stimulsoft cash-movement report. Each
 * nested class derives from StiSqlSource. Its properties read a column of the current row by name
 * and convert it with StiReport.ChangeType to the declared type. AberturaOper, SangriaOper and
 * SuprimentoOper expose the same row shape: one decimal total plus dtmovto and codoper. The two
 * acreage/discount sources differ from each other only in that the per-day one also exposes a
 * date.
 */
namespace Reports {
    
    
    public partial class Report : Stimulsoft.Report.StiReport {
        
        public partial class AcresDescDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Every property here follows one pattern: index the current row by its column name,
            /// pass the raw value to ChangeType with the flag set to true, then cast to the
            /// declared type.
            /// </summary>
            public virtual decimal totacres {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }
            public virtual decimal totdesc {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Only this acreage/discount source carries dtmovto; the period source below exposes
            /// totals with no date.
            /// </summary>
            public virtual System.DateTime dtmovto {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
        }
        
        public class AcresDescPeriodoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Binds to the connection named LanveNexConnection, using AcresDescPeriodo as both
            /// name and alias. The other constructors in this file repeat the call with their own
            /// names and identical remaining arguments.
            /// </summary>
            public AcresDescPeriodoDataSource() : 
                    base("LanveNexConnection", "AcresDescPeriodo", "AcresDescPeriodo", "", true, false, 30) {
            }
            /// <summary>
            /// Rows of this source expose only totacres and totdesc, so no property ties a row to a
            /// day or an operator.
            /// </summary>
            public virtual decimal totacres {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }
            public virtual decimal totdesc {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }
        }
        
        public class AberturaOperDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public AberturaOperDataSource() : 
                    base("LanveNexConnection", "AberturaOper", "AberturaOper", "", true, false, 30) {
            }
            /// <summary>
            /// The total on a row belongs to the codoper and dtmovto values read from that same
            /// row.
            /// </summary>
            public virtual decimal totalabertura {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totalabertura"], typeof(decimal), true)));
                }
            }
            public virtual System.DateTime dtmovto {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// dtmovto and codoper form the column pair shared by AberturaOper, SangriaOper and
            /// SuprimentoOper.
            /// </summary>
            public virtual int codoper {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["codoper"], typeof(int), true)));
                }
            }
        }
        
        public class SangriaOperDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public SangriaOperDataSource() : 
                    base("LanveNexConnection", "SangriaOper", "SangriaOper", "", true, false, 30) {
            }
            /// <summary>
            /// Same row shape as AberturaOperDataSource, with totalsangria as the amount column.
            /// </summary>
            public virtual decimal totalsangria {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totalsangria"], typeof(decimal), true)));
                }
            }
            public virtual System.DateTime dtmovto {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
            public virtual int codoper {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["codoper"], typeof(int), true)));
                }
            }
        }
        
        public class SuprimentoOperDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public SuprimentoOperDataSource() : 
                    base("LanveNexConnection", "SuprimentoOper", "SuprimentoOper", "", true, false, 30) {
            }
            /// <summary>
            /// Same row shape again, with totalsuprimento as the amount column.
            /// </summary>
            public virtual decimal totalsuprimento {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totalsuprimento"], typeof(decimal), true)));
                }
            }
            public virtual System.DateTime dtmovto {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
            public virtual int codoper {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["codoper"], typeof(int), true)));
                }
            }
        }
    }
}
