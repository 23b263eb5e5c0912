/*
 * Defines the report's three SQL data sources on the LanveNexConnection connection and builds
 * their query text at run time from the report's date and code-range filters. Compras sums
 * purchase-invoice item values per barcode. Vendas sums non-cancelled sale item totals per
 * barcode, and adds each product bought in the period but not sold, with a zero sale. Empresa
 * reads the store code and trade name. Each Vendas row reaches a Compras-shaped parent row through
 * the "Relação" relation, which GetVendas_Difereça uses to subtract purchases from sales. The
 * GetX_SqlCommand handlers fill SqlCommand before a source is queried, and each code-range text
 * passes through SqlValue before it is spliced into a quoted literal.
 */
namespace Reports
{
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using System;
    using System.Collections.Generic;
    using System.Drawing.Design;
    using System.Drawing.Printing;
    using System.IO.Compression;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region DataSource
        /// <summary>
        /// Typed view of the Compras query's rows. Each accessor reads the named column of the
        /// current row and converts it to the declared type, so these members must match the SELECT
        /// list built in GetCompras_SqlCommand.
        /// </summary>
        public class ComprasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Reads through the LanveNexConnection connection with a 600-second command timeout.
            /// The SQL text is set at run time by GetCompras_SqlCommand.
            /// </summary>
            public ComprasDataSource() : 
                    base("LanveNexConnection", "Compras", "Compras", "", true, false, 600)
            {
            }
            #region StiDataColumn
            public virtual string CODBARRA
            {
                get
                {
                    // ChangeType converts the raw column value to the accessor's type. Every
                    // accessor in the three row classes below follows the same pattern, differing
                    // only in column name and target type.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Holds SUM(NFI.VLRTOTAL) over all invoice items for this barcode whose invoice entry
            /// date and category codes pass the filters.
            /// </summary>
            public virtual decimal COMPRA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["COMPRA"], typeof(decimal), true)));
                }
            }
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            public virtual string GENERO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GENERO"], typeof(string), true)));
                }
            }
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Comes from a LEFT JOIN, so the raw value may be a database null when no subgroup
            /// matches the product's three codes.
            /// </summary>
            public virtual string SUBGRUPO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true)));
                }
            }
            #endregion StiDataColumn

        }
        
        /// <summary>
        /// Turns a filter value into text for a quoted SQL literal by doubling each single quote,
        /// so the value stays inside the surrounding quotes. For example, ab'c becomes ab''c. A
        /// null conversion result becomes the empty string, which yields the literal ''.
        /// </summary>
        private string SqlValue(object value)
        {
            string text = this.ToString(value);
            return text == null ? string.Empty : text.Replace("'", "''");
        }
        
        /// <summary>
        /// Rebuilds Compras.SqlCommand from the filter values as they are at call time, so a later
        /// filter change is not seen until this runs again. DataDe and DataAte are formatted
        /// day-first as dd/MM/yyyy, where the "/" in a .NET custom format becomes the current
        /// culture's date separator. These dates are not passed through SqlValue.
        /// </summary>
        public void GetCompras_SqlCommand(object sender, System.EventArgs e)
        {
            // Joins items to their invoice header for the entry date and to active products
            // (INATIVO = 'N'). It then joins the genre, and the group only when it belongs to that
            // genre. The subgroup is LEFT JOINed on all three codes, so products without one still
            // count. The WHERE applies inclusive >= and <= bounds on the date and on each of four
            // codes, all ANDed, so every bound always takes part. Grouping by every non-summed
            // column gives one row per barcode with its category.
            this.Compras.SqlCommand = this.ToString("SELECT\r\n\tNFI.CODBARRA, SUM(NFI.VLRTOTAL) AS COMPRA,\r\n\tP.CODGEN" +
                "ERO, GE.DESCRICAO AS GENERO, P.CODGRUPO, GR.GRUPO,\r\n\tP.CODSUBGRUPO, SUB.DESCRIC" +
                "AO AS SUBGRUPO\r\n\t\r\n\tFROM NFENTRADAITEM NFI\r\n\t\r\nINNER JOIN NFENTRADA NF ON\r\n\tNFI.I" +
                "DENF = NF.IDENF\r\n\t\r\nINNER JOIN CDPRODUTOS P ON \r\n\tNFI.CODBARRA = P.CODBARRA AND" +
                "\r\n\tP.INATIVO = \'N\'\r\n\t\r\nINNER JOIN CDGENEROS GE ON\r\n\tP.CODGENERO=GE.CODGENERO\r\n\t" +
                "\r\nINNER JOIN CDGRUPOS GR ON\r\n\tP.CODGRUPO = GR.CODGRUPO AND\r\n\tGR.CODGENERO = GE.CODGEN" +
                "ERO\r\n\t\r\nLEFT JOIN CDSUBGRUPOS SUB ON\r\n\tP.CODSUBGRUPO = SUB.CODSUBGRUPO AND\r\n\tSUB.CODGEN" +
                "ERO = GE.CODGENERO AND\r\n\tSUB.CODGRUPO = GR.CODGRUPO\r\n\t\r\nWHERE\r\n\tNF.DTENTRADA >= \'")
                + this.ToString(this.DataDe.Value.ToString("dd/MM/yyyy"))
                + "\' AND\r\n\tNF.DTENTRADA <= \'"
                + this.ToString(this.DataAte.Value.ToString("dd/MM/yyyy"))
                + "\' AND\r\n\tNFI.CODBARRA >= \'"
                + this.SqlValue(this.CodBarraDe.Text)
                + "\' AND\r\n\tNFI.CODBARRA <= \'"
                + this.SqlValue(this.CodBarraAte.Text)
                + "\' AND\r\n\tP.CODGENERO >= \'"
                + this.SqlValue(this.CodGeneroDe.Text)
                + "\' AND\r\n\tP.CODGENERO <= \'"
                + this.SqlValue(this.CodGeneroAte.Text)
                + "\' AND\r\n\tP.CODGRUPO >= \'"
                + this.SqlValue(this.CodGrupoDe.Text)
                + "\' AND\r\n\tP.CODGRUPO <= \'"
                + this.SqlValue(this.CodGrupoAte.Text)
                + "\' AND\r\n\tP.CODSUBGRUPO >= \'"
                + this.SqlValue(this.CodSubgrupoDe.Text)
                + "\' AND\r\n\tP.CODSUBGRUPO <= \'"
                + this.SqlValue(this.CodSubgrupoAte.Text)
                + "\'\r\n\t\r\nGROUP BY\r\n\tP.CODGENERO, GE.DESCRICAO, P.CODGRUPO, GR.GRUPO,\r\n\tP.CODS" +
                "UBGRUPO, SUB.DESCRICAO, NFI.CODBARRA";
        }
        
        /// <summary>
        /// Typed view of the Vendas rows. It has ten SQL columns in the order both SELECTs of
        /// GetVendas_SqlCommand produce them, plus two computed members, Difereça and Nome, that no
        /// query returns.
        /// </summary>
        public class VendasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Uses the same connection and 600-second timeout as Compras. The SQL text starts
            /// empty and is supplied by GetVendas_SqlCommand.
            /// </summary>
            public VendasDataSource() : 
                    base("LanveNexConnection", "Vendas", "Vendas", "", true, false, 600)
            {
            }
            #region StiDataColumn
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Holds SUM(VI.TOTALITEM) for products sold in the period, or the literal 0 for rows
            /// from the unsold-purchases half of the union.
            /// </summary>
            public virtual decimal VENDA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VENDA"], typeof(decimal), true)));
                }
            }
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            public virtual string GENERO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GENERO"], typeof(string), true)));
                }
            }
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
                }
            }
            public virtual string SUBGRUPO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Is not a database column. It delegates to the report's GetVendas_Difereça, which
            /// reads the report's Vendas member rather than this object.
            /// </summary>
            public virtual decimal Difereça
            {
                get
                {
                    return ((Reports.Report)(this.Dictionary.Report)).GetVendas_Difereça();
                }
            }
            /// <summary>
            /// Wraps the parent row found through the relation named "Relação" in a
            /// ParentNomeRelation. A new wrapper is created on every read.
            /// </summary>
            public virtual ParentNomeRelation Nome
            {
                get
                {
                    return new ParentNomeRelation(this.GetParentData("Relação"));
                }
            }
            #endregion StiDataColumn

        }
        /// <summary>
        /// Typed view of the parent row reached through "Relação". Its columns mirror the Compras
        /// SELECT list, so COMPRA here is the purchase total of the related row.
        /// </summary>
        public class ParentNomeRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentNomeRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            #region StiDataColumn
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            public virtual decimal COMPRA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["COMPRA"], typeof(decimal), true)));
                }
            }
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            public virtual string GENERO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GENERO"], typeof(string), true)));
                }
            }
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
                }
            }
            public virtual string SUBGRUPO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true)));
                }
            }
            #endregion StiDataColumn

        }
        
        /// <summary>
        /// Subtracts purchases from sales for the current Vendas row. For example, VENDA 150.00 and
        /// parent COMPRA 100.00 give 50.00. A product from the second half of the union has VENDA
        /// 0, so a parent COMPRA of 80.00 gives -80.00.
        /// </summary>
        public decimal GetVendas_Difereça()
        {
            return this.Vendas.VENDA - this.Vendas.Nome.COMPRA;
        }
        
        /// <summary>
        /// Rebuilds Vendas.SqlCommand with the same date format and SqlValue rule as Compras. The
        /// date and code-range values are inserted three times: in each SELECT and in the NOT IN
        /// subquery. A new filter must go into all three places, or the two halves of the union
        /// stop describing the same period and categories.
        /// </summary>
        public void GetVendas_SqlCommand(object sender, System.EventArgs e)
        {
            // The first SELECT sums non-cancelled (VI.CANCELADO = 'N') sale items per barcode,
            // filtering on the codes stored on the sale item (VI). The UNION adds products from
            // purchase invoices entered in the period, filtered on the product's codes (P), with 0
            // AS VENDA. It adds them only when the barcode is not among those the subquery finds
            // sold under the same filters. Both SELECTs must keep the same column count and order,
            // because UNION pairs columns by position and also drops identical rows.
            this.Vendas.SqlCommand = this.ToString("SELECT\r\n\tVI.CODBARRA, P.DESCRICAO, P.UNIDADE, SUM(VI.TOTALITEM) AS" +
                " VENDA,\r\n\tVI.CODGENERO, GE.DESCRICAO AS GENERO, VI.CODGRUPO, GR.GRUPO,\r\n\tVI.C" +
                "ODSUBGRUPO, SUB.DESCRICAO AS SUBGRUPO\r\n\t\r\n\tFROM\r\n\tVDAPDVITEM VI\r\n\t\r\nINNER JOIN V" +
                "DAPDV V ON \r\n\tVI.IDVDAPDV = V.IDVDAPDV\r\n\t\r\nINNER JOIN CDPRODUTOS P ON\r\n\tVI.CODBA" +
                "RRA = P.CODBARRA AND\r\n\tP.INATIVO = \'N\'\r\n\t\r\nINNER JOIN CDGENEROS GE ON\r\n\tVI.CODGENER" +
                "O=GE.CODGENERO\r\n\t\r\nINNER JOIN CDGRUPOS GR ON\r\n\tVI.CODGRUPO = GR.CODGRUPO AND\r\n\tGR." +
                "CODGENERO = GE.CODGENERO\r\n\t\r\nLEFT OUTER JOIN CDSUBGRUPOS SUB ON\r\n\tVI.CODSUBGRUPO = S" +
                "UB.CODSUBGRUPO AND\r\n\tSUB.CODGENERO = GE.CODGENERO AND\r\n\tSUB.CODGRUPO = GR.CODGRUPO\r" +
                "\n\t\r\nWHERE\t\r\n\tV.DTMOVTO >= \'")
                + this.ToString(this.DataDe.Value.ToString("dd/MM/yyyy"))
                + "\' AND\r\n\tV.DTMOVTO <= \'"
                + this.ToString(this.DataAte.Value.ToString("dd/MM/yyyy"))
                + "\' AND\r\n\tVI.CODBARRA >= \'"
                + this.SqlValue(this.CodBarraDe.Text)
                + "\' AND\r\n\tVI.CODBARRA <= \'"
                + this.SqlValue(this.CodBarraAte.Text)
                + "\' AND\r\n\tVI.CODGENERO >= \'"
                + this.SqlValue(this.CodGeneroDe.Text)
                + "\' AND\r\n\tVI.CODGENERO <= \'"
                + this.SqlValue(this.CodGeneroAte.Text)
                + "\' AND\r\n\tVI.CODGRUPO >= \'"
                + this.SqlValue(this.CodGrupoDe.Text)
                + "\' AND\r\n\tVI.CODGRUPO <= \'"
                + this.SqlValue(this.CodGrupoAte.Text)
                + "\' AND\r\n\tVI.CODSUBGRUPO >= \'"
                + this.SqlValue(this.CodSubgrupoDe.Text)
                + "\' AND\r\n\tVI.CODSUBGRUPO <= \'"
                + this.SqlValue(this.CodSubgrupoAte.Text)
                + this.ToString("\' AND\r\n\tVI.CANCELADO = \'N\'\r\n\t\r\nGROUP BY \r\n\tVI.CODGENERO, GE.DESCRIC" +
                "AO, VI.CODGRUPO, GR.GRUPO,\r\n\tVI.CODSUBGRUPO, SUB.DESCRICAO, VI.CODBARRA, P.DESCR" +
                "ICAO, P.UNIDADE\r\n\r\n\r\nunion\r\n\r\nSELECT\r\n\tNFI.CODBARRA, P.DESCRICAO, P.UNIDADE, 0 AS VEND" +
                "A,\r\n\tP.CODGENERO, GE.DESCRICAO AS GENERO, P.CODGRUPO, GR.GRUPO,\r\n\tP.CODSUBGRUPO, " +
                "SUB.DESCRICAO AS SUBGRUPO\r\n\t\r\n\tFROM\tNFENTRADAITEM NFI\r\n\t\r\nINNER\tJOIN NFENTRADA " +
                "NF \r\nON\t\tNFI.IDENF = NF.IDENF\r\n\t\r\nINNER\tJOIN CDPRODUTOS P \r\nON \t\tNFI.CODBARRA =" +
                " P.CODBARRA \r\nAND\t\tP.INATIVO = \'N\'\r\n\t\r\nINNER\tJOIN CDGENEROS GE \r\nON\t\tP.CODGENERO=" +
                "GE.CODGENERO\r\n\t\r\nINNER\tJOIN CDGRUPOS GR \r\nON\t\tP.CODGRUPO = GR.CODGRUPO \r\nAND\t\tGR.CO" +
                "DGENERO = GE.CODGENERO\r\n\t\r\nLEFT\tOUTER JOIN CDSUBGRUPOS SUB \r\nON\t\tP.CODSUBGRUPO = S" +
                "UB.CODSUBGRUPO \r\nAND\t\tSUB.CODGENERO = GE.CODGENERO \r\nAND\t\tSUB.CODGRUPO = GR.CODGRUPO" +
                "\r\n\r\nwhere\t\r\n\t\tNF.DTENTRADA >= \'")
                + this.ToString(this.DataDe.Value.ToString("dd/MM/yyyy"))
                + "\'\r\nand\t\tNF.DTENTRADA <= \'"
                + this.ToString(this.DataAte.Value.ToString("dd/MM/yyyy"))
                + "\'\r\nand\t\tNFI.CODBARRA >= \'"
                + this.SqlValue(this.CodBarraDe.Text)
                + "\'\r\nand\t\tNFI.CODBARRA <= \'"
                + this.SqlValue(this.CodBarraAte.Text)
                + "\'\r\nand\t\tP.CODGENERO >= \'"
                + this.SqlValue(this.CodGeneroDe.Text)
                + "\'\r\nand\t\tP.CODGENERO <= \'"
                + this.SqlValue(this.CodGeneroAte.Text)
                + "\'\r\nand\t\tP.CODGRUPO >= \'"
                + this.SqlValue(this.CodGrupoDe.Text)
                + "\'\r\nand\t\tP.CODGRUPO <= \'"
                + this.SqlValue(this.CodGrupoAte.Text)
                + "\'\r\nand\t\tP.CODSUBGRUPO >= \'"
                + this.SqlValue(this.CodSubgrupoDe.Text)
                + "\'\r\nand\t\tP.CODSUBGRUPO <= \'"
                + this.SqlValue(this.CodSubgrupoAte.Text)
                + "\'\r\nand\t\tNFI.CODBARRA not in\r\n\t\t(\r\nSELECT\tVI.CODBARRA\r\n\tFROM\tVDAPDVITEM VI\t\r\n\t\t\tINNE" +
                "R\tJOIN VDAPDV V \r\n\t\t\tON\t\tVI.IDVDAPDV = V.IDVDAPDV\r\n\t\r\n\t\t\tWHERE\t\r\n\t\t\t\t\tV.DTMO" +
                "VTO >= \'"
                + this.ToString(this.DataDe.Value.ToString("dd/MM/yyyy"))
                + "\'\r\n\t\t\tand\t\tV.DTMOVTO <= \'"
                + this.ToString(this.DataAte.Value.ToString("dd/MM/yyyy"))
                + "\'\r\n\t\t\tand\t\tVI.CODBARRA >= \'"
                + this.SqlValue(this.CodBarraDe.Text)
                + "\'\r\n\t\t\tand\t\tVI.CODBARRA <= \'"
                + this.SqlValue(this.CodBarraAte.Text)
                + "\'\r\n\t\t\tand\t\tVI.CODGENERO >= \'"
                + this.SqlValue(this.CodGeneroDe.Text)
                + "\'\r\n\t\t\tand\t\tVI.CODGENERO <= \'"
                + this.SqlValue(this.CodGeneroAte.Text)
                + "\'\r\n\t\t\tand\t\tVI.CODGRUPO >= \'"
                + this.SqlValue(this.CodGrupoDe.Text)
                + "\'\r\n\t\t\tand\t\tVI.CODGRUPO <= \'"
                + this.SqlValue(this.CodGrupoAte.Text)
                + "\'\r\n\t\t\tand\t\tVI.CODSUBGRUPO >= \'"
                + this.SqlValue(this.CodSubgrupoDe.Text)
                + "\'\r\n\t\t\tand\t\tVI.CODSUBGRUPO <= \'"
                + this.SqlValue(this.CodSubgrupoAte.Text)
                + "\'\r\n\t\t\tand\t\tVI.CANCELADO = \'N\'\r\n\t\r\n\t\t\tGROUP BY VI.CODBARRA" +
                "\r\n\t\t)\r\n\t\t\t\r\nGROUP BY\r\n\tP.CODGENERO, GE.DESCRICAO, P.CODGRUPO, GR.GRUPO,\r\n\tP.CODSU" +
                "BGRUPO, SUB.DESCRICAO, NFI.CODBARRA, P.DESCRICAO, P.UNIDADE";
        }
        
        /// <summary>
        /// Typed view of the company rows, exposing the store code and trade name.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 600)
            {
            }
            #region StiDataColumn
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
            #endregion StiDataColumn

        }
        
        /// <summary>
        /// Sets a fixed query that reads no filter values, so every EMPRESA row is returned
        /// regardless of the date or code ranges.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        #endregion DataSource

    }
}
