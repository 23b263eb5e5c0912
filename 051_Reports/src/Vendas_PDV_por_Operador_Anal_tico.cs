/*
 * Finishes building a Stimulsoft report over PDV sales rows, with totals kept per day, per
 * operator and per PDV. It links the remaining text boxes to their bands and attaches render and
 * data-connection event handlers. It then fills each band's, page's and form's child list and
 * registers the dictionary's relations, SQL data sources and their columns. A child is linked to
 * its container in two ways: its Page and Parent are set, and it is added to the container's
 * Components. The two must agree. The layout page holds the bands in display order, and a dialog
 * form with date, operator and PDV inputs is registered as a second page.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;

    public partial class Vendas_PDV_por_Operador_Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// This method only assigns and links objects, so every field it touches must already be
        /// constructed, or the first access throws NullReferenceException. Render subscriptions,
        /// band contents and data-source Connecting handlers are all set up here, so the report has
        /// none of them until this method has run. Calling it twice leaves the Components lists
        /// unchanged, but each += subscription would be added again.
        /// </summary>
        public void InitializeComponent3()
        {
            // Text53 through Text83 (thirteen controls) take Page1 as their page and
            // GroupFooterBand1 as their parent. The same thirteen appear as the last entries of
            // GroupFooterBand1's Components list further down. Parent has to name the band whose
            // list holds the control, or the upward and downward views of the tree disagree.
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupFooterBand1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupFooterBand1;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.GroupFooterBand1;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.GroupFooterBand1;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupFooterBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupFooterBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupFooterBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupFooterBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupFooterBand1;
            this.Text80.Page = this.Page1;
            this.Text80.Parent = this.GroupFooterBand1;
            this.Text81.Page = this.Page1;
            this.Text81.Parent = this.GroupFooterBand1;
            this.Text82.Page = this.Page1;
            this.Text82.Parent = this.GroupFooterBand1;
            this.Text83.Page = this.Page1;
            this.Text83.Parent = this.GroupFooterBand1;
            // FooterBand1 sits directly on Page1, so its Parent is the page itself rather than a
            // band. It is the last band added to Page1.Components, after every group footer.
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            // These nine controls (Text2, Text37, Text40, Text43, Text20, Text76 to Text79) make
            // up FooterBand1's children. Text37 and Text40 share their name stems with two of the
            // entries in AggregateFunctions.
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.FooterBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.FooterBand1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.FooterBand1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.FooterBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.FooterBand1;
            this.Text76.Page = this.Page1;
            this.Text76.Parent = this.FooterBand1;
            this.Text77.Page = this.Page1;
            this.Text77.Parent = this.FooterBand1;
            this.Text78.Page = this.Page1;
            this.Text78.Parent = this.FooterBand1;
            this.Text79.Page = this.Page1;
            this.Text79.Parent = this.FooterBand1;
            // A dialog form is itself a page, so Form1 is its own Page and is tied straight to
            // this report. Each control below therefore uses Form1 for both Page and Parent, not a
            // band.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            // The form holds seven label controls, two button controls and six inputs in three
            // Inicial/Final pairs: DataInicial/DataFinal, OperadorInicial/OperadorFinal and
            // PdvInicial/PdvFinal. That makes fifteen controls, the same fifteen later placed in
            // Form1.Components.
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.OperadorInicial.Page = this.Form1;
            this.OperadorInicial.Parent = this.Form1;
            this.OperadorFinal.Page = this.Form1;
            this.OperadorFinal.Parent = this.Form1;
            this.PdvInicial.Page = this.Form1;
            this.PdvInicial.Parent = this.Form1;
            this.PdvFinal.Page = this.Form1;
            this.PdvFinal.Parent = this.Form1;
            // Three group headers and DataBand1 get BeginRender and EndRender handlers that
            // bracket their rendering. These handlers are methods of this same report class, so
            // they share its fields with each other and with the Rendering handlers wired next.
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // Rendering handlers are attached after all the BeginRender/EndRender pairs.
            // Subscription order across different events does not change when each event fires,
            // only which method it calls.
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // This EndRender is the report's own event, not a band's. It is raised when the report
            // as a whole finishes rendering, not once per band.
            this.EndRender += new System.EventHandler(this.Vendas_PDV_por_Operador_AnalíticoWordsToEnd__EndRender);
            // Eight aggregate objects are registered with the report so the engine can reset and
            // accumulate them while rendering. They come in pairs whose name stems match two text
            // boxes in one footer: Text44/Text47 in GroupFooterBand3, Text29/Text32 in
            // GroupFooterBand2, Text21/Text24 in GroupFooterBand1 and Text37/Text40 in
            // FooterBand1.
            this.AggregateFunctions = new object[] {
                    this.Text44_Sum,
                    this.Text47_Sum,
                    this.Text29_Sum,
                    this.Text32_Sum,
                    this.Text21_Sum,
                    this.Text24_Sum,
                    this.Text37_Sum,
                    this.Text40_Sum};
            // Every container's list is cleared before AddRange, so afterwards it holds exactly
            // the listed components in the listed order, whatever it held before. PageFooterBand1
            // and ReportTitleBand1 each get three text boxes.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7,
                    this.Text12});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text13,
                    this.Text5,
                    this.Text9});
            // Group headers are filled in the order they will sit on Page1. GroupHeaderBand1 and
            // GroupHeaderBand3 hold two text boxes each, and GroupHeaderBand2, the last header
            // before the data band, holds eight.
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text8,
                    this.Text15});
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text1,
                    this.Text3});
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text10,
                    this.Text19,
                    this.Text68,
                    this.Text69,
                    this.Text72,
                    this.Text73,
                    this.Text17,
                    this.Text45});
            // DataBand1's seven text boxes are the ones repeated for each row the band renders.
            // Adding or removing a per-row field means changing this list together with the
            // control's Page/Parent assignment.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text18,
                    this.Text16,
                    this.Text65,
                    this.Text66,
                    this.Text67,
                    this.Text39,
                    this.Text84});
            // GroupFooterBand3 is the first footer after the data band and holds nineteen
            // children. Text44 and Text47 match Text44_Sum and Text47_Sum, and txtAbertura is the
            // only child in any list here that does not follow the TextNN naming.
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text36,
                    this.Text44,
                    this.Text47,
                    this.Text50,
                    this.Text51,
                    this.Text30,
                    this.Text33,
                    this.txtAbertura,
                    this.Text48,
                    this.Text58,
                    this.Text59,
                    this.Text60,
                    this.Text61,
                    this.Text46,
                    this.Text49,
                    this.Text42,
                    this.Text62,
                    this.Text63,
                    this.Text64});
            // GroupFooterBand2 holds thirteen children. Text29 and Text32 here match Text29_Sum
            // and Text32_Sum in AggregateFunctions.
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text28,
                    this.Text29,
                    this.Text32,
                    this.Text35,
                    this.Text14,
                    this.Text38,
                    this.Text41,
                    this.Text31,
                    this.Text34,
                    this.Text70,
                    this.Text71,
                    this.Text74,
                    this.Text75});
            // GroupFooterBand1 holds nineteen children. Text21 and Text24 match Text21_Sum and
            // Text24_Sum, and the last thirteen are the controls whose Page and Parent were set at
            // the top of this method.
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text4,
                    this.Text21,
                    this.Text24,
                    this.Text27,
                    this.Text11,
                    this.Text52,
                    this.Text53,
                    this.Text54,
                    this.Text55,
                    this.Text56,
                    this.Text57,
                    this.Text22,
                    this.Text23,
                    this.Text25,
                    this.Text26,
                    this.Text80,
                    this.Text81,
                    this.Text82,
                    this.Text83});
            // These are the same nine controls whose Parent was set to FooterBand1 above, so both
            // views of this band list identical members.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text2,
                    this.Text37,
                    this.Text40,
                    this.Text43,
                    this.Text20,
                    this.Text76,
                    this.Text77,
                    this.Text78,
                    this.Text79});
            // Band order on Page1 sets the layout. The title comes first, then group headers 1, 3
            // and 2, then DataBand1, then group footers 3, 2 and 1, then FooterBand1. Headers open
            // in one order and footers follow the data band in mirrored order, so moving any
            // header or footer changes the nesting they describe. PageFooterBand1 heads the list
            // even though it is a page footer.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.ReportTitleBand1,
                    this.GroupHeaderBand1,
                    this.GroupHeaderBand3,
                    this.GroupHeaderBand2,
                    this.DataBand1,
                    this.GroupFooterBand3,
                    this.GroupFooterBand2,
                    this.GroupFooterBand1,
                    this.FooterBand1});
            // The same fifteen controls whose Page and Parent were set to Form1 above are placed
            // in the form here, in the order given.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.LabelControl5,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl1,
                    this.LabelControl2,
                    this.LabelControl3,
                    this.LabelControl4,
                    this.LabelControl6,
                    this.LabelControl7,
                    this.DataInicial,
                    this.DataFinal,
                    this.OperadorInicial,
                    this.OperadorFinal,
                    this.PdvInicial,
                    this.PdvFinal});
            // The report's page list is rebuilt with exactly two entries: Page1 carrying the bands
            // and Form1 carrying the dialog controls. The components of either page belong to the
            // report only through this list.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            // Nineteen relations are registered in the dictionary. The data sources they can join
            // are declared below, and most share some of the key columns DTMOVTO, CODOPER and
            // CODPDV, which is what a relation between them can match on.
            this.Dictionary.Relations.Add(this.ParentAbert);
            this.Dictionary.Relations.Add(this.ParentSangr);
            this.Dictionary.Relations.Add(this.ParentSupr);
            this.Dictionary.Relations.Add(this.ParentDescAcres);
            this.Dictionary.Relations.Add(this.ParentTotOperAbert);
            this.Dictionary.Relations.Add(this.ParentTotOperSupr);
            this.Dictionary.Relations.Add(this.ParentTotOperSangr);
            this.Dictionary.Relations.Add(this.ParentTotOperAcresDesc);
            this.Dictionary.Relations.Add(this.ParentTotRecargaOpr);
            this.Dictionary.Relations.Add(this.ParentTotBaixaTitulosOpr);
            this.Dictionary.Relations.Add(this.ParentTotRecargaPDV);
            this.Dictionary.Relations.Add(this.ParentTotRecargaDia);
            this.Dictionary.Relations.Add(this.ParentTotBaixaTituloDia);
            this.Dictionary.Relations.Add(this.ParentTotBaixaTitulosPDV);
            this.Dictionary.Relations.Add(this.ParentTotAberturaDia);
            this.Dictionary.Relations.Add(this.ParentTotSangriaDia);
            this.Dictionary.Relations.Add(this.ParentTotSuprementoDia);
            this.Dictionary.Relations.Add(this.ParentTotDiaDescAcres);
            this.Dictionary.Relations.Add(this.ParentTotPDVDescAcres);
            // VendasPdv is the row-level source. It has five decimal amounts, a DateTime movement
            // date and a TimeSpan emission time. It also has integer codes for form, PDV,
            // operator, COO and movement, plus two strings. Each StiDataColumn passes one string
            // as its name, source name and alias, so the query result and report expressions use a
            // single spelling.
            this.VendasPdv.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SOMAVENDA", "SOMAVENDA", "SOMAVENDA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("BRUTOMERC", "BRUTOMERC", "BRUTOMERC", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRES", "VLRACRES", "VLRACRES", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ACRESFORMA", "ACRESFORMA", "ACRESFORMA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC", "VLRDESC", "VLRDESC", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.TimeSpan)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("COO", "COO", "COO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODMOVIMENTO", "CODMOVIMENTO", "CODMOVIMENTO", typeof(int))});
            this.DataSources.Add(this.VendasPdv);
            // Abertura, Sangria and Suprimento share one shape: a decimal total keyed by DTMOVTO,
            // CODOPER and CODPDV. For example, a row with CODOPER 3, CODPDV 1 and TOTALABERTURA
            // 150.00 is one figure for operator 3 on PDV 1 on that row's date.
            this.Abertura.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALABERTURA", "TOTALABERTURA", "TOTALABERTURA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.Abertura);
            this.Sangria.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALSANGRIA", "TOTALSANGRIA", "TOTALSANGRIA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.Sangria);
            this.Suprimento.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALSUPRIMENTO", "TOTALSUPRIMENTO", "TOTALSUPRIMENTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.Suprimento);
            // DescAcresc uses the same three-column key as Abertura but carries two decimals,
            // TOTACRES and TOTDESC, in one row.
            this.DescAcresc.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESC", "TOTDESC", "TOTDESC", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.DescAcresc);
            // TotalCupons is the only source whose total column is an int rather than a decimal.
            // It is keyed like Abertura by date, operator and PDV.
            this.TotalCupons.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUPONS", "TOTALCUPONS", "TOTALCUPONS", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.TotalCupons);
            // The Totalizador sources differ mainly in how many key columns they keep. The Dia
            // ones keep only the date. The Oper and Opr ones keep date and operator. The PDV ones
            // keep date, operator and PDV. The two Periodo ones keep none. TotalizadorDia spells
            // its date column in lowercase, dtmovto.
            this.TotalizadorDia.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESC", "TOTDESC", "TOTDESC", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("dtmovto", "dtmovto", "dtmovto", typeof(System.DateTime))});
            this.DataSources.Add(this.TotalizadorDia);
            // TotalizadorOperAcresDesc keeps DescAcresc's TOTACRES/TOTDESC pair but drops CODPDV,
            // leaving one row per date and operator.
            this.TotalizadorOperAcresDesc.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESC", "TOTDESC", "TOTDESC", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime))});
            this.DataSources.Add(this.TotalizadorOperAcresDesc);
            // TotalizadorOperSupr, TotalizadorOperSangr and TotalizadorOperAbert repeat the
            // Suprimento, Sangria and Abertura totals keyed by DTMOVTO and CODOPER only.
            this.TotalizadorOperSupr.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALSUPRIMENTO", "TOTALSUPRIMENTO", "TOTALSUPRIMENTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int))});
            this.DataSources.Add(this.TotalizadorOperSupr);
            this.TotalizadorOperSangr.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALSANGRIA", "TOTALSANGRIA", "TOTALSANGRIA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int))});
            this.DataSources.Add(this.TotalizadorOperSangr);
            this.TotalizadorOperAbert.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALABERTURA", "TOTALABERTURA", "TOTALABERTURA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int))});
            this.DataSources.Add(this.TotalizadorOperAbert);
            // Empresa has no date, operator or PDV column, only the strings CODLOJA and FANTASIA.
            // Unlike the integer codes elsewhere, CODLOJA is a string.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // TotalizadorRecargaOpr and TotalizadorBaixaTitulosOpr key a decimal Total by DTMOVTO
            // and CODOPER, the same level as the Oper sources above.
            this.TotalizadorRecargaOpr.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.TotalizadorRecargaOpr);
            this.TotalizadorBaixaTitulosOpr.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.TotalizadorBaixaTitulosOpr);
            // TotalizadorRecargaDia and TotalizadorBaixaTitulosDia drop CODOPER as well, leaving
            // one Total per DTMOVTO.
            this.TotalizadorRecargaDia.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.TotalizadorRecargaDia);
            this.TotalizadorBaixaTitulosDia.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.TotalizadorBaixaTitulosDia);
            // TotalizadorRecargaPDV and TotalizadorBaixaTitulosPDV add CODPDV to the operator key.
            // This gives the finest level among the Total sources.
            this.TotalizadorRecargaPDV.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.TotalizadorRecargaPDV);
            this.TotalizadorBaixaTitulosPDV.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.TotalizadorBaixaTitulosPDV);
            // TotalizadorRecargaPeriodo and TotalizadorBaixaTituloPeriodo have a single Total
            // column and no key columns at all.
            this.TotalizadorRecargaPeriodo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.TotalizadorRecargaPeriodo);
            this.TotalizadorBaixaTituloPeriodo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(decimal))});
            this.DataSources.Add(this.TotalizadorBaixaTituloPeriodo);
            // TotalizadorAberturaDia, TotalizadorSangriaDia and TotalizadorSuprementoDia spell
            // their columns in lowercase, unlike the uppercase TOTALABERTURA, TOTALSANGRIA and
            // TOTALSUPRIMENTO of the per-operator sources. Each column keeps exactly the spelling
            // given in its StiDataColumn.
            this.TotalizadorAberturaDia.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("totalabertura", "totalabertura", "totalabertura", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("dtmovto", "dtmovto", "dtmovto", typeof(System.DateTime))});
            this.DataSources.Add(this.TotalizadorAberturaDia);
            this.TotalizadorSangriaDia.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("totalsangria", "totalsangria", "totalsangria", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("dtmovto", "dtmovto", "dtmovto", typeof(System.DateTime))});
            this.DataSources.Add(this.TotalizadorSangriaDia);
            this.TotalizadorSuprementoDia.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("totalsuprimento", "totalsuprimento", "totalsuprimento", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("dtmovto", "dtmovto", "dtmovto", typeof(System.DateTime))});
            this.DataSources.Add(this.TotalizadorSuprementoDia);
            // TotalizadorPDVDescAcres has the same totals pair as DescAcresc plus codoper, dtmovto
            // and codpdv, all lowercase. It is keyed at the same depth as DescAcresc.
            this.TotalizadorPDVDescAcres.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("totacres", "totacres", "totacres", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("totdesc", "totdesc", "totdesc", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("codoper", "codoper", "codoper", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("dtmovto", "dtmovto", "dtmovto", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("codpdv", "codpdv", "codpdv", typeof(int))});
            this.DataSources.Add(this.TotalizadorPDVDescAcres);
            // One SQL Server database entry is added to the dictionary. Its connection string sets
            // Integrated Security=False, so access depends on the user and password carried in the
            // string, not on the Windows account running the report.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "User ID=YOUR_USER;Data Source=(local)\\sqlexpress;Initial Catalog=lanvenex_loja;Integrated Se" +
                        "curity=False;Password=YOUR_PASSWORD", false));
            // Each of the twenty-four data sources declared above gets its own Connecting handler.
            // Connecting is raised as a source is about to open its connection, so a handler there
            // can set up the source's command before the query runs.
            this.VendasPdv.Connecting += new System.EventHandler(this.GetVendasPdv_SqlCommand);
            this.Abertura.Connecting += new System.EventHandler(this.GetAbertura_SqlCommand);
            this.Sangria.Connecting += new System.EventHandler(this.GetSangria_SqlCommand);
            this.Suprimento.Connecting += new System.EventHandler(this.GetSuprimento_SqlCommand);
            this.DescAcresc.Connecting += new System.EventHandler(this.GetDescAcresc_SqlCommand);
            this.TotalCupons.Connecting += new System.EventHandler(this.GetTotalCupons_SqlCommand);
            this.TotalizadorDia.Connecting += new System.EventHandler(this.GetTotalizadorDia_SqlCommand);
            this.TotalizadorOperAcresDesc.Connecting += new System.EventHandler(this.GetTotalizadorOperAcresDesc_SqlCommand);
            this.TotalizadorOperSupr.Connecting += new System.EventHandler(this.GetTotalizadorOperSupr_SqlCommand);
            this.TotalizadorOperSangr.Connecting += new System.EventHandler(this.GetTotalizadorOperSangr_SqlCommand);
            this.TotalizadorOperAbert.Connecting += new System.EventHandler(this.GetTotalizadorOperAbert_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.TotalizadorRecargaOpr.Connecting += new System.EventHandler(this.GetTotalizadorRecargaOpr_SqlCommand);
            this.TotalizadorBaixaTitulosOpr.Connecting += new System.EventHandler(this.GetTotalizadorBaixaTitulosOpr_SqlCommand);
            this.TotalizadorRecargaDia.Connecting += new System.EventHandler(this.GetTotalizadorRecargaDia_SqlCommand);
            this.TotalizadorBaixaTitulosDia.Connecting += new System.EventHandler(this.GetTotalizadorBaixaTitulosDia_SqlCommand);
            this.TotalizadorRecargaPDV.Connecting += new System.EventHandler(this.GetTotalizadorRecargaPDV_SqlCommand);
            this.TotalizadorBaixaTitulosPDV.Connecting += new System.EventHandler(this.GetTotalizadorBaixaTitulosPDV_SqlCommand);
            this.TotalizadorRecargaPeriodo.Connecting += new System.EventHandler(this.GetTotalizadorRecargaPeriodo_SqlCommand);
            this.TotalizadorBaixaTituloPeriodo.Connecting += new System.EventHandler(this.GetTotalizadorBaixaTituloPeriodo_SqlCommand);
            this.TotalizadorAberturaDia.Connecting += new System.EventHandler(this.GetTotalizadorAberturaDia_SqlCommand);
            this.TotalizadorSangriaDia.Connecting += new System.EventHandler(this.GetTotalizadorSangriaDia_SqlCommand);
            this.TotalizadorSuprementoDia.Connecting += new System.EventHandler(this.GetTotalizadorSuprementoDia_SqlCommand);
            this.TotalizadorPDVDescAcres.Connecting += new System.EventHandler(this.GetTotalizadorPDVDescAcres_SqlCommand);
        }
    }
}
