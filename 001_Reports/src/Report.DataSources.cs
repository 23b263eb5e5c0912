/*
 * Defines the report's two SQL-backed data sources and the handlers that write their query text.
 * Each source class passes a connection name, source name and alias to StiSqlSource. It exposes
 * each selected column as a typed read-only property that converts the current row's value with
 * ChangeType. The handlers assign SqlCommand on the Empresa and Comandas members. The Comandas
 * query embeds DataInicial, DataFinal, ClienteDe and ClienteAte as they are when the handler runs,
 * so those values must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;

using Stimulsoft.Controls;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base.Localization;
using Stimulsoft.Base.Serializing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.Drawing;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Export;


namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
		#region StiReport Designer generated code - do not modify

		#region Datasources 
		/// <summary>
		/// Source for the EMPRESA table, giving the store code and trade name; its query is a fixed
		/// select with no filter.
		/// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public EmpresaDataSource() : 
					base("LanveNexConnection", "Empresa", "Empresa", "", false, false, 30) 
			{
			}

			public virtual System.String CODLOJA
			{
				get
				{
					// ChangeType turns the current row's raw column value into the property's
					// type; every column property below follows the same pattern.
					return (System.String)ChangeType(this["CODLOJA"], typeof(System.String), true);
				}
			}
			

			public virtual System.String FANTASIA
			{
				get
				{
					return (System.String)ChangeType(this["FANTASIA"], typeof(System.String), true);
				}
			}
			
		}
		/// <summary>
		/// Source for the comanda history, with one row per client, comanda and movement day, plus
		/// event, category, entry, transfer and exit times and the client's name and sex.
		/// </summary>
		public class ComandasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public ComandasDataSource() : 
					base("LanveNexConnection", "Comandas", "Comandas", "", false, false, 600) 
			{
			}

			public virtual System.Int32 CODCLI
			{
				get
				{
					return (System.Int32)ChangeType(this["CODCLI"], typeof(System.Int32), true);
				}
			}
			

			public virtual System.Int32 CODCOMANDA
			{
				get
				{
					return (System.Int32)ChangeType(this["CODCOMANDA"], typeof(System.Int32), true);
				}
			}
			

			public virtual System.String EVENTO
			{
				get
				{
					return (System.String)ChangeType(this["EVENTO"], typeof(System.String), true);
				}
			}
			

			public virtual System.String CATEGORIA
			{
				get
				{
					return (System.String)ChangeType(this["CATEGORIA"], typeof(System.String), true);
				}
			}
			

			public virtual System.DateTime DTMOVTO
			{
				get
				{
					// The query returns DTMOVTO as dd/mm/yyyy text (style 103), so this getter
					// depends on ChangeType to turn that text into a DateTime.
					return (System.DateTime)ChangeType(this["DTMOVTO"], typeof(System.DateTime), true);
				}
			}
			

			public virtual System.String ENTRADA
			{
				get
				{
					return (System.String)ChangeType(this["ENTRADA"], typeof(System.String), true);
				}
			}
			

			public virtual System.String TRANSFERENCIA
			{
				get
				{
					return (System.String)ChangeType(this["TRANSFERENCIA"], typeof(System.String), true);
				}
			}
			

			public virtual System.String SAIDA
			{
				get
				{
					return (System.String)ChangeType(this["SAIDA"], typeof(System.String), true);
				}
			}
			

			public virtual System.String NOME
			{
				get
				{
					return (System.String)ChangeType(this["NOME"], typeof(System.String), true);
				}
			}
			

			public virtual System.String SEXO
			{
				get
				{
					return (System.String)ChangeType(this["SEXO"], typeof(System.String), true);
				}
			}
			

			public virtual System.Int32 FEM
			{
				get
				{
					// FEM and MASC are 0/1 flags, so summing them counts the female and male rows.
					// SEXO 'F' gives FEM 1 and MASC 0, and a null or other value gives 0 for both.
					return (System.Int32)ChangeType(this["FEM"], typeof(System.Int32), true);
				}
			}
			

			public virtual System.Int32 MASC
			{
				get
				{
					return (System.Int32)ChangeType(this["MASC"], typeof(System.Int32), true);
				}
			}
			
		}
		#endregion
		#endregion        
        #region Convert from .NET to SQL     
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            Empresa.SqlCommand =
                "SELECT CODLOJA,FANTASIA FROM EMPRESA ";
        }

        /// <summary>
        /// Rebuilds the Comandas query each time it runs. Both dates are formatted as dd/MM/yyyy
        /// text. Single quotes in the client range are doubled, so a'b becomes a''b and stays
        /// inside its literal. A null Text becomes an empty string. The final condition drops rows
        /// whose CODCOMANDA is zero or negative.
        /// </summary>
        public void GetComandas_SqlCommand(object sender, EventArgs e)
        {
            // CMTCMDHIST is joined to itself three times on client, comanda and day, once each for
            // types EN, TR and SA, giving entry, transfer and exit times as hh:mi:ss text (style
            // 108). If an event is missing, its column is null. DISTINCT collapses the copies that
            // come from H holding several history rows for the same comanda.
            Comandas.SqlCommand =
                @"SELECT
	DISTINCT H.CODCLI, H.CODCOMANDA, EV.DESCRICAO AS EVENTO, CAT.DESCRICAO AS CATEGORIA,
	CONVERT(VARCHAR, H.DTMOVTO, 103) AS DTMOVTO,
	CAST(CONVERT(VARCHAR, E.DATAHORA, 108) AS VARCHAR(10)) AS ENTRADA,
	CAST(CONVERT(VARCHAR, T.DATAHORA, 108) AS VARCHAR(10)) AS TRANSFERENCIA,
	CAST(CONVERT(VARCHAR, S.DATAHORA, 108) AS VARCHAR(10)) AS SAIDA,
	C.RAZAOSOCIAL AS NOME, C.SEXO,
	CASE SEXO WHEN 'F' THEN 1 ELSE 0 END AS FEM,
	CASE SEXO WHEN 'M' THEN 1 ELSE 0 END AS MASC
FROM
	CMTCMDHIST H
	LEFT JOIN CDEVENTO EV ON H.IDEVENTO = EV.IDEVENTO
	LEFT JOIN CDCATEGORIA CAT ON H.IDCATEGORIA = CAT.IDCATEGORIA
	LEFT JOIN CMTCMDHIST E ON H.CODCLI = E.CODCLI AND H.CODCOMANDA = E.CODCOMANDA AND H.DTMOVTO = E.DTMOVTO AND E.TIPOHISTORICO = 'EN'
	LEFT JOIN CMTCMDHIST T ON H.CODCLI = T.CODCLI AND H.CODCOMANDA = T.CODCOMANDA AND H.DTMOVTO = T.DTMOVTO AND T.TIPOHISTORICO = 'TR'
	LEFT JOIN CMTCMDHIST S ON H.CODCLI = S.CODCLI AND H.CODCOMANDA = S.CODCOMANDA AND H.DTMOVTO = S.DTMOVTO AND S.TIPOHISTORICO = 'SA'
	LEFT JOIN CDCLIENTES C ON H.CODCLI = C.CODCLI
WHERE   
	H.DTMOVTO BETWEEN '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
	'" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
	H.CODCLI BETWEEN '" + (ClienteDe.Text ?? "").Replace("'", "''") + @"' and '" + (ClienteAte.Text ?? "").Replace("'", "''") + @"' and H.CODCOMANDA > 0";
        }
        #endregion
    }
}
