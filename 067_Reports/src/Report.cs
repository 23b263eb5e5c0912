/*
 * Sets up the SQL for the report's two data sources and gives typed access to their rows.
 * GetVendasPdv_SqlCommand builds the sales query from the dialog's date and PDV range controls,
 * and GetEmpresa_SqlCommand sets a fixed store query. The nested data source classes read the
 * current row's columns by name and convert them to typed properties. Both classes are bound to
 * the LanveNexConnection connection name.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Rebuilds the VendasPdv query from the current dialog values each time it runs. It keeps
        /// only sales in the inclusive date and PDV ranges with movement code 100, not cancelled,
        /// and paid through administrators flagged 'S' for TEF.
        /// </summary>
        public void GetVendasPdv_SqlCommand(object sender, EventArgs e)
        {
            // Both dates are written as dd/MM/yyyy text. Each PDV bound has its single quotes
            // doubled, so O'1 becomes 'O''1' and stays one literal, and a null Text gives an empty
            // bound. Grouping by every selected column with no aggregate merges identical rows, so
            // two payments with the same PDV, COO, administrator and amount show once.
            VendasPdv.SqlCommand = @"select vda.codpdv, vdaforma.codadministradora, vda.dtmovto, vda.coo,
       vdaforma.vlrformapgto, vda.vlracres, vda.vlrdesc, administ.nome
  from vdaformapgto vdaforma

inner join vdapdv vda ON
      vdaforma.idvdapdv = vda.idvdapdv
	  
inner join cdformapgto formapgto ON
      formapgto.codforma = vdaforma.codforma

inner join cdadministradoras administ on
      administ.codadministradora = vdaforma.codadministradora

where
   vda.dtmovto >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codpdv >= '" + (PdvInicial.Text ?? string.Empty).Replace("'", "''") + @"' and
   vda.codpdv <= '" + (PdvFinal.Text ?? string.Empty).Replace("'", "''") + @"' and  
   vda.codmovimento = 100 and
   vda.cancelado = 'N' and
   administ.tef = 'S'
  
group by 
   vda.dtmovto, vda.codpdv,  vda.coo, vdaforma.codadministradora,
   vdaforma.vlrformapgto, vda.vlracres, vda.vlrdesc, administ.nome";
        }

        /// <summary>
        /// Sets a fixed query that returns each store's code and trade name.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        #region Dictionary
        
        #region DataSource
        #region VendasPdv

        /// <summary>
        /// Each property reads the named column of the current row and converts it with
        /// StiReport.ChangeType to the declared type.
        /// </summary>
        public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {     
            /// <summary>
            /// The SQL text passed here is empty because GetVendasPdv_SqlCommand assigns it before
            /// the query is used.
            /// </summary>
            public VendasPdvDataSource() :
                    base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 30)
            {
            }
            public virtual int CODPDV
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
            public virtual int CODADMINISTRADORA
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODADMINISTRADORA"], typeof(int), true);
                }
            }
            public virtual DateTime DTMOVTO
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["DTMOVTO"], typeof(DateTime), true);
                }
            }
            public virtual int COO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["COO"], typeof(int), true);
                }
            }
            public virtual decimal VLRFORMAPGTO
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["VLRFORMAPGTO"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRACRES
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRDESC
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true);
                }
            }
            public virtual string NOME
            {
                get
                {
                    return (string)StiReport.ChangeType(this["NOME"], typeof(string), true);
                }
            }
        }
        #endregion

        #region Empresa

        /// <summary>
        /// Gives the same typed column access for the Empresa query, and both columns are read as
        /// strings.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {     
            /// <summary>
            /// This call differs from the VendasPdvDataSource base call only in its fifth argument,
            /// which is true here.
            /// </summary>
            public EmpresaDataSource() :
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            public virtual string CODLOJA
            {
                get
                {
                    return (string)StiReport.ChangeType(this["CODLOJA"], typeof(string), true);
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
        }
        #endregion

        #endregion DataSource

        #endregion Dictionary
    }
}
