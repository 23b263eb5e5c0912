/*
 * Builds the SQL and provides typed column readers for a Stimulsoft report over point-of-sale sale
 * data. Event handlers assign the SQL text of the Venda, FormaPagto, DescAcre and EMPRESA sources
 * at run time. The nested classes read each result row by column name and convert it to a .NET
 * type. Venda and DescAcre are filtered by the DataEmissao date and the CodCupom and CodPdv text
 * inputs, and the two text inputs pass through QuoteSqlValue first; FormaPagto and EMPRESA use
 * fixed SQL. A FormaPagto row reaches a parent row through the VDAFormaPagamento relation, wrapped
 * in ParentFormaPagamentoRelation, whose columns match VendaDataSource.
 */
namespace Reports {
    using System;
    
    
    /// <summary>
    /// Relatório Generico
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport {

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal in the SQL text:
        /// 12'3 becomes 12''3, and a value with no quote comes back unchanged. Null comes back as
        /// null, and C# string concatenation treats null as empty, so the filter then compares the
        /// column with ''. Only quotes are changed; every other character is left as it is.
        /// </summary>
        private static string QuoteSqlValue(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Assigns this.Venda.SqlCommand and rebuilds the whole statement from the current
        /// DataEmissao, CodCupom and CodPdv values on each call, so a changed input only takes
        /// effect once the handler runs again. The sale header columns repeat on every item row: a
        /// sale with three items gives three rows, each with the same vlrtotal, vlrdescvda and
        /// vlacresvda. Header sums must therefore come from one row, or from DescAcre. The select
        /// list takes cancelado from both vd and item, and the accessors below expose both
        /// CANCELADO and CANCELADO1.
        /// </summary>
        public void GetVenda_SqlCommand(object sender, System.EventArgs e) {
            // Both joins are inner joins. A sale with no items, or an item whose bar code has no
            // match in cdprodutos, drops out of the result. The date is compared with =, so a
            // later sale with the same coo and codpdv does not match. The order by sorts by date
            // and coo. The date text uses the dd/MM/yyyy pattern, so the database must read
            // dates in day-first order. The filter also requires codmovimento 100 and document
            // model '59', and DescAcre filters on the model as well.
            this.Venda.SqlCommand = ((string)(this.ToString("select\r\n   vd.idvdapdv, vd.codpdv, vd.coo, vd.cancelado, vd.vlrcompra,\r\n" +
                "   vd.DHEMISSAO, vd.codcli, vd.vlrtotal, vd.vlrtroco, vd.TOTIMPOSTOCF,\r\n" +
                "\tvd.CHAVE_ACESSO, vd.ASSINATURA_QRCODE, vd.CLI_DOC, vd.numserieecf,\r\n" +
                "\tvd.VLRDESC as vlrdescvda, vd.VLRACRES as vlacresvda,\r\n" +
                "\tvd.CHAVE_ACESSO_CANC, vd.ASSINATURA_QRCODE_CANC, vd.DATAHORA_CANC,\r\n" +
                "   item.cancelado, item.vlrdesc, item.vlracres,\r\n" +
                "   item.codbarra, prod.descricao, item.qtde, item.precovenda, item.totalitem\r\n" +
                "  from\r\n    vdapdv vd\r\n\r\ninner join vdapdvitem item on\r\n" +
                "           vd.idvdapdv = item.idvdapdv\r\n\t \r\ninner join cdprodutos prod on\r\n" +
                "           item.codbarra = prod.codbarra\r\n\t \r\nwhere\r\n  vd.codmovimento=100 and\r\n" +
                "vd.modelo_doc = '59' and\r\n  vd.dtemissao='"))) + (this.ToString(this.DataEmissao.Value.ToString("dd/MM/yyyy")) + ("' and\r\n  vd.coo='" + (QuoteSqlValue(this.ToString(this.CodCupom.Text)) + ("' and\r\n  vd.codpdv='" + (QuoteSqlValue(this.ToString(this.CodPdv.Text)) + "'\r\n  \r\norder by\r\n   vd.dtemissao, vd.coo")))));
        }
        
        /// <summary>
        /// Loads every payment row in vdaformapgto with its description, for all sales, because the
        /// query has no where clause and does not depend on the report inputs. Each row carries
        /// fp.idvdapdv, the sale key also selected by Venda. The FormaPagamento accessor reaches
        /// the parent row through the VDAFormaPagamento relation.
        /// </summary>
        public void GetFormaPagto_SqlCommand(object sender, System.EventArgs e) {
            // The inner join drops any payment row whose codforma has no entry in cdformapgto. A
            // sale paid two ways yields two rows with the same idvdapdv, one for each
            // vlrformapgto.
            this.FormaPagto.SqlCommand = "select fp.idvdapdv, fp.vlrformapgto, forma.descricao\r\n   from vdaformapgto fp\r\n\r" +
                "\ninner join cdformapgto forma on\r\n           forma.codforma = fp.codforma";
        }
        
        /// <summary>
        /// Returns only the sale-level discount and surcharge, using the same codmovimento,
        /// modelo_doc, date, coo and codpdv filter as Venda but without the item and product joins.
        /// A matching sale with no items, or with items whose codbarra is missing from cdprodutos,
        /// still returns its row here while it is absent from Venda. There is no order by, so when
        /// several sales match, the row order is up to the database.
        /// </summary>
        public void GetDescAcre_SqlCommand(object sender, System.EventArgs e) {
            // In a .NET custom format the '/' stands for the current culture's date separator, so
            // a date with day 5 and month 3 becomes 05/03 followed by the year under a culture
            // using '/', but 05.03 under one using '.'. The text sent to the database therefore
            // depends on the thread culture. The date is not passed through QuoteSqlValue; only
            // CodCupom and CodPdv are.
            this.DescAcre.SqlCommand = "select\r\n\tvd.VLRDESC as vlrdescvda, vd.VLRACRES as vlacresvda\r\n\tfrom\r\n\tvdapdv vd\r\n" +
                "where\r\n  vd.codmovimento=100 and\r\n  vd.modelo_doc = '59' and\r\n  vd.dtemissao='" + (this.ToString(this.DataEmissao.Value.ToString("dd/MM/yyyy")) + ("' and\r\n  vd.coo='" + (QuoteSqlValue(this.ToString(this.CodCupom.Text)) + ("' and\r\n  vd.codpdv='" + (QuoteSqlValue(this.ToString(this.CodPdv.Text)) + "'")))));
        }
        
        /// <summary>
        /// Fixed query with no filter, so every row of EMPRESA is returned. Because it is select *,
        /// the result holds whatever columns the table has, and EMPRESADataSource reads them by
        /// name.
        /// </summary>
        public void GetEMPRESA_SqlCommand(object sender, System.EventArgs e) {
            this.EMPRESA.SqlCommand = "select * from EMPRESA";
        }
        
        /// <summary>
        /// Typed view of the parent row that a FormaPagto row reaches through the VDAFormaPagamento
        /// relation. Its properties match VendaDataSource name for name and type for type, so the
        /// same fields read the same way from either.
        /// </summary>
        public class ParentFormaPagamentoRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            
            /// <summary>
            /// Wraps the StiDataRow passed in, which FormaPagamento gets from GetParentData. The
            /// wrapper keeps no state of its own, and every property reads through the base
            /// indexer.
            /// </summary>
            public ParentFormaPagamentoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            /// <summary>
            /// Each getter reads the raw column by its exact name, converts it with
            /// StiReport.ChangeType to the declared type, then casts. The name string must match
            /// the result column as written, including lower-case names such as vlrdesc and
            /// numserieecf.
            /// </summary>
            public virtual int IDVDAPDV {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDVDAPDV"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Converted to DateTime, so a column holding date-time text or a database timestamp
            /// both arrive as DateTime if ChangeType can convert them.
            /// </summary>
            public virtual System.DateTime DHEMISSAO {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DHEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int COO {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["COO"], typeof(int), true)));
                }
            }
            
            public virtual string CANCELADO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CANCELADO"], typeof(string), true)));
                }
            }
            
            public virtual decimal VLRCOMPRA {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRCOMPRA"], typeof(decimal), true)));
                }
            }
            
            public virtual string NOME {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            
            public virtual int CODCLI {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            
            public virtual string ENDERECO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDERECO"], typeof(string), true)));
                }
            }
            
            public virtual string BAIRRO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BAIRRO"], typeof(string), true)));
                }
            }
            
            public virtual string CIDADE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADE"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Second cancelado column from the Venda-shaped result; the first is CANCELADO.
            /// </summary>
            public virtual string CANCELADO1 {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CANCELADO1"], typeof(string), true)));
                }
            }
            
            public virtual string CODBARRA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            public virtual string DESCRICAO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual decimal QTDE {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PRECOVENDA {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECOVENDA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALITEM {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRTOTAL {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRTROCO {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTROCO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTIMPOSTOCF {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTIMPOSTOCF"], typeof(decimal), true)));
                }
            }
            
            public virtual string ASSINATURA_QRCODE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ASSINATURA_QRCODE"], typeof(string), true)));
                }
            }
            
            public virtual string CLI_DOC {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_DOC"], typeof(string), true)));
                }
            }
            
            public virtual decimal vlrdesc {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrdesc"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal vlracres {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlracres"], typeof(decimal), true)));
                }
            }
            
            public virtual string CHAVE_ACESSO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CHAVE_ACESSO"], typeof(string), true)));
                }
            }
            
            public virtual string numserieecf {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["numserieecf"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Reads the alias that the Venda SQL gives to vd.VLRDESC; renaming the alias in the
            /// SQL without renaming it here breaks the lookup.
            /// </summary>
            public virtual decimal vlrdescvda {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrdescvda"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Reads the alias vlacresvda, the name given to vd.VLRACRES in the Venda and DescAcre
            /// SQL, spelled exactly as here.
            /// </summary>
            public virtual decimal vlacresvda {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlacresvda"], typeof(decimal), true)));
                }
            }
            
            public virtual string CHAVE_ACESSO_CANC {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CHAVE_ACESSO_CANC"], typeof(string), true)));
                }
            }
            
            public virtual string ASSINATURA_QRCODE_CANC {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ASSINATURA_QRCODE_CANC"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Read as DateTime like DHEMISSAO.
            /// </summary>
            public virtual System.DateTime DATAHORA_CANC {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DATAHORA_CANC"], typeof(System.DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// Data source for the sale and item rows, bound to the LanveNexConnection connection. The
        /// SQL argument passed to the base constructor is empty, and GetVenda_SqlCommand assigns
        /// the statement text. Of the four sources in this file, only this one passes false as the
        /// first boolean argument.
        /// </summary>
        public class VendaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Arguments in order: connection name, then the source name and alias both "Venda",
            /// then an empty SQL text, two booleans, and 30.
            /// </summary>
            public VendaDataSource() : 
                    base("LanveNexConnection", "Venda", "Venda", "", false, false, 30) {
            }
            
            /// <summary>
            /// Key of the sale row. In the SQL it joins vd to item, and FormaPagto rows carry the
            /// same value in fp.idvdapdv.
            /// </summary>
            public virtual int IDVDAPDV {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDVDAPDV"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DHEMISSAO {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DHEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// The SQL compares coo with a quoted text literal, but the value is read here as int;
            /// ChangeType converts the column value before the cast.
            /// </summary>
            public virtual int COO {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["COO"], typeof(int), true)));
                }
            }
            
            public virtual string CANCELADO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CANCELADO"], typeof(string), true)));
                }
            }
            
            public virtual decimal VLRCOMPRA {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRCOMPRA"], typeof(decimal), true)));
                }
            }
            
            public virtual string NOME {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            
            public virtual int CODCLI {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            
            public virtual string ENDERECO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDERECO"], typeof(string), true)));
                }
            }
            
            public virtual string BAIRRO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BAIRRO"], typeof(string), true)));
                }
            }
            
            public virtual string CIDADE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADE"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Holds the second cancelado column selected by the Venda SQL, the one taken from
            /// item.
            /// </summary>
            public virtual string CANCELADO1 {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CANCELADO1"], typeof(string), true)));
                }
            }
            
            public virtual string CODBARRA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            public virtual string DESCRICAO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual decimal QTDE {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PRECOVENDA {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECOVENDA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALITEM {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRTOTAL {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRTROCO {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTROCO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTIMPOSTOCF {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTIMPOSTOCF"], typeof(decimal), true)));
                }
            }
            
            public virtual string ASSINATURA_QRCODE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ASSINATURA_QRCODE"], typeof(string), true)));
                }
            }
            
            public virtual string CLI_DOC {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_DOC"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Item-level discount from item.vlrdesc. It differs from vlrdescvda, which repeats the
            /// sale-level vd.VLRDESC on every item row.
            /// </summary>
            public virtual decimal vlrdesc {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrdesc"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Item-level surcharge from item.vlracres; the sale-level value is vlacresvda.
            /// </summary>
            public virtual decimal vlracres {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlracres"], typeof(decimal), true)));
                }
            }
            
            public virtual string CHAVE_ACESSO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CHAVE_ACESSO"], typeof(string), true)));
                }
            }
            
            public virtual string numserieecf {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["numserieecf"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Sale-level discount repeated on each item row; adding it up over three item rows of
            /// one sale counts it three times.
            /// </summary>
            public virtual decimal vlrdescvda {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrdescvda"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal vlacresvda {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlacresvda"], typeof(decimal), true)));
                }
            }
            
            public virtual string CHAVE_ACESSO_CANC {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CHAVE_ACESSO_CANC"], typeof(string), true)));
                }
            }
            
            public virtual string ASSINATURA_QRCODE_CANC {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ASSINATURA_QRCODE_CANC"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Cancellation date-time of the sale, selected from vd.DATAHORA_CANC, converted to
            /// DateTime.
            /// </summary>
            public virtual System.DateTime DATAHORA_CANC {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DATAHORA_CANC"], typeof(System.DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// Payment rows for the report. The query is the fixed text from GetFormaPagto_SqlCommand,
        /// and rows link to a sale through FormaPagamento.
        /// </summary>
        public class FormaPagtoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Same connection and argument layout as VendaDataSource, with true as the first
            /// boolean argument.
            /// </summary>
            public FormaPagtoDataSource() : 
                    base("LanveNexConnection", "FormaPagto", "FormaPagto", "", true, false, 30) {
            }
            
            public virtual int IDVDAPDV {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDVDAPDV"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Amount of one payment form; a sale's payment total is the sum over its rows with the
            /// same IDVDAPDV.
            /// </summary>
            public virtual decimal VLRFORMAPGTO {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRFORMAPGTO"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Here DESCRICAO is forma.descricao, the payment form description, not the product
            /// description that Venda returns under the same name.
            /// </summary>
            public virtual string DESCRICAO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Each read builds a new ParentFormaPagamentoRelation around the parent row of the
            /// current FormaPagto row, found through the VDAFormaPagamento relation name. The name
            /// must match the relation defined in the report dictionary.
            /// </summary>
            public virtual Report.ParentFormaPagamentoRelation FormaPagamento {
                get {
                    return new Report.ParentFormaPagamentoRelation(this.GetParentData("VDAFormaPagamento"));
                }
            }
        }
        
        /// <summary>
        /// Source with the sale-level discount and surcharge columns only, filled by the SQL from
        /// GetDescAcre_SqlCommand.
        /// </summary>
        public class DescAcreDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Same connection and argument layout as FormaPagtoDataSource, with the source name
            /// and alias "DescAcre".
            /// </summary>
            public DescAcreDataSource() : 
                    base("LanveNexConnection", "DescAcre", "DescAcre", "", true, false, 30) {
            }
            
            /// <summary>
            /// Same alias as vlrdescvda in VendaDataSource, but here there is one row per matching
            /// sale, not one per item.
            /// </summary>
            public virtual decimal vlrdescvda {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrdescvda"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Sale-level surcharge, from the vlacresvda alias of vd.VLRACRES.
            /// </summary>
            public virtual decimal vlacresvda {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlacresvda"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Source for the EMPRESA rows from the fixed select * query. The properties below name the
        /// columns the report reads, and each getter looks its column up by name in the current
        /// row.
        /// </summary>
        public class EMPRESADataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Same connection and argument layout as the other sources, with the source name and
            /// alias "EMPRESA".
            /// </summary>
            public EMPRESADataSource() : 
                    base("LanveNexConnection", "EMPRESA", "EMPRESA", "", true, false, 30) {
            }
            
            public virtual string CODLOJA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            
            public virtual string NRREGISTRO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRREGISTRO"], typeof(string), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            
            public virtual string ENDERECO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDERECO"], typeof(string), true)));
                }
            }
            
            public virtual string BAIRRO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BAIRRO"], typeof(string), true)));
                }
            }
            
            public virtual string CEP {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CEP"], typeof(string), true)));
                }
            }
            
            public virtual string CIDADE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADE"], typeof(string), true)));
                }
            }
            
            public virtual string ESTADO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ESTADO"], typeof(string), true)));
                }
            }
            
            public virtual string EMAIL {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["EMAIL"], typeof(string), true)));
                }
            }
            
            public virtual string CNPJ {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true)));
                }
            }
            
            public virtual string IE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true)));
                }
            }
            
            public virtual string FONE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(string), true)));
                }
            }
            
            public virtual string FAX {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FAX"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Read as long rather than int, so ChangeType must convert the column value to Int64
            /// before the cast.
            /// </summary>
            public virtual long PTL {
                get {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["PTL"], typeof(long), true)));
                }
            }
            
            public virtual string TIPOLOJADIA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOLOJADIA"], typeof(string), true)));
                }
            }
            
            public virtual string KEY_SKV {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["KEY_SKV"], typeof(string), true)));
                }
            }
            
            public virtual string DT_SKV {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DT_SKV"], typeof(string), true)));
                }
            }
            
            public virtual string NRCASA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRCASA"], typeof(string), true)));
                }
            }
            
            public virtual string COMPLEMENTO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["COMPLEMENTO"], typeof(string), true)));
                }
            }
            
            public virtual string NOME_CONTATO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME_CONTATO"], typeof(string), true)));
                }
            }
            
            public virtual string WEBSITE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["WEBSITE"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Numeric code read as long; what each value stands for is not defined in this code.
            /// </summary>
            public virtual long REGIME_TRIBUTACAO {
                get {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["REGIME_TRIBUTACAO"], typeof(long), true)));
                }
            }
            
            public virtual string CODIBGE_MUNICIPIO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODIBGE_MUNICIPIO"], typeof(string), true)));
                }
            }
            
            public virtual string INSCRICAO_SUFRAMA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["INSCRICAO_SUFRAMA"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Percentage read as decimal, so fractional values such as 7.6 keep their exact
            /// decimal digits.
            /// </summary>
            public virtual decimal PERCCOFINS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PERCCOFINS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PERCPIS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PERCPIS"], typeof(decimal), true)));
                }
            }
            
            public virtual string REGIME_INCIDENCIA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["REGIME_INCIDENCIA"], typeof(string), true)));
                }
            }
            
            public virtual string ATIVIDADE_COMERCIO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ATIVIDADE_COMERCIO"], typeof(string), true)));
                }
            }
            
            public virtual string ATIVIDADE_INDUSTRIA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ATIVIDADE_INDUSTRIA"], typeof(string), true)));
                }
            }
            
            public virtual string ATIVIDADE_SERVICO {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ATIVIDADE_SERVICO"], typeof(string), true)));
                }
            }
            
            public virtual decimal PERCCOFINS_ENTRADA {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PERCCOFINS_ENTRADA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PERCPIS_ENTRADA {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PERCPIS_ENTRADA"], typeof(decimal), true)));
                }
            }
            
            public virtual string PERFIL_EFD_ICMS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PERFIL_EFD_ICMS"], typeof(string), true)));
                }
            }
            
            public virtual string CODCLASSE_ENERGIA_GAS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLASSE_ENERGIA_GAS"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Read as long, like CODGRUPO_TENSAO_ENERGIA below.
            /// </summary>
            public virtual long CODTIPO_LIG_ENERGIA {
                get {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["CODTIPO_LIG_ENERGIA"], typeof(long), true)));
                }
            }
            
            public virtual long CODGRUPO_TENSAO_ENERGIA {
                get {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO_TENSAO_ENERGIA"], typeof(long), true)));
                }
            }
            
            public virtual decimal ALIQIMPCFSN {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQIMPCFSN"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal ALIQISSQN {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQISSQN"], typeof(decimal), true)));
                }
            }
            
            public virtual string IM {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["IM"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Read as long; like every other column of this source, it comes from the select *
            /// result by name.
            /// </summary>
            public virtual long IBPT_OPCAO_LAYOUT {
                get {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["IBPT_OPCAO_LAYOUT"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Last column reader of EMPRESADataSource, read as string by the same name lookup as
            /// the others.
            /// </summary>
            public virtual string IBPT_CHAVE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["IBPT_CHAVE"], typeof(string), true)));
                }
            }
        }
    }
}
