#pragma warning disable 1591

namespace Reports {
    
    using System;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    public partial class Report : Stimulsoft.Report.StiReport {
        
        public partial class ParentSuprRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            /// <summary>
            /// VendasPdvDataSource.Supr returns this partial wrapper. Unlike the other relation
            /// wrappers, it has no amount column: it reads only DTMOVTO, CODOPER and CODPDV from
            /// the parent row.
            /// </summary>
            public virtual System.DateTime DTMOVTO {
                get {
                    // The third argument is true in every accessor in this file. The explicit cast
                    // unboxes the result, and unboxing works only when the boxed value is exactly
                    // System.DateTime. A null result would throw NullReferenceException, and a
                    // boxed value of any other type would throw InvalidCastException, so
                    // ChangeType must produce a DateTime for every row that is read.
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// The property name matches the column key exactly. To rename a column, change the
            /// string key; renaming the property alone changes nothing about what is read.
            /// </summary>
            public virtual int CODOPER {
                get {
                    // The cast unboxes to int, so the converted value must be exactly an int. A
                    // boxed long or short would throw InvalidCastException, even though int could
                    // hold its value.
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// No value is stored in the wrapper. Each read goes back to the row through the
            /// indexer, so two reads of CODPDV do two lookups and two conversions.
            /// </summary>
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Wraps the parent row returned for the Cancel relation of VendasPdvDataSource. Its four
        /// columns, TOTCANCEL, DTMOVTO, CODOPER and CODPDV, match those of CancelamentoDataSource
        /// one for one.
        /// </summary>
        public class ParentCancelRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            /// <summary>
            /// Passes the row from GetParentData to the StiDataRow base, and the indexer in each
            /// property reads from that row. VendasPdvDataSource.Cancel builds a new wrapper on
            /// every access, and this class declares no fields of its own.
            /// </summary>
            public ParentCancelRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            /// <summary>
            /// The amount is read as decimal, not double, so sums of currency values stay exact:
            /// 0.10 added ten times gives exactly 1.00.
            /// </summary>
            public virtual decimal TOTCANCEL {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTCANCEL"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The parent row's date column is read the same way as the child's DTMOVTO. The two
            /// are separate lookups on separate rows.
            /// </summary>
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Same key and conversion as VendasPdvDataSource.CODOPER, but this reads the parent
            /// row wrapped by this instance, not the current sales row.
            /// </summary>
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// The relation is requested under the name "DescAcres", while the source below is named
        /// "DescAcresc". These are separate strings, and each must match its own registered name.
        /// The columns read here match those of DescAcrescDataSource.
        /// </summary>
        public class ParentDescAcresRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            public ParentDescAcresRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            /// <summary>
            /// TOTACRES and TOTDESC are separate columns read by separate lookups. Any figure that
            /// combines them is left to the caller.
            /// </summary>
            public virtual decimal TOTACRES {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Decimal unboxing needs an exact decimal. A column that ChangeType returned as double
            /// would throw InvalidCastException at this cast.
            /// </summary>
            public virtual decimal TOTDESC {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Every wrapper exposes a date column; the relation wrappers in this file differ only
            /// in which other columns they read.
            /// </summary>
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// CODOPER and CODPDV are read as int, so codes outside the int range cannot be
            /// represented here.
            /// </summary>
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Wraps the parent row for the "RecargaPDVRelacao" relation and reads the same four
        /// columns as RecargaPDVDataSource: date, operator code, point-of-sale code and Total.
        /// </summary>
        public class ParentRecargaPDVRelacaoRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            public ParentRecargaPDVRelacaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            /// <summary>
            /// The PDV-level wrappers read date, CODOPER and CODPDV. The Oper-level wrappers drop
            /// CODPDV, the Dia-level wrappers keep only the date, and the Periodo sources carry
            /// only Total.
            /// </summary>
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The key "Total" is in mixed case, unlike the uppercase keys beside it, and is passed
            /// exactly as written.
            /// </summary>
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Same shape as ParentRecargaPDVRelacaoRelation, but built from the
        /// "BaixaTituloPDVRelacao" relation. Its columns match BaixaTituloPDVDataSource.
        /// </summary>
        public class ParentBaixaTituloPDVRelacaoRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            public ParentBaixaTituloPDVRelacaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            /// <summary>
            /// The date is read from the parent row found through the "BaixaTituloPDVRelacao"
            /// relation, not from the child row.
            /// </summary>
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Total is unboxed as decimal, as in every other wrapper that reads an amount.
            /// </summary>
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Wraps the "RecargaOperRelacao" parent. It reads date, operator code and Total but no
        /// CODPDV, matching RecargaOperDataSource.
        /// </summary>
        public class ParentRecargaOperRelacaoRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            public ParentRecargaOperRelacaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            /// <summary>
            /// Code that needs a point-of-sale code cannot get it from this wrapper, because no
            /// CODPDV property is declared here.
            /// </summary>
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Reads the parent's Total with the same mixed-case key as the PDV-level wrapper.
            /// </summary>
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Wraps the "BaixaTituloOperRelacao" parent. Its three columns match
        /// BaixaTituloOperDataSource.
        /// </summary>
        public class ParentBaixaTituloOperRelacaoRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            public ParentBaixaTituloOperRelacaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Same operator code accessor as in the other wrappers; the value comes from this
            /// relation's parent row.
            /// </summary>
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Wraps the "RecargaDiaRelacao" parent. It reads only the date and Total, matching
        /// RecargaDiaDataSource.
        /// </summary>
        public class ParentRecargaDiaRelacaoRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            public ParentRecargaDiaRelacaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// With no code columns here, Total is the only amount this wrapper gives, read against
            /// DTMOVTO alone.
            /// </summary>
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Wraps the "BaixaTituloDiaRelacao" parent. It reads only the date and Total, matching
        /// BaixaTituloDiaDataSource.
        /// </summary>
        public class ParentBaixaTituloDiaRelacaoRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            public ParentBaixaTituloDiaRelacaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Decimal unboxing, as in the other Total accessors. A null value from ChangeType
            /// would throw here.
            /// </summary>
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Wraps the "AcresDescOper" parent. Keys and property names are lowercase here and match
        /// each other, while most other classes use uppercase; keep both in step when renaming a
        /// column. The columns match AcresDescOperDataSource.
        /// </summary>
        public class ParentAcresDescOperRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            public ParentAcresDescOperRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            /// <summary>
            /// Passes the lowercase key "totacres" as written. ParentDescAcresRelation reads the
            /// same-looking column with the uppercase key "TOTACRES".
            /// </summary>
            public virtual decimal totacres {
                get {
                    return ((decimal)(StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totdesc {
                get {
                    return ((decimal)(StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The property is named dtmovto, not DTMOVTO, so code that reads the date must use the
            /// lowercase member name on this type.
            /// </summary>
            public virtual System.DateTime dtmovto {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int codoper {
                get {
                    return ((int)(StiReport.ChangeType(this["codoper"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Wraps the "AcresDescDia" parent. It reads lowercase totacres, totdesc and dtmovto, with
        /// no operator or point-of-sale code.
        /// </summary>
        public class ParentAcresDescDiaRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            public ParentAcresDescDiaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            public virtual decimal totacres {
                get {
                    return ((decimal)(StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Read through its own indexer lookup and conversion, independent of totacres.
            /// </summary>
            public virtual decimal totdesc {
                get {
                    return ((decimal)(StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime dtmovto {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
        }

        /// <summary>
        /// Wraps the "AberturaOper" parent with lowercase keys. AberturaDataSource reads the
        /// similar columns with uppercase keys and also has CODPDV, which this wrapper lacks.
        /// </summary>
        public class ParentAberturaOperRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            public ParentAberturaOperRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            /// <summary>
            /// The key is "totalabertura" in lowercase, passed exactly as written.
            /// </summary>
            public virtual decimal totalabertura {
                get {
                    return ((decimal)(StiReport.ChangeType(this["totalabertura"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime dtmovto {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int codoper {
                get {
                    return ((int)(StiReport.ChangeType(this["codoper"], typeof(int), true)));
                }
            }
        }

        /// <summary>
        /// Wraps the "SangriaOper" parent. It reads the lowercase totalsangria, dtmovto and
        /// codoper; SangriaDataSource uses uppercase keys plus CODPDV.
        /// </summary>
        public class ParentSangriaOperRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            public ParentSangriaOperRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            /// <summary>
            /// Decimal unboxing of the converted value; the column must come back as decimal after
            /// ChangeType.
            /// </summary>
            public virtual decimal totalsangria {
                get {
                    return ((decimal)(StiReport.ChangeType(this["totalsangria"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime dtmovto {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int codoper {
                get {
                    return ((int)(StiReport.ChangeType(this["codoper"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Wraps the "SuprimentoOper" parent. It reads the lowercase totalsuprimento, dtmovto and
        /// codoper; SuprimentoDataSource uses uppercase keys plus CODPDV.
        /// </summary>
        public class ParentSuprimentoOperRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            public ParentSuprimentoOperRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            /// <summary>
            /// Same pattern as totalsangria and totalabertura: one lowercase decimal amount per
            /// operator row.
            /// </summary>
            public virtual decimal totalsuprimento {
                get {
                    return ((decimal)(StiReport.ChangeType(this["totalsuprimento"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime dtmovto {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int codoper {
                get {
                    return ((int)(StiReport.ChangeType(this["codoper"], typeof(int), true)));
                }
            }
        }

        /// <summary>
        /// Central source for the report's sales rows. Besides its own columns, it gives access to
        /// the parent rows of sixteen named relations, each returned as a typed wrapper.
        /// </summary>
        public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// The first string names the connection that every source in this file shares. The
            /// source's own name appears twice after it. This source passes false for both
            /// booleans, like the other sources up to DescAcrescDataSource; the sources from
            /// TotalCuponsDataSource on pass true for the first.
            /// </summary>
            public VendasPdvDataSource() : 
                    base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 30) {
            }
            
            /// <summary>
            /// SOMAVENDA is read from the sales row itself, not from a parent row.
            /// </summary>
            public virtual decimal SOMAVENDA {
                get {
                    return ((decimal)(StiReport.ChangeType(this["SOMAVENDA"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// This TOTACRES is the sales row's own column, distinct from DescAcres.TOTACRES, which
            /// is read from the parent row of the "DescAcres" relation.
            /// </summary>
            public virtual decimal TOTACRES {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The key here is "TOTALCUPOM", while TotalCuponsDataSource reads "TOTALCUPONS". They
            /// are different strings and cannot be swapped.
            /// </summary>
            public virtual int TOTALCUPOM {
                get {
                    return ((int)(StiReport.ChangeType(this["TOTALCUPOM"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// CODFORMA appears only on this source; no relation wrapper reads it.
            /// </summary>
            public virtual int CODFORMA {
                get {
                    return ((int)(StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// For string, the cast of a null result just yields null without throwing, unlike the
            /// value-type accessors. Callers must handle a null DESCRICAO.
            /// </summary>
            public virtual string DESCRICAO {
                get {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Same string conversion as DESCRICAO; the result may be null.
            /// </summary>
            public virtual string NOME {
                get {
                    return ((string)(StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// CODMOVIMENTO is read as int like the other codes, and only this source reads it.
            /// </summary>
            public virtual int CODMOVIMENTO {
                get {
                    return ((int)(StiReport.ChangeType(this["CODMOVIMENTO"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Each access calls GetParentData("Abert") again and allocates a new wrapper, with no
            /// caching. For example, reading Cancel.TOTCANCEL and then Cancel.CODPDV does two
            /// lookups and builds two wrappers, so store the wrapper in a local when several of its
            /// columns are needed.
            /// </summary>
            public virtual ParentAbertRelation Abert {
                get {
                    return new ParentAbertRelation(this.GetParentData("Abert"));
                }
            }
            
            /// <summary>
            /// The string passed to GetParentData is the relation's name, so renaming the relation
            /// means changing this literal too.
            /// </summary>
            public virtual ParentSangrRelation Sangr {
                get {
                    return new ParentSangrRelation(this.GetParentData("Sangr"));
                }
            }
            
            /// <summary>
            /// Returns the partial ParentSuprRelation, which reads no amount column.
            /// </summary>
            public virtual ParentSuprRelation Supr {
                get {
                    return new ParentSuprRelation(this.GetParentData("Supr"));
                }
            }
            
            /// <summary>
            /// Wraps the parent found through "Cancel" in a new ParentCancelRelation each time this
            /// property is read.
            /// </summary>
            public virtual ParentCancelRelation Cancel {
                get {
                    return new ParentCancelRelation(this.GetParentData("Cancel"));
                }
            }
            
            /// <summary>
            /// The relation name "DescAcres" differs in spelling from the source name "DescAcresc";
            /// only the relation name belongs here.
            /// </summary>
            public virtual ParentDescAcresRelation DescAcres {
                get {
                    return new ParentDescAcresRelation(this.GetParentData("DescAcres"));
                }
            }
            
            /// <summary>
            /// Gives the PDV-level top-up parent row, with date, operator code, point-of-sale code
            /// and Total.
            /// </summary>
            public virtual ParentRecargaPDVRelacaoRelation RecargaPDVRelacao {
                get {
                    return new ParentRecargaPDVRelacaoRelation(this.GetParentData("RecargaPDVRelacao"));
                }
            }
            
            public virtual ParentBaixaTituloPDVRelacaoRelation BaixaTituloPDVRelacao {
                get {
                    return new ParentBaixaTituloPDVRelacaoRelation(this.GetParentData("BaixaTituloPDVRelacao"));
                }
            }
            
            /// <summary>
            /// Gives the operator-level top-up parent row, which has no CODPDV.
            /// </summary>
            public virtual ParentRecargaOperRelacaoRelation RecargaOperRelacao {
                get {
                    return new ParentRecargaOperRelacaoRelation(this.GetParentData("RecargaOperRelacao"));
                }
            }
            
            public virtual ParentBaixaTituloOperRelacaoRelation BaixaTituloOperRelacao {
                get {
                    return new ParentBaixaTituloOperRelacaoRelation(this.GetParentData("BaixaTituloOperRelacao"));
                }
            }
            
            /// <summary>
            /// Gives the day-level top-up parent row, which has only the date and Total.
            /// </summary>
            public virtual ParentRecargaDiaRelacaoRelation RecargaDiaRelacao {
                get {
                    return new ParentRecargaDiaRelacaoRelation(this.GetParentData("RecargaDiaRelacao"));
                }
            }
            
            public virtual ParentBaixaTituloDiaRelacaoRelation BaixaTituloDiaRelacao {
                get {
                    return new ParentBaixaTituloDiaRelacaoRelation(this.GetParentData("BaixaTituloDiaRelacao"));
                }
            }
            
            /// <summary>
            /// Its wrapper uses lowercase members, so it is read as AcresDescOper.totacres, not
            /// TOTACRES.
            /// </summary>
            public virtual ParentAcresDescOperRelation AcresDescOper {
                get {
                    return new ParentAcresDescOperRelation(this.GetParentData("AcresDescOper"));
                }
            }
            
            public virtual ParentAcresDescDiaRelation AcresDescDia {
                get {
                    return new ParentAcresDescDiaRelation(this.GetParentData("AcresDescDia"));
                }
            }
            
            /// <summary>
            /// Gives the AberturaOper parent through a wrapper whose columns are lowercase, unlike
            /// AberturaDataSource.
            /// </summary>
            public virtual ParentAberturaOperRelation AberturaOper {
                get {
                    return new ParentAberturaOperRelation(this.GetParentData("AberturaOper"));
                }
            }
            
            public virtual ParentSangriaOperRelation SangriaOper {
                get {
                    return new ParentSangriaOperRelation(this.GetParentData("SangriaOper"));
                }
            }
            
            /// <summary>
            /// The last of the relation properties; like all the others, it builds a new wrapper on
            /// every read.
            /// </summary>
            public virtual ParentSuprimentoOperRelation SuprimentoOper {
                get {
                    return new ParentSuprimentoOperRelation(this.GetParentData("SuprimentoOper"));
                }
            }
        }
        
        /// <summary>
        /// Reads TOTALABERTURA per date, operator and point of sale, with uppercase keys.
        /// </summary>
        public class AberturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Same connection and boolean arguments as VendasPdvDataSource.
            /// </summary>
            public AberturaDataSource() : 
                    base("LanveNexConnection", "Abertura", "Abertura", "", false, false, 30) {
            }
            
            public virtual decimal TOTALABERTURA {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTALABERTURA"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }

        /// <summary>
        /// Reads TOTALSANGRIA per date, operator and point of sale.
        /// </summary>
        public class SangriaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public SangriaDataSource() : 
                    base("LanveNexConnection", "Sangria", "Sangria", "", false, false, 30) {
            }
            
            public virtual decimal TOTALSANGRIA {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Reads TOTALSUPRIMENTO per date, operator and point of sale.
        /// </summary>
        public class SuprimentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public SuprimentoDataSource() : 
                    base("LanveNexConnection", "Suprimento", "Suprimento", "", false, false, 30) {
            }
            
            public virtual decimal TOTALSUPRIMENTO {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Reads TOTCANCEL per date, operator and point of sale; ParentCancelRelation reads the
        /// same keys from a parent row.
        /// </summary>
        public class CancelamentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public CancelamentoDataSource() : 
                    base("LanveNexConnection", "Cancelamento", "Cancelamento", "", false, false, 30) {
            }
            
            public virtual decimal TOTCANCEL {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTCANCEL"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Reads TOTACRES and TOTDESC per date, operator and point of sale. The source is named
        /// "DescAcresc", not "DescAcres".
        /// </summary>
        public class DescAcrescDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public DescAcrescDataSource() : 
                    base("LanveNexConnection", "DescAcresc", "DescAcresc", "", false, false, 30) {
            }
            
            public virtual decimal TOTACRES {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTDESC {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }

        /// <summary>
        /// From here on, the sources pass true as the first boolean argument to the base
        /// constructor, unlike the sources above.
        /// </summary>
        public class TotalCuponsDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public TotalCuponsDataSource() : 
                    base("LanveNexConnection", "TotalCupons", "TotalCupons", "", true, false, 30) {
            }
            
            /// <summary>
            /// The key is "TOTALCUPONS"; VendasPdvDataSource reads the similar "TOTALCUPOM".
            /// </summary>
            public virtual int TOTALCUPONS {
                get {
                    return ((int)(StiReport.ChangeType(this["TOTALCUPONS"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }

        /// <summary>
        /// Reads two string columns and no date or code columns, so its rows are not shaped like
        /// the movement sources.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30) {
            }
            
            /// <summary>
            /// CODLOJA is typed string, not int like the other code columns, so comparing it with
            /// an int code needs an explicit conversion. A null result is passed through without
            /// throwing.
            /// </summary>
            public virtual string CODLOJA {
                get {
                    return ((string)(StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA {
                get {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// The PDV-level top-up source. Its columns are the same as ParentRecargaPDVRelacaoRelation
        /// reads.
        /// </summary>
        public class RecargaPDVDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public RecargaPDVDataSource() : 
                    base("LanveNexConnection", "RecargaPDV", "RecargaPDV", "", true, false, 30) {
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// The PDV-level counterpart for BaixaTitulo, with the same four columns as
        /// RecargaPDVDataSource.
        /// </summary>
        public class BaixaTituloPDVDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public BaixaTituloPDVDataSource() : 
                    base("LanveNexConnection", "BaixaTituloPDV", "BaixaTituloPDV", "", true, false, 30) {
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }

        /// <summary>
        /// The operator-level top-up source; it has no CODPDV column accessor.
        /// </summary>
        public class RecargaOperDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public RecargaOperDataSource() : 
                    base("LanveNexConnection", "RecargaOper", "RecargaOper", "", true, false, 30) {
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// The operator-level BaixaTitulo source; it has no CODPDV column accessor.
        /// </summary>
        public class BaixaTituloOperDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public BaixaTituloOperDataSource() : 
                    base("LanveNexConnection", "BaixaTituloOper", "BaixaTituloOper", "", true, false, 30) {
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER {
                get {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// The day-level top-up source, with the date and Total only.
        /// </summary>
        public class RecargaDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public RecargaDiaDataSource() : 
                    base("LanveNexConnection", "RecargaDia", "RecargaDia", "", true, false, 30) {
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// The day-level BaixaTitulo source, with the date and Total only.
        /// </summary>
        public class BaixaTituloDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public BaixaTituloDiaDataSource() : 
                    base("LanveNexConnection", "BaixaTituloDia", "BaixaTituloDia", "", true, false, 30) {
            }
            
            public virtual System.DateTime DTMOVTO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }

        /// <summary>
        /// Only Total is exposed, with no date or code column to tell rows apart.
        /// </summary>
        public class RecargaPeriodoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public RecargaPeriodoDataSource() : 
                    base("LanveNexConnection", "RecargaPeriodo", "RecargaPeriodo", "", true, false, 30) {
            }
            
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Like RecargaPeriodoDataSource, it exposes only Total.
        /// </summary>
        public class BaixaTituloPeriodoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public BaixaTituloPeriodoDataSource() : 
                    base("LanveNexConnection", "BaixaTituloPeriodo", "BaixaTituloPeriodo", "", true, false, 30) {
            }
            
            public virtual decimal Total {
                get {
                    return ((decimal)(StiReport.ChangeType(this["Total"], typeof(decimal), true)));
                }
            }
        }

        /// <summary>
        /// Reads lowercase keys like ParentAcresDescOperRelation, and its property names are
        /// lowercase too.
        /// </summary>
        public class AcresDescOperDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public AcresDescOperDataSource() : 
                    base("LanveNexConnection", "AcresDescOper", "AcresDescOper", "", true, false, 30) {
            }
            
            public virtual decimal totacres {
                get {
                    return ((decimal)(StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totdesc {
                get {
                    return ((decimal)(StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime dtmovto {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int codoper {
                get {
                    return ((int)(StiReport.ChangeType(this["codoper"], typeof(int), true)));
                }
            }
        }
        
        public partial class AcresDescDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// In this part, the class declares only its constructor and no column accessors. It
            /// uses the same connection and boolean arguments as the other sources from
            /// TotalCuponsDataSource on.
            /// </summary>
            public AcresDescDiaDataSource() : 
                    base("LanveNexConnection", "AcresDescDia", "AcresDescDia", "", true, false, 30) {
            }
        }
    }
}
#pragma warning restore 1591
