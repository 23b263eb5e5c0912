/*
 * Declares typed views over the rows of a Stimulsoft report's data sources. Each nested class
 * derives from StiSqlSource, names its connection and table in its base constructor, and exposes
 * each column as a read-only property. Each property fetches the current row's value by column
 * name and converts it with StiReport.ChangeType. VendasPdvDataSource also exposes parent rows
 * through named relations: each read calls GetParentData and wraps the result. The classes store
 * no state of their own, so every read goes back to whichever row the source is on at that moment.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class PDV___Vendas_por_Operador_Resumo : Stimulsoft.Report.StiReport
    {        

        #region VendasPdv DataSource

        public partial class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Reads column CODOPER and unboxes ChangeType's result to int, so the converted value
            /// must be a boxed int for the cast to succeed. The quoted string, not the property
            /// name, picks the column, and the same string recurs in most of the sources below.
            /// </summary>
            public virtual int CODOPER
            {
                get
                {
                    // The final true is passed unchanged in every getter in this file, so all
                    // columns go through ChangeType the same way. Only the target type and column
                    // name differ.
                    return (int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true));
                }
            }
    
            /// <summary>
            /// The string cast also accepts a null result, unlike the int, decimal and DateTime
            /// getters, which unbox and so need a boxed value of exactly that type.
            /// </summary>
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true));
                }
            }
    
            /// <summary>
            /// Same pattern as DESCRICAO: the NOME column of the current row is converted to
            /// string. Renaming the column means changing this literal too.
            /// </summary>
            public virtual string NOME
            {
                get
                {
                    return (string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true));
                }
            }
    
            /// <summary>
            /// CODMOVIMENTO is read only by this source among the classes here. It is converted to
            /// int like CODOPER.
            /// </summary>
            public virtual int CODMOVIMENTO
            {
                get
                {
                    return (int)(Stimulsoft.Report.StiReport.ChangeType(this["CODMOVIMENTO"], typeof(int), true));
                }
            }
            /// <summary>
            /// Looks up the parent row through the relation named "Abert", which is not the same
            /// string as the Abertura source name. The literal must match the relation's name
            /// exactly or the lookup will not find it.
            /// </summary>
            public virtual ParentAbertRelation Abert
            {
                get
                {
                    // GetParentData is called again on every read of the property and a new
                    // wrapper is built each time. The parent returned therefore depends on the row
                    // current when the property is read.
                    return new ParentAbertRelation(GetParentData("Abert"));
                }
            }
            /// <summary>
            /// Parent row through the relation named "Sangr", wrapped in a fresh
            /// ParentSangrRelation on every access.
            /// </summary>
            public virtual ParentSangrRelation Sangr
            {
                get
                {
                    return new ParentSangrRelation(GetParentData("Sangr"));
                }
            }
            /// <summary>
            /// Parent row through the relation named "Supr". Like the others, it is rebuilt on each
            /// read rather than stored.
            /// </summary>
            public virtual ParentSuprRelation Supr
            {
                get
                {
                    return new ParentSuprRelation(GetParentData("Supr"));
                }
            }
            /// <summary>
            /// Parent row through the relation named "Cancel". The relation name is shorter than
            /// the Cancelamento source it shares a prefix with.
            /// </summary>
            public virtual ParentCancelRelation Cancel
            {
                get
                {
                    return new ParentCancelRelation(GetParentData("Cancel"));
                }
            }
            /// <summary>
            /// "DescAcres" and "DescAcresDate" on the next property are two separate relation
            /// names, each wrapped in its own Parent type. Editing one string does not affect the
            /// other.
            /// </summary>
            public virtual ParentDescAcresRelation DescAcres
            {
                get
                {
                    return new ParentDescAcresRelation(GetParentData("DescAcres"));
                }
            }
            /// <summary>
            /// The second of the two DescAcres relations. It differs from the first only by the
            /// "Date" suffix in the relation name passed to GetParentData.
            /// </summary>
            public virtual ParentDescAcresDateRelation DescAcresDate
            {
                get
                {
                    return new ParentDescAcresDateRelation(GetParentData("DescAcresDate"));
                }
            }
            /// <summary>
            /// Relation names from here through BaixaTituloDiaRelacao end in "Relacao". The
            /// property name drops that suffix from neither the string nor the wrapper type.
            /// </summary>
            public virtual ParentRecargaOperRelacaoRelation RecargaOperRelacao
            {
                get
                {
                    return new ParentRecargaOperRelacaoRelation(GetParentData("RecargaOperRelacao"));
                }
            }
            /// <summary>
            /// Parent row through "BaixaTituloOperRelacao", following the same fetch-and-wrap
            /// pattern as the getters above.
            /// </summary>
            public virtual ParentBaixaTituloOperRelacaoRelation BaixaTituloOperRelacao
            {
                get
                {
                    return new ParentBaixaTituloOperRelacaoRelation(GetParentData("BaixaTituloOperRelacao"));
                }
            }
            /// <summary>
            /// Parent row through "RecargaDiaRelacao". A new ParentRecargaDiaRelacaoRelation is
            /// created per read.
            /// </summary>
            public virtual ParentRecargaDiaRelacaoRelation RecargaDiaRelacao
            {
                get
                {
                    return new ParentRecargaDiaRelacaoRelation(GetParentData("RecargaDiaRelacao"));
                }
            }
            /// <summary>
            /// Parent row through "BaixaTituloDiaRelacao", read fresh from GetParentData each time.
            /// </summary>
            public virtual ParentBaixaTituloDiaRelacaoRelation BaixaTituloDiaRelacao
            {
                get
                {
                    return new ParentBaixaTituloDiaRelacaoRelation(GetParentData("BaixaTituloDiaRelacao"));
                }
            }
            /// <summary>
            /// Here the relation name "AcresDia" is the same string as the name of the
            /// AcresDiaDataSource class further down. The other relation names in this class differ
            /// from their source names.
            /// </summary>
            public virtual ParentAcresDiaRelation AcresDia
            {
                get
                {
                    return new ParentAcresDiaRelation(GetParentData("AcresDia"));
                }
            }
        }
    	#endregion
    
        #region Abertura DataSource

        /// <summary>
        /// The tableName in this attribute repeats the name passed to the base constructor, and
        /// joins is empty. Each class in this file carries a distinct StiUniqueName value, and all
        /// of them share the VendasPdv category.
        /// </summary>
        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="Abertura", joins="")]
        [ToolboxBitmap(typeof(AberturaDataSource), "source.png")]
        [StiUniqueNameAttribute("{6A572C5E-F7B7-422C-A02E-FC9716D51247}")]
        [StiCategoryAttribute("VendasPdv")]
        public class AberturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query text passed to the base is empty, so the rows come from whatever the
            /// LanveNexConnection source supplies under this name. Every source here uses the
            /// same connection name.
            /// </summary>
            public AberturaDataSource() : 
                    base("LanveNexConnection", "Abertura", "Abertura", "", false, false, 30)
            {
            }

            /// <summary>
            /// Converted to decimal and unboxed, so the converted value must be a boxed decimal.
            /// The column name must match the TOTALABERTURA string exactly.
            /// </summary>
            public virtual decimal TOTALABERTURA
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALABERTURA"], typeof(decimal), true));
                }
            }
            
            /// <summary>
            /// DTMOVTO is unboxed to System.DateTime, a value type, so it needs a boxed DateTime to
            /// succeed. The same column name appears in most sources here.
            /// </summary>
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true));
                }
            }
            
            /// <summary>
            /// Per-row CODOPER for Abertura, read by the same column string as in
            /// VendasPdvDataSource.
            /// </summary>
            public virtual int CODOPER
            {
                get
                {
                    return (int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true));
                }
            }
        }
    	#endregion
    
        #region Sangria DataSource

        /// <summary>
        /// Same attribute set as Abertura, with its own table name and unique identifier.
        /// </summary>
        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="Sangria", joins="")]
        [ToolboxBitmap(typeof(SangriaDataSource), "source.png")]
        [StiUniqueNameAttribute("{053DF11D-E1C4-4b73-AAA1-1FB7DD2FBEB2}")]
        [StiCategoryAttribute("VendasPdv")]
        public class SangriaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Passes the same arguments as Abertura apart from the names: connection
            /// LanveNexConnection, an empty query string, false and false, then 30.
            /// </summary>
            public SangriaDataSource() : 
                    base("LanveNexConnection", "Sangria", "Sangria", "", false, false, 30)
            {
            }

            /// <summary>
            /// TOTALSANGRIA is converted to decimal. Its column string differs from TOTALABERTURA
            /// and TOTALSUPRIMENTO only in the middle word.
            /// </summary>
            public virtual decimal TOTALSANGRIA
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true));
                }
            }
            
            /// <summary>
            /// CODOPER for Sangria, converted to int by unboxing like the others.
            /// </summary>
            public virtual int CODOPER
            {
                get
                {
                    return (int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true));
                }
            }
        }
    	#endregion
    
        #region Suprimento DataSource

        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="Suprimento", joins="")]
        [ToolboxBitmap(typeof(SuprimentoDataSource), "source.png")]
        [StiUniqueNameAttribute("{ACCC2133-A053-43d2-BAC0-3FAF0120D54C}")]
        [StiCategoryAttribute("VendasPdv")]
        public class SuprimentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Suprimento uses the same base argument pattern as Sangria, with false for both
            /// flags.
            /// </summary>
            public SuprimentoDataSource() : 
                    base("LanveNexConnection", "Suprimento", "Suprimento", "", false, false, 30)
            {
            }

            /// <summary>
            /// TOTALSUPRIMENTO is converted to decimal from the current row of this source.
            /// </summary>
            public virtual decimal TOTALSUPRIMENTO
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return (int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true));
                }
            }
        }
    	#endregion
    
        #region Cancelamento DataSource

        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="Cancelamento", joins="")]
        [ToolboxBitmap(typeof(CancelamentoDataSource), "source.png")]
        [StiUniqueNameAttribute("{5D87527A-F6DC-40c0-9375-CAC0F9BAE579}")]
        [StiCategoryAttribute("VendasPdv")]
        public class CancelamentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Cancelamento is the fourth source built with false as the first flag. The remaining
            /// arguments follow the shared pattern.
            /// </summary>
            public CancelamentoDataSource() : 
                    base("LanveNexConnection", "Cancelamento", "Cancelamento", "", false, false, 30)
            {
            }

            /// <summary>
            /// This column is named TOTCANCEL, not TOTALCANCEL, so the literal must be kept in that
            /// shorter form.
            /// </summary>
            public virtual decimal TOTCANCEL
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTCANCEL"], typeof(decimal), true));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return (int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true));
                }
            }
        }
    	#endregion
    
        #region DescAcresc DataSource

        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="DescAcresc", joins="")]
        [ToolboxBitmap(typeof(DescAcrescDataSource), "source.png")]
        [StiUniqueNameAttribute("{B04F129A-58A1-4b45-85DF-ACDBDAC3A3DC}")]
        [StiCategoryAttribute("VendasPdv")]
        public class DescAcrescDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// DescAcresc is the last source in this file constructed with false as the first
            /// boolean.
            /// </summary>
            public DescAcrescDataSource() : 
                    base("LanveNexConnection", "DescAcresc", "DescAcresc", "", false, false, 30)
            {
            }

            /// <summary>
            /// Each DescAcresc row carries both TOTACRES and TOTDESC, so one row yields both
            /// totals.
            /// </summary>
            public virtual decimal TOTACRES
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true));
                }
            }
            
            /// <summary>
            /// TOTDESC also appears, by the same literal, in DescAcresTotal and AcresDia. Each read
            /// goes through its own source's current row.
            /// </summary>
            public virtual decimal TOTDESC
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return (int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true));
                }
            }
        }
    	#endregion
    
        #region TotalCupons DataSource

        /// <summary>
        /// TotalCupons keeps the same attribute layout as the sources above it.
        /// </summary>
        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="TotalCupons", joins="")]
        [ToolboxBitmap(typeof(TotalCuponsDataSource), "source.png")]
        [StiUniqueNameAttribute("{F7AC939F-1BD6-4831-9C60-DC8B78C1BF55}")]
        [StiCategoryAttribute("VendasPdv")]
        public class TotalCuponsDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// From this source to the end of the file, the first boolean passed to the base is
            /// true, where the five sources above pass false. The connection name, empty query and
            /// 30 are unchanged.
            /// </summary>
            public TotalCuponsDataSource() : 
                    base("LanveNexConnection", "TotalCupons", "TotalCupons", "", true, false, 30)
            {
            }

            /// <summary>
            /// TOTALCUPONS is the one total here converted to int rather than decimal, so the
            /// converted value must be a boxed int for the unboxing cast.
            /// </summary>
            public virtual int TOTALCUPONS
            {
                get
                {
                    return (int)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUPONS"], typeof(int), true));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true));
                }
            }
            
            /// <summary>
            /// CODOPER for TotalCupons. This is the last source until RecargaOperador to carry it.
            /// </summary>
            public virtual int CODOPER
            {
                get
                {
                    return (int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true));
                }
            }
        }
    	#endregion
    
        #region DescAcresTotal DataSource

        /// <summary>
        /// DescAcresTotal uses its own table name in the attribute, matching its constructor.
        /// </summary>
        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="DescAcresTotal", joins="")]
        [ToolboxBitmap(typeof(DescAcresTotalDataSource), "source.png")]
        [StiUniqueNameAttribute("{B183A518-902F-44ad-A2AE-526F3C159BE2}")]
        [StiCategoryAttribute("VendasPdv")]
        public class DescAcresTotalDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// DescAcresTotal exposes no CODOPER column, only DTMOVTO and its two totals.
            /// </summary>
            public DescAcresTotalDataSource() : 
                    base("LanveNexConnection", "DescAcresTotal", "DescAcresTotal", "", true, false, 30)
            {
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true));
                }
            }
            
            /// <summary>
            /// Spelled TOTACRESC here, unlike the TOTACRES column in DescAcresc and AcresDia. The
            /// string must match this source's column, not the others.
            /// </summary>
            public virtual decimal TOTACRESC
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTACRESC"], typeof(decimal), true));
                }
            }
            
            /// <summary>
            /// TOTDESC uses the same literal as in DescAcresc, read from this source's own row.
            /// </summary>
            public virtual decimal TOTDESC
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true));
                }
            }
        }
    	#endregion
    
        #region Empresa DataSource

        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="Empresa", joins="")]
        [ToolboxBitmap(typeof(EmpresaDataSource), "source.png")]
        [StiUniqueNameAttribute("{F40530CA-7E9E-47c5-93D0-6058708642A6}")]
        [StiCategoryAttribute("VendasPdv")]
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Empresa carries neither DTMOVTO nor CODOPER, only two string columns.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            /// <summary>
            /// CODLOJA is converted to string rather than int, unlike the CODOPER columns. A null
            /// result passes through the string cast.
            /// </summary>
            public virtual string CODLOJA
            {
                get
                {
                    return (string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true));
                }
            }
            
            /// <summary>
            /// FANTASIA is the second string column of Empresa, read through the same
            /// indexer-and-convert pattern.
            /// </summary>
            public virtual string FANTASIA
            {
                get
                {
                    return (string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true));
                }
            }
        }
    	#endregion
    
        #region RecargaOperador DataSource

        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="RecargaOperador", joins="")]
        [ToolboxBitmap(typeof(RecargaOperadorDataSource), "source.png")]
        [StiUniqueNameAttribute("{4AE2FE49-95ED-4c2f-B93A-BC8B7B8E430E}")]
        [StiCategoryAttribute("VendasPdv")]
        public class RecargaOperadorDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// RecargaOperador keeps CODOPER and DTMOVTO alongside a column named simply TOTAL.
            /// </summary>
            public RecargaOperadorDataSource() : 
                    base("LanveNexConnection", "RecargaOperador", "RecargaOperador", "", true, false, 30)
            {
            }

            /// <summary>
            /// The same TOTAL literal is used by five sources here. The value read depends only on
            /// which source's indexer is called.
            /// </summary>
            public virtual decimal TOTAL
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return (int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true));
                }
            }
        }
    	#endregion
    
        #region BaixaTituloOperador DataSource

        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="BaixaTituloOperador", joins="")]
        [ToolboxBitmap(typeof(BaixaTituloOperadorDataSource), "source.png")]
        [StiUniqueNameAttribute("{3388C99D-EE23-442d-9A92-90F078A4514F}")]
        [StiCategoryAttribute("VendasPdv")]
        public class BaixaTituloOperadorDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// BaixaTituloOperador mirrors RecargaOperador column for column: TOTAL, DTMOVTO and
            /// CODOPER.
            /// </summary>
            public BaixaTituloOperadorDataSource() : 
                    base("LanveNexConnection", "BaixaTituloOperador", "BaixaTituloOperador", "", true, false, 30)
            {
            }

            public virtual decimal TOTAL
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return (int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true));
                }
            }
        }
    	#endregion
    
        #region RecargaDia DataSource

        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="RecargaDia", joins="")]
        [ToolboxBitmap(typeof(RecargaDiaDataSource), "source.png")]
        [StiUniqueNameAttribute("{69F89E26-4E97-4efe-B575-BCB7B59E9C9C}")]
        [StiCategoryAttribute("VendasPdv")]
        public class RecargaDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// RecargaDia drops CODOPER and keeps only TOTAL and DTMOVTO.
            /// </summary>
            public RecargaDiaDataSource() : 
                    base("LanveNexConnection", "RecargaDia", "RecargaDia", "", true, false, 30)
            {
            }

            /// <summary>
            /// Decimal TOTAL for RecargaDia, converted by unboxing like the other decimal totals.
            /// </summary>
            public virtual decimal TOTAL
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true));
                }
            }
        }
    	#endregion
    
        #region BaixaTituloDia DataSource

        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="BaixaTituloDia", joins="")]
        [ToolboxBitmap(typeof(BaixaTituloDiaDataSource), "source.png")]
        [StiUniqueNameAttribute("{88A19ECD-2113-4beb-BA65-9F3115DB3D44}")]
        [StiCategoryAttribute("VendasPdv")]
        public class BaixaTituloDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// BaixaTituloDia has the same two columns as RecargaDia, TOTAL and DTMOVTO.
            /// </summary>
            public BaixaTituloDiaDataSource() : 
                    base("LanveNexConnection", "BaixaTituloDia", "BaixaTituloDia", "", true, false, 30)
            {
            }

            public virtual decimal TOTAL
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true));
                }
            }
        }
    	#endregion
    
        #region RecargaPeriodo DataSource

        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="RecargaPeriodo", joins="")]
        [ToolboxBitmap(typeof(RecargaPeriodoDataSource), "source.png")]
        [StiUniqueNameAttribute("{B9BB1BC3-CD45-4ec9-BD8D-863554C576A5}")]
        [StiCategoryAttribute("VendasPdv")]
        public class RecargaPeriodoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// RecargaPeriodo exposes a single column, TOTAL, with no date or operator code.
            /// </summary>
            public RecargaPeriodoDataSource() : 
                    base("LanveNexConnection", "RecargaPeriodo", "RecargaPeriodo", "", true, false, 30)
            {
            }

            /// <summary>
            /// The only property of this source, converted to decimal from the current row.
            /// </summary>
            public virtual decimal TOTAL
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true));
                }
            }
        }
    	#endregion
    
        #region BaixaTituloPeriodo DataSource

        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="BaixaTituloPeriodo", joins="")]
        [ToolboxBitmap(typeof(BaixaTituloPeriodoDataSource), "source.png")]
        [StiUniqueNameAttribute("{38DD887D-C996-403f-8F4C-DAA73187B066}")]
        [StiCategoryAttribute("VendasPdv")]
        public class BaixaTituloPeriodoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// BaixaTituloPeriodo likewise has only TOTAL, matching RecargaPeriodo.
            /// </summary>
            public BaixaTituloPeriodoDataSource() : 
                    base("LanveNexConnection", "BaixaTituloPeriodo", "BaixaTituloPeriodo", "", true, false, 30)
            {
            }

            public virtual decimal TOTAL
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true));
                }
            }
        }
    	#endregion
    
        #region AcresDia DataSource

        [Stimulsoft.Report.Dictionary.StiSqlDataTableAttribute(tableName="AcresDia", joins="")]
        [ToolboxBitmap(typeof(AcresDiaDataSource), "source.png")]
        [StiUniqueNameAttribute("{FF885EE8-58A4-41c3-BC6C-029BA8B258E1}")]
        [StiCategoryAttribute("VendasPdv")]
        public class AcresDiaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// AcresDia carries TOTACRES, TOTDESC and DTMOVTO but no CODOPER.
            /// </summary>
            public AcresDiaDataSource() : 
                    base("LanveNexConnection", "AcresDia", "AcresDia", "", true, false, 30)
            {
            }

            /// <summary>
            /// Uses the TOTACRES spelling, as in DescAcresc, not the TOTACRESC spelling of
            /// DescAcresTotal.
            /// </summary>
            public virtual decimal TOTACRES
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true));
                }
            }
            
            public virtual decimal TOTDESC
            {
                get
                {
                    return (decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true));
                }
            }
        }
    	#endregion
    }
}
