/*
 * Supplies the SQL text and typed row accessors for three report data sources: Venda, LstCliente
 * and Empresa. Each Get..._SqlCommand handler sets its source's SqlCommand when its event fires.
 * Only the Venda query depends on report state: it reads the DataEmissaoDe and DataEmissaoAte
 * values and the CodCliDe text, so those must be filled before it runs. The nested ...DataSource
 * classes bind to the same named connection. They expose each result column as a property
 * converted from the current row.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;

    public partial class Consulta_Itens_Cupons___Cliente : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Builds the item-level sales query by inner-joining sale headers to their items,
        /// products, operators and customers. A sale row appears only when every join finds a
        /// match, and there is one output row per item.
        /// </summary>
        public void GetVenda_SqlCommand(object sender, System.EventArgs e)
        {
            // The date bounds are inclusive and are written as day/month/year literals, so the
            // comparison relies on the database reading that order. The customer code is embedded
            // as a quoted literal: a null Text becomes empty, and each single quote is doubled, so
            // O'B becomes O''B. TOTALITEM is returned net of discount, so an item totalling 50.00
            // with 5.00 discount yields 45.00, while VLRDESC is still returned on its own.
            Venda.SqlCommand = "SELECT\r\n   VD.DTEMISSAO, VD.CODPDV, VD.COO, VD.CANCELADO,\r\n" + 
            "   VD.CODCLI, C.RAZAOSOCIAL, C.FANTASIA, VD.VLRCOMPRA, OP.NOME,\r\n   ITEM.CODBARRA, PROD.DESCRICAO, ITEM.QTDE, ITEM.CANCELADO,\r\n" + 
            "   ITEM.PRECOVENDA, ITEM.TOTALITEM - ITEM.VLRDESC as TOTALITEM,\r\n   ITEM.HREMISSAO, VD.CODCOMANDA, ITEM.VLRDESC\r\nFROM\r\n   VDAPDV VD\r\n\r\n" + 
            "INNER JOIN VDAPDVITEM ITEM ON\r\n           VD.IDVDAPDV = ITEM.IDVDAPDV\r\n\r\n" + 
            "INNER JOIN CDPRODUTOS PROD ON\r\n           ITEM.CODBARRA = PROD.CODBARRA\r\n\r\n" + 
            "INNER JOIN CDOPERADORES OP ON\r\n           VD.CODOPER = OP.CODOPER\r\n\r\n" + 
            "INNER JOIN CDCLIENTES C ON\r\n           VD.CODCLI = C.CODCLI\r\n\r\nwhere\r\n   vd.codmovimento = 100 and\r\n" + 
            "   vd.dtemissao >= '" + DataEmissaoDe.Value.ToString("dd/MM/yyyy") + "' and\r\n" + 
            "   vd.dtemissao <= '" + DataEmissaoAte.Value.ToString("dd/MM/yyyy") + "' and\r\n" + 
            "   vd.codcli = '" + (CodCliDe.Text ?? string.Empty).Replace("'", "''") + "'";
        }
        /// <summary>
        /// Lists only customers whose inativo flag is 'N', sorted by trade name. It returns the
        /// same three customer columns that LstClienteDataSource exposes.
        /// </summary>
        public void GetLstCliente_SqlCommand(object sender, System.EventArgs e)
        {
            LstCliente.SqlCommand = "select codcli, razaosocial, fantasia\r\n   from cdclientes\r\nwhere\r\ninativo = \'N\'\t\r\n\r\norder by \r\n   fantasia";
        }

        /// <summary>
        /// Reads every row of EMPRESA with no filter, so all stores are returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        #region Datasources

        /// <summary>
        /// Typed view over the Venda query's result; each property name matches a column alias the
        /// query returns.
        /// </summary>
        public class VendaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Passes the same connection name, name and alias as the other sources, but its fifth
            /// argument is false where LstCliente and Empresa pass true.
            /// </summary>
            public VendaDataSource() : base("LanveNexConnection", "Venda", "Venda", "", false, false, 30) {}
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    // Every getter follows this pattern: it looks up the column by name in the
                    // current row and converts it with ChangeType to the property's type. A
                    // renamed query column therefore needs its matching string here changed too.
                    return (System.DateTime)ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            public virtual int CODPDV
            {
                get
                {
                    return (int)ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
            public virtual int COO
            {
                get
                {
                    return (int)ChangeType(this["COO"], typeof(int), true);
                }
            }
            public virtual string CANCELADO
            {
                get
                {
                    return (string)ChangeType(this["CANCELADO"], typeof(string), true);
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return (int)ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
            public virtual decimal VLRCOMPRA
            {
                get
                {
                    return (decimal)ChangeType(this["VLRCOMPRA"], typeof(decimal), true);
                }
            }
            public virtual string NOME
            {
                get
                {
                    return (string)ChangeType(this["NOME"], typeof(string), true);
                }
            }
            public virtual string CODBARRA
            {
                get
                {
                    return (string)ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
            public virtual decimal QTDE
            {
                get
                {
                    return (decimal)ChangeType(this["QTDE"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// The query returns CANCELADO twice, from the sale and from the item. Since a result
            /// table cannot hold two columns with one name, the item-level flag is read here under
            /// the suffixed name.
            /// </summary>
            public virtual string CANCELADO1
            {
                get
                {
                    return (string)ChangeType(this["CANCELADO1"], typeof(string), true);
                }
            }
            public virtual decimal PRECOVENDA
            {
                get
                {
                    return (decimal)ChangeType(this["PRECOVENDA"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// Holds the discounted item total computed in the query, not the raw ITEM.TOTALITEM.
            /// </summary>
            public virtual decimal TOTALITEM
            {
                get
                {
                    return (decimal)ChangeType(this["TOTALITEM"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// The emission time comes from the item row as a TimeSpan, separate from the sale's
            /// DTEMISSAO date.
            /// </summary>
            public virtual System.TimeSpan HREMISSAO
            {
                get
                {
                    return (System.TimeSpan)ChangeType(this["HREMISSAO"], typeof(System.TimeSpan), true);
                }
            }
            public virtual int CODCOMANDA
            {
                get
                {
                    return (int)ChangeType(this["CODCOMANDA"], typeof(int), true);
                }
            }
            public virtual decimal VLRDESC
            {
                get
                {
                    return (decimal)ChangeType(this["VLRDESC"], typeof(decimal), true);
                }
            }
        }
        
        /// <summary>
        /// Typed view over the active-customer list; CODCLI is converted to int here.
        /// </summary>
        public class LstClienteDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstClienteDataSource() : base("LanveNexConnection", "LstCliente", "LstCliente", "", true, false, 30) {}
            public virtual int CODCLI
            {
                get
                {
                    return (int)ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Typed view over the store list produced by GetEmpresa_SqlCommand.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30) {}
            /// <summary>
            /// CODLOJA is converted to string, unlike the int codes in the other sources.
            /// </summary>
            public virtual string CODLOJA
            {
                get
                {
                    return (string)ChangeType(this["CODLOJA"], typeof(string), true);
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
        }

        #endregion Datasources
    }
}
