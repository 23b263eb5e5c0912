/*
 * Typed row accessors for the SQL data sources of a Stimulsoft report class: each nested class
 * subclasses StiSqlSource and exposes one read-only property per result column. Every getter
 * follows one path: it reads the column's value through the source's string indexer, passes it to
 * StiReport.ChangeType with the target CLR type, and casts the result. The sources differ mainly
 * in which key columns they carry: DTMOVTO alone, DTMOVTO with CODOPER, DTMOVTO with CODOPER and
 * CODPDV, or no key at all. Those keys fix the level at which each total can be matched to other
 * rows. Every shown constructor names LanveNexConnection as the connection.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using System.Xml.Serialization;
    
    public partial class Vendas_PDV_por_Operador_Analítico : StiReport
    {
        public partial class DescAcrescDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Each getter computes its value on every read and caches nothing, so repeated reads
            /// reflect whatever the indexer returns at that moment. The string key must match the
            /// column name exactly as spelled here.
            /// </summary>
            public virtual decimal TOTDESC
            {
                get
                {
                    // ChangeType receives the raw column value, the target type decimal and true.
                    // The cast then unboxes the object it returns, so a boxed value of any other
                    // type throws InvalidCastException, and a null return throws
                    // NullReferenceException.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    // Same conversion path as TOTDESC, with DateTime as the target. The key here
                    // is upper-case DTMOVTO, while several later sources read a lower-case dtmovto
                    // key, so each property must keep the spelling its own source uses.
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    // Unboxing needs the exact type, so a column that arrives as another numeric
                    // type depends on ChangeType producing an int before this cast.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }

            /// <summary>
            /// Together with DTMOVTO and CODOPER, this column places each row at the finest key
            /// level used in this class.
            /// </summary>
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        /// <summary>
        /// Receipt count per day, cashier (CODOPER) and terminal (CODPDV), read from the
        /// "TotalCupons" source on the LanveNexConnection connection.
        /// </summary>
        public class TotalCuponsDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The same string is given as both name and alias. The remaining arguments match those
            /// of the Totalizador sources declared before EmpresaDataSource.
            /// </summary>
            public TotalCuponsDataSource() : 
                    base("LanveNexConnection", "TotalCupons", "TotalCupons", "", false, false, 30)
            {
            }

            /// <summary>
            /// TOTALCUPONS is converted to int, unlike every other total in this class, which is
            /// decimal. A value outside int range cannot be represented through this property.
            /// </summary>
            public virtual int TOTALCUPONS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUPONS"], typeof(int), true)));
                }
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }

            /// <summary>
            /// These key columns mirror those of DescAcrescDataSource,
            /// TotalizadorRecargaPDVDataSource and TotalizadorBaixaTitulosPDVDataSource, so their
            /// rows can be matched on DTMOVTO, CODOPER and CODPDV.
            /// </summary>
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }

            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        /// <summary>
        /// Keyed by dtmovto alone, so each row can be matched only to a day. It carries both
        /// TOTACRES and TOTDESC, the same pair that TotalizadorOperAcresDescDataSource further
        /// splits by CODOPER.
        /// </summary>
        public class TotalizadorDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorDiaDataSource() : 
                    base("LanveNexConnection", "TotalizadorDia", "TotalizadorDia", "", false, false, 30)
            {
            }

            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// Both the property and the key are lower-case here, unlike the DTMOVTO used by the
            /// upper-case sources. Report expressions must reference the property by this exact
            /// name, since C# member names are case-sensitive.
            /// </summary>
            public virtual DateTime dtmovto
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(DateTime), true)));
                }
            }
        }
        /// <summary>
        /// Carries CODOPER and DTMOVTO but no CODPDV. Its TOTACRES and TOTDESC therefore sit
        /// between the per-day TotalizadorDiaDataSource and the per-codpdv
        /// TotalizadorPDVDescAcresDataSource.
        /// </summary>
        public class TotalizadorOperAcresDescDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorOperAcresDescDataSource() : 
                    base("LanveNexConnection", "TotalizadorOperAcresDesc", "TotalizadorOperAcresDesc", "", false, false, 30)
            {
            }

            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }
        }
        /// <summary>
        /// One decimal per DTMOVTO and CODOPER. The Sangr and Abert sources that follow have the
        /// same shape and column order, differing only in the name of the value column.
        /// </summary>
        public class TotalizadorOperSuprDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorOperSuprDataSource() : 
                    base("LanveNexConnection", "TotalizadorOperSupr", "TotalizadorOperSupr", "", false, false, 30)
            {
            }

            /// <summary>
            /// Read under the upper-case key. The per-day counterpart,
            /// TotalizadorSuprementoDiaDataSource, reads lower-case totalsuprimento.
            /// </summary>
            public virtual decimal TOTALSUPRIMENTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
        }
        public class TotalizadorOperSangrDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorOperSangrDataSource() : 
                    base("LanveNexConnection", "TotalizadorOperSangr", "TotalizadorOperSangr", "", false, false, 30)
            {
            }

            /// <summary>
            /// Read under the upper-case key. The per-day counterpart,
            /// TotalizadorSangriaDiaDataSource, reads lower-case totalsangria.
            /// </summary>
            public virtual decimal TOTALSANGRIA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true)));
                }
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
        }
        public class TotalizadorOperAbertDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorOperAbertDataSource() : 
                    base("LanveNexConnection", "TotalizadorOperAbert", "TotalizadorOperAbert", "", false, false, 30)
            {
            }

            /// <summary>
            /// Read under the upper-case key. TotalizadorAberturaDiaDataSource reads the same value
            /// name in lower case, together with a lower-case dtmovto.
            /// </summary>
            public virtual decimal TOTALABERTURA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALABERTURA"], typeof(decimal), true)));
                }
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
        }
        /// <summary>
        /// Holds only string columns and no date or CODOPER key, so no shown column joins it to the
        /// totalizer rows. From here on, every constructor passes true as its first boolean
        /// argument, where all the sources above pass false.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            /// <summary>
            /// The cast to string is a reference conversion, so a null returned by ChangeType
            /// passes through as null instead of throwing, unlike the value-type getters.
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
        /// <summary>
        /// The Recarga and BaixaTitulos sources come in matching pairs at four levels, each
        /// exposing one decimal named Total. The levels are Opr (DTMOVTO, CODOPER), Dia (DTMOVTO),
        /// PDV (DTMOVTO, CODOPER, CODPDV) and Periodo (no key).
        /// </summary>
        public class TotalizadorRecargaOprDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorRecargaOprDataSource() : 
                    base("LanveNexConnection", "TotalizadorRecargaOpr", "TotalizadorRecargaOpr", "", true, false, 30)
            {
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }

            /// <summary>
            /// The key Total is mixed case, unlike the upper-case keys beside it in the same
            /// source.
            /// </summary>
            public virtual decimal Total
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        /// <summary>
        /// Same columns, order and types as TotalizadorRecargaOprDataSource. Only the source name
        /// passed to the base constructor tells the two apart.
        /// </summary>
        public class TotalizadorBaixaTitulosOprDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorBaixaTitulosOprDataSource() : 
                    base("LanveNexConnection", "TotalizadorBaixaTitulosOpr", "TotalizadorBaixaTitulosOpr", "", true, false, 30)
            {
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }

            public virtual decimal Total
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        /// <summary>
        /// Has no CODOPER column, so its rows can be matched to a day but not to a CODOPER value.
        /// </summary>
        public class TotalizadorRecargaDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorRecargaDiaDataSource() : 
                    base("LanveNexConnection", "TotalizadorRecargaDia", "TotalizadorRecargaDia", "", true, false, 30)
            {
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }

            public virtual decimal Total
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        /// <summary>
        /// Day-level twin of TotalizadorRecargaDiaDataSource, with identical columns and only a
        /// different source name.
        /// </summary>
        public class TotalizadorBaixaTitulosDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorBaixaTitulosDiaDataSource() : 
                    base("LanveNexConnection", "TotalizadorBaixaTitulosDia", "TotalizadorBaixaTitulosDia", "", true, false, 30)
            {
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }

            public virtual decimal Total
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        /// <summary>
        /// Adds CODPDV to the Opr shape, giving the finest key set among the Recarga sources.
        /// </summary>
        public class TotalizadorRecargaPDVDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorRecargaPDVDataSource() : 
                    base("LanveNexConnection", "TotalizadorRecargaPDV", "TotalizadorRecargaPDV", "", true, false, 30)
            {
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }

            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }

            public virtual decimal Total
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        /// <summary>
        /// Matches TotalizadorRecargaPDVDataSource column for column, so the two can be paired row
        /// by row on DTMOVTO, CODOPER and CODPDV.
        /// </summary>
        public class TotalizadorBaixaTitulosPDVDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorBaixaTitulosPDVDataSource() : 
                    base("LanveNexConnection", "TotalizadorBaixaTitulosPDV", "TotalizadorBaixaTitulosPDV", "", true, false, 30)
            {
            }

            public virtual DateTime DTMOVTO
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }

            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }

            public virtual decimal Total
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        /// <summary>
        /// Exposes only Total and no key column, so its value cannot be matched to a day, a CODOPER
        /// or a CODPDV.
        /// </summary>
        public class TotalizadorRecargaPeriodoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorRecargaPeriodoDataSource() : 
                    base("LanveNexConnection", "TotalizadorRecargaPeriodo", "TotalizadorRecargaPeriodo", "", true, false, 30)
            {
            }

            public virtual decimal Total
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        /// <summary>
        /// The source and class name use singular Titulo, unlike the plural in the Opr, Dia and PDV
        /// BaixaTitulos sources. References to this source have to use that spelling.
        /// </summary>
        public class TotalizadorBaixaTituloPeriodoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorBaixaTituloPeriodoDataSource() : 
                    base("LanveNexConnection", "TotalizadorBaixaTituloPeriodo", "TotalizadorBaixaTituloPeriodo", "", true, false, 30)
            {
            }

            public virtual decimal Total
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        /// <summary>
        /// The sources from here on read lower-case keys such as totalabertura and dtmovto. The
        /// per-CODOPER sources with the same value columns use upper-case keys.
        /// </summary>
        public class TotalizadorAberturaDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorAberturaDiaDataSource() : 
                    base("LanveNexConnection", "TotalizadorAberturaDia", "TotalizadorAberturaDia", "", true, false, 30)
            {
            }

            public virtual decimal totalabertura
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totalabertura"], typeof(decimal), true)));
                }
            }

            public virtual DateTime dtmovto
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(DateTime), true)));
                }
            }
        }
        public class TotalizadorSangriaDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorSangriaDiaDataSource() : 
                    base("LanveNexConnection", "TotalizadorSangriaDia", "TotalizadorSangriaDia", "", true, false, 30)
            {
            }

            public virtual decimal totalsangria
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totalsangria"], typeof(decimal), true)));
                }
            }

            public virtual DateTime dtmovto
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(DateTime), true)));
                }
            }
        }
        /// <summary>
        /// The class and source name spell Supremento, while its value column is totalsuprimento.
        /// Each spelling must be kept exactly as written wherever it is referenced.
        /// </summary>
        public class TotalizadorSuprementoDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorSuprementoDiaDataSource() : 
                    base("LanveNexConnection", "TotalizadorSuprementoDia", "TotalizadorSuprementoDia", "", true, false, 30)
            {
            }

            public virtual decimal totalsuprimento
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totalsuprimento"], typeof(decimal), true)));
                }
            }

            public virtual DateTime dtmovto
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(DateTime), true)));
                }
            }
        }
        /// <summary>
        /// Finest level for the acres and desc pair: it adds codpdv to codoper and dtmovto, all
        /// read under lower-case keys. It lines up with DescAcrescDataSource and
        /// TotalCuponsDataSource on those three columns apart from letter case.
        /// </summary>
        public class TotalizadorPDVDescAcresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorPDVDescAcresDataSource() : 
                    base("LanveNexConnection", "TotalizadorPDVDescAcres", "TotalizadorPDVDescAcres", "", true, false, 30)
            {
            }

            public virtual decimal totacres
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }

            public virtual decimal totdesc
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }

            public virtual int codoper
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["codoper"], typeof(int), true)));
                }
            }

            public virtual DateTime dtmovto
            {
                get
                {
                    return ((DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(DateTime), true)));
                }
            }

            /// <summary>
            /// Converted and unboxed as int, like CODPDV elsewhere. The key and property differ
            /// from those only in letter case.
            /// </summary>
            public virtual int codpdv
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["codpdv"], typeof(int), true)));
                }
            }
        }
    }
}
#pragma warning restore 1591
