namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Units;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Painters;

    /// <summary>
    /// A class represents the StiReport.
    /// </summary>
    public partial class Vendas_PDV___Operador_Itens_Sintético : Stimulsoft.Report.StiReport
    {

        #region Event handlers
        public void GetVda_SqlCommand(object sender, System.EventArgs e)
        {
            Vda.SqlCommand = ToString(@"SELECT ITEM.CODBARRA, SUM(ITEM.QTDE) AS TOTQTDE, VDA.CODOPER, OPER.NOME,
       SUM(CAST(ITEM.PRECOCUSTO*ITEM.QTDE AS NUMERIC(15,2))) AS TOTCUSTO,
	   SUM(ITEM.TOTALITEM) AS TOTVENDA, 
	   PROD.DESCRICAO
  FROM
    VDAPDVITEM ITEM

INNER JOIN
      VDAPDV VDA ON
      ITEM.IDVDAPDV = VDA.IDVDAPDV

INNER JOIN
      CDOPERADORES OPER ON
      VDA.CODOPER = OPER.CODOPER

INNER JOIN
      CDPRODUTOS PROD ON
	  ITEM.CODBARRA = PROD.CODBARRA

	 
WHERE
   ITEM.DTMOVTO >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   ITEM.DTMOVTO <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   VDA.CODOPER >= '" + SqlLiteral(CodOperDe.Text) + @"' and
   VDA.CODOPER <= '" + SqlLiteral(CodOperAte.Text) + @"' and
   ITEM.CODBARRA >= '" + SqlLiteral(CodBarraDe.Text) + @"' and
   ITEM.CODBARRA <= '" + SqlLiteral(CodBarraAte.Text) + @"' and
   ITEM.CODGENERO >= '" + SqlLiteral(CodGeneroDe.Text) + @"' and
   ITEM.CODGENERO <= '" + SqlLiteral(CodGeneroAte.Text) + @"' and
   ITEM.CODGRUPO >= '" + SqlLiteral(CodGrupoDe.Text) + @"' and
   ITEM.CODGRUPO <= '" + SqlLiteral(CodGrupoAte.Text) + @"' and
   ITEM.CODSUBGRUPO >= '" + SqlLiteral(CodSubgrupoDe.Text) + @"' and
   ITEM.CODSUBGRUPO <= '" + SqlLiteral(CodSubgrupoAte.Text) + @"' and
   VDA.CODPDV >= '" + SqlLiteral(CodPdvDe.Text) + @"' and
   VDA.CODPDV <= '" + SqlLiteral(CodPdvAte.Text) + @"' and
   ITEM.CANCELADO = 'N'

GROUP BY
  VDA.CODOPER, OPER.NOME, ITEM.CODBARRA, PROD.DESCRICAO

ORDER BY
  VDA.CODOPER, PROD.DESCRICAO");
        }

        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        #endregion

        private static string SqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region VdaDataSource
        public class VdaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public VdaDataSource()
                : 
                base("LanveNexConnection", "Vda", "Vda", "", false, false, 30) { }
            [Stimulsoft.Base.Attributes.StiNonSerializedAttribute()]
            [Stimulsoft.Base.Attributes.StiBrowsableAttribute(false)]
            public virtual string CODBARRA
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["CODBARRA"],typeof(string), true));
                }
            }
            [Stimulsoft.Base.Attributes.StiNonSerializedAttribute()]
            [Stimulsoft.Base.Attributes.StiBrowsableAttribute(false)]
            public virtual decimal TOTQTDE
            {
                get
                {
                    return (decimal)(StiReport.ChangeType(this["TOTQTDE"],typeof(decimal), true));
                }
            }
            [Stimulsoft.Base.Attributes.StiNonSerializedAttribute()]
            [Stimulsoft.Base.Attributes.StiBrowsableAttribute(false)]
            public virtual int CODOPER
            {
                get
                {
                    return (int)(StiReport.ChangeType(this["CODOPER"],typeof(int), true));
                }
            }
            [Stimulsoft.Base.Attributes.StiNonSerializedAttribute()]
            [Stimulsoft.Base.Attributes.StiBrowsableAttribute(false)]
            public virtual string NOME
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["NOME"],typeof(string), true));
                }
            }
            [Stimulsoft.Base.Attributes.StiNonSerializedAttribute()]
            [Stimulsoft.Base.Attributes.StiBrowsableAttribute(false)]
            public virtual decimal TOTCUSTO
            {
                get
                {
                    return (decimal)(StiReport.ChangeType(this["TOTCUSTO"],typeof(decimal), true));
                }
            }
            [Stimulsoft.Base.Attributes.StiNonSerializedAttribute()]
            [Stimulsoft.Base.Attributes.StiBrowsableAttribute(false)]
            public virtual decimal TOTVENDA
            {
                get
                {
                    return (decimal)(StiReport.ChangeType(this["TOTVENDA"],typeof(decimal), true));
                }
            }
            [Stimulsoft.Base.Attributes.StiNonSerializedAttribute()]
            [Stimulsoft.Base.Attributes.StiBrowsableAttribute(false)]
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["DESCRICAO"],typeof(string), true));
                }
            }
        }
        #endregion

        #region EmpresaDataSource
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource()
                : 
                base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30) { }
            [Stimulsoft.Base.Attributes.StiNonSerializedAttribute()]
            [Stimulsoft.Base.Attributes.StiBrowsableAttribute(false)]
            public virtual string CODLOJA
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["CODLOJA"],typeof(string), true));
                }
            }
            [Stimulsoft.Base.Attributes.StiNonSerializedAttribute()]
            [Stimulsoft.Base.Attributes.StiBrowsableAttribute(false)]
            public virtual string FANTASIA
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["FANTASIA"],typeof(string), true));
                }
            }
        }
        #endregion


    }

}
#pragma warning restore 1591
