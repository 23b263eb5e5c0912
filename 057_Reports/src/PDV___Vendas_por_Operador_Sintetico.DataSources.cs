/*
 * Declares the typed data sources and parent-row wrappers through which the sales-by-operator
 * report reads its query results. Each source names, as its first constructor argument, the
 * database that InitializeComponent adds to the dictionary under that same name, and
 * InitializeComponent hooks a Get…_SqlCommand handler to each source's Connecting event. A band
 * bound to VendasPdv reads each sales row through typed getters that fetch a field by name and
 * convert it with ChangeType on every access. For totals, a relation property calls GetParentData
 * with the relation's name and wraps the parent row it gets in a Parent…Relation class, whose
 * getters read that row's total columns. The relations match on the day, on day and operator, or
 * on day, operator and PDV, so one sales row can show its PDV's, its operator's and its day's
 * totals side by side.
 */
namespace Reports
{
    /// <summary>
    /// The data sources and relations that the report's other parts use but that no file of the folder declared,
    /// written from the columns the report reads and the SQL of their Get*_SqlCommand handlers. The sales rows
    /// (VendasPdv) read their PDV's, operator's and day's totals through the relations; a totals source is read
    /// only through its relation, so its own class needs no columns.
    /// </summary>
    public partial class PDV___Vendas_por_Operador_Sintetico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// One row per day, operator, PDV, payment method and movement (100 sale, 109 bill payment, 110 phone top-up), with its
        /// sum and count of receipts. Each relation property gives the row of a totals source for the same keys.
        /// </summary>
        public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The first argument must equal the name of the database InitializeComponent
            /// registers, which is how the source finds its connection. DataBand1 finds this source
            /// through its DataSourceName, "VendasPdv", so renaming the string here alone would
            /// leave the band without data.
            /// </summary>
            public VendasPdvDataSource() : 
                    base("LanveNexConnection", "VendasPdv", "VendasPdv", "", true, false, 30)
            {
            }
            /// <summary>
            /// Read afresh from the current row at each access: the indexer fetches the field named
            /// SOMAVENDA, ChangeType converts it to decimal and the cast unboxes it. The string
            /// must match the column name the VendasPdv query returns, and the cast must match the
            /// type given to ChangeType, or the read fails while the report renders.
            /// </summary>
            public virtual decimal SOMAVENDA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SOMAVENDA"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Follows the same pattern as SOMAVENDA but converts to int, so a row carries both the
            /// amount and the number of receipts behind it.
            /// </summary>
            public virtual int TOTALCUPOM
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUPOM"], typeof(int), true)));
                }
            }
            /// <summary>
            /// The day key. Every relation built in InitializeComponent lists DTMOVTO among its key
            /// columns, so each totals lookup from this row depends on it.
            /// </summary>
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// No relation keys on the payment method. All rows of one day, operator and PDV
            /// therefore reach the same PDV-level parent rows. For example, rows with CODFORMA 1
            /// and CODFORMA 2 for operator 7 on PDV 3 both read the same Sangria row.
            /// </summary>
            public virtual int CODFORMA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Only the seven PDV-level relations key on this column: Abert, Sangr, Supr, Cancel,
            /// DescAcres, TotRecargaPDV and TotBaixaTituloPDV. The operator-level and day-level
            /// relations ignore it, so rows from PDVs 3 and 4 of one operator on one day reach a
            /// single TotOperSangr row.
            /// </summary>
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Thirteen of the sixteen relations key on the operator: the seven PDV-level ones and
            /// the six operator-level ones. Only TotDia, TotRecargaDia and TotBaixaTituloDia match
            /// on the day alone.
            /// </summary>
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            /// <summary>
            /// A reference-type column. The cast to string after ChangeType does no unboxing, and a
            /// null result passes through the cast.
            /// </summary>
            public virtual string DESCRICAO
            {
                get
                {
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
            /// <summary>
            /// The movement code is not a relation key either. The recharge and bill-payment totals
            /// come from their own sources (the TotRecarga… and TotBaixaTitulo… relations), not
            /// from a join on this column.
            /// </summary>
            public virtual int CODMOVIMENTO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODMOVIMENTO"], typeof(int), true)));
                }
            }
            /// <summary>
            /// GetParentData looks the relation up by this string, which must equal the name passed
            /// to Relation("Abert", …) in InitializeComponent. Each access wraps the found parent
            /// row in a new object, so reading several columns builds several wrappers over the
            /// same row.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentAbertRelation Abert
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentAbertRelation(this.GetParentData("Abert"));
                }
            }
            /// <summary>
            /// Example: a row for operator 7 and PDV 3 follows the Sangr relation's day, operator
            /// and PDV keys to the Sangria row for the same day, operator 7 and PDV 3.
            /// ParentSangrRelation then reads that row's TOTALSANGRIA.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentSangrRelation Sangr
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentSangrRelation(this.GetParentData("Sangr"));
                }
            }
            /// <summary>
            /// Keyed like Sangr, on day, operator and PDV, with Suprimento as the parent.
            /// TotOperSupr reads the same kind of figure at operator level.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentSuprRelation Supr
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentSuprRelation(this.GetParentData("Supr"));
                }
            }
            /// <summary>
            /// Reaches the Cancelamento row for the sales row's day, operator and PDV, whose
            /// TOTCANCEL the wrapper reads.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentCancelRelation Cancel
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentCancelRelation(this.GetParentData("Cancel"));
                }
            }
            /// <summary>
            /// A single lookup serves two figures, because the wrapper reads both TOTACRES and
            /// TOTDESC from one parent row. TotOperAcresDesc and TotDia read the same two names at
            /// operator and day level.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentDescAcresRelation DescAcres
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentDescAcresRelation(this.GetParentData("DescAcres"));
                }
            }
            /// <summary>
            /// The parent is TotalizadorPDVRecarga, matched on day, operator and PDV. Its column is
            /// the generic TOTAL, as for the other recharge and bill-payment wrappers, so the
            /// relation name alone decides which figure comes back.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentTotRecargaPDVRelation TotRecargaPDV
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentTotRecargaPDVRelation(this.GetParentData("TotRecargaPDV"));
                }
            }
            /// <summary>
            /// The parent is TotalizadorPDVBaixaTitulo, matched on the same three keys as
            /// TotRecargaPDV.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentTotBaixaTituloPDVRelation TotBaixaTituloPDV
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentTotBaixaTituloPDVRelation(this.GetParentData("TotBaixaTituloPDV"));
                }
            }
            /// <summary>
            /// Operator level: the match is on day and operator only. Every PDV and payment-method
            /// row of operator 7 on a day therefore gets the same TotalizadorOperAcresDesc row.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentTotOperAcresDescRelation TotOperAcresDesc
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentTotOperAcresDescRelation(this.GetParentData("TotOperAcresDesc"));
                }
            }
            /// <summary>
            /// The parent is TotalizadorOperAbert, keyed on day and operator. Abert, by contrast,
            /// splits the opening float by PDV.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentTotOperAbertRelation TotOperAbert
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentTotOperAbertRelation(this.GetParentData("TotOperAbert"));
                }
            }
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentTotOperSuprRelation TotOperSupr
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentTotOperSuprRelation(this.GetParentData("TotOperSupr"));
                }
            }
            /// <summary>
            /// The parent is TotalizadorOperSangr. Its TOTALSANGRIA covers all of the operator's
            /// PDVs for the day, while Sangr gives one PDV's share.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentTotOperSangrRelation TotOperSangr
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentTotOperSangrRelation(this.GetParentData("TotOperSangr"));
                }
            }
            /// <summary>
            /// The parent is TotalizadorOperRecarga, matched on day and operator.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentTotRecargaOperRelation TotRecargaOper
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentTotRecargaOperRelation(this.GetParentData("TotRecargaOper"));
                }
            }
            /// <summary>
            /// The parent is TotalizadorOperBaixaTitulo, matched on day and operator.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentTotBaixaTituloOperRelation TotBaixaTituloOper
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentTotBaixaTituloOperRelation(this.GetParentData("TotBaixaTituloOper"));
                }
            }
            /// <summary>
            /// Day level: the match is on DTMOVTO alone. All rows of one day, whatever their
            /// operator or PDV, reach the same TotalizadorDia row.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentTotDiaRelation TotDia
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentTotDiaRelation(this.GetParentData("TotDia"));
                }
            }
            /// <summary>
            /// The parent is TotalizadorDiaRecarga, keyed on the day only.
            /// </summary>
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentTotRecargaDiaRelation TotRecargaDia
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentTotRecargaDiaRelation(this.GetParentData("TotRecargaDia"));
                }
            }
            public virtual PDV___Vendas_por_Operador_Sintetico.ParentTotBaixaTituloDiaRelation TotBaixaTituloDia
            {
                get
                {
                    return new PDV___Vendas_por_Operador_Sintetico.ParentTotBaixaTituloDiaRelation(this.GetParentData("TotBaixaTituloDia"));
                }
            }
        }

        /// <summary>
        /// Opening floats (movement 101) per day, operator and PDV: the parent of the Abert relation.
        /// </summary>
        public class AberturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Relation receives this source as an object rather than by its name, so the join does
            /// not depend on the "Abertura" string. That string is still the source's name in the
            /// dictionary.
            /// </summary>
            public AberturaDataSource() : 
                    base("LanveNexConnection", "Abertura", "Abertura", "", true, false, 30)
            {
            }
        }

        /// <summary>
        /// Withdrawals (movement 102) per day, operator and PDV: the parent of the Sangr relation.
        /// </summary>
        public class SangriaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// ParentSangrRelation reads TOTALSANGRIA from this source's row by name. The Sangria
            /// query must therefore return a column of exactly that name, along with DTMOVTO,
            /// CODOPER and CODPDV for the Sangr relation to match on.
            /// </summary>
            public SangriaDataSource() : 
                    base("LanveNexConnection", "Sangria", "Sangria", "", true, false, 30)
            {
            }
        }

        /// <summary>
        /// Cash supplies (movement 103) per day, operator and PDV: the parent of the Supr relation.
        /// </summary>
        public class SuprimentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query must return TOTALSUPRIMENTO for ParentSuprRelation, plus the three key
            /// columns the Supr relation matches on.
            /// </summary>
            public SuprimentoDataSource() : 
                    base("LanveNexConnection", "Suprimento", "Suprimento", "", true, false, 30)
            {
            }
        }

        /// <summary>
        /// Cancelled items per day, operator and PDV: the parent of the Cancel relation.
        /// </summary>
        public class CancelamentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query must return TOTCANCEL, plus DTMOVTO, CODOPER and CODPDV for the Cancel
            /// relation.
            /// </summary>
            public CancelamentoDataSource() : 
                    base("LanveNexConnection", "Cancelamento", "Cancelamento", "", true, false, 30)
            {
            }
        }

        /// <summary>
        /// Surcharges and discounts per day, operator and PDV: the parent of the DescAcres relation.
        /// </summary>
        public class DescAcrescDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query must return TOTACRES and TOTDESC, plus the three PDV-level keys for
            /// DescAcres.
            /// </summary>
            public DescAcrescDataSource() : 
                    base("LanveNexConnection", "DescAcresc", "DescAcresc", "", true, false, 30)
            {
            }
        }

        /// <summary>
        /// Sale receipts (movement 100) per day, operator and PDV; no part of the report reads it.
        /// </summary>
        public class TotalCuponsDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Unlike the other totals sources in this file, InitializeComponent builds no relation
            /// over it.
            /// </summary>
            public TotalCuponsDataSource() : 
                    base("LanveNexConnection", "TotalCupons", "TotalCupons", "", true, false, 30)
            {
            }
        }

        /// <summary>
        /// Surcharges and discounts per day: the parent of the TotDia relation.
        /// </summary>
        public class TotalizadorDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Its rows need DTMOVTO, the single key of TotDia, plus the TOTACRES and TOTDESC
            /// columns that ParentTotDiaRelation reads.
            /// </summary>
            public TotalizadorDiaDataSource() : 
                    base("LanveNexConnection", "TotalizadorDia", "TotalizadorDia", "", true, false, 30)
            {
            }
        }

        /// <summary>
        /// Surcharges and discounts per day and operator: the parent of the TotOperAcresDesc relation.
        /// </summary>
        public class TotalizadorOperAcresDescDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query must return DTMOVTO and CODOPER as keys, plus TOTACRES and TOTDESC.
            /// </summary>
            public TotalizadorOperAcresDescDataSource() : 
                    base("LanveNexConnection", "TotalizadorOperAcresDesc", "TotalizadorOperAcresDesc", "", true, false, 30)
            {
            }
        }

        /// <summary>
        /// Cash supplies per day and operator: the parent of the TotOperSupr relation.
        /// </summary>
        public class TotalizadorOperSuprDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query must return DTMOVTO and CODOPER, plus TOTALSUPRIMENTO for
            /// ParentTotOperSuprRelation.
            /// </summary>
            public TotalizadorOperSuprDataSource() : 
                    base("LanveNexConnection", "TotalizadorOperSupr", "TotalizadorOperSupr", "", true, false, 30)
            {
            }
        }

        /// <summary>
        /// Withdrawals per day and operator: the parent of the TotOperSangr relation.
        /// </summary>
        public class TotalizadorOperSangrDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query must return DTMOVTO and CODOPER, plus TOTALSANGRIA for
            /// ParentTotOperSangrRelation.
            /// </summary>
            public TotalizadorOperSangrDataSource() : 
                    base("LanveNexConnection", "TotalizadorOperSangr", "TotalizadorOperSangr", "", true, false, 30)
            {
            }
        }

        /// <summary>
        /// Opening floats per day and operator: the parent of the TotOperAbert relation.
        /// </summary>
        public class TotalizadorOperAbertDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query must return DTMOVTO and CODOPER, plus TOTALABERTURA for
            /// ParentTotOperAbertRelation.
            /// </summary>
            public TotalizadorOperAbertDataSource() : 
                    base("LanveNexConnection", "TotalizadorOperAbert", "TotalizadorOperAbert", "", true, false, 30)
            {
            }
        }

        public partial class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// InitializeComponent builds no relation over this source. Unlike the totals sources,
            /// it declares its own typed column.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            /// <summary>
            /// Read from the current Empresa row and converted to string. The indexer looks the
            /// column up by this lower-case string.
            /// </summary>
            public virtual string codloja
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["codloja"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// The withdrawals of the sales row's day, operator and PDV (its constructor stands in the .2 part).
        /// </summary>
        public partial class ParentSangrRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Reads from the parent Sangria row that GetParentData("Sangr") found, not from the
            /// sales row.
            /// </summary>
            public virtual decimal TOTALSANGRIA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true)));
                }
            }
        }

        public class ParentSuprRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps the parent row passed in by the Supr property, so the indexer below reads that
            /// row's fields. This wrapper holds nothing beyond the wrapped row.
            /// </summary>
            public ParentSuprRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            public virtual decimal TOTALSUPRIMENTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }
        }

        public class ParentCancelRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Built by the Cancel property from the Cancelamento row that matches the sales row's
            /// day, operator and PDV.
            /// </summary>
            public ParentCancelRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            public virtual decimal TOTCANCEL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTCANCEL"], typeof(decimal), true)));
                }
            }
        }

        public class ParentDescAcresRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Built by the DescAcres property. Both getters below read the same wrapped row.
            /// </summary>
            public ParentDescAcresRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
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
        }

        public class ParentTotRecargaPDVRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Built by TotRecargaPDV. The TOTAL read here is the recharge figure of one PDV, for
            /// one operator, on one day.
            /// </summary>
            public ParentTotRecargaPDVRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
        }

        public class ParentTotBaixaTituloPDVRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Built by TotBaixaTituloPDV over a TotalizadorPDVBaixaTitulo row. Its TOTAL has the
            /// same name as the recharge wrappers' column but comes from a different source.
            /// </summary>
            public ParentTotBaixaTituloPDVRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
        }

        public class ParentTotOperAcresDescRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Built by TotOperAcresDesc. Its two getters repeat those of ParentDescAcresRelation,
            /// but over the operator-level row.
            /// </summary>
            public ParentTotOperAcresDescRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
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
        }

        public class ParentTotOperAbertRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Built by TotOperAbert. TOTALABERTURA here spans all of the operator's PDVs on that
            /// day.
            /// </summary>
            public ParentTotOperAbertRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            public virtual decimal TOTALABERTURA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALABERTURA"], typeof(decimal), true)));
                }
            }
        }

        public class ParentTotOperSuprRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Built by TotOperSupr over a TotalizadorOperSupr row.
            /// </summary>
            public ParentTotOperSuprRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            public virtual decimal TOTALSUPRIMENTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }
        }

        public class ParentTotOperSangrRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Built by TotOperSangr. Its TOTALSANGRIA is the operator's figure for the day, not
            /// one PDV's.
            /// </summary>
            public ParentTotOperSangrRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            public virtual decimal TOTALSANGRIA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true)));
                }
            }
        }

        public class ParentTotRecargaOperRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Built by TotRecargaOper over a TotalizadorOperRecarga row matched on day and
            /// operator.
            /// </summary>
            public ParentTotRecargaOperRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
        }

        public class ParentTotBaixaTituloOperRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Built by TotBaixaTituloOper over a TotalizadorOperBaixaTitulo row matched on day and
            /// operator.
            /// </summary>
            public ParentTotBaixaTituloOperRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
        }

        public class ParentTotDiaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Built by TotDia. Every sales row of the day shares the wrapped row.
            /// </summary>
            public ParentTotDiaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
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
        }

        public class ParentTotRecargaDiaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Built by TotRecargaDia over the TotalizadorDiaRecarga row of the sales row's day.
            /// </summary>
            public ParentTotRecargaDiaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
        }

        public class ParentTotBaixaTituloDiaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotBaixaTituloDiaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            /// <summary>
            /// The day's bill-payment total from TotalizadorDiaBaixaTitulo. For example, rows of
            /// operators 7 and 9 on the same day both read this same value.
            /// </summary>
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
        }
    }
}
