/*
 * Wires up a Stimulsoft report made of one printed page and one dialog form, all inside the single
 * method InitializeComponent2. It finishes setting up three form labels and creates two of them.
 * It then gives every band, text box and form control its Page and Parent links and rebuilds each
 * container's component list. It registers both pages, declares the columns of four data sources,
 * adds a SQL database entry and subscribes a handler to each source's Connecting event. The method
 * expects Form1, Page1, the bands, the other controls and the data sources to already hold
 * instances.
 */
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Reports
{
    public partial class Report : StiReport
    {
        /// <summary>
        /// Runs top to bottom with no branching. It creates only LabelControl3, LabelControl4 and
        /// Report_PrinterSettings and reads every other field as an existing object, so any of
        /// those still null makes the first access throw NullReferenceException. Component and page
        /// lists are cleared before being refilled, so running it again gives the same lists.
        /// Columns, data sources, the database entry and event subscriptions are added without
        /// clearing, so each further call adds them again.
        /// </summary>
        public void InitializeComponent2()
        {
            // LabelControl2 is configured here but not constructed here, so it must already exist
            // when this method runs.
            this.LabelControl2.Text = "No. Pdv : ";
            this.LabelControl2.Font = new Font("Microsoft Sans Serif", 8F);
            // A fresh label instance replaces whatever LabelControl3 held before. That is why
            // every property on it, including the font, is set explicitly below.
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // ClientRectangle uses doubles while Location and Size below use integer
            // System.Drawing types. All three describe the same box, at left 8, top 88, 80 wide
            // and 24 high, so moving the label means changing them together.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 88D, 80D, 24D);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            // Each control gets its own Guid string. A new control should get a distinct value and
            // not a copy of this one.
            this.LabelControl3.Guid = "69686b3705634a59b42ec8ed4cc2dfc3";
            this.LabelControl3.Location = new System.Drawing.Point(8, 88);
            // Name is set to the same text as the field name so the control can be matched to its
            // field by name.
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(80, 24);
            this.LabelControl3.Text = "No. Cupom :";
            this.LabelControl3.Font = new Font("Microsoft Sans Serif", 8F);
            // Created the same way as LabelControl3. It sits lower on the form, at top 168 against
            // 88, so it appears below the other labels.
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // The rectangle is left 8, top 168, width 136, height 16. Location below repeats the
            // same top-left corner.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 168D, 136D,
                16D);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Guid = "a6be96662e5b46e198efc24f3c7fe3a1";
            this.LabelControl4.Location = new System.Drawing.Point(8, 168);
            this.LabelControl4.Name = "LabelControl4";
            // Size gives the width as 152, while ClientRectangle above gives 136 for the same
            // label.
            this.LabelControl4.Size = new System.Drawing.Size(152, 16);
            this.LabelControl4.Text = "(c) DRABERIX Solus Report";
            // All three labels use the same 8-point font as Form1 below, so the form's text looks
            // uniform.
            this.LabelControl4.Font = new Font("Microsoft Sans Serif", 8F);
            
            // Clears any value held in ExcelSheetValue on the dialog form.
            this.Form1.ExcelSheetValue = null;
            // Sets the form's own default font to the same 8-point face the labels use.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            

            // 
            // Print Report_PrinterSettings 
            // 
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The new printer-settings object is stored in the field and also assigned to the
            // report's PrinterSettings property. Both therefore point to one instance, and a
            // change through either is seen through the other.
            this.PrinterSettings = this.Report_PrinterSettings;
            // 
            // Page1 
            // 
            this.Page1.Page = this.Page1;
            // Page1 points to itself as its Page and back to this report as its owner. The
            // components below point to Page1 as well, so each of them can be traced up to the
            // report.
            this.Page1.Report = this;
            // Attaches the watermark object held in Page1_Watermark to the page. The watermark is
            // only referenced here, not created.
            this.Page1.Watermark = this.Page1_Watermark;
            // 
            // ReportTitleBand1 
            // 
            this.ReportTitleBand1.Page = this.Page1;
            // Bands are direct children of Page1, so both Page and Parent are Page1. Text boxes
            // below keep Page1 as Page but take their band as Parent.
            this.ReportTitleBand1.Parent = this.Page1;
            // 
            // Text13 
            // 
            this.Text13.Page = this.Page1;

            // Each text box's Parent must match the band whose list it is added to further down.
            // Moving a text box to another band means changing both this line and that AddRange
            // array.
            this.Text13.Parent = this.ReportTitleBand1;
            // 
            // Text5 
            // 
            this.Text5.Page = this.Page1;

            this.Text5.Parent = this.ReportTitleBand1;
            // 
            // Text9 
            // 
            this.Text9.Page = this.Page1;

            this.Text9.Parent = this.ReportTitleBand1;
            // 
            // Text10 
            // 
            this.Text10.Page = this.Page1;

            this.Text10.Parent = this.ReportTitleBand1;
            // 
            // Text11 
            // 
            this.Text11.Page = this.Page1;

            this.Text11.Parent = this.ReportTitleBand1;
            // 
            // Text12 
            // 
            this.Text12.Page = this.Page1;

            this.Text12.Parent = this.ReportTitleBand1;
            // 
            // Text28 
            // 
            this.Text28.Page = this.Page1;

            this.Text28.Parent = this.ReportTitleBand1;
            // 
            // Text41 
            // 
            this.Text41.Page = this.Page1;

            this.Text41.Parent = this.ReportTitleBand1;
            // 
            // Text42 
            // 
            this.Text42.Page = this.Page1;

            this.Text42.Parent = this.ReportTitleBand1;
            // 
            // Text43 
            // 
            this.Text43.Page = this.Page1;

            this.Text43.Parent = this.ReportTitleBand1;
            // 
            // Text44 
            // 
            this.Text44.Page = this.Page1;

            this.Text44.Parent = this.ReportTitleBand1;
            // 
            // Text45 
            // 
            this.Text45.Page = this.Page1;

            this.Text45.Parent = this.ReportTitleBand1;
            // 
            // GroupHeaderBand1 
            // 
            this.GroupHeaderBand1.Page = this.Page1;
            // The group header is a second direct child of Page1, set up the same way as the title
            // band.
            this.GroupHeaderBand1.Parent = this.Page1;
            // 
            // Text22 
            // 
            this.Text22.Page = this.Page1;

            // Text22 through Text15 in this block all take the group header as Parent. The same
            // six fields make up the group header's list below.
            this.Text22.Parent = this.GroupHeaderBand1;
            // 
            // Text23 
            // 
            this.Text23.Page = this.Page1;

            this.Text23.Parent = this.GroupHeaderBand1;
            // 
            // Text25 
            // 
            this.Text25.Page = this.Page1;

            this.Text25.Parent = this.GroupHeaderBand1;
            // 
            // Text27 
            // 
            this.Text27.Page = this.Page1;

            this.Text27.Parent = this.GroupHeaderBand1;
            // 
            // Text14 
            // 
            this.Text14.Page = this.Page1;

            this.Text14.Parent = this.GroupHeaderBand1;
            // 
            // Text15 
            // 
            this.Text15.Page = this.Page1;

            this.Text15.Parent = this.GroupHeaderBand1;
            // 
            // DataBand1 
            // 
            this.DataBand1.Page = this.Page1;
            // DataBand1 is the third child of Page1. Its eight text boxes follow it, each with the
            // band as Parent.
            this.DataBand1.Parent = this.Page1;
            // 
            // Text17 
            // 
            this.Text17.Page = this.Page1;

            // Every text box in this block belongs to DataBand1 and must appear in DataBand1's
            // AddRange list below.
            this.Text17.Parent = this.DataBand1;
            // 
            // Text34 
            // 
            this.Text34.Page = this.Page1;

            this.Text34.Parent = this.DataBand1;
            // 
            // Text19 
            // 
            this.Text19.Page = this.Page1;

            this.Text19.Parent = this.DataBand1;
            // 
            // Text35 
            // 
            this.Text35.Page = this.Page1;

            this.Text35.Parent = this.DataBand1;
            // 
            // Text36 
            // 
            this.Text36.Page = this.Page1;

            this.Text36.Parent = this.DataBand1;
            // 
            // Text37 
            // 
            this.Text37.Page = this.Page1;

            this.Text37.Parent = this.DataBand1;
            // 
            // Text38 
            // 
            this.Text38.Page = this.Page1;

            this.Text38.Parent = this.DataBand1;
            // 
            // Text39 
            // 
            this.Text39.Page = this.Page1;

            this.Text39.Parent = this.DataBand1;
            // 
            // GroupFooterBand1 
            // 
            this.GroupFooterBand1.Page = this.Page1;
            // The group footer is the fourth child of Page1. The eight text boxes below are
            // parented to it.
            this.GroupFooterBand1.Parent = this.Page1;
            // 
            // Text16 
            // 
            this.Text16.Page = this.Page1;

            this.Text16.Parent = this.GroupFooterBand1;
            // 
            // Text18 
            // 
            this.Text18.Page = this.Page1;

            this.Text18.Parent = this.GroupFooterBand1;
            // 
            // Text32 
            // 
            this.Text32.Page = this.Page1;

            this.Text32.Parent = this.GroupFooterBand1;
            // 
            // Text33 
            // 
            this.Text33.Page = this.Page1;

            this.Text33.Parent = this.GroupFooterBand1;
            // 
            // Text4 
            // 
            this.Text4.Page = this.Page1;

            this.Text4.Parent = this.GroupFooterBand1;
            // 
            // Text7 
            // 
            this.Text7.Page = this.Page1;

            this.Text7.Parent = this.GroupFooterBand1;
            // 
            // Text3 
            // 
            this.Text3.Page = this.Page1;

            this.Text3.Parent = this.GroupFooterBand1;
            // 
            // Text1 
            // 
            this.Text1.Page = this.Page1;

            this.Text1.Parent = this.GroupFooterBand1;
            // 
            // FooterBand1 
            // 
            this.FooterBand1.Page = this.Page1;
            // FooterBand1 is the last child of Page1. It holds the largest group of text boxes,
            // thirteen in all.
            this.FooterBand1.Parent = this.Page1;
            // 
            // Text20 
            // 
            this.Text20.Page = this.Page1;

            this.Text20.Parent = this.FooterBand1;
            // 
            // Text8 
            // 
            this.Text8.Page = this.Page1;

            this.Text8.Parent = this.FooterBand1;
            // 
            // Text46 
            // 
            this.Text46.Page = this.Page1;

            this.Text46.Parent = this.FooterBand1;
            // 
            // Text50 
            // 
            this.Text50.Page = this.Page1;

            this.Text50.Parent = this.FooterBand1;
            // 
            // Text51 
            // 
            this.Text51.Page = this.Page1;

            this.Text51.Parent = this.FooterBand1;
            // 
            // Text24 
            // 
            this.Text24.Page = this.Page1;

            this.Text24.Parent = this.FooterBand1;
            // 
            // Text6 
            // 
            this.Text6.Page = this.Page1;

            this.Text6.Parent = this.FooterBand1;
            // 
            // Text21 
            // 
            this.Text21.Page = this.Page1;

            this.Text21.Parent = this.FooterBand1;
            // 
            // Text30 
            // 
            this.Text30.Page = this.Page1;

            this.Text30.Parent = this.FooterBand1;
            // 
            // Text47 
            // 
            this.Text47.Page = this.Page1;

            this.Text47.Parent = this.FooterBand1;
            // 
            // Text48 
            // 
            this.Text48.Page = this.Page1;

            this.Text48.Parent = this.FooterBand1;
            // 
            // Text2 
            // 
            this.Text2.Page = this.Page1;

            this.Text2.Parent = this.FooterBand1;
            // 
            // Text29 
            // 
            this.Text29.Page = this.Page1;

            this.Text29.Parent = this.FooterBand1;
            // 
            // Form1 
            // 
            this.Form1.Page = this.Form1;
            // Form1 is set up like Page1: it is its own Page and it points back to this report.
            // That lets it sit in the report's Pages list next to the printed page.
            this.Form1.Report = this;

            // 
            // DataEmissao 
            // 
            this.DataEmissao.Page = this.Form1;
            // Form controls use Form1 as both Page and Parent, since they sit directly on the form
            // with no band in between.
            this.DataEmissao.Parent = this.Form1;
            // 
            // CodPdv 
            // 
            this.CodPdv.Page = this.Form1;
            this.CodPdv.Parent = this.Form1;
            // 
            // CodCupom 
            // 
            this.CodCupom.Page = this.Form1;
            this.CodCupom.Parent = this.Form1;
            // 
            // ButtonControl1 
            // 
            this.ButtonControl1.Page = this.Form1;
            // The two buttons are parented to the form like the input controls above. Their
            // behaviour is not set in this method.
            this.ButtonControl1.Parent = this.Form1;
            // 
            // ButtonControl2 
            // 
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            // 
            // LabelControl1 
            // 
            this.LabelControl1.Page = this.Form1;

            // The four labels also sit directly on Form1. LabelControl3 and LabelControl4, created
            // earlier in this method, get their links here too.
            this.LabelControl1.Parent = this.Form1;
            // 
            // LabelControl2 
            // 
            this.LabelControl2.Page = this.Form1;

            this.LabelControl2.Parent = this.Form1;
            // 
            // LabelControl3 
            // 
            this.LabelControl3.Page = this.Form1;

            this.LabelControl3.Parent = this.Form1;
            // 
            // LabelControl4 
            // 
            this.LabelControl4.Page = this.Form1;

            this.LabelControl4.Parent = this.Form1;

            // Clear comes before AddRange so the band's list holds exactly the twelve text boxes
            // below. Without it, anything already in the list would stay and these would be added
            // again.
            this.ReportTitleBand1.Components.Clear();
            // The order of this array is the order of the band's component collection. It contains
            // the same twelve fields whose Parent was set to ReportTitleBand1 above.
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text13,
                        this.Text5,
                        this.Text9,
                        this.Text10,
                        this.Text11,
                        this.Text12,
                        this.Text28,
                        this.Text41,
                        this.Text42,
                        this.Text43,
                        this.Text44,
                        this.Text45});
            // Same clear-then-fill pattern for the group header's six text boxes.
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text22,
                        this.Text23,
                        this.Text25,
                        this.Text27,
                        this.Text14,
                        this.Text15});
            // The data band's list is rebuilt with the eight text boxes parented to it above.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text17,
                        this.Text34,
                        this.Text19,
                        this.Text35,
                        this.Text36,
                        this.Text37,
                        this.Text38,
                        this.Text39});
            // The group footer's list is rebuilt with its eight text boxes, in the order given.
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text16,
                        this.Text18,
                        this.Text32,
                        this.Text33,
                        this.Text4,
                        this.Text7,
                        this.Text3,
                        this.Text1});
            // The footer band's list is rebuilt with all thirteen text boxes parented to it.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text20,
                        this.Text8,
                        this.Text46,
                        this.Text50,
                        this.Text51,
                        this.Text24,
                        this.Text6,
                        this.Text21,
                        this.Text30,
                        this.Text47,
                        this.Text48,
                        this.Text2,
                        this.Text29});

            // Page1's list holds the five bands, not the text boxes. Each text box is reached
            // through its band.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.ReportTitleBand1,
                        this.GroupHeaderBand1,
                        this.DataBand1,
                        this.GroupFooterBand1,
                        this.FooterBand1});
            // The form's list holds its nine controls: three inputs, two buttons and four labels.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.DataEmissao,
                        this.CodPdv,
                        this.CodCupom,
                        this.ButtonControl1,
                        this.ButtonControl2,
                        this.LabelControl1,
                        this.LabelControl2,
                        this.LabelControl3,
                        this.LabelControl4});
            // The report's page list is cleared and rebuilt so it holds exactly these two entries.
            this.Pages.Clear();
            // Page1 comes first and Form1 second, so the collection order is the printed page,
            // then the dialog form.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        this.Page1,
                        this.Form1});

            // Each column is given the same text for all three name arguments, plus a CLR type
            // that fixes how its values are typed. For example, the quantity and price columns are
            // decimal, the two timestamp columns are DateTime, and cancelado is declared as
            // string.
            this.Venda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("idvdapdv", "idvdapdv", "idvdapdv", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("codpdv", "codpdv", "codpdv", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("coo", "coo", "coo", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("cancelado", "cancelado", "cancelado", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("vlrcompra", "vlrcompra", "vlrcompra", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DHEMISSAO", "DHEMISSAO", "DHEMISSAO", typeof(DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("codcli", "codcli", "codcli", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("vlrtotal", "vlrtotal", "vlrtotal", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("vlrtroco", "vlrtroco", "vlrtroco", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTIMPOSTOCF", "TOTIMPOSTOCF", "TOTIMPOSTOCF", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CHAVE_ACESSO", "CHAVE_ACESSO", "CHAVE_ACESSO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ASSINATURA_QRCODE", "ASSINATURA_QRCODE", "ASSINATURA_QRCODE", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CLI_DOC", "CLI_DOC", "CLI_DOC", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("serie", "serie", "serie", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PROTOCOLOAUTORIZACAO", "PROTOCOLOAUTORIZACAO", "PROTOCOLOAUTORIZACAO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DATAHORAAUTORIZACAO", "DATAHORAAUTORIZACAO", "DATAHORAAUTORIZACAO", typeof(DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ambiente", "ambiente", "ambiente", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("vlrdescvda", "vlrdescvda", "vlrdescvda", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("vlacresvda", "vlacresvda", "vlacresvda", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("vlrdesc", "vlrdesc", "vlrdesc", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("vlracres", "vlracres", "vlracres", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("codbarra", "codbarra", "codbarra", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("descricao", "descricao", "descricao", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("qtde", "qtde", "qtde", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("precovenda", "precovenda", "precovenda", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("totalitem", "totalitem", "totalitem", typeof(decimal))});
            // Venda is added to the report's DataSources only after its columns are defined, so it
            // joins with its full column set.
            this.DataSources.Add(this.Venda);

            // FormaPgto declares idvdapdv as int, the same name and type as in Venda. It also has
            // its own descricao column, which shares its name with one in Venda.
            this.FormaPgto.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("idvdapdv", "idvdapdv", "idvdapdv", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("vlrformapgto", "vlrformapgto", "vlrformapgto", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("descricao", "descricao", "descricao", typeof(string))});
            // Adds FormaPgto to the report's data sources once its three columns are defined.
            this.DataSources.Add(this.FormaPgto);
            // DescAcre repeats two decimal columns already in Venda, vlrdescvda and vlacresvda,
            // with matching names and types.
            this.DescAcre.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("vlrdescvda", "vlrdescvda", "vlrdescvda", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("vlacresvda", "vlacresvda", "vlacresvda", typeof(decimal))});
            // Adds DescAcre to the report's data sources once its two columns are defined.
            this.DataSources.Add(this.DescAcre);
            // EMPRESA mostly uses string columns. The exceptions are the int and decimal columns
            // declared with typeof(int) and typeof(decimal); DT_SKV is typed as string, not
            // DateTime.
            this.EMPRESA.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("NRREGISTRO", "NRREGISTRO", "NRREGISTRO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ENDERECO", "ENDERECO", "ENDERECO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRRO", "BAIRRO", "BAIRRO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CEP", "CEP", "CEP", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADE", "CIDADE", "CIDADE", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ESTADO", "ESTADO", "ESTADO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EMAIL", "EMAIL", "EMAIL", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FAX", "FAX", "FAX", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PTL", "PTL", "PTL", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TIPOLOJADIA", "TIPOLOJADIA", "TIPOLOJADIA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("KEY_SKV", "KEY_SKV", "KEY_SKV", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DT_SKV", "DT_SKV", "DT_SKV", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("NRCASA", "NRCASA", "NRCASA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("COMPLEMENTO", "COMPLEMENTO", "COMPLEMENTO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("NOME_CONTATO", "NOME_CONTATO", "NOME_CONTATO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("WEBSITE", "WEBSITE", "WEBSITE", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("REGIME_TRIBUTACAO", "REGIME_TRIBUTACAO", "REGIME_TRIBUTACAO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODIBGE_MUNICIPIO", "CODIBGE_MUNICIPIO", "CODIBGE_MUNICIPIO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("INSCRICAO_SUFRAMA", "INSCRICAO_SUFRAMA", "INSCRICAO_SUFRAMA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PERCCOFINS", "PERCCOFINS", "PERCCOFINS", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PERCPIS", "PERCPIS", "PERCPIS", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("REGIME_INCIDENCIA", "REGIME_INCIDENCIA", "REGIME_INCIDENCIA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ATIVIDADE_COMERCIO", "ATIVIDADE_COMERCIO", "ATIVIDADE_COMERCIO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ATIVIDADE_INDUSTRIA", "ATIVIDADE_INDUSTRIA", "ATIVIDADE_INDUSTRIA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ATIVIDADE_SERVICO", "ATIVIDADE_SERVICO", "ATIVIDADE_SERVICO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PERCCOFINS_ENTRADA", "PERCCOFINS_ENTRADA", "PERCCOFINS_ENTRADA", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PERCPIS_ENTRADA", "PERCPIS_ENTRADA", "PERCPIS_ENTRADA", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PERFIL_EFD_ICMS", "PERFIL_EFD_ICMS", "PERFIL_EFD_ICMS", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLASSE_ENERGIA_GAS", "CODCLASSE_ENERGIA_GAS", "CODCLASSE_ENERGIA_GAS", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODTIPO_LIG_ENERGIA", "CODTIPO_LIG_ENERGIA", "CODTIPO_LIG_ENERGIA", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO_TENSAO_ENERGIA", "CODGRUPO_TENSAO_ENERGIA", "CODGRUPO_TENSAO_ENERGIA", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ALIQIMPCFSN", "ALIQIMPCFSN", "ALIQIMPCFSN", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ALIQISSQN", "ALIQISSQN", "ALIQISSQN", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IM", "IM", "IM", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IBPT_OPCAO_LAYOUT", "IBPT_OPCAO_LAYOUT", "IBPT_OPCAO_LAYOUT", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IBPT_CHAVE", "IBPT_CHAVE", "IBPT_CHAVE", typeof(string))});
            // The fourth and last data source registration. All four sources are now in
            // DataSources before the database entry and event subscriptions are added.
            this.DataSources.Add(this.EMPRESA);
            // Registers one SQL database in the report dictionary, under the same text for name
            // and alias, with its connection string passed inline.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Persist Security Info=True;User ID=report_user;Data Source=dbserver.example\\DEV02;Initial Catalog=LANVENEX;Integrated Security=False;Password=<PASSWORD>", false));

            // Subscribing to Connecting makes GetVenda_SqlCommand run whenever the Venda source
            // raises that event. If the subscription is dropped, nothing in this method connects
            // that handler to the source.
            this.Venda.Connecting += new System.EventHandler(this.GetVenda_SqlCommand);
            // Each of the remaining three sources is linked the same way to its own handler, named
            // after that source.
            this.FormaPgto.Connecting += new System.EventHandler(this.GetFormaPgto_SqlCommand);
            this.DescAcre.Connecting += new System.EventHandler(this.GetDescAcre_SqlCommand);
            // The event handlers are subscribed last, after every source has its columns and the
            // database entry exists. With += and no removal, each call to this method adds one
            // more subscription per source.
            this.EMPRESA.Connecting += new System.EventHandler(this.GetEMPRESA_SqlCommand);
        }
    }
}
