/*
 * Builds a Stimulsoft report on comanda turnover from four SQL sources: sale items per comanda
 * (Vda), per-comanda opening time, stay length and derived closing time (Cmt), the store's code
 * and trade name (Empresa), and a count of distinct sales (ComandasFechadas). InitializeComponent3
 * registers the page and dialog form, the parent relation and each source's typed columns, then
 * hooks every source's Connecting event. Each handler rebuilds its SQL text from the dialog's date
 * pickers and from/to text boxes at connect time, so the query reflects what the user entered. Vda
 * rows reach their parent row through the Inner property.
 */
#region StiReport Designer generated code - do not modify
#region Usings
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
#endregion Usings

namespace Reports
{
    /// <summary>
    /// Класс отчета Rotatividade_de_Comandas___Analítico.
    /// </summary>
    public partial class Rotatividade_de_Comandas___Analítico : Stimulsoft.Report.StiReport
    {
        #region Class declaration
        /// <summary>
        /// Typed view of a parent row reached through a relation. Its columns match those of
        /// CmtDataSource, so a Vda row can read the opening, stay and closing values of its parent
        /// row.
        /// </summary>
        public class ParentInnerRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentInnerRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            /// <summary>
            /// Nullable because IDPDV is registered as int? on Cmt. The value types below are cast
            /// directly, so they depend on ChangeType returning a value of the requested type.
            /// </summary>
            public virtual int? IDPDV { get { return (int?)ChangeType(this["IDPDV"], typeof(int?), true); } }
            public virtual int CODCOMANDA { get { return (int)ChangeType(this["CODCOMANDA"], typeof(int), true); } }
            public virtual DateTime? HRPERMANENCIA { get { return (DateTime?)ChangeType(this["HRPERMANENCIA"], typeof(DateTime?), true); } }
            public virtual DateTime ABERTURA { get { return (DateTime)ChangeType(this["ABERTURA"], typeof(DateTime), true); } }
            public virtual int NRPESSOAS { get { return (int)ChangeType(this["NRPESSOAS"], typeof(int), true); } }
            /// <summary>
            /// Read as a TimeSpan, matching the column type registered in InitializeComponent3,
            /// although the Cmt query builds this value with DATEADD over MIN(HORA).
            /// </summary>
            public virtual TimeSpan FECHAMENTO { get { return (TimeSpan)ChangeType(this["FECHAMENTO"], typeof(TimeSpan), true); } }
        }
        
        /// <summary>
        /// Item-level sales rows, one row per sale item, filtered by the dialog ranges and
        /// excluding items not marked CANCELADO = 'N'.
        /// </summary>
        public class VdaDataSource : StiSqlSource
        {
            /// <summary>
            /// The SQL text starts empty and is filled in by GetVda_SqlCommand when the source's
            /// Connecting event fires.
            /// </summary>
            public VdaDataSource() : 
                    base("LanveNexConnection", "Vda", "Vda", "", false, false, 300)
            {
            }
            public virtual int CODCOMANDA { get { return (int)ChangeType(this["CODCOMANDA"], typeof(int), true); } }
            public virtual string CODBARRA { get { return (string)ChangeType(this["CODBARRA"], typeof(string), true); } }
            public virtual decimal QTDE { get { return (decimal)ChangeType(this["QTDE"], typeof(decimal), true); } }
            public virtual decimal TOTALITEM { get { return (decimal)ChangeType(this["TOTALITEM"], typeof(decimal), true); } }
            public virtual DateTime DTMOVTO { get { return (DateTime)ChangeType(this["DTMOVTO"], typeof(DateTime), true); } }
            public virtual int CODVENDEDOR { get { return (int)ChangeType(this["CODVENDEDOR"], typeof(int), true); } }
            public virtual string DESCRICAO { get { return (string)ChangeType(this["DESCRICAO"], typeof(string), true); } }
            public virtual int IDVDAPDV { get { return (int)ChangeType(this["IDVDAPDV"], typeof(int), true); } }
            public virtual string NOME { get { return (string)ChangeType(this["NOME"], typeof(string), true); } }
            public virtual int? IDPDV_FEC_COMANDA { get { return (int?)ChangeType(this["IDPDV_FEC_COMANDA"], typeof(int?), true); } }
            /// <summary>
            /// Creates a new wrapper on every read around the parent row that GetParentData returns
            /// for the relation named "Relação".
            /// </summary>
            public virtual ParentInnerRelation Inner { get { return new ParentInnerRelation(GetParentData("Relação")); } }
        }
        
        /// <summary>
        /// One row per distinct group of CODCOMANDA, IDPDV, HRPERMANENCIA and NRPESSOAS in
        /// CMTCOMANDAVDA, restricted to STATUS = 2.
        /// </summary>
        public class CmtDataSource : StiSqlSource
        {
            public CmtDataSource() : 
                    base("LanveNexConnection", "Cmt", "Cmt", "", false, false, 300)
            {
            }
            public virtual int? IDPDV { get { return (int?)ChangeType(this["IDPDV"], typeof(int?), true); } }
            public virtual int CODCOMANDA { get { return (int)ChangeType(this["CODCOMANDA"], typeof(int), true); } }
            public virtual DateTime? HRPERMANENCIA { get { return (DateTime?)ChangeType(this["HRPERMANENCIA"], typeof(DateTime?), true); } }
            public virtual DateTime ABERTURA { get { return (DateTime)ChangeType(this["ABERTURA"], typeof(DateTime), true); } }
            public virtual int NRPESSOAS { get { return (int)ChangeType(this["NRPESSOAS"], typeof(int), true); } }
            public virtual TimeSpan FECHAMENTO { get { return (TimeSpan)ChangeType(this["FECHAMENTO"], typeof(TimeSpan), true); } }
        }
        
        /// <summary>
        /// Store identification read from the EMPRESA table with no filter, so it returns every row
        /// in that table.
        /// </summary>
        public class EmpresaDataSource : StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", false, false, 300)
            {
            }
            public virtual string CODLOJA { get { return (string)ChangeType(this["CODLOJA"], typeof(string), true); } }
            public virtual string FANTASIA { get { return (string)ChangeType(this["FANTASIA"], typeof(string), true); } }
        }
        
        /// <summary>
        /// Single-row source holding one aggregate count, built by GetComandasFechadas_SqlCommand.
        /// </summary>
        public class ComandasFechadasDataSource : StiSqlSource
        {
            public ComandasFechadasDataSource() : 
                    base("LanveNexConnection", "ComandasFechadas", "ComandasFechadas", "", false, false, 300)
            {
            }
            /// <summary>
            /// Number of distinct IDVDAPDV values among item rows that match the dialog filters.
            /// </summary>
            public virtual int QTDE { get { return (int)ChangeType(this["QTDE"], typeof(int), true); } }
        }
        #endregion Class declaration
    
        #region InitializeComponent
        /// <summary>
        /// Wiring order matters: pages are cleared first, so Page1 and Form1 become the only pages,
        /// and the Connecting handlers are attached last, after every source and the database are
        /// registered.
        /// </summary>
        public void InitializeComponent3()
        {
            // Components initialization
            Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.GroupBoxControl1,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl5});
            // Reports
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            // Dictionary
            this.Dictionary.Relations.Add(this.ParentInner);
            // Data sources initialization
            this.Vda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOMANDA", "CODCOMANDA", "CODCOMANDA", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODVENDEDOR", "CODVENDEDOR", "CODVENDEDOR", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDVDAPDV", "IDVDAPDV", "IDVDAPDV", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDPDV_FEC_COMANDA", "IDPDV_FEC_COMANDA", "IDPDV_FEC_COMANDA", typeof(int?))});
            // Each source is added only after its columns are declared. The typed properties above
            // read columns by these same names.
            this.DataSources.Add(this.Vda);
            this.Cmt.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDPDV", "IDPDV", "IDPDV", typeof(int?)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOMANDA", "CODCOMANDA", "CODCOMANDA", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("HRPERMANENCIA", "HRPERMANENCIA", "HRPERMANENCIA", typeof(DateTime?)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ABERTURA", "ABERTURA", "ABERTURA", typeof(DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NRPESSOAS", "NRPESSOAS", "NRPESSOAS", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FECHAMENTO", "FECHAMENTO", "FECHAMENTO", typeof(TimeSpan))});
            this.DataSources.Add(this.Cmt);
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            this.ComandasFechadas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(int))});
            this.DataSources.Add(this.ComandasFechadas);
            // Databases
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex_nfe;User ID=<user>;Password=<password>", false));

            // The handlers run each time a source connects, so changing dialog values and
            // rendering again produces new SQL.
            this.Vda.Connecting += new System.EventHandler(this.GetVda_SqlCommand);
            this.Cmt.Connecting += new System.EventHandler(this.GetCmt_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.ComandasFechadas.Connecting += new System.EventHandler(this.GetComandasFechadas_SqlCommand);
        }
        #endregion InitializeComponent
    
        /// <summary>
        /// Doubles every single quote so the value fits inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. If conversion yields null, an empty string is returned.
        /// </summary>
        private string EscapeSql(object value)
        {
            string text = this.ToString(value);
            return text == null ? string.Empty : text.Replace("'", "''");
        }
    
        /// <summary>
        /// Builds the item query. Each dialog pair acts as an inclusive range (&gt;= from, &lt;=
        /// to), compared against quoted text.
        /// </summary>
        public void GetVda_SqlCommand(object sender, System.EventArgs e)
        {
            // Dates are written as two-digit day, two-digit month and four-digit year. Filters on
            // genre, group and subgroup use the item row's own columns, and an empty text box
            // becomes the literal ''.
            this.Vda.SqlCommand = this.ToString(@"SELECT
	VDA.IDVDAPDV, ITEM.COD_COMANDA as CODCOMANDA, ITEM.CODBARRA, ITEM.QTDE, ITEM.TOTALITEM, ITEM.DTMOVTO,
	ITEM.CODVENDEDOR, PROD.DESCRICAO, C.NOME, VDA.IDPDV_FEC_COMANDA
	FROM
	VDAPDVITEM ITEM
	INNER JOIN VDAPDV VDA ON ITEM.IDVDAPDV = VDA.IDVDAPDV
	INNER JOIN CDPRODUTOS PROD ON ITEM.CODBARRA = PROD.CODBARRA
	LEFT JOIN CDVENDEDORES V ON ITEM.CODVENDEDOR = V.CODVENDEDOR
	LEFT JOIN CDCOLABORADORES C ON V.IDCDCOLABORADORES = C.IDCDCOLABORADORES
WHERE
   ITEM.DTMOVTO >= '") + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"' and
   ITEM.DTMOVTO <= '" + this.ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + @"' and
   ITEM.COD_COMANDA >=  '" + this.EscapeSql(ComandaDe.Text) + @"' and
   ITEM.COD_COMANDA <= '" + this.EscapeSql(ComandaAte.Text) + @"' and   
   ITEM.CODBARRA >=  '" + this.EscapeSql(CodBarraDe.Text) + @"' and
   ITEM.CODBARRA <= '" + this.EscapeSql(CodBarraAte.Text) + @"' and
   ITEM.CODGENERO >= '" + this.EscapeSql(CodGeneroDe.Text) + @"' and
   ITEM.CODGENERO <= '" + this.EscapeSql(CodGeneroAte.Text) + @"' and
   ITEM.CODGRUPO >=  '" + this.EscapeSql(CodGrupoDe.Text) + @"' and
   ITEM.CODGRUPO <= '" + this.EscapeSql(CodGrupoAte.Text) + @"' and
   ITEM.CODSUBGRUPO >= '" + this.EscapeSql(CodSubgrupoDe.Text) + @"' and
   ITEM.CODSUBGRUPO <= '" + this.EscapeSql(CodSubgrupoAte.Text) + @"' and
   ITEM.CANCELADO = 'N'";
        }
    
        /// <summary>
        /// Builds the per-comanda query from the same dialog ranges. Here the genre, group and
        /// subgroup filters read the product table's columns instead of the item's.
        /// </summary>
        public void GetCmt_SqlCommand(object sender, System.EventArgs e)
        {
            // ABERTURA is the earliest HORA in the group. FECHAMENTO adds HRPERMANENCIA's hours,
            // minutes and seconds to it, for example an earliest HORA of 19:30:00 with a stay of
            // 01:45:10 gives 21:15:10.
            this.Cmt.SqlCommand = this.ToString(@"SELECT
	CODCOMANDA, IDPDV,
	CAST(HRPERMANENCIA AS DATETIME) AS HRPERMANENCIA,
	CAST(MIN(HORA) AS DATETIME) AS ABERTURA, 
	DATEADD(HOUR, DATEPART(HOUR, HRPERMANENCIA),DATEADD(MINUTE,DATEPART(MINUTE,HRPERMANENCIA),DATEADD(SECOND, DATEPART(SECOND, HRPERMANENCIA), MIN(HORA)))) AS FECHAMENTO,
	NRPESSOAS
FROM
	CMTCOMANDAVDA VDA
    INNER JOIN CDPRODUTOS PROD ON VDA.CODBARRA = PROD.CODBARRA
	LEFT JOIN CDGENEROS GE ON PROD.CODGENERO = GE.CODGENERO
	LEFT JOIN CDGRUPOS GR ON PROD.CODGRUPO = GR.CODGRUPO AND GR.CODGENERO = GE.CODGENERO	
	LEFT JOIN CDSUBGRUPOS SUBGR ON PROD.CODSUBGRUPO = SUBGR.CODSUBGRUPO AND PROD.CODGRUPO = SUBGR.CODGRUPO
WHERE
    VDA.DTMOVTO >= '") + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"' AND
    VDA.DTMOVTO <= '" + this.ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + @"' AND
    VDA.CODCOMANDA >= '" + this.EscapeSql(ComandaDe.Text) + @"' AND
    VDA.CODCOMANDA <= '" + this.EscapeSql(ComandaAte.Text) + @"' AND   
    VDA.CODBARRA >=  '" + this.EscapeSql(CodBarraDe.Text) + @"' AND
    VDA.CODBARRA <= '" + this.EscapeSql(CodBarraAte.Text) + @"' AND
    PROD.CODGENERO >= '" + this.EscapeSql(CodGeneroDe.Text) + @"' AND
    PROD.CODGENERO <= '" + this.EscapeSql(CodGeneroAte.Text) + @"' AND
    PROD.CODGRUPO >= '" + this.EscapeSql(CodGrupoDe.Text) + @"' AND
    PROD.CODGRUPO <= '" + this.EscapeSql(CodGrupoAte.Text) + @"' AND
    PROD.CODSUBGRUPO >= '" + this.EscapeSql(CodSubgrupoDe.Text) + @"' AND
    PROD.CODSUBGRUPO <= '" + this.EscapeSql(CodSubgrupoAte.Text) + @"' AND
	STATUS = 2
GROUP BY CODCOMANDA, IDPDV, HRPERMANENCIA, NRPESSOAS";
        }
    
        /// <summary>
        /// Takes no dialog input, so the query text is the same every time.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
    
        /// <summary>
        /// Uses the same date, product and category ranges as the item query, but the comanda range
        /// is tested against VDA.CODCOMANDA on the sale header.
        /// </summary>
        public void GetComandasFechadas_SqlCommand(object sender, System.EventArgs e)
        {
            // COUNT(DISTINCT) counts each sale once, however many of its items match. If nothing
            // matches, the single row holds zero.
            this.ComandasFechadas.SqlCommand = @"SELECT
	COUNT(DISTINCT(ITEM.IDVDAPDV)) AS QTDE
FROM
	VDAPDVITEM ITEM
	INNER JOIN VDAPDV VDA ON ITEM.IDVDAPDV = VDA.IDVDAPDV	
WHERE
   ITEM.DTMOVTO >= '" + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"' and
   ITEM.DTMOVTO <= '" + this.ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + @"' and
   VDA.CODCOMANDA >=  '" + this.EscapeSql(ComandaDe.Text) + @"' and
   VDA.CODCOMANDA <= '" + this.EscapeSql(ComandaAte.Text) + @"' and   
   ITEM.CODBARRA >=  '" + this.EscapeSql(CodBarraDe.Text) + @"' and
   ITEM.CODBARRA <= '" + this.EscapeSql(CodBarraAte.Text) + @"' and
   ITEM.CODGENERO >= '" + this.EscapeSql(CodGeneroDe.Text) + @"' and
   ITEM.CODGENERO <= '" + this.EscapeSql(CodGeneroAte.Text) + @"' and
   ITEM.CODGRUPO >=  '" + this.EscapeSql(CodGrupoDe.Text) + @"' and
   ITEM.CODGRUPO <= '" + this.EscapeSql(CodGrupoAte.Text) + @"' and
   ITEM.CODSUBGRUPO >= '" + this.EscapeSql(CodSubgrupoDe.Text) + @"' and
   ITEM.CODSUBGRUPO <= '" + this.EscapeSql(CodSubgrupoAte.Text) + @"' and
   ITEM.CANCELADO = 'N'";
        }
    }
}
#endregion StiReport Designer generated code - do not modify
