/*
 * Defines the SQL data sources of a Stimulsoft report over closing records in FECHAMENTOCAIXA and
 * related tables, plus the typed row wrappers that read their columns. Four handlers build SELECT
 * text from one shared filter and assign it to the Fechamento, ItemFechamento, Forma and
 * RecargaBaixaTitulo sources: a movement-date range from DtMovtoDe and DtMovtoAte, and a PDV range
 * from PdvInicial and PdvFinal. A fifth handler assigns an unfiltered query to Empresa. Each
 * data-source class has one property per selected column that converts the current row's value
 * with StiReport.ChangeType, so property names must match the column aliases in the SQL. Child
 * sources reach their parent rows through GetParentData with a relation name, and the
 * Parent...Relation classes wrap those rows.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Units;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Base;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Chart;
    
    public partial class Relatório : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Doubles every single quote so the text can sit between the quote marks of a SQL string
        /// literal. For example, O'X becomes O''X, which the server reads back as O'X. A null value
        /// yields an empty string instead of throwing.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
		
        /// <summary>
        /// Builds the closing-header query and stores it in Fechamento.SqlCommand. The filter
        /// controls are read when the handler runs, so the command reflects whatever dates and PDV
        /// bounds are set at that moment. The same date and PDV conditions appear in the other
        /// three filtered handlers and must be changed together, or the child sources will hold
        /// rows for closings that Fechamento does not have.
        /// </summary>
        public void GetFechamento_SqlCommand(object sender, System.EventArgs e)
        {
            // DISTINCT applies to the whole select list, not only to PDV, despite the parentheses.
            // GROUP BY includes columns from the LEFT JOIN to FORMASFECHAMENTOCAIXA, which gives
            // one group per form row of a closing. None of those form columns is selected, so the
            // groups of one closing produce identical rows and DISTINCT folds them into one; a
            // closing with three form rows still yields one output row. The INNER JOIN drops
            // closings whose CODOPER has no CDOPERADORES row. Both bounds are inclusive, and
            // casting DTMOVTO to DATE makes time of day irrelevant.
            Fechamento.SqlCommand = "SELECT \r\n\t"
                        + "DISTINCT(FCX.PDV), FCX.STATUS,\r\n\tFCX.DTFECHAMENTO, FCX.VLRTOTALVENDAS, \r\n\tFCX.V" +
                            "LRTOTALABERTURA, FCX.VLRTOTALSUPRIMENTO, FCX.VLRTOTALSANGRIA, FCX.VLRTOTALCON" +
                            "TRAVALE,\r\n\tFCX.VLRTOTALDESCONTO, FCX.VLRTOTALACRESCIMO, FCX.VLRTOTALCANCELA" +
                            "DOS,\r\n\tFCX.NRCANCELAMENTOS, FCX.CODOPER, FCX.DTMOVTO,\r\n\tOPE.NOME, FCX.IDFECHAM" +
                            "ENTO\r\n  \r\n\tFROM FECHAMENTOCAIXA FCX\r\n\r\nLEFT JOIN  FORMASFECHAMENTOCAIXA FFC" +
                            "X ON\r\n                FCX.IDFECHAMENTO = FFCX.IDFECHAMENTO\r\n\r\n\r\nINNER JOIN CD" +
                            "OPERADORES OPE ON\r\n           FCX.CODOPER = OPE.CODOPER\r\n\r\n\r\nWHERE\r\n   CAST(F" +
                            "CX.DTMOVTO AS DATE) >= \'"
                        + System.Convert.ToString(DtMovtoDe.Value.ToString("dd/MM/yyyy"))
                        + "\' AND\r\n   CAST(FCX.DTMOVTO AS DATE) <= \'"
                        + System.Convert.ToString(DtMovtoAte.Value.ToString("dd/MM/yyyy"))
                        + "\' AND\r\n   FCX.PDV >= \'"
                        + SqlLiteral(System.Convert.ToString(PdvInicial.Text))
                        + "\' AND\r\n   FCX.PDV <= \'"
                        + SqlLiteral(System.Convert.ToString(PdvFinal.Text))
                        + "\'\r\n\t\t\t  \r" +
                            "\nGROUP BY\r\n   FCX.DTFECHAMENTO, FCX.DTMOVTO, FCX.CODOPER, OPE.NOME,  \r\n " +
                            "  FCX.PDV, FCX.VLRTOTALVENDAS, FCX.VLRTOTALABERTURA, FCX.VLRTOTALSUPRIMENTO, " +
                            "\r\n   FCX.VLRTOTALSANGRIA, FCX.VLRTOTALCONTRAVALE, FCX.VLRTOTALDESCONTO, \r\n " +
                            "  FCX.VLRTOTALACRESCIMO, FCX.VLRTOTALCANCELADOS, FCX.NRCANCELAMENTOS,\r\n   FFC" +
                            "X.DESCRICAO, FFCX.VLRFORMA, FFCX.VLRINFORMADO, FCX.STATUS,\r\n   FFCX.VLRSANGR" +
                            "IAFORMA, FFCX.VLRSUPRIMENTOFORMA,\r\n   FCX.IDFECHAMENTO\r\nORDER BY IDFECHAMENT" +
                            "O";
        }

        /// <summary>
        /// Assigns a fixed query with no WHERE clause, so Empresa holds every row of EMPRESA, with
        /// only CODLOJA and FANTASIA selected.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = ("SELECT CODLOJA, FANTASIA FROM EMPRESA");
        }

        /// <summary>
        /// Builds the item query with the same date and PDV filter as Fechamento, using alias FC
        /// for the closing table, and stores it in ItemFechamento.SqlCommand.
        /// </summary>
        public void GetItemFechamento_SqlCommand(object sender, System.EventArgs e)
        {
            // Quantities are summed per closing, closing type code and reference. An item joins to
            // CDPRODUTOS only when TIPOFECHAMENTO is 'P' and to CDTIPOFECHAMENTO only when it is
            // 'T'. A 'P' row therefore gets DESCRICAOPROD with a null DESCRICAOTIPO, and a 'T' row
            // gets the reverse; any other code leaves both null. Both descriptions can appear in
            // GROUP BY because each group has a single IDREF and type. Closings without an
            // operator row are dropped by the INNER JOIN. Rows are ordered by closing id only.
            ItemFechamento.SqlCommand = "SELECT IT.TIPOFECHAMENTO, IT.IDREF, SUM(IT.QTDEVENDIDO) AS QTDEVENDIDO,\n" +
                    "\tSUM(IT.QTDEINFORMADO) AS QTDEINFORMADO, FC.DTMOVTO, P.DESCRICAO AS DESCRICAOPROD" +
                    ",\n\tTF.DESCRICAO AS DESCRICAOTIPO, FC.IDFECHAMENTO, FC.CODOPER, OPE.NOME\n\t\n\tFROM I" +
                    "TEMFECHAMENTOCAIXA  IT\n\t\nINNER JOIN FECHAMENTOCAIXA FC\nON IT.IDFECHAMENTO = FC.ID" +
                    "FECHAMENTO\n\nLEFT OUTER JOIN CDPRODUTOS P\n\tON (P.CODPROD = IT.IDREF and IT.TIPOFECH" +
                    "AMENTO = \'P\')\n\nLEFT OUTER JOIN CDTIPOFECHAMENTO TF\n\tON (TF.IDTIPOFECHAMENTO = IT.IDR" +
                    "EF and IT.TIPOFECHAMENTO = \'T\')\n\nINNER JOIN CDOPERADORES OPE\nON FC.CODOPER = OPE.C" +
                    "ODOPER\n\nWHERE \n\t CAST(FC.DTMOVTO AS DATE) >= \'"
                    + System.Convert.ToString(DtMovtoDe.Value.ToString("dd/MM/yyyy"))
                    + "\' AND\n     CAST(FC.DTMOVTO AS DATE)   <= \'"
                    + System.Convert.ToString(DtMovtoAte.Value.ToString("dd/MM/yyyy"))
                    + "\' AND\n\t FC.PDV >= \'"
                    + SqlLiteral(System.Convert.ToString(PdvInicial.Text))
                    + "\' AND\n\t FC.PDV <= \'"
                    + SqlLiteral(System.Convert.ToString(PdvFinal.Text))
                    + "\'\n\nGROUP BY\n\tFC.DTMOVTO, IT.TIPOFECHAMENTO, IT.IDREF, P.DESCRICAO, TF.DESCR" +
                        "ICAO, FC.IDFECHAMENTO, FC.CODOPER, OPE.NOME\n\t\nORDER BY FC.IDFECHAMENTO\n\n\n\n\n\n" +
                        "";
        }

        /// <summary>
        /// Builds the query for the FORMASFECHAMENTOCAIXA rows of each closing in range and stores
        /// it in Forma.SqlCommand, filtered exactly like Fechamento.
        /// </summary>
        public void GetForma_SqlCommand(object sender, System.EventArgs e)
        {
            // VLR_TOTAL_VENDA_FORMA is renamed VLRTOTALVENDAFORMA because that is the name
            // FormaDataSource reads. The LEFT OUTER JOIN keeps a closing with no form rows and
            // returns it once with null FFCX columns. GROUP BY lists every selected column plus
            // FCX.VLR_TROCO, so exact duplicate rows within one VLR_TROCO value collapse into one.
            // There is no ORDER BY, so row order is left to the server.
            Forma.SqlCommand = "SELECT \t\r\n\t"
                        + "FCX.IDFECHAMENTO, FFCX.DESCRICAO, FFCX.VLRFORMA, \r\n\t(FFCX.VLR_TOTAL_VENDA_" +
                            "FORMA) AS VLRTOTALVENDAFORMA, \r\n\t FFCX.VLRINFORMADO, FFCX.VLRSANGRIAFORMA, " +
                            "FFCX.VLRSUPRIMENTOFORMA, FFCX.VLRRECARGA\r\n    \r\n\tFROM FECHAMENTOCAIXA FCX\r" +
                            "\n\r\nLEFT OUTER JOIN FORMASFECHAMENTOCAIXA FFCX ON\r\n                FCX.IDFEC" +
                            "HAMENTO = FFCX.IDFECHAMENTO\r\n\r\n\r\nINNER JOIN CDOPERADORES OPE ON FCX.CODOPER" +
                            " = OPE.CODOPER\r\n\r\nWHERE\r\n   CAST(FCX.DTMOVTO AS DATE) >= \'"
                        + System.Convert.ToString(DtMovtoDe.Value.ToString("dd/MM/yyyy"))
                        + "\' AND\r\n   CAST(FCX.DTMOVTO AS DATE) <= \'"
                        + System.Convert.ToString(DtMovtoAte.Value.ToString("dd/MM/yyyy"))
                        + "\' AND\r\n   FCX.PDV >= \'"
                        + SqlLiteral(System.Convert.ToString(PdvInicial.Text))
                        + "\' AND\r\n   FCX.PDV <= \'"
                        + SqlLiteral(System.Convert.ToString(PdvFinal.Text))
                        + "\'\r\n\t  \r\nGROUP BY\r\n   FCX.IDFECHAMENTO,\r\n   FFCX.DESCRICAO, FFCX.VL" +
                            "RFORMA,FFCX.VLR_TOTAL_VENDA_FORMA, FFCX.VLRINFORMADO, FFCX.VLRSANGRIAFORMA, " +
                            "\r\n   FFCX.VLRSUPRIMENTOFORMA, FFCX.VLRRECARGA, FCX.VLR_TROCO\r\n   ";
        }

        /// <summary>
        /// Reads VLRTOTALBAIXATITULO and VLRTOTALRECARGA straight from FECHAMENTOCAIXA, with no
        /// joins or grouping, so each closing record in range gives exactly one row. The aliases
        /// BAIXATITULO and RECARGA are the names that both RecargaBaixaTituloDataSource and
        /// ParentRBTFechamentoRelation read, so renaming them here breaks those properties.
        /// </summary>
        public void GetRecargaBaixaTitulo_SqlCommand(object sender, System.EventArgs e)
        {
            // Only one table is read, so the columns are unqualified. The PDV bounds still pass
            // through SqlLiteral, and the dates use the same dd/MM/yyyy text as the other queries.
            RecargaBaixaTitulo.SqlCommand = "SELECT \r\n\tIDFECHAMENTO,\r\n\tVLRTOTALBAIXATITULO AS BAIXATITULO, \r\n" +
                        "    VLRTOTALRECARGA AS RECARGA,\r\n\tDTMOVTO,\r\n\tPDV\r\nFROM\r\n\tFECHAMENTOCAIXA" +
                        "\r\nWHERE\r\n    CAST(DTMOVTO AS DATE) >= \'"
                        + System.Convert.ToString(DtMovtoDe.Value.ToString("dd/MM/yyyy"))
                        + "\' AND\r\n    CAST(DTMOVTO AS DATE) <= \'"
                        + System.Convert.ToString(DtMovtoAte.Value.ToString("dd/MM/yyyy"))
                        + "\' AND\r\n    PDV >= \'"
                        + SqlLiteral(System.Convert.ToString(PdvInicial.Text))
                        + "\' AND\r\n    PDV <= \'"
                        + SqlLiteral(System.Convert.ToString(PdvFinal.Text)) + "\'\r\n";
        }
        
        #region Parent DataRelations
        
        /// <summary>
        /// Parent relation data row for the "Fechamento" relation
        /// </summary>
        public class ParentFechamentoRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            /// <summary>
            /// Wraps the parent row that GetParentData returns for a child source's Fechamento
            /// relation. Every property below reads one column of that wrapped row by name.
            /// </summary>
            public ParentFechamentoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            /// <summary>
            /// Looks up PDV in the wrapped row, converts it with StiReport.ChangeType to int and
            /// casts the result. Every column property in these classes follows the same pattern,
            /// so each name must match a column the parent query selects.
            /// </summary>
            public virtual int PDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PDV"], typeof(int), true)));
                }
            }
            public virtual string STATUS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STATUS"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Read as DateTime, while DTMOVTO is also exposed separately; the query casts DTMOVTO
            /// only in its WHERE clause, so this value keeps its time of day.
            /// </summary>
            public virtual System.DateTime DTFECHAMENTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTFECHAMENTO"], typeof(System.DateTime), true)));
                }
            }
            public virtual decimal VLRTOTALVENDAS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALVENDAS"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALSUPRIMENTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALSANGRIA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALSANGRIA"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALCONTRAVALE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALCONTRAVALE"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALDESCONTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALDESCONTO"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALABERTURA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALABERTURA"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALACRESCIMO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALACRESCIMO"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALCANCELADOS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALCANCELADOS"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Read as int, unlike the monetary totals around it, which are read as decimal.
            /// </summary>
            public virtual int NRCANCELAMENTOS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRCANCELAMENTOS"], typeof(int), true)));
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
            public virtual string NOME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            /// <summary>
            /// The closing id by which the Fechamento query orders its rows, and the column the
            /// child queries also select.
            /// </summary>
            public virtual int IDFECHAMENTO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDFECHAMENTO"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Follows the relation named "Relation" from this row to its own parent and wraps that
            /// row. The string must equal the relation's name, not the property name RBTFechamento.
            /// A new wrapper is built on each read.
            /// </summary>
            public virtual ParentRBTFechamentoRelation RBTFechamento
            {
                get
                {
                    return new ParentRBTFechamentoRelation(this.GetParentData("Relation"));
                }
            }
        }
        
        /// <summary>
        /// Parent relation data row for the "FechamentoForma" relation
        /// </summary>
        public class ParentFechamentoFormaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            /// <summary>
            /// Carries the same sixteen columns and the same onward link as
            /// ParentFechamentoRelation, but wraps the parent that FormaDataSource reaches through
            /// the FechamentoForma relation.
            /// </summary>
            public ParentFechamentoFormaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            public virtual int PDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PDV"], typeof(int), true)));
                }
            }
            public virtual string STATUS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STATUS"], typeof(string), true)));
                }
            }
            public virtual System.DateTime DTFECHAMENTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTFECHAMENTO"], typeof(System.DateTime), true)));
                }
            }
            public virtual decimal VLRTOTALVENDAS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALVENDAS"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALSUPRIMENTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALSANGRIA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALSANGRIA"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALCONTRAVALE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALCONTRAVALE"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALDESCONTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALDESCONTO"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALABERTURA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALABERTURA"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALACRESCIMO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALACRESCIMO"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALCANCELADOS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALCANCELADOS"], typeof(decimal), true)));
                }
            }
            public virtual int NRCANCELAMENTOS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRCANCELAMENTOS"], typeof(int), true)));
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
            public virtual string NOME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            public virtual int IDFECHAMENTO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDFECHAMENTO"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Reaches the same RecargaBaixaTitulo parent through the relation named "Relation" as
            /// the Fechamento wrapper does, building a new wrapper per read.
            /// </summary>
            public virtual ParentRBTFechamentoRelation RBTFechamento
            {
                get
                {
                    return new ParentRBTFechamentoRelation(this.GetParentData("Relation"));
                }
            }
        }
        
        /// <summary>
        /// Parent relation data row for the "RBTFechamento" relation
        /// </summary>
        public class ParentRBTFechamentoRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            /// <summary>
            /// Exposes a RecargaBaixaTitulo row reached as a parent. The query also selects
            /// IDFECHAMENTO, but this wrapper has no property for it.
            /// </summary>
            public ParentRBTFechamentoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            /// <summary>
            /// Reads the alias that the RecargaBaixaTitulo query gives to VLRTOTALBAIXATITULO.
            /// </summary>
            public virtual decimal BAIXATITULO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["BAIXATITULO"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Reads the alias that the same query gives to VLRTOTALRECARGA.
            /// </summary>
            public virtual decimal RECARGA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["RECARGA"], typeof(decimal), true)));
                }
            }
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            public virtual int PDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PDV"], typeof(int), true)));
                }
            }
        }
        #endregion
        
        #region DataSources
        
        /// <summary>
        /// Holds the closing rows selected by GetFechamento_SqlCommand. Each property reads the
        /// column of the current row.
        /// </summary>
        public class FechamentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Binds the source to the LanveNexConnection connection, under the name and alias
            /// "Fechamento" that the relations refer to.
            /// </summary>
            public FechamentoDataSource() : 
                    base("LanveNexConnection", "Fechamento", "Fechamento", "", true, false, 30)
            {
            }
            /// <summary>
            /// The sixteen properties of this class match the Fechamento select list one to one,
            /// though in a different order; adding a column to the query needs a matching property
            /// here.
            /// </summary>
            public virtual int PDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PDV"], typeof(int), true)));
                }
            }
            public virtual string STATUS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STATUS"], typeof(string), true)));
                }
            }
            public virtual System.DateTime DTFECHAMENTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTFECHAMENTO"], typeof(System.DateTime), true)));
                }
            }
            public virtual decimal VLRTOTALVENDAS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALVENDAS"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALSUPRIMENTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALSANGRIA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALSANGRIA"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALCONTRAVALE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALCONTRAVALE"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALDESCONTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALDESCONTO"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALABERTURA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALABERTURA"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALACRESCIMO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALACRESCIMO"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRTOTALCANCELADOS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALCANCELADOS"], typeof(decimal), true)));
                }
            }
            public virtual int NRCANCELAMENTOS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRCANCELAMENTOS"], typeof(int), true)));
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
            public virtual string NOME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            public virtual int IDFECHAMENTO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDFECHAMENTO"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Lets a Fechamento row reach its RecargaBaixaTitulo parent through the relation named
            /// "Relation", wrapping a fresh ParentRBTFechamentoRelation on each read.
            /// </summary>
            public virtual ParentRBTFechamentoRelation RBTFechamento
            {
                get
                {
                    return new ParentRBTFechamentoRelation(this.GetParentData("Relation"));
                }
            }
        }
        
        /// <summary>
        /// Holds the EMPRESA rows from GetEmpresa_SqlCommand, with both columns read as strings.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            /// <summary>
            /// CODLOJA is read as a string, so its value is used as text rather than as a number.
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
        /// Holds the summed item rows from GetItemFechamento_SqlCommand. For a 'P' row
        /// DESCRICAOTIPO is null, and for a 'T' row DESCRICAOPROD is null.
        /// </summary>
        public class ItemFechamentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Binds this source under the name and alias "ItemFechamento", the same name the
            /// handler uses for ItemFechamento.SqlCommand.
            /// </summary>
            public ItemFechamentoDataSource() : 
                    base("LanveNexConnection", "ItemFechamento", "ItemFechamento", "", true, false, 30)
            {
            }
            public virtual string TIPOFECHAMENTO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOFECHAMENTO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// IDREF is a product code or a closing-type id, depending on TIPOFECHAMENTO.
            /// </summary>
            public virtual int IDREF
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDREF"], typeof(int), true)));
                }
            }
            /// <summary>
            /// QTDEVENDIDO and QTDEINFORMADO are the SUM aliases from the item query, read as
            /// decimal so fractional quantities keep their decimals.
            /// </summary>
            public virtual decimal QTDEVENDIDO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDEVENDIDO"], typeof(decimal), true)));
                }
            }
            public virtual decimal QTDEINFORMADO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDEINFORMADO"], typeof(decimal), true)));
                }
            }
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            public virtual string DESCRICAOPROD
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAOPROD"], typeof(string), true)));
                }
            }
            public virtual string DESCRICAOTIPO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAOTIPO"], typeof(string), true)));
                }
            }
            public virtual int IDFECHAMENTO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDFECHAMENTO"], typeof(int), true)));
                }
            }
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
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
            /// Gets the closing header this item belongs to through the relation named "Fechamento"
            /// and wraps it so header columns such as PDV and NOME can be read. A new wrapper is
            /// created on every access.
            /// </summary>
            public virtual ParentFechamentoRelation Fechamento
            {
                get
                {
                    return new ParentFechamentoRelation(this.GetParentData("Fechamento"));
                }
            }
        }
        
        /// <summary>
        /// Holds the FORMASFECHAMENTOCAIXA rows from GetForma_SqlCommand. A closing in range with
        /// no form rows still appears once, with null form columns.
        /// </summary>
        public class FormaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public FormaDataSource() : 
                    base("LanveNexConnection", "Forma", "Forma", "", true, false, 30)
            {
            }
            /// <summary>
            /// Closing id of each form row, the only FCX column in the Forma select list.
            /// </summary>
            public virtual int IDFECHAMENTO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDFECHAMENTO"], typeof(int), true)));
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            public virtual decimal VLRFORMA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRFORMA"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRINFORMADO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRINFORMADO"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRSANGRIAFORMA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRSANGRIAFORMA"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRSUPRIMENTOFORMA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRSUPRIMENTOFORMA"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Requested as nullable decimal, unlike VLRFORMA and the other amounts, so a null
            /// VLRRECARGA can come back as null rather than as a plain decimal.
            /// </summary>
            public virtual decimal? VLRRECARGA
            {
                get
                {
                    return ((decimal?)(Stimulsoft.Report.StiReport.ChangeType(this["VLRRECARGA"], typeof(decimal?), true)));
                }
            }
            /// <summary>
            /// Reads the VLRTOTALVENDAFORMA alias given to VLR_TOTAL_VENDA_FORMA in the query, also
            /// as nullable decimal.
            /// </summary>
            public virtual decimal? VLRTOTALVENDAFORMA
            {
                get
                {
                    return ((decimal?)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTALVENDAFORMA"], typeof(decimal?), true)));
                }
            }
            /// <summary>
            /// Gets the closing header through the relation named "FechamentoForma" and wraps it in
            /// ParentFechamentoFormaRelation. A new wrapper is built per read.
            /// </summary>
            public virtual ParentFechamentoFormaRelation FechamentoForma
            {
                get
                {
                    return new ParentFechamentoFormaRelation(this.GetParentData("FechamentoForma"));
                }
            }
        }
        
        /// <summary>
        /// Holds one row per closing record in range, with the BAIXATITULO and RECARGA aliases. The
        /// selected IDFECHAMENTO column has no property in this class.
        /// </summary>
        public class RecargaBaixaTituloDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public RecargaBaixaTituloDataSource() : 
                    base("LanveNexConnection", "RecargaBaixaTitulo", "RecargaBaixaTitulo", "", true, false, 30)
            {
            }
            /// <summary>
            /// Reads the BAIXATITULO alias. Its name must stay in step with both the query and
            /// ParentRBTFechamentoRelation.BAIXATITULO.
            /// </summary>
            public virtual decimal BAIXATITULO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["BAIXATITULO"], typeof(decimal), true)));
                }
            }
            public virtual decimal RECARGA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["RECARGA"], typeof(decimal), true)));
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
            /// PDV is read as int, the same type the parent wrapper and FechamentoDataSource use
            /// for it.
            /// </summary>
            public virtual int PDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PDV"], typeof(int), true)));
                }
            }
        }
        #endregion
    }
}
