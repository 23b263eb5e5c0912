/*
 * Builds a Stimulsoft report of net item sales per seller, nested by genre, group, subgroup and
 * payment form, together with its parameter dialog, data dictionary and SQL text.
 * InitializeComponent5 fills each band with its components, stacks the bands on Page1 and
 * assembles the dialog page Form1. It then registers the relation, the data sources and the SQL
 * Server database. Each data source's Connecting event is tied to a handler that writes its
 * SqlCommand, so the Produtos query is built from the dialog's dates and code ranges when that
 * source connects. The calculated-column methods split each Produtos row's amounts by the
 * PROPORCAO percentage of its related Pagamentos row.
 */
namespace Reports
{
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Blocks;
    using Stimulsoft.Report.Blocks.Headers;
    using Stimulsoft.Report.Blocks.Totals;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.ShapeTypes;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Dsl;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Helpers;
    using Stimulsoft.Report.Maps;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    
    
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : Stimulsoft.Report.StiReport
    {
        
        #region StiReport Designer generated code - do not modify
        #region Components
        /// <summary>
        /// Runs in a fixed order: band contents, then the page and dialog trees, then the Pages
        /// list, the relation, the columns and sources, the database and the event handlers. Every
        /// collection is cleared before AddRange, so calling this again rebuilds the same lists
        /// rather than adding each component twice.
        /// </summary>
        public void InitializeComponent5()
        {
            #region Inicializa RodapePagina
            this.RodapePagina.Components.Clear();
            this.RodapePagina.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text116});
            this.RodapePagina.ComponentStyle = "FooterStyle";
            // The page footer starts at y 1108.2 and is 24.6 tall, so it ends at 1132.8. Like
            // every band here, it spans the full 1150-unit width.
            this.RodapePagina.Location = new Stimulsoft.Base.Drawing.PointD(0, 1108.2);
            this.RodapePagina.Name = "RodapePagina";
            this.RodapePagina.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 24.6);
            this.RodapePagina.SmartStyleId = "Footer 3";
            #endregion
            #region Inicializa HeaderBand1
            this.HeaderBand1.Components.Clear();
            // The title band at the top holds the heading texts and the PeriodoTipo and Periodo
            // components. At 82.6 units it is taller than the 24.6-unit bands below it.
            this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text8,
                    this.Text9,
                    this.Expressao3,
                    this.Expressao4,
                    this.Text14,
                    this.Text13,
                    this.Text15,
                    this.Text16,
                    this.PeriodoTipo,
                    this.Periodo});
            this.HeaderBand1.ComponentStyle = "HeaderStyle";
            this.HeaderBand1.Location = new Stimulsoft.Base.Drawing.PointD(0, 0);
            this.HeaderBand1.Name = "HeaderBand1";
            this.HeaderBand1.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 82.6);
            this.HeaderBand1.SmartStyleId = "Header 1";
            #endregion
            #region Inicializa CabecalhoVendedor
            this.CabecalhoVendedor.Components.Clear();
            this.CabecalhoVendedor.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text115});
            this.CabecalhoVendedor.ComponentStyle = "ColumnHeaderStyle";
            // The five column-header bands step down by 24.6 from here: 106.6, 131.2, 155.8, 180.4
            // and 205. They run in seller, genre, group, subgroup and payment-form order, and the
            // footers below DataBand1 close those levels in reverse.
            this.CabecalhoVendedor.Location = new Stimulsoft.Base.Drawing.PointD(0, 106.6);
            this.CabecalhoVendedor.Name = "CabecalhoVendedor";
            // PrintOnEveryPage repeats this header at the top of each page the section continues
            // on, so a seller whose rows span pages keeps its heading. The four header bands after
            // it set the same flag.
            this.CabecalhoVendedor.PrintOnEveryPage = true;
            this.CabecalhoVendedor.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 24.6);
            this.CabecalhoVendedor.SmartStyleId = "Column Header 1";
            #endregion
            #region Inicializa CabecalhoGenero
            this.CabecalhoGenero.ComponentStyle = "ColumnHeaderStyle";
            this.CabecalhoGenero.Location = new Stimulsoft.Base.Drawing.PointD(0, 131.2);
            this.CabecalhoGenero.Name = "CabecalhoGenero";
            this.CabecalhoGenero.PrintOnEveryPage = true;
            this.CabecalhoGenero.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 24.6);
            this.CabecalhoGenero.SmartStyleId = "Column Header 2";
            #endregion
            #region Inicializa CabecalhoGrupo
            this.CabecalhoGrupo.ComponentStyle = "ColumnHeaderStyle";
            this.CabecalhoGrupo.Location = new Stimulsoft.Base.Drawing.PointD(0, 155.8);
            this.CabecalhoGrupo.Name = "CabecalhoGrupo";
            this.CabecalhoGrupo.PrintOnEveryPage = true;
            this.CabecalhoGrupo.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 24.6);
            this.CabecalhoGrupo.SmartStyleId = "Column Header 2";
            #endregion
            #region Inicializa CabecalhoSubGrupo
            this.CabecalhoSubGrupo.ComponentStyle = "ColumnHeaderStyle";
            this.CabecalhoSubGrupo.Location = new Stimulsoft.Base.Drawing.PointD(0, 180.4);
            this.CabecalhoSubGrupo.Name = "CabecalhoSubGrupo";
            this.CabecalhoSubGrupo.PrintOnEveryPage = true;
            this.CabecalhoSubGrupo.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 24.6);
            this.CabecalhoSubGrupo.SmartStyleId = "Column Header 2";
            #endregion
            #region Inicializa CabecalhoForma
            this.CabecalhoForma.ComponentStyle = "ColumnHeaderStyle";
            this.CabecalhoForma.Location = new Stimulsoft.Base.Drawing.PointD(0, 205);
            this.CabecalhoForma.Name = "CabecalhoForma";
            this.CabecalhoForma.PrintOnEveryPage = true;
            this.CabecalhoForma.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 24.6);
            this.CabecalhoForma.SmartStyleId = "Column Header 2";
            #endregion
            #region Inicializa DataBand1
            this.DataBand1.Components.Clear();
            // Besides its thirteen text components, the detail band holds two start and two end
            // point primitives, which pin the ends of line primitives inside this band.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text11,
                    this.Text3,
                    this.Text39,
                    this.Text19,
                    this.txtCodigo,
                    this.txtDescricao_Cliente,
                    this.Text48,
                    this.Text49,
                    this.Text51,
                    this.Text56,
                    this.Text65,
                    this.Text107,
                    this.Text109,
                    this.StartPointPrimitive1,
                    this.StartPointPrimitive16,
                    this.EndPointPrimitive14,
                    this.EndPointPrimitive12});
            // Rows come from the source named Produtos.Pagamentos, the same path the calculated
            // columns use to read PROPORCAO.
            this.DataBand1.DataSourceName = "Produtos.Pagamentos";
            this.DataBand1.Location = new Stimulsoft.Base.Drawing.PointD(0, 254);
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 4.6);
            this.DataBand1.SmartStyleId = "Data 1";
            // The Sort array is read as a direction followed by a column, so rows print in
            // ascending TOTALFORMA order. More direction and column pairs would add further sort
            // keys.
            this.DataBand1.Sort = new string[] {
                    "ASC",
                    "TOTALFORMA"};
            #endregion
            #region Inicializa RodapeForma
            this.RodapeForma.Components.Clear();
            // Each footer band from here on carries eight text components, except RodapeGrupo2,
            // which carries ten. Each also holds point primitives that anchor line ends inside the
            // band.
            this.RodapeForma.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text95,
                    this.Text96,
                    this.Text97,
                    this.Text98,
                    this.Text99,
                    this.Text101,
                    this.Text102,
                    this.Text103,
                    this.StartPointPrimitive24,
                    this.StartPointPrimitive22,
                    this.EndPointPrimitive18});
            // Footers close the levels innermost first: payment form at 298.6, then subgroup at
            // 347.8, group at 372.4, genre at 396.2, seller at 420 and RodapeGrupo2 at 443.6. This
            // mirrors the header order above DataBand1.
            this.RodapeForma.Location = new Stimulsoft.Base.Drawing.PointD(0, 298.6);
            this.RodapeForma.Name = "RodapeForma";
            this.RodapeForma.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 24.6);
            #endregion
            #region Inicializa RodapeSubGrupo
            this.RodapeSubGrupo.Components.Clear();
            this.RodapeSubGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text40,
                    this.Text44,
                    this.Text46,
                    this.Text52,
                    this.Text61,
                    this.Text64,
                    this.Text62,
                    this.Text87,
                    this.StartPointPrimitive15,
                    this.StartPointPrimitive8,
                    this.EndPointPrimitive7});
            // InfoStyle is set only on the subgroup, group, genre and seller footers, and their
            // SmartStyleId values differ per level. The payment-form footer sets neither a
            // ComponentStyle nor a SmartStyleId.
            this.RodapeSubGrupo.ComponentStyle = "InfoStyle";
            this.RodapeSubGrupo.Location = new Stimulsoft.Base.Drawing.PointD(0, 347.8);
            this.RodapeSubGrupo.Name = "RodapeSubGrupo";
            this.RodapeSubGrupo.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 24.6);
            this.RodapeSubGrupo.SmartStyleId = "Data 5";
            #endregion
            #region Inicializa RodapeGrupo
            this.RodapeGrupo.Components.Clear();
            this.RodapeGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text18,
                    this.Text25,
                    this.Text36,
                    this.Text43,
                    this.Text47,
                    this.Text58,
                    this.Text70,
                    this.Text34,
                    this.StartPointPrimitive6,
                    this.StartPointPrimitive18,
                    this.EndPointPrimitive8,
                    this.EndPointPrimitive2});
            this.RodapeGrupo.ComponentStyle = "InfoStyle";
            this.RodapeGrupo.Location = new Stimulsoft.Base.Drawing.PointD(0, 372.4);
            this.RodapeGrupo.Name = "RodapeGrupo";
            this.RodapeGrupo.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 24.6);
            this.RodapeGrupo.SmartStyleId = "Data 3";
            #endregion
            #region Inicializa RodapeGenero
            this.RodapeGenero.Components.Clear();
            this.RodapeGenero.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text71,
                    this.Text72,
                    this.Text73,
                    this.Text74,
                    this.Text75,
                    this.Text77,
                    this.Text80,
                    this.Text88,
                    this.StartPointPrimitive21,
                    this.EndPointPrimitive16,
                    this.StartPointPrimitive19,
                    this.EndPointPrimitive3});
            this.RodapeGenero.ComponentStyle = "InfoStyle";
            this.RodapeGenero.Location = new Stimulsoft.Base.Drawing.PointD(0, 396.2);
            this.RodapeGenero.Name = "RodapeGenero";
            this.RodapeGenero.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 24.6);
            this.RodapeGenero.SmartStyleId = "Data 5";
            #endregion
            #region Inicializa RodapeVendedor
            this.RodapeVendedor.Components.Clear();
            this.RodapeVendedor.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text37,
                    this.Text12,
                    this.Text20,
                    this.Text28,
                    this.Text42,
                    this.Text81,
                    this.Text84,
                    this.Text89,
                    this.StartPointPrimitive3,
                    this.StartPointPrimitive10,
                    this.EndPointPrimitive9});
            this.RodapeVendedor.ComponentStyle = "InfoStyle";
            this.RodapeVendedor.Location = new Stimulsoft.Base.Drawing.PointD(0, 420);
            this.RodapeVendedor.Name = "RodapeVendedor";
            this.RodapeVendedor.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 24.6);
            this.RodapeVendedor.SmartStyleId = "Data 1";
            #endregion
            #region Inicializa RodapeGrupo2
            this.RodapeGrupo2.Components.Clear();
            // This last footer adds Text2 and Text10 to the eight-text pattern of the other
            // footers. It sets no ComponentStyle, only the Data 4 smart style.
            this.RodapeGrupo2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text21,
                    this.Text17,
                    this.Text26,
                    this.Text32,
                    this.Text38,
                    this.Text45,
                    this.Text86,
                    this.Text90,
                    this.Text2,
                    this.Text10,
                    this.StartPointPrimitive4,
                    this.StartPointPrimitive11,
                    this.EndPointPrimitive10});
            this.RodapeGrupo2.Guid = "";
            this.RodapeGrupo2.Location = new Stimulsoft.Base.Drawing.PointD(0, 443.6);
            this.RodapeGrupo2.Name = "RodapeGrupo2";
            this.RodapeGrupo2.Size = new Stimulsoft.Base.Drawing.SizeD(1150, 24.6);
            this.RodapeGrupo2.SmartStyleId = "Data 4";
            #endregion
            #region Inicializa Page1
            // The list names every band plus the vertical line primitives and a further set of
            // start and end points; lines held at page level rather than in a band can run across
            // several bands. The page footer is listed first, and the other bands follow their
            // vertical order from HeaderBand1 at 0 to RodapeGrupo2 at 443.6.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.RodapePagina,
                    this.HeaderBand1,
                    this.CabecalhoVendedor,
                    this.CabecalhoGenero,
                    this.CabecalhoGrupo,
                    this.CabecalhoSubGrupo,
                    this.CabecalhoForma,
                    this.DataBand1,
                    this.RodapeForma,
                    this.RodapeSubGrupo,
                    this.RodapeGrupo,
                    this.RodapeGenero,
                    this.RodapeVendedor,
                    this.RodapeGrupo2,
                    this.StartPointPrimitive2,
                    this.StartPointPrimitive14,
                    this.EndPointPrimitive13,
                    this.VerticalLinePrimitive1,
                    this.StartPointPrimitive17,
                    this.EndPointPrimitive15,
                    this.VerticalLinePrimitive6,
                    this.VerticalLinePrimitive2,
                    this.StartPointPrimitive20,
                    this.EndPointPrimitive17,
                    this.VerticalLinePrimitive3,
                    this.VerticalLinePrimitive7,
                    this.VerticalLinePrimitive4,
                    this.VerticalLinePrimitive5,
                    this.VerticalLinePrimitive16,
                    this.VerticalLinePrimitive17,
                    this.VerticalLinePrimitive18,
                    this.VerticalLinePrimitive19,
                    this.VerticalLinePrimitive20,
                    this.VerticalLinePrimitive21,
                    this.StartPointPrimitive26,
                    this.EndPointPrimitive22,
                    this.StartPointPrimitive27,
                    this.EndPointPrimitive23,
                    this.StartPointPrimitive28,
                    this.EndPointPrimitive24,
                    this.StartPointPrimitive29,
                    this.EndPointPrimitive25,
                    this.StartPointPrimitive30,
                    this.EndPointPrimitive26,
                    this.StartPointPrimitive31,
                    this.EndPointPrimitive27,
                    this.StartPointPrimitive25,
                    this.EndPointPrimitive21,
                    this.EndPointPrimitive1,
                    this.VerticalLinePrimitive9});
            #endregion
            #region Inicializa GroupBoxControl1
            // The Columns box sits inside GroupBoxControl3 and pairs an available-columns list and
            // a sorting-columns list with four move buttons. Its (8, 8) position is measured
            // within that parent, the same offset GroupBoxControl3 has inside Form1.
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.lbSortingColumns,
                    this.lbAvailableColumns,
                    this.btLeftAll,
                    this.btLeft,
                    this.btRight,
                    this.btRightAll});
            this.GroupBoxControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 8);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Text = "Columns";
            #endregion
            #region Inicializa GroupBoxControl2
            // The Direction box holds the ascending and descending radio buttons. It sits at y
            // 160, below the Columns box, in the same parent.
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.rbAscending,
                    this.rbDescending});
            this.GroupBoxControl2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 160);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Text = "Direction";
            #endregion
            #region Inicializa GroupBoxControl3
            this.GroupBoxControl3.Components.Clear();
            // This box gathers every dialog input: the DataInicial and DataFinal dates, a De and
            // an Ate text control for each of seller, genre, group and subgroup, the cmb combo
            // boxes, labels, two buttons and both sorting boxes. GetProdutos_SqlCommand reads the
            // dates and the De/Ate text controls by name, so any rename must be matched there.
            this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.DataInicial,
                    this.DataFinal,
                    this.VendedorDe,
                    this.VendedorAte,
                    this.LabelControl3,
                    this.LabelControl4,
                    this.LabelControl1,
                    this.LabelControl2,
                    this.GroupBoxControl1,
                    this.GroupBoxControl2,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl5,
                    this.LabelControl6,
                    this.LabelControl7,
                    this.GeneroDe,
                    this.GeneroAte,
                    this.GrupoDe,
                    this.GrupoAte,
                    this.SubGrupoDe,
                    this.SubGrupoAte,
                    this.LabelControl8,
                    this.LabelControl9,
                    this.LabelControl10,
                    this.LabelControl12,
                    this.LabelControl14,
                    this.LabelControl15,
                    this.LabelControl16,
                    this.LabelControl11,
                    this.LabelControl13,
                    this.LabelControl17,
                    this.cmbVendedorDe,
                    this.cmbVendedorAte,
                    this.cmbGeneroDe,
                    this.cmbGeneroAte,
                    this.cmbGrupoDe,
                    this.cmbGrupoAte,
                    this.cmbSubGrupoDe,
                    this.cmbSubGrupoAte});
            this.GroupBoxControl3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GroupBoxControl3.Location = new System.Drawing.Point(8, 8);
            this.GroupBoxControl3.Name = "GroupBoxControl3";
            this.GroupBoxControl3.Text = "Parâmetros";
            #endregion
            #region Inicializa Form1
            // Form1 is a 372 by 711 dialog whose only direct child is GroupBoxControl3; every
            // other control is nested inside that box.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.GroupBoxControl3});
            this.Form1.Size = new System.Drawing.Size(372, 711);
            #endregion
            #region Inicializa Pages
            this.Pages.Clear();
            // The printable Page1 and the dialog Form1 are both report pages and are registered in
            // that order.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            #endregion
            #region Inicializa Relação "Pagamentos_ParentPagamentos"
            // The ParentPagamentos relation lets a Produtos row reach its Pagamentos row. The
            // calculated columns rely on it through Produtos.Pagamentos.PROPORCAO.
            this.Dictionary.Relations.Add(this.ParentPagamentos);
            #endregion
            #region Inicializa Fonte de Dados "Produtos"
            // The first twenty columns match the twenty aliases selected by GetProdutos_SqlCommand
            // in name, order and type, for example HREMISSAO as a TimeSpan and the SUM totals as
            // decimals. Keep both lists aligned when the query changes. The last six are
            // calculated columns whose values come from the GetProdutos_ methods below.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDVDAPDV", "IDVDAPDV", "IDVDAPDV", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.TimeSpan)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("COO", "COO", "COO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODVENDEDOR", "CODVENDEDOR", "CODVENDEDOR", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVENDALIQ", "TOTVENDALIQ", "TOTVENDALIQ", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBRUTO", "TOTBRUTO", "TOTBRUTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRDESC_COMISSAO", "TOTVLRDESC_COMISSAO", "TOTVLRDESC_COMISSAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PERCDESC_COMISSAO", "PERCDESC_COMISSAO", "PERCDESC_COMISSAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRESCIMO", "TOTACRESCIMO", "TOTACRESCIMO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESCONTO", "TOTDESCONTO", "TOTDESCONTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTVENDALIQ_PROPORCAO", "TOTVENDALIQ_PROPORCAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTBRUTO_PROPORCAO", "TOTBRUTO_PROPORCAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTVLRDESC_COMISSAO_PROPORCAO", "TOTVLRDESC_COMISSAO_PROPORCAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTACRESCIMO_PROPORCAO", "TOTACRESCIMO_PROPORCAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTDESCONTO_PROPORCAO", "TOTDESCONTO_PROPORCAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTVLRFORMALIQUIDA", "TOTVLRFORMALIQUIDA", typeof(decimal))});
            this.DataSources.Add(this.Produtos);
            #endregion
            #region Inicializa Fonte de Dados "Empresa"
            // Empresa exposes the two columns its SELECT names, with CODLOJA held as text rather
            // than as a number.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            #endregion
            #region Inicializa Fonte de Dados "LstVendedores"
            // Each lookup list has the same shape, an int CODIGO and a display DESCRICAO, which is
            // the shape its UNION query returns.
            this.LstVendedores.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.LstVendedores);
            #endregion
            #region Inicializa Fonte de Dados "LstGeneros"
            this.LstGeneros.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.LstGeneros);
            #endregion
            #region Inicializa Fonte de Dados "LstGrupos"
            this.LstGrupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.LstGrupos);
            #endregion
            #region Inicializa Fonte de Dados "LstSubGrupos"
            this.LstSubGrupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.LstSubGrupos);
            #endregion
            #region Inicializa Fonte de Dados "Pagamentos"
            // Pagamentos holds per-form amounts for a sale, with IDVDAPDV as its sale column. It
            // also carries the calculated PROPORCAO, which the Produtos calculated columns divide
            // by 100 and so treat as a percentage. Its SQL is written by GetPagamentos_SqlCommand.
            this.Pagamentos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDVDAPDV", "IDVDAPDV", "IDVDAPDV", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALFORMA", "TOTALFORMA", "TOTALFORMA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUPOM", "TOTALCUPOM", "TOTALCUPOM", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("PROPORCAO", "PROPORCAO", typeof(decimal))});
            this.DataSources.Add(this.Pagamentos);
            #endregion
            #region Inicializa Fonte de Dados "LanveNexConnection"
            Stimulsoft.Report.Dictionary.StiSqlDatabase lanveNexConnection = new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", @"Data Source=(LOCAL)\SQLEXPRESS;Initial Catalog=LanveNex_Max;User ID=<user>;Password=<password>", false);
            this.Dictionary.Databases.Add(lanveNexConnection);
            #endregion
            #region Inicializa Conexões
            // Connecting fires before each source queries the database, so each handler writes
            // that source's SqlCommand just in time. For Produtos, this is the moment the dialog
            // values are folded into the SQL.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.LstVendedores.Connecting += new System.EventHandler(this.GetLstVendedores_SqlCommand);
            this.LstGeneros.Connecting += new System.EventHandler(this.GetLstGeneros_SqlCommand);
            this.LstGrupos.Connecting += new System.EventHandler(this.GetLstGrupos_SqlCommand);
            this.LstSubGrupos.Connecting += new System.EventHandler(this.GetLstSubGrupos_SqlCommand);
            this.Pagamentos.Connecting += new System.EventHandler(this.GetPagamentos_SqlCommand);
            #endregion
        }
        #endregion
        #endregion
        
        #region Colunas Calculadas
        /// <summary>
        /// Gives the share of a row's net total assigned to one payment form. A TOTVENDALIQ of 200
        /// with PROPORCAO 25 gives 200 * 25 / 100 = 50, and a PROPORCAO of 0 gives 0.
        /// </summary>
        public decimal GetProdutos_TOTVENDALIQ_PROPORCAO()
        {
            // The multiplication runs before the division, so decimal keeps the full product
            // before scaling. For 33.33 and 40 it yields 1333.2 / 100 = 13.332, unrounded.
            return this.Produtos.TOTVENDALIQ * this.Produtos.Pagamentos.PROPORCAO / 100;
        }
        
        /// <summary>
        /// Applies the same percentage split to the gross total: TOTBRUTO 250 with PROPORCAO 40
        /// gives 100.
        /// </summary>
        public decimal GetProdutos_TOTBRUTO_PROPORCAO()
        {
            return this.Produtos.TOTBRUTO * this.Produtos.Pagamentos.PROPORCAO / 100;
        }
        
        /// <summary>
        /// Splits the commission deduction that the query computed per row.
        /// GetProdutos_TOTVLRFORMALIQUIDA reads this value.
        /// </summary>
        public decimal GetProdutos_TOTVLRDESC_COMISSAO_PROPORCAO()
        {
            return this.Produtos.TOTVLRDESC_COMISSAO * this.Produtos.Pagamentos.PROPORCAO / 100;
        }
        
        /// <summary>
        /// Surcharge and discount use the identical split, so all five proportion columns of one
        /// row scale by the same PROPORCAO / 100 factor.
        /// </summary>
        public decimal GetProdutos_TOTACRESCIMO_PROPORCAO()
        {
            return this.Produtos.TOTACRESCIMO * this.Produtos.Pagamentos.PROPORCAO / 100;
        }
        
        public decimal GetProdutos_TOTDESCONTO_PROPORCAO()
        {
            return this.Produtos.TOTDESCONTO * this.Produtos.Pagamentos.PROPORCAO / 100;
        }
        
        /// <summary>
        /// Gives the payment form's net amount after the commission deduction, built from two
        /// calculated columns rather than raw fields. With TOTVENDALIQ 200, TOTVLRDESC_COMISSAO 10
        /// and PROPORCAO 25, the result is 50 - 2.5 = 47.5.
        /// </summary>
        public decimal GetProdutos_TOTVLRFORMALIQUIDA()
        {
            return this.Produtos.TOTVENDALIQ_PROPORCAO - this.Produtos.TOTVLRDESC_COMISSAO_PROPORCAO;
        }
        #endregion

        #region SqlCommand's
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; an input of
        /// 12'3 becomes 12''3. A null input stays null, and C# string concatenation then adds
        /// nothing between the surrounding quotes.
        /// </summary>
        private string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// The query returns one row per sale, seller, emission date and genre/group/subgroup
        /// combination, with item amounts summed across those keys. Inner joins drop items whose
        /// sale, product barcode, seller or collaborator is not found. Left joins keep items whose
        /// genre, group or subgroup lookup fails, leaving GENERO, GRUPO or SUBGRUPO null. The group
        /// and subgroup joins include the genre code, so a group code matches only within its
        /// genre. VDA.DESC_COMISSAO is also a grouping key, so rows with different commission rates
        /// stay separate.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Only items with CANCELADO 'N' from sales with CODMOVIMENTO 100 are kept. Dates are
            // written as dd/MM/yyyy text, and each date and code bound is inclusive. The De/Ate
            // texts pass through EscapeSql and are compared as quoted literals. In
            // TOTVLRDESC_COMISSAO, NULLIF turns a DESC_COMISSAO/100 of zero into NULL. Because the
            // rate is a grouping key, such a group sums only NULLs and yields NULL rather than 0.
            // Otherwise each item's share is cast to two decimals before summing.
            this.Produtos.SqlCommand = this.ToString((@"SELECT
	ITEM.IDVDAPDV, VDA.HREMISSAO, VDA.COO, VDA.CODPDV,
	VDA.VLRTOTAL,
	ITEM.CODVENDEDOR, COL.NOME,
	ITEM.DTEMISSAO,
	ITEM.CODGENERO, GE.DESCRICAO AS GENERO,
	ITEM.CODGRUPO, GR.GRUPO,
	ITEM.CODSUBGRUPO, SG.DESCRICAO AS SUBGRUPO,
	SUM(ITEM.TOTALITEMLIQ) AS TOTVENDALIQ,
	SUM(ITEM.TOTALITEM) AS TOTBRUTO,	
	SUM(CAST(ITEM.TOTALITEMLIQ * (NULLIF(VDA.DESC_COMISSAO/100,0)) AS DECIMAL(15,2))) AS TOTVLRDESC_COMISSAO,
	VDA.DESC_COMISSAO AS PERCDESC_COMISSAO,
	SUM(ITEM.VLRACRES) AS TOTACRESCIMO,
	SUM(ITEM.VLRDESC) AS TOTDESCONTO
FROM
	VDAPDVITEM ITEM
	INNER JOIN VDAPDV VDA ON VDA.IDVDAPDV = ITEM.IDVDAPDV
	INNER JOIN CDPRODUTOS PROD ON PROD.CODBARRA = ITEM.CODBARRA	  	 
	INNER JOIN CDVENDEDORES VEND ON VEND.CODVENDEDOR = ITEM.CODVENDEDOR	  
	INNER JOIN CDCOLABORADORES COL ON COL.IDCDCOLABORADORES = VEND.IDCDCOLABORADORES	
	LEFT JOIN CDGENEROS GE ON ITEM.CODGENERO = GE.CODGENERO
	LEFT JOIN CDGRUPOS GR ON ITEM.CODGENERO = GR.CODGENERO AND ITEM.CODGRUPO = GR.CODGRUPO
	LEFT JOIN CDSUBGRUPOS SG ON ITEM.CODGENERO = SG.CODGENERO AND ITEM.CODGRUPO = SG.CODGRUPO AND ITEM.CODSUBGRUPO = SG.CODSUBGRUPO
WHERE     
     ITEM.CANCELADO='N' AND VDA.CODMOVIMENTO = 100 AND
     ITEM.DTEMISSAO>='" + DataInicial.Value.ToString("dd/MM/yyyy") + "' AND\r\n     ITEM.DTEMISSAO<='" + DataFinal.Value.ToString("dd/MM/yyyy") + "' AND\r\n     ITEM.CODVENDEDOR >= '" + EscapeSql(VendedorDe.Text) + "' AND\r\n     ITEM.CODVENDEDOR <= '" + EscapeSql(VendedorAte.Text) + "' AND\r\n     ITEM.CODGENERO >= '" + EscapeSql(GeneroDe.Text) + "' AND\r\n     ITEM.CODGENERO <= '" + EscapeSql(GeneroAte.Text) + "' AND\r\n     ITEM.CODGRUPO >= '" + EscapeSql(GrupoDe.Text) + "' AND\r\n     ITEM.CODGRUPO <= '" + EscapeSql(GrupoAte.Text) + "' AND\r\n     ITEM.CODSUBGRUPO >= '" + EscapeSql(SubGrupoDe.Text) + "' AND\r\n     ITEM.CODSUBGRUPO <= '" + EscapeSql(SubGrupoAte.Text) + @"'
GROUP BY	 
	 ITEM.IDVDAPDV, VDA.VLRTOTAL,
	 VDA.HREMISSAO, VDA.COO, VDA.CODPDV,
     ITEM.CODVENDEDOR,COL.NOME,
     ITEM.DTEMISSAO,
     ITEM.CODGENERO, GE.DESCRICAO,
     ITEM.CODGRUPO, GR.GRUPO,
     ITEM.CODSUBGRUPO, SG.DESCRICAO,
     VDA.DESC_COMISSAO	"));
        }
        
        /// <summary>
        /// Reads every row of EMPRESA with no filter, so the report receives all rows that table
        /// holds.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA,FANTASIA FROM EMPRESA ";
        }
        
        /// <summary>
        /// Fills the seller choice list. It starts with a code-0 row holding a prompt text,
        /// followed by every seller with INATIVO 'N', shown as the code, ' - ' and the name; code
        /// 12 appears as text starting with '12 - '.
        /// </summary>
        public void GetLstVendedores_SqlCommand(object sender, System.EventArgs e)
        {
            // ORDER BY applies to the whole UNION ALL result, so the prompt row sorts by its code
            // 0 and comes first whenever all seller codes are above zero. UNION ALL keeps any
            // duplicate rows.
            this.LstVendedores.SqlCommand = this.ToString(@"SELECT 0 AS CODIGO, 'Selecione o vendedor' AS DESCRICAO
UNION ALL
	SELECT
		CODVENDEDOR AS CODIGO, CONVERT (VARCHAR (MAX), CODVENDEDOR) + ' - ' + CONVERT (VARCHAR (MAX), NOME) AS DESCRICAO
	FROM
		CDVENDEDORES V
			INNER JOIN CDCOLABORADORES COL ON V.IDCDCOLABORADORES = COL.IDCDCOLABORADORES
	WHERE
		V.INATIVO = 'N'	

ORDER BY CODIGO
");
        }
        
        /// <summary>
        /// Uses the same pattern for genres: a code-0 prompt row, then each CDGENEROS entry with
        /// INATIVO 'N', shown as the code, ' - ' and the description.
        /// </summary>
        public void GetLstGeneros_SqlCommand(object sender, System.EventArgs e)
        {
            // The SQL is one regular literal with \r\n and \t escapes rather than a verbatim
            // string. It mirrors the seller query but reads a single table, so it has no join.
            this.LstGeneros.SqlCommand = "SELECT 0 AS CODIGO, 'Selecione o gênero' AS DESCRICAO\r\nUNION ALL\r\nSELECT\r\n\tCODGENERO AS CODIGO, CONVERT (VARCHAR (MAX), CODGENERO) + \' - \' + CONVERT (VARCHAR (MAX), DESCRICAO) AS DESCRICAO\r\nFROM\r\n\tCDGENEROS\r\nWHERE\r\n\tINATIVO = \'N\'\t\r\n\r\nORDER BY CODIGO\r\n";
        }
        #endregion
    }
}
