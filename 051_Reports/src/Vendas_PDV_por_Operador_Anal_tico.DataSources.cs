/*
 * Defines the SQL-backed data sources of a point-of-sale sales report and the typed row wrappers
 * the report reads them through. Two event handlers rebuild the SQL of the
 * TotalizadorSuprementoDia and TotalizadorPDVDescAcres sources. They splice the report's date,
 * operator and PDV range fields into the query text, passing each text field through
 * EscapeSqlLiteral first. The detail source VendasPdvDataSource reaches the totals through named
 * relations: each Parent* getter calls GetParentData with a relation name and wraps the returned
 * row in a class whose properties read columns by key. Those keys must match the column names or
 * aliases the parent queries return, so renaming a SQL alias means changing the matching key
 * string here as well.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using Stimulsoft.Controls;
    using Stimulsoft.Report;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Dialogs;
    
    public partial class Vendas_PDV_por_Operador_Analítico : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Rebuilds TotalizadorSuprementoDia's SQL from the current filter values. It sums vlrtotal
        /// per dtmovto across every operator and PDV inside the ranges, so the result has one row
        /// per day with the totalsuprimento and dtmovto columns that ParentTotSuprementoDiaRelation
        /// reads. The (sender, EventArgs) signature makes it an event handler. The text it assigns
        /// is what the source runs, so it has to be in place before that source fetches its rows.
        /// </summary>
        public void GetTotalizadorSuprementoDia_SqlCommand(object sender, System.EventArgs e)
        {
            // dt is the instance the report holds in its TotalizadorSuprementoDia property, so the
            // assignment below changes the query of that same instance.
            Vendas_PDV_por_Operador_Analítico.TotalizadorSuprementoDiaDataSource dt = this.TotalizadorSuprementoDia;
            // Dates are written as dd/MM/yyyy text, so the fifth day of the third month becomes
            // '05/03/' followed by the year. In a .NET custom format the '/' is replaced by the
            // current culture's date separator, and the database has to read the result day-first.
            // Both ends of every range are inclusive (>= and <=), and operator and PDV codes are
            // compared as quoted text. The inner join drops any vdapdv row without a matching
            // cdmovimento, and only rows with cancelado = 'N' and codmovimento 103 are summed.
            dt.SqlCommand = @"select sum(vda.vlrtotal) as totalsuprimento,
	vda.dtmovto
	from vdapdv vda

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSqlLiteral(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSqlLiteral(this.OperadorFinal.Text) + @"' and  
   vda.codpdv >= '"+ EscapeSqlLiteral(this.PdvInicial.Text) +@"' and
   vda.codpdv <= '"+ EscapeSqlLiteral(this.PdvFinal.Text) +@"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 103
   
group by
   vda.dtmovto";
        }
        
        /// <summary>
        /// Rebuilds TotalizadorPDVDescAcres's SQL with the same date, operator and PDV filters as
        /// the handler above, but with no movement join or movement-code filter. It sums vlracres
        /// and vlrdesc over every row with cancelado = 'N'. Grouping by codoper, dtmovto and codpdv
        /// gives one row per operator, day and PDV. For example, two sales by one operator on one
        /// PDV and day, with add-ons of 1.50 and 2.00, collapse into a single row with totacres
        /// 3.50.
        /// </summary>
        public void GetTotalizadorPDVDescAcres_SqlCommand(object sender, System.EventArgs e)
        {
            // As in the handler above, the command is set on the report's own instance of the
            // source.
            Vendas_PDV_por_Operador_Analítico.TotalizadorPDVDescAcresDataSource dt = this.TotalizadorPDVDescAcres;
            // codoper, dtmovto and codpdv stay in the select list because they are the grouping
            // columns; standard SQL rejects a non-aggregated column that is missing from group by.
            // The lower-case aliases totacres and totdesc, and the three grouping columns, are the
            // exact keys ParentTotPDVDescAcresRelation reads.
            dt.SqlCommand = @"select sum(vda.vlracres) as totacres,
	sum(vda.vlrdesc) as totdesc,
	vda.codoper,vda.dtmovto, vda.codpdv
	from vdapdv vda

where
   vda.dtmovto >= '"+ this.DataInicial.Value.ToString("dd/MM/yyyy") +@"' and
   vda.dtmovto <= '"+ this.DataFinal.Value.ToString("dd/MM/yyyy") +@"' and
   vda.codoper >= '"+ EscapeSqlLiteral(this.OperadorInicial.Text) +@"' and
   vda.codoper <= '"+ EscapeSqlLiteral(this.OperadorFinal.Text) +@"' and  
   vda.codpdv >= '"+ EscapeSqlLiteral(this.PdvInicial.Text) +@"' and
   vda.codpdv <= '"+ EscapeSqlLiteral(this.PdvFinal.Text) +@"' and  
   vda.cancelado = 'N'
group by codoper,dtmovto,codpdv
";
        }
        
        /// <summary>
        /// Doubles every single quote so a value stays inside its quoted SQL literal: a'b becomes
        /// a''b, which the database reads back as a'b. Nothing but quotes is changed. A null input
        /// comes back as null, and C# string concatenation treats a null operand as no text, so a
        /// null field ends up as the literal ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // The null check has to come first, because calling Replace on a null reference would
            // throw a NullReferenceException.
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Wraps the parent row that the Abert relation yields for a VendasPdv row. It exposes the
        /// TOTALABERTURA sum with the DTMOVTO, CODOPER and CODPDV columns, the same column names
        /// that AberturaDataSource declares.
        /// </summary>
        public class ParentAbertRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// The row is handed to StiDataRow unchanged, and the indexer used by every property
            /// below reads from it.
            /// </summary>
            public ParentAbertRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// Each getter looks its column up by the exact key string. A key that differs from the
            /// parent source's column name breaks only that one property, not the rest of the
            /// wrapper.
            /// </summary>
            public virtual decimal TOTALABERTURA
            {
                get
                {
                    // ChangeType returns an object, so this cast is an unboxing. It succeeds only
                    // when the value handed back is a boxed decimal, and the same rule applies to
                    // the int and DateTime getters in every wrapper of this class.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALABERTURA"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        }
        
        /// <summary>
        /// Same shape as ParentAbertRelation, but for the Sangr relation. It carries TOTALSANGRIA,
        /// and its column set matches SangriaDataSource.
        /// </summary>
        public class ParentSangrRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentSangrRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTALSANGRIA
            {
                get
                {
                    // The key is upper-case TOTALSANGRIA, the same spelling SangriaDataSource uses
                    // for its column.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        }
        
        /// <summary>
        /// Same shape again, for the Supr relation. It carries TOTALSUPRIMENTO, and its four
        /// columns match SuprimentoDataSource.
        /// </summary>
        public class ParentSuprRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentSuprRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTALSUPRIMENTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        }
        
        /// <summary>
        /// Wrapper for the DescAcres relation. It is the only one of the four per-PDV wrappers with
        /// two sums, TOTACRES and TOTDESC, alongside the date, operator and PDV columns.
        /// </summary>
        public class ParentDescAcresRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentDescAcresRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }

            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// TOTDESC is read separately from TOTACRES, so a layout showing a net figure has to
            /// combine the two itself.
            /// </summary>
            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        }
        
        /// <summary>
        /// Operator-level counterpart of ParentAbertRelation: it exposes TOTALABERTURA with DTMOVTO
        /// and CODOPER only. Having no CODPDV, it carries no column that tells PDVs apart.
        /// </summary>
        public class ParentTotOperAbertRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotOperAbertRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTALABERTURA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALABERTURA"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        /// Operator-level counterpart of ParentSuprRelation, with no CODPDV column.
        /// </summary>
        public class ParentTotOperSuprRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotOperSuprRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTALSUPRIMENTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        /// Operator-level counterpart of ParentSangrRelation, with no CODPDV column.
        /// </summary>
        public class ParentTotOperSangrRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotOperSangrRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTALSANGRIA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        /// Operator-level counterpart of ParentDescAcresRelation. CODOPER is declared before
        /// DTMOVTO here, but since every lookup is by key, member order has no effect on the values
        /// read.
        /// </summary>
        public class ParentTotOperAcresDescRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotOperAcresDescRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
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

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// Wrapper for the TotRecargaOpr relation. It reads a mixed-case Total column with DTMOVTO
        /// and CODOPER, so its parent source has to return a column keyed exactly Total.
        /// </summary>
        public class ParentTotRecargaOprRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotRecargaOprRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        /// Same three columns as ParentTotRecargaOprRelation. The two classes are kept separate
        /// because each VendasPdv getter passes its own relation name.
        /// </summary>
        public class ParentTotBaixaTitulosOprRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotBaixaTitulosOprRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        /// PDV-level wrapper for TotRecargaPDV. It adds CODPDV to the date, operator and Total
        /// columns of the operator-level version.
        /// </summary>
        public class ParentTotRecargaPDVRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotRecargaPDVRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        /// Day-level wrapper for TotRecargaDia. Only DTMOVTO and Total are readable, with no
        /// operator or PDV column.
        /// </summary>
        public class ParentTotRecargaDiaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotRecargaDiaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        /// Day-level wrapper for TotBaixaTituloDia, with the same two columns as
        /// ParentTotRecargaDiaRelation.
        /// </summary>
        public class ParentTotBaixaTituloDiaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotBaixaTituloDiaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        /// PDV-level wrapper for TotBaixaTitulosPDV, with the same four columns as
        /// ParentTotRecargaPDVRelation.
        /// </summary>
        public class ParentTotBaixaTitulosPDVRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotBaixaTitulosPDVRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        /// Day-level wrapper for TotAberturaDia. Its keys are written in lower case, totalabertura
        /// and dtmovto, unlike the upper-case keys of the per-operator and per-PDV abertura
        /// wrappers.
        /// </summary>
        public class ParentTotAberturaDiaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotAberturaDiaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal totalabertura
            {
                get
                {
                    // This lower-case key has to be changed together with whatever column name the
                    // TotAberturaDia parent source returns.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totalabertura"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime dtmovto
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// Day-level wrapper for TotSangriaDia, with lower-case totalsangria and dtmovto keys.
        /// </summary>
        public class ParentTotSangriaDiaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotSangriaDiaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal totalsangria
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totalsangria"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime dtmovto
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// Day-level wrapper for TotSuprementoDia. Its keys, totalsuprimento and dtmovto, are
        /// exactly the aliases built by GetTotalizadorSuprementoDia_SqlCommand, so renaming an
        /// alias there means renaming the key here.
        /// </summary>
        public class ParentTotSuprementoDiaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotSuprementoDiaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal totalsuprimento
            {
                get
                {
                    // A day with no matching rows produces no group in that query, so the relation
                    // may find no parent row for such a day.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totalsuprimento"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime dtmovto
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// Day-level wrapper for TotDiaDescAcres. It mixes upper-case TOTACRES and TOTDESC keys
        /// with a lower-case dtmovto key.
        /// </summary>
        public class ParentTotDiaDescAcresRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotDiaDescAcresRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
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
            
            public virtual System.DateTime dtmovto
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// Wrapper for TotPDVDescAcres. Its five lower-case keys, totacres, totdesc, codoper,
        /// dtmovto and codpdv, are exactly the columns that GetTotalizadorPDVDescAcres_SqlCommand's
        /// query returns.
        /// </summary>
        public class ParentTotPDVDescAcresRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotPDVDescAcresRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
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
                    // codoper is text in that query's filter but is converted to int here, so the
                    // unboxing cast needs ChangeType to yield an int for it.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["codoper"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime dtmovto
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dtmovto"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int codpdv
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["codpdv"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// This is the detail source of the report: one row per sale line on the
        /// LanveNexConnection connection, with a 30 second command timeout. Every Parent*
        /// property below resolves one named relation to a totals source.
        /// </summary>
        public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The AberturaDataSource, SangriaDataSource, SuprimentoDataSource and
            /// DescAcrescDataSource constructors below pass the same connection, flags and 30
            /// second limit; only the name strings differ.
            /// </summary>
            public VendasPdvDataSource() : 
                    base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 30)
            {
            }
            
            public virtual decimal SOMAVENDA
            {
                get
                {
                    // Each column getter reads the named column from the source's current row
                    // through the indexer, so the value follows the row the report is on.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SOMAVENDA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal BRUTOMERC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["BRUTOMERC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRACRES
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// ACRESFORMA is a separate column from VLRACRES, so the two amounts can be shown or
            /// summed independently.
            /// </summary>
            public virtual decimal ACRESFORMA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ACRESFORMA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODFORMA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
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
            /// HREMISSAO is converted to a TimeSpan rather than a DateTime, so it is kept apart
            /// from the DTMOVTO date column.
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
            
            public virtual string DESCRICAO
            {
                get
                {
                    // For string the cast is a reference cast rather than an unboxing, so it
                    // yields null instead of throwing when ChangeType returns null.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual string NOME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            
            public virtual int CODMOVIMENTO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODMOVIMENTO"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Every relation getter builds a new wrapper on each read, around the row
            /// GetParentData returns for the named relation. The name string must match a relation
            /// the report defines, and the wrapper type decides which parent columns can be read.
            /// </summary>
            public virtual Vendas_PDV_por_Operador_Analítico.ParentAbertRelation Abert
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentAbertRelation(this.GetParentData("Abert"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentSangrRelation Sangr
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentSangrRelation(this.GetParentData("Sangr"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentSuprRelation Supr
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentSuprRelation(this.GetParentData("Supr"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentDescAcresRelation DescAcres
            {
                get
                {
                    // The DescAcres wrapper is the only per-PDV one that exposes both TOTACRES and
                    // TOTDESC.
                    return new Vendas_PDV_por_Operador_Analítico.ParentDescAcresRelation(this.GetParentData("DescAcres"));
                }
            }
            
            /// <summary>
            /// The operator-level relations start here; their wrappers carry no CODPDV column.
            /// </summary>
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotOperAbertRelation TotOperAbert
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotOperAbertRelation(this.GetParentData("TotOperAbert"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotOperSuprRelation TotOperSupr
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotOperSuprRelation(this.GetParentData("TotOperSupr"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotOperSangrRelation TotOperSangr
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotOperSangrRelation(this.GetParentData("TotOperSangr"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotOperAcresDescRelation TotOperAcresDesc
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotOperAcresDescRelation(this.GetParentData("TotOperAcresDesc"));
                }
            }
            
            /// <summary>
            /// The Recarga and BaixaTitulos relations come at three levels (operator, PDV and day),
            /// each with its own wrapper type.
            /// </summary>
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotRecargaOprRelation TotRecargaOpr
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotRecargaOprRelation(this.GetParentData("TotRecargaOpr"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotBaixaTitulosOprRelation TotBaixaTitulosOpr
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotBaixaTitulosOprRelation(this.GetParentData("TotBaixaTitulosOpr"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotRecargaPDVRelation TotRecargaPDV
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotRecargaPDVRelation(this.GetParentData("TotRecargaPDV"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotRecargaDiaRelation TotRecargaDia
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotRecargaDiaRelation(this.GetParentData("TotRecargaDia"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotBaixaTituloDiaRelation TotBaixaTituloDia
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotBaixaTituloDiaRelation(this.GetParentData("TotBaixaTituloDia"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotBaixaTitulosPDVRelation TotBaixaTitulosPDV
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotBaixaTitulosPDVRelation(this.GetParentData("TotBaixaTitulosPDV"));
                }
            }
            
            /// <summary>
            /// The day-level relations start here; their wrappers read lower-case or mixed-case
            /// keys and expose no operator column.
            /// </summary>
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotAberturaDiaRelation TotAberturaDia
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotAberturaDiaRelation(this.GetParentData("TotAberturaDia"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotSangriaDiaRelation TotSangriaDia
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotSangriaDiaRelation(this.GetParentData("TotSangriaDia"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotSuprementoDiaRelation TotSuprementoDia
            {
                get
                {
                    // This relation's wrapper reads the columns produced by the
                    // TotalizadorSuprementoDia query rebuilt at the top of this class.
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotSuprementoDiaRelation(this.GetParentData("TotSuprementoDia"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotDiaDescAcresRelation TotDiaDescAcres
            {
                get
                {
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotDiaDescAcresRelation(this.GetParentData("TotDiaDescAcres"));
                }
            }
            
            public virtual Vendas_PDV_por_Operador_Analítico.ParentTotPDVDescAcresRelation TotPDVDescAcres
            {
                get
                {
                    // This relation's wrapper reads the per-operator, per-day, per-PDV rows
                    // produced by the TotalizadorPDVDescAcres query.
                    return new Vendas_PDV_por_Operador_Analítico.ParentTotPDVDescAcresRelation(this.GetParentData("TotPDVDescAcres"));
                }
            }
        }
        
        /// <summary>
        /// Totals source whose four columns match ParentAbertRelation; ParentTotOperAbertRelation
        /// reads three of them and leaves out CODPDV.
        /// </summary>
        public class AberturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The source is registered under the name Abertura on the same connection as
            /// VendasPdv.
            /// </summary>
            public AberturaDataSource() : 
                    base("LanveNexConnection", "Abertura", "Abertura", "", false, false, 30)
            {
            }
            
            public virtual decimal TOTALABERTURA
            {
                get
                {
                    // Same unboxing rule as in the wrappers: the value ChangeType returns has to
                    // be a boxed decimal.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALABERTURA"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        }
        
        /// <summary>
        /// Totals source whose four columns match ParentSangrRelation; ParentTotOperSangrRelation
        /// reads three of them.
        /// </summary>
        public class SangriaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The source is registered under the name Sangria, with the same connection and limit
            /// as VendasPdv.
            /// </summary>
            public SangriaDataSource() : 
                    base("LanveNexConnection", "Sangria", "Sangria", "", false, false, 30)
            {
            }
            
            public virtual decimal TOTALSANGRIA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        }
        
        /// <summary>
        /// Totals source whose four columns match ParentSuprRelation; ParentTotOperSuprRelation
        /// reads three of them.
        /// </summary>
        public class SuprimentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The source is registered under the name Suprimento, with the same connection and
            /// limit as VendasPdv.
            /// </summary>
            public SuprimentoDataSource() : 
                    base("LanveNexConnection", "Suprimento", "Suprimento", "", false, false, 30)
            {
            }
            
            public virtual decimal TOTALSUPRIMENTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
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
        }
        
        public partial class DescAcrescDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The class is declared partial, so other declarations can add members beside
            /// TOTACRES. This constructor registers the source as DescAcresc.
            /// </summary>
            public DescAcrescDataSource() : 
                    base("LanveNexConnection", "DescAcresc", "DescAcresc", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// The upper-case TOTACRES key matches the one read by ParentDescAcresRelation and
            /// ParentTotOperAcresDescRelation.
            /// </summary>
            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }
        }
    }
}
