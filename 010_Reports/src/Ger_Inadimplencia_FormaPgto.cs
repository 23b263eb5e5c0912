/*
 * Builds a Stimulsoft report that lists, for each payment-form code, the summed overdue amount,
 * the summed financial total and the overdue percentage. The due-date range and code bounds come
 * from a dialog page. The dialog's OK button calls Dictionary.Connect, which raises each SQL
 * source's Connecting handler so the queries are built from the dialog's current values.
 * Financeiro rows drive a zero-height master band, and the related Inadimplencia rows print in a
 * detail band joined on CODFORMA. Header totals are summed during rendering but written only when
 * the master band ends, because the header prints before any data row is read.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using System.Windows.Forms;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Report subclass that holds every band, text cell, dialog control and data source as a field.
    /// InitializeComponent builds and links them once in the constructor, so the event handlers
    /// below can use these fields directly.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
    /// <summary>
    /// Relation named RelationFormaPgto with Financeiro as parent and Inadimplencia as child,
    /// pairing rows whose CODFORMA values are equal. DataBand1 and
    /// InadimplenciaDataSource.FormaPgto both look it up by that name.
    /// </summary>
    public Stimulsoft.Report.Dictionary.StiDataRelation ParentFormaPgto;

    public Stimulsoft.Report.Components.StiPage Page1;

    public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;

    public Stimulsoft.Report.Components.StiText Text6;

    public Stimulsoft.Report.Components.StiText Text7;

    public Stimulsoft.Report.Components.StiText Text17;

    public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;

    public Stimulsoft.Report.Components.StiText Text13;

    public Stimulsoft.Report.Components.StiText Text5;

    public Stimulsoft.Report.Components.StiText Text2;

    public Stimulsoft.Report.Components.StiHeaderBand Header1;

    public Stimulsoft.Report.Components.StiText Text26;

    public Stimulsoft.Report.Components.StiText Text1;

    public Stimulsoft.Report.Components.StiText Text15;

    public Stimulsoft.Report.Components.StiText Text12;

    /// <summary>
    /// Header cell for the grand overdue total. Its text is replaced at the end of Data1 from
    /// Text10_Sum, which DataBand1__Rendering fills.
    /// </summary>
    public Stimulsoft.Report.Components.StiText Text10;
    // function Text10_Sum
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
    // Text4_Sum
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text4_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();

    /// <summary>
    /// Header cell for the grand financial total. It is filled from Text4_Sum, which grows once per
    /// Financeiro row in Data1__Rendering.
    /// </summary>
    public Stimulsoft.Report.Components.StiText Text4;
    // Text16_Sum2
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
    // Text16_Sum3
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();

    /// <summary>
    /// Header cell for the overall percentage: Text16_Sum2 (overdue, added per detail row) divided
    /// by Text16_Sum3 (financial, added per master row), times 100.
    /// </summary>
    public Stimulsoft.Report.Components.StiText Text16;

    public Stimulsoft.Report.Components.StiText Text14;

    /// <summary>
    /// Master band over Financeiro with zero height, so it prints nothing itself. Its row loop
    /// positions the parent row for DataBand1 and raises the Data1 events that drive the header
    /// totals.
    /// </summary>
    public Stimulsoft.Report.Components.StiDataBand Data1;

    /// <summary>
    /// Detail band over Inadimplencia, limited through RelationFormaPgto to rows whose CODFORMA
    /// matches the current Financeiro row.
    /// </summary>
    public Stimulsoft.Report.Components.StiDataBand DataBand1;

    public Stimulsoft.Report.Components.StiText Text18;

    public Stimulsoft.Report.Components.StiText Text8;

    public Stimulsoft.Report.Components.StiText Text9;

    public Stimulsoft.Report.Components.StiText Text3;

    public Stimulsoft.Report.Components.StiText Text11;

    public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;

    public Stimulsoft.Report.Dialogs.StiForm Form1;

    /// <summary>
    /// Lower due-date bound. With DataAte it feeds both SQL queries and the subtitle in Text2.
    /// </summary>
    public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataDe;

    public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataAte;

    /// <summary>
    /// Text bounds on the payment-form code, pasted into both queries as quoted literals. The
    /// defaults set in InitializeComponent are "1" and "99".
    /// </summary>
    public Stimulsoft.Report.Dialogs.StiTextBoxControl FormaDe;

    public Stimulsoft.Report.Dialogs.StiTextBoxControl FormaAte;

    /// <summary>
    /// OK button. Its Click handler connects the dictionary, which runs the Connecting handlers
    /// that build the SQL.
    /// </summary>
    public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;

    public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;

    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;

    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;

    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;

    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;

    public Stimulsoft.Report.Dialogs.StiLabelControl Label1;

    public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;

    /// <summary>
    /// Handlers read the current row's columns through these fields, for example
    /// Inadimplencia.TOTALINADIMPLENCIA.
    /// </summary>
    public Report.InadimplenciaDataSource Inadimplencia;

    public Report.FinanceiroDataSource Financeiro;

    public Report.EmpresaDataSource Empresa;

    public Report() :
                    base()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Typed view of the parent Financeiro row reached through the relation. Each property converts
    /// the named column with ChangeType, the same pattern the data source classes below use.
    /// </summary>
    public class ParentFormaPgtoRelation : Stimulsoft.Report.Dictionary.StiDataRow
    {


        public ParentFormaPgtoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                base(dataRow)
        {
        }

        public virtual decimal TOTALFINANC
        {
            get
            {
                return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALFINANC"], typeof(decimal), true)));
            }
        }

        public virtual int CODFORMA
        {
            get
            {
                return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
            }
        }

        public virtual string DESCRICAO
        {
            get
            {
                return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
            }
        }
    }

    /// <summary>
    /// SQL source on LanveNexConnection whose query text is assigned in
    /// GetInadimplencia_SqlCommand. The columns registered for it in InitializeComponent correspond
    /// to that select's aliases.
    /// </summary>
    public class InadimplenciaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
    {

        public InadimplenciaDataSource() : 
                base("LanveNexConnection", "Inadimplencia", "Inadimplencia", "", false, false, 30)
        {
        }

        public virtual decimal TOTALINADIMPLENCIA
        {
            get
            {
                return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALINADIMPLENCIA"], typeof(decimal), true)));
            }
        }

        public virtual int CODFORMA
        {
            get
            {
                return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
            }
        }

        public virtual string DESCRICAO
        {
            get
            {
                return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
            }
        }

        public virtual Report.ParentFormaPgtoRelation FormaPgto
        {
            get
            {
                // Wraps the parent row of the current record found via RelationFormaPgto; a new
                // wrapper is created on every access.
                return new Report.ParentFormaPgtoRelation(this.GetParentData("RelationFormaPgto"));
            }
        }
    }

    /// <summary>
    /// Same column shape as Inadimplencia, but TOTALFINANC sums vlrinicial. It is the parent side
    /// of the relation and the source of Data1.
    /// </summary>
    public class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
    {

        public FinanceiroDataSource() : 
                base("LanveNexConnection", "Financeiro", "Financeiro", "", true, false, 30)
        {
        }

        public virtual decimal TOTALFINANC
        {
            get
            {
                return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALFINANC"], typeof(decimal), true)));
            }
        }

        public virtual int CODFORMA
        {
            get
            {
                return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
            }
        }

        public virtual string DESCRICAO
        {
            get
            {
                return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
            }
        }
    }

    /// <summary>
    /// Source for the store line in the footer; its query has no filter.
    /// </summary>
    public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
    {

        public EmpresaDataSource() : 
                base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
        {
        }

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

    public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        // Leaves a placeholder on the printed page. The real page-of-total text is written by
        // Text6_GetValue_End once the report ends and the page count is known.
        e.Value = @"#%#{PageNofM}";
        e.StoreToPrinted = true;
    }

    /// <summary>
    /// Called through SetText from ReportWordsToEnd__EndRender.
    /// </summary>
    public string Text6_GetValue_End(StiComponent sender)
    {
        return base.ToString(sender, base.PageNofM, true);
    }

    public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
    {
        e.Value = @"http://www.draberix.example";
    }

    public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        e.Value = @"(c) DRABERIX Solus Report
Report Version 1.1";
    }

    public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        // Footer line in the form "CODLOJA - FANTASIA", read from Empresa's current row.
        e.Value = base.ToString(sender, this.Empresa.CODLOJA, true) + @" - " + base.ToString(sender, this.Empresa.FANTASIA, true);
    }

    public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        e.Value = @"Emissão: " + base.ToString(sender, base.Time, true);
    }

    public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        e.Value = @"Inadimplência - Forma de Pagto";
    }

    public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        // Prints the dates as dd/MM/yy, while the SQL uses dd/MM/yyyy; both read the same picker
        // values.
        e.Value = @"Data Vencimento De: " + base.ToString(sender, this.DataDe.Value.ToString("dd/MM/yy"), true) + @" - Até: " + base.ToString(sender, this.DataAte.Value.ToString("dd/MM/yy"), true);
    }

    public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        e.Value = @"Total
Inadimplência";
    }

    public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        e.Value = @"Total
Financeiro";
    }

    public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        e.Value = @"Forma de Pagamento";
    }

    public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        e.Value = @"%
Inadimplência";
    }

    public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        // The "#%#" prefix with StoreToPrinted keeps a placeholder. Data1__EndRender later swaps
        // in Text10_GetValue_End, which formats the accumulated sum.
        e.Value = @"#%#{Sum(Inadimplencia.TOTALINADIMPLENCIA)}";
        e.StoreToPrinted = true;
    }

    public string Text10_GetValue_End(StiComponent sender)
    {
        // Reads Text10_Sum's current value, converts it to decimal, passes it through
        // CheckExcelValue and formats it with Text10's number format.
        return this.Text10.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text10_Sum)).GetValue(), typeof(decimal), true)))));
    }

    public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        e.Value = @"#%#{Sum(Financeiro.TOTALFINANC)}";
        e.StoreToPrinted = true;
    }

    public string Text4_GetValue_End(StiComponent sender)
    {
        return this.Text4.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text4_Sum)).GetValue(), typeof(decimal), true)))));
    }

    public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        // Same deferred pattern as Text10; the printed number is computed in Text16_GetValue_End.
        e.Value = @"#%#{Div(Sum(Inadimplencia.TOTALINADIMPLENCIA),Sum(Financeiro.TOTALFINANC)) * 100}";
        e.StoreToPrinted = true;
    }

    public string Text16_GetValue_End(StiComponent sender)
    {
        // Example: an overdue sum of 300 and a financial sum of 1200 give Div(300, 1200) * 100 =
        // 25.
        return this.Text16.TextFormat.Format(this.CheckExcelValue(sender, Stimulsoft.Report.Dictionary.StiFunctionsMath.Div(((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text16_Sum2)).GetValue(), typeof(decimal), true))), ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text16_Sum3)).GetValue(), typeof(decimal), true)))) * ((decimal)(100))));
    }

    public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        e.Value = @"Totais..:";
    }

    public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        // Overdue amount of the current Inadimplencia row, formatted with Text18's number format.
        e.Value = this.Text18.TextFormat.Format(this.CheckExcelValue(sender, this.Inadimplencia.TOTALINADIMPLENCIA));
    }

    private void Text8_Conditions(object sender, System.EventArgs e)
    {
        if ((((base.Line & 1) == 2)))
        {
            ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
            ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
            ((StiComponent)(sender)).Enabled = false;
        }
    }

    public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        // The custom format "00 - " pads the code to two digits and appends " - ": code 7 gives
        // "07 - ", code 123 gives "123 - ".
        e.Value = string.Format("{0:00 - }", this.Inadimplencia.CODFORMA);
    }

    private void Text9_Conditions(object sender, System.EventArgs e)
    {
        if ((((base.Line & 1) == 2)))
        {
            ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
            ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
            ((StiComponent)(sender)).Enabled = false;
        }
    }

    public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        e.Value = this.Text9.TextFormat.Format(this.CheckExcelValue(sender, this.Inadimplencia.DESCRICAO));
    }

    public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        e.Value = this.Text3.TextFormat.Format(this.CheckExcelValue(sender, this.Financeiro.TOTALFINANC));
    }

    public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
    {
        // Row percentage against the current parent Financeiro row's total: 50 overdue out of 400
        // gives (50 / 400) * 100 = 12.5.
        e.Value = this.Text11.TextFormat.Format(this.CheckExcelValue(sender, (this.Inadimplencia.TOTALINADIMPLENCIA / this.Financeiro.TOTALFINANC) * 100));
    }

    /// <summary>
    /// Runs on Connecting and replaces the whole SqlCommand. It keeps rows with status 'AB' and
    /// tipotrans 'C' inside the date and code ranges, and groups by code and description. Dates go
    /// in as dd/MM/yyyy text, and single quotes in the code bounds are doubled, so O'1 becomes
    /// O''1.
    /// </summary>
    public void GetInadimplencia_SqlCommand(object sender, System.EventArgs e)
    {
        this.Inadimplencia.SqlCommand = base.ToString(@"select
      sum(fin.vlrtitulo) as totalinadimplencia,
	  fin.codforma, forma.descricao
  from 
      lanc_fin fin

inner join cdformapgto forma on
           forma.codforma=fin.codforma

where
   fin.status = 'AB' and
   fin.tipotrans = 'C' and
   fin.dtvenc >= '") + base.ToString(this.DataDe.Value.ToString("dd/MM/yyyy")) + @"' and
   fin.dtvenc <= '" + base.ToString(this.DataAte.Value.ToString("dd/MM/yyyy")) + @"' and
   fin.codforma >= '" + base.ToString(this.FormaDe.Text).Replace("'", "''") + @"' and
   fin.codforma <= '" + base.ToString(this.FormaAte.Text).Replace("'", "''") + @"'

group by 
   fin.codforma, forma.descricao";
    }

    /// <summary>
    /// Uses the same date and code filters as the Inadimplencia query. It keeps tipotrans 'C' rows
    /// with any status except 'RN', 'BP' and 'CA', and sums vlrinicial, so the two queries total
    /// different row sets within the same ranges.
    /// </summary>
    public void GetFinanceiro_SqlCommand(object sender, System.EventArgs e)
    {
        this.Financeiro.SqlCommand = base.ToString(@"select
      sum(fin.vlrinicial) as totalfinanc,
	  fin.codforma, forma.descricao
  from 
      lanc_fin fin

inner join cdformapgto forma on
           forma.codforma=fin.codforma

where
   fin.tipotrans = 'C' and fin.status not in( 'RN','BP','CA') and
   fin.dtvenc >= '") + base.ToString(this.DataDe.Value.ToString("dd/MM/yyyy")) + @"' and
   fin.dtvenc <= '" + base.ToString(this.DataAte.Value.ToString("dd/MM/yyyy")) + @"' and
   fin.codforma >= '" + base.ToString(this.FormaDe.Text).Replace("'", "''") + @"' and
   fin.codforma <= '" + base.ToString(this.FormaAte.Text).Replace("'", "''") + @"'

group by 
   fin.codforma, forma.descricao";
    }

    /// <summary>
    /// Fixed query with no dialog input.
    /// </summary>
    public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
    {
        this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
    }
    
    /// <summary>
    /// Runs before the master band's rows. It resets all four aggregates and clears the deferred
    /// header texts, so each render starts from zero.
    /// </summary>
    public void Data1__BeginRender(object sender, System.EventArgs e)
    {
        this.Text10_Sum.Init();
        this.Text10.TextValue = "";
        this.Text4_Sum.Init();
        this.Text4.TextValue = "";
        this.Text16_Sum2.Init();
        this.Text16.TextValue = "";
        this.Text16_Sum3.Init();
        this.Text16.TextValue = "";
    }

    /// <summary>
    /// Runs after the last Financeiro row. It attaches the end-value delegates so the three header
    /// cells printed earlier receive the final sums.
    /// </summary>
    public void Data1__EndRender(object sender, System.EventArgs e)
    {
        this.Text10.SetText(Text10_GetValue_End);
        this.Text4.SetText(Text4_GetValue_End);
        this.Text16.SetText(Text16_GetValue_End);
    }

    /// <summary>
    /// Adds each Financeiro row's total once to both denominator aggregates. Doing it here rather
    /// than per detail row means a code with several child rows is counted only once.
    /// </summary>
    public void Data1__Rendering(object sender, System.EventArgs e)
    {
        this.Text4_Sum.CalcItem(this.Financeiro.TOTALFINANC);
        this.Text16_Sum3.CalcItem(this.Financeiro.TOTALFINANC);
    }

    /// <summary>
    /// This runs once per Inadimplencia row of the current Financeiro row and adds the overdue
    /// amounts to Text10 and to Text16's numerator.
    /// </summary>
    public void DataBand1__Rendering(object sender, System.EventArgs e)
    {
        this.Text10_Sum.CalcItem(this.Inadimplencia.TOTALINADIMPLENCIA);
        this.Text16_Sum2.CalcItem(this.Inadimplencia.TOTALINADIMPLENCIA);
    }

    /// <summary>
    /// Report-level EndRender, so the page-number placeholder is filled only after the total page
    /// count is final.
    /// </summary>
    public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
    {
        this.Text6.SetText(Text6_GetValue_End);
    }
    
    public void ButtonControl1_Click(object sender, System.EventArgs e)
    {
        // Connect raises the Connecting events, building each SqlCommand from the dialog's values.
        base.Dictionary.Connect();
    }
    
    /// <summary>
    /// Creates the three data sources first, because the relation constructor takes both Financeiro
    /// and Inadimplencia instances. It then lays out an A4 page of 21 by 29.7 cm with 1 cm margins,
    /// which gives the 19 cm band width used throughout. It builds the bands, cells and dialog
    /// controls and sets their parents, then subscribes the handlers and registers the four
    /// aggregate services. Finally it adds Page1 and Form1 as pages, adds the relation, columns,
    /// sources and connection to the dictionary, and hooks the three Connecting handlers.
    /// </summary>
    private void InitializeComponent()
    {
      Empresa = new EmpresaDataSource();
      Financeiro = new FinanceiroDataSource();
      Inadimplencia = new InadimplenciaDataSource();
      ParentFormaPgto = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationFormaPgto",
                                "FormaPgto", "FormaPgto", Financeiro, Inadimplencia, new string[] {"CODFORMA"
                                }, new string[] {"CODFORMA"});
      NeedsCompiling = false;
      EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
      ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Report.Dll"};
      ReportAlias = "Simple List";
      ReportChanged = new System.DateTime(2017, 12, 8, 11, 7, 20, 860);
      ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0, 0);
      ReportGuid = "49213e50a5134fb4821791b87baa4e79";
      ReportName = "Report";
      ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
      ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
      Page1 = new Stimulsoft.Report.Components.StiPage();
      this.Page1.Guid = "29fabb7f90e14f1ca9f2336557181e24";
      this.Page1.Name = "Page1";
      this.Page1.PageHeight = 29.7;
      this.Page1.PageWidth = 21;
      this.Page1.PaperSize = System.Drawing.Printing.PaperKind.A4;
      this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
      PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9, 19, 0.8);
      PageFooterBand1.Name = "PageFooterBand1";
      PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text6 = new Stimulsoft.Report.Components.StiText();
      Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.2, 0, 1.8, 0.8);
      Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
      Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      Text6.Name = "Text6";
      Text6.GetValue += Text6__GetValue;
      Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
      Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Text6.Guid = null;
      Text6.Interaction = null;
      Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text7 = new Stimulsoft.Report.Components.StiText();
      Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.2, 0.8);
      Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
      Text7.GetHyperlink += Text7__GetHyperlink;
      Text7.Name = "Text7";
      Text7.GetValue += Text7__GetValue;
      Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
      Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Text7.Guid = null;
      Text7.Interaction = null;
      Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text17 = new Stimulsoft.Report.Components.StiText();
      Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.2, 0.1, 14, 0.6);
      Text17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
      Text17.Name = "Text17";
      Text17.GetValue += Text17__GetValue;
      Text17.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
      Text17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text17.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Text17.Guid = null;
      Text17.Interaction = null;
      Text17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      PageFooterBand1.Guid = null;
      PageFooterBand1.Interaction = null;
      ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
      ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.6);
      ReportTitleBand1.Name = "ReportTitleBand1";
      ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text13 = new Stimulsoft.Report.Components.StiText();
      Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.4);
      Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      Text13.Name = "Text13";
      Text13.GetValue += Text13__GetValue;
      Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text13.Font = new System.Drawing.Font("Arial", 8F);
      Text13.Guid = null;
      Text13.Interaction = null;
      Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text5 = new Stimulsoft.Report.Components.StiText();
      Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 12.8, 0.8);
      Text5.Name = "Text5";
      Text5.GetValue += Text5__GetValue;
      Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
      Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
      Text5.Guid = null;
      Text5.Interaction = null;
      Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text2 = new Stimulsoft.Report.Components.StiText();
      Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 12.8, 0.4);
      Text2.Name = "Text2";
      Text2.GetValue += Text2__GetValue;
      Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Text2.Guid = null;
      Text2.Interaction = null;
      Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      ReportTitleBand1.Guid = null;
      ReportTitleBand1.Interaction = null;
      Header1 = new Stimulsoft.Report.Components.StiHeaderBand();
      Header1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.8, 19, 2.2);
      Header1.Name = "Header1";
      Header1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Header1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text26 = new Stimulsoft.Report.Components.StiText();
      Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 0.6, 2.4, 0.8);
      Text26.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      Text26.Name = "Text26";
      Text26.GetValue += Text26__GetValue;
      Text26.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text26.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text26.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text26.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Text26.Guid = null;
      Text26.Interaction = null;
      Text26.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text26.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text26.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text1 = new Stimulsoft.Report.Components.StiText();
      Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.4, 0.6, 2.4, 0.8);
      Text1.Guid = "b5e108695f5f4d70a8ce3358464ee65b";
      Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      Text1.Name = "Text1";
      Text1.GetValue += Text1__GetValue;
      Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Text1.Interaction = null;
      Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text15 = new Stimulsoft.Report.Components.StiText();
      Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 1, 3.6, 0.4);
      Text15.Name = "Text15";
      Text15.GetValue += Text15__GetValue;
      Text15.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Text15.Guid = null;
      Text15.Interaction = null;
      Text15.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text12 = new Stimulsoft.Report.Components.StiText();
      Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 0.6, 2.2, 0.8);
      Text12.Guid = "3e0a4356d390433293f7b09ebf9a2bc0";
      Text12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      Text12.Name = "Text12";
      Text12.GetValue += Text12__GetValue;
      Text12.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Text12.Interaction = null;
      Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text10 = new Stimulsoft.Report.Components.StiText();
      Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 1.6, 2.4, 0.4);
      Text10.Guid = "5d9fe3a0fcdd4072b49841ceaf33ae3e";
      Text10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      Text10.Name = "Text10";
      Text10.GetValue += Text10__GetValue;
      Text10.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Text10.Interaction = null;
      Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
      Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text4 = new Stimulsoft.Report.Components.StiText();
      Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.4, 1.6, 2.4, 0.4);
      Text4.Guid = "549f911ce84644578a1ffebb10ab860b";
      Text4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      Text4.Name = "Text4";
      Text4.GetValue += Text4__GetValue;
      Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Text4.Interaction = null;
      Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text4.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
      Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text16 = new Stimulsoft.Report.Components.StiText();
      Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 1.6, 2.2, 0.4);
      Text16.Guid = "b7ee8d37bf3a4df88307b538c6cfd389";
      Text16.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      Text16.Name = "Text16";
      Text16.NullValue = "Empty";
      Text16.GetValue += Text16__GetValue;
      Text16.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text16.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Text16.Interaction = null;
      Text16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
      Text16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text14 = new Stimulsoft.Report.Components.StiText();
      Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.8, 1.6, 1.4, 0.4);
      Text14.Guid = "1cf10ac566ec4e18abc06ffa69f3e8ca";
      Text14.Name = "Text14";
      Text14.GetValue += Text14__GetValue;
      Text14.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Text14.Interaction = null;
      Text14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Header1.Guid = null;
      Header1.Interaction = null;
      Data1 = new Stimulsoft.Report.Components.StiDataBand();
      Data1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.8, 19, 0);
      Data1.DataSourceName = "Financeiro";
      Data1.Name = "Data1";
      Data1.Sort = new string[0] {
        };
      Data1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Data1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Data1.Guid = null;
      Data1.Interaction = null;
      Data1.MasterComponent = null;
      DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
      DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 6.6, 19, 0.4);
      DataBand1.DataRelationName = "RelationFormaPgto";
      DataBand1.DataSourceName = "Inadimplencia";
      DataBand1.KeepGroupTogether = true;
      DataBand1.Name = "DataBand1";
      DataBand1.Sort = new string[0] {
        };
      DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text18 = new Stimulsoft.Report.Components.StiText();
      Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 0, 2.4, 0.4);
      Text18.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      Text18.Name = "Text18";
      Text18.GetValue += Text18__GetValue;
      Text18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text18.Font = new System.Drawing.Font("Arial", 8F);
      Text18.Guid = null;
      Text18.Interaction = null;
      Text18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text18.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
      Text18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text8 = new Stimulsoft.Report.Components.StiText();
      Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 0, 1, 0.4);
      Text8.BeforePrint += Text8_Conditions;
      Text8.Name = "Text8";
      Text8.GetValue += Text8__GetValue;
      Text8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
      Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text8.Font = new System.Drawing.Font("Arial", 8F);
      Text8.Guid = null;
      Text8.Interaction = null;
      Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("00 - ");
      Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text9 = new Stimulsoft.Report.Components.StiText();
      Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0, 5.6, 0.4);
      Text9.BeforePrint += Text9_Conditions;
      Text9.Name = "Text9";
      Text9.GetValue += Text9__GetValue;
      Text9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
      Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text9.Font = new System.Drawing.Font("Arial", 8F);
      Text9.Guid = null;
      Text9.Interaction = null;
      Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
      Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text3 = new Stimulsoft.Report.Components.StiText();
      Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.4, 0, 2.4, 0.4);
      Text3.Guid = "eee4f065cede450497222b7ef8959062";
      Text3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      Text3.Name = "Text3";
      Text3.GetValue += Text3__GetValue;
      Text3.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text3.Font = new System.Drawing.Font("Arial", 8F);
      Text3.Interaction = null;
      Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
      Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      Text11 = new Stimulsoft.Report.Components.StiText();
      Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 0, 2.2, 0.4);
      Text11.Guid = "7f83a3e41ed14e59b7eee46f04380d01";
      Text11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      Text11.Name = "Text11";
      Text11.GetValue += Text11__GetValue;
      Text11.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
      Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      Text11.Font = new System.Drawing.Font("Arial", 8F);
      Text11.Interaction = null;
      Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
      Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      Text11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
      Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
      DataBand1.Guid = null;
      DataBand1.Interaction = null;
      Page1.ExcelSheetValue = null;
      Page1.Interaction = null;
      Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
      Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
      Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
      Page1_Watermark.Image = null;
      Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int) (((byte) (50)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0))))));
      Form1 = new Stimulsoft.Report.Dialogs.StiForm();
      Form1.BackColor = System.Drawing.SystemColors.Control;
      Form1.Guid = "5bc02b72ec904eeab6bf2d2fa5cfada8";
      Form1.Location = new System.Drawing.Point(0, 0);
      Form1.Name = "Form1";
      Form1.Size = new System.Drawing.Size(224, 248);
      Form1.Text = "Informe os Critérios";
      DataDe = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
      DataDe.BackColor = System.Drawing.SystemColors.Window;
      DataDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 16, 96, 20);
      DataDe.ForeColor = System.Drawing.Color.Black;
      DataDe.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      DataDe.Location = new System.Drawing.Point(112, 16);
      DataDe.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
      DataDe.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
      DataDe.Name = "DataDe";
      DataDe.Size = new System.Drawing.Size(96, 20);
      DataDe.Value = new System.DateTime(2006, 3, 20, 16, 24, 9, 0);
      DataDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      DataDe.Guid = null;
      DataAte = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
      DataAte.BackColor = System.Drawing.SystemColors.Window;
      DataAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 48, 96, 20);
      DataAte.ForeColor = System.Drawing.Color.Black;
      DataAte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      DataAte.Guid = "ea37d2258ddb4193b24fa4195fa48118";
      DataAte.Location = new System.Drawing.Point(112, 48);
      DataAte.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
      DataAte.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
      DataAte.Name = "DataAte";
      DataAte.Size = new System.Drawing.Size(96, 20);
      DataAte.Value = new System.DateTime(2006, 3, 20, 16, 24, 9, 0);
      DataAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      FormaDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
      FormaDe.BackColor = System.Drawing.SystemColors.Window;
      FormaDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 88, 96, 20);
      FormaDe.ForeColor = System.Drawing.Color.Black;
      FormaDe.Location = new System.Drawing.Point(112, 88);
      FormaDe.Name = "FormaDe";
      FormaDe.Size = new System.Drawing.Size(96, 20);
      FormaDe.Text = "1";
      FormaDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      FormaDe.Guid = null;
      FormaAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
      FormaAte.BackColor = System.Drawing.SystemColors.Window;
      FormaAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 120, 96, 20);
      FormaAte.ForeColor = System.Drawing.Color.Black;
      FormaAte.Location = new System.Drawing.Point(112, 120);
      FormaAte.Name = "FormaAte";
      FormaAte.Size = new System.Drawing.Size(96, 20);
      FormaAte.Text = "99";
      FormaAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      FormaAte.Guid = null;
      ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
      ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 168, 96, 24);
      ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
      ButtonControl1.ForeColor = System.Drawing.Color.Black;
      ButtonControl1.Location = new System.Drawing.Point(8, 168);
      ButtonControl1.Name = "ButtonControl1";
      ButtonControl1.Size = new System.Drawing.Size(96, 24);
      ButtonControl1.Text = "&OK";
      ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      ButtonControl1.Guid = null;
      ButtonControl1.Image = null;
      ButtonControl1.Click += ButtonControl1_Click;
      ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
      ButtonControl2.Cancel = true;
      ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 168, 96, 24);
      ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      ButtonControl2.ForeColor = System.Drawing.Color.Black;
      ButtonControl2.Location = new System.Drawing.Point(112, 168);
      ButtonControl2.Name = "ButtonControl2";
      ButtonControl2.Size = new System.Drawing.Size(96, 24);
      ButtonControl2.Text = "&Cancelar";
      ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      ButtonControl2.Guid = null;
      ButtonControl2.Image = null;
      LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
      LabelControl1.BackColor = System.Drawing.SystemColors.Control;
      LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 24);
      LabelControl1.ForeColor = System.Drawing.Color.Black;
      LabelControl1.Location = new System.Drawing.Point(8, 16);
      LabelControl1.Name = "LabelControl1";
      LabelControl1.Size = new System.Drawing.Size(96, 24);
      LabelControl1.Text = "Data Vencto. De :";
      LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      LabelControl1.Guid = null;
      LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
      LabelControl5.BackColor = System.Drawing.SystemColors.Control;
      LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 88, 96, 24);
      LabelControl5.ForeColor = System.Drawing.Color.Black;
      LabelControl5.Location = new System.Drawing.Point(8, 88);
      LabelControl5.Name = "LabelControl5";
      LabelControl5.Size = new System.Drawing.Size(96, 24);
      LabelControl5.Text = "Forma Pgto. De:";
      LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      LabelControl5.Guid = null;
      LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
      LabelControl6.BackColor = System.Drawing.SystemColors.Control;
      LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 120, 96, 24);
      LabelControl6.ForeColor = System.Drawing.Color.Black;
      LabelControl6.Location = new System.Drawing.Point(8, 120);
      LabelControl6.Name = "LabelControl6";
      LabelControl6.Size = new System.Drawing.Size(96, 24);
      LabelControl6.Text = "Forma Pgto. Até:";
      LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      LabelControl6.Guid = null;
      LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
      LabelControl2.BackColor = System.Drawing.SystemColors.Control;
      LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 208, 152, 16);
      LabelControl2.ForeColor = System.Drawing.Color.Black;
      LabelControl2.Location = new System.Drawing.Point(8, 208);
      LabelControl2.Name = "LabelControl2";
      LabelControl2.Size = new System.Drawing.Size(152, 16);
      LabelControl2.Text = "(c) DRABERIX Solus Report";
      LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      LabelControl2.Guid = null;
      Label1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
      Label1.BackColor = System.Drawing.SystemColors.Control;
      Label1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 96, 24);
      Label1.ForeColor = System.Drawing.Color.Black;
      Label1.Guid = "bdd6783c8b824ad993034c1f3e99fa0f";
      Label1.Location = new System.Drawing.Point(8, 48);
      Label1.Name = "Label1";
      Label1.Size = new System.Drawing.Size(96, 24);
      Label1.Text = "Data Vencto. Até :";
      Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      Form1.ExcelSheetValue = null;
      Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
      ReportAuthor = null;
      ReportDescription = null;
      PrinterSettings = Report_PrinterSettings;
      Page1.Page = Page1;
      Page1.Report = this;
      Page1.Watermark = Page1_Watermark;
      PageFooterBand1.Page = Page1;
      PageFooterBand1.Parent = Page1;
      Text6.Page = Page1;
      Text6.Parent = PageFooterBand1;
      Text7.Page = Page1;
      Text7.Parent = PageFooterBand1;
      Text17.Page = Page1;
      Text17.Parent = PageFooterBand1;
      ReportTitleBand1.Page = Page1;
      ReportTitleBand1.Parent = Page1;
      Text13.Page = Page1;
      Text13.Parent = ReportTitleBand1;
      Text5.Page = Page1;
      Text5.Parent = ReportTitleBand1;
      Text2.Page = Page1;
      Text2.Parent = ReportTitleBand1;
      Header1.Page = Page1;
      Header1.Parent = Page1;
      Text26.Page = Page1;
      Text26.Parent = Header1;
      Text1.Page = Page1;
      Text1.Parent = Header1;
      Text15.Page = Page1;
      Text15.Parent = Header1;
      Text12.Page = Page1;
      Text12.Parent = Header1;
      Text10.Page = Page1;
      Text10.Parent = Header1;
      Text4.Page = Page1;
      Text4.Parent = Header1;
      Text16.Page = Page1;
      Text16.Parent = Header1;
      Text14.Page = Page1;
      Text14.Parent = Header1;
      Data1.Page = Page1;
      Data1.Parent = Page1;
      DataBand1.MasterComponent = Data1;
      DataBand1.Page = Page1;
      DataBand1.Parent = Page1;
      Text18.Page = Page1;
      Text18.Parent = DataBand1;
      Text8.Page = Page1;
      Text8.Parent = DataBand1;
      Text9.Page = Page1;
      Text9.Parent = DataBand1;
      Text3.Page = Page1;
      Text3.Parent = DataBand1;
      Text11.Page = Page1;
      Text11.Parent = DataBand1;
      Form1.Page = Form1;
      Form1.Report = this;
      DataDe.Page = Form1;
      DataDe.Parent = Form1;
      DataAte.Page = Form1;
      DataAte.Parent = Form1;
      FormaDe.Page = Form1;
      FormaDe.Parent = Form1;
      FormaAte.Page = Form1;
      FormaAte.Parent = Form1;
      ButtonControl1.Page = Form1;
      ButtonControl1.Parent = Form1;
      ButtonControl2.Page = Form1;
      ButtonControl2.Parent = Form1;
      LabelControl1.Page = Form1;
      LabelControl1.Parent = Form1;
      LabelControl5.Page = Form1;
      LabelControl5.Parent = Form1;
      LabelControl6.Page = Form1;
      LabelControl6.Parent = Form1;
      LabelControl2.Page = Form1;
      LabelControl2.Parent = Form1;
      Label1.Page = Form1;
      Label1.Parent = Form1;
      Data1.BeginRender += Data1__BeginRender;
      Data1.EndRender += Data1__EndRender;
      Data1.Rendering += Data1__Rendering;
      DataBand1.Rendering += DataBand1__Rendering;
      this.EndRender += ReportWordsToEnd__EndRender;
      base.AggregateFunctions = new object[4] {
                Text10_Sum,
                Text4_Sum,
                Text16_Sum2,
                Text16_Sum3
                };
        PageFooterBand1.Components.Clear();
        PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[3] {
                Text6,
                Text7,
                Text17
                });
        ReportTitleBand1.Components.Clear();
        ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[3] {
                Text13,
                Text5,
                Text2
                });
        Header1.Components.Clear();
        Header1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[8] {
                Text26,
                Text1,
                Text15,
                Text12,
                Text10,
                Text4,
                Text16,
                Text14
                });
        DataBand1.Components.Clear();
        DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[5] {
                Text18,
                Text8,
                Text9,
                Text3,
                Text11
                });
        Page1.Components.Clear();
        Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[5] {
                PageFooterBand1,
                ReportTitleBand1,
                Header1,
                Data1,
                DataBand1
                });
        Form1.Components.Clear();
        Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[11] {
                DataDe,
                DataAte,
                FormaDe,
                FormaAte,
                ButtonControl1,
                ButtonControl2,
                LabelControl1,
                LabelControl5,
                LabelControl6,
                LabelControl2,
                Label1
                });
        this.Pages.Clear();
        this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[2] {
                Page1,
                Form1
                });
        Dictionary.Relations.Add(ParentFormaPgto);
        Inadimplencia.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[3] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALINADIMPLENCIA", "TOTALINADIMPLENCIA", "TOTALINADIMPLENCIA", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))
                });
        base.DataSources.Add(Inadimplencia);
        Financeiro.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[3] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALFINANC", "TOTALFINANC", "TOTALFINANC", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))
                });
        base.DataSources.Add(Financeiro);
        Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[2] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))
                });
        base.DataSources.Add(Empresa);
        Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL);Initial Catalog=LanveNex_cerveja2;User ID=<user>;Password=<password>", false));
        Inadimplencia.Connecting += GetInadimplencia_SqlCommand;
        Financeiro.Connecting += GetFinanceiro_SqlCommand;
        Empresa.Connecting += GetEmpresa_SqlCommand;
    }
  }
}
