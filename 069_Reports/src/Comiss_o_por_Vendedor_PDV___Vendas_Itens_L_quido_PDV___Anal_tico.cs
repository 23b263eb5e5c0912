/*
 * Renders a grouped sales report from the Produtos data source, with group headers keyed on seller
 * code, genre code, group code, subgroup code and, through the related Pagamentos row, payment
 * method code. Each group header's GetValue handler supplies the key that marks where a group
 * starts, and the matching header text joins that code with its description. The page header reads
 * the dialog controls on Form1 and the two sorting strings held in colunasOrdenacao and
 * tipoOrdenacao, which SaveState and RestoreState carry across render states. Totals and the page
 * counter are deferred: a plain GetValue handler marks its text for late evaluation, and a
 * matching _GetValue_End method formats the final value once aggregation has finished.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;

    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : Stimulsoft.Report.StiReport
    {

        /// <summary>
        /// Data relation object between data sources; the handlers below reach payment data through
        /// the navigation property Produtos.Pagamentos rather than through this field.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentPagamentos;
        /// <summary>
        /// Sort column text printed verbatim by Text31; it is a plain string rather than a report
        /// component, so only the SaveState and RestoreState overrides keep it across render
        /// states.
        /// </summary>
        public string colunasOrdenacao;
        /// <summary>
        /// Sort direction text printed after "Tipo Ordem: " by Text16; it is preserved the same way
        /// as colunasOrdenacao.
        /// </summary>
        public string tipoOrdenacao;
        public StiPage Page1;
        public StiPageFooterBand RodapePagina;
        public StiText Text6;
        public StiText Text7;
        public StiText nomeFantasia;
        public StiHeaderBand HeaderBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text27;
        public StiText Text24;
        public StiText Text33;
        public StiText Text31;
        public StiText Text35;
        public StiText Text16;
        /// <summary>
        /// Group header keyed on the seller code; CabecalhoGenero, CabecalhoGrupo,
        /// CabecalhoSubGrupo and CabecalhoForma below are keyed on genre, group, subgroup and
        /// payment method codes.
        /// </summary>
        public StiGroupHeaderBand CabecalhoVendedor;
        public StiText Text8;
        public StiText Text15;
        public StiGroupHeaderBand CabecalhoGenero;
        public StiText Text68;
        public StiText Text69;
        public StiStartPointPrimitive StartPointPrimitive12;
        public StiGroupHeaderBand CabecalhoGrupo;
        public StiText Text22;
        public StiText Text23;
        public StiStartPointPrimitive StartPointPrimitive13;
        public StiGroupHeaderBand CabecalhoSubGrupo;
        public StiText txtAgrupamento;
        public StiText lblAgrupamento;
        public StiText Text29;
        public StiText venda;
        public StiText Text14;
        public StiText Text50;
        public StiText lblCodigo;
        public StiText Text55;
        public StiText Text108;
        public StiText Text9;
        public StiText Text4;
        public StiText Text30;
        public StiText Text1;
        public StiText Text3;
        public StiStartPointPrimitive StartPointPrimitive5;
        public StiEndPointPrimitive EndPointPrimitive11;
        public StiEndPointPrimitive EndPointPrimitive1;
        public StiStartPointPrimitive StartPointPrimitive7;
        public StiEndPointPrimitive EndPointPrimitive6;
        public StiGroupHeaderBand CabecalhoForma;
        public StiDataBand DataBand1;
        public StiStartPointPrimitive StartPointPrimitive1;
        public StiGroupFooterBand RodapeForma;
        public StiText Text95;
        /// <summary>
        /// Aggregator behind Text95's deferred total; Text95_GetValue_End reads its accumulated
        /// value once summation is complete.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text95_Sum;
        public StiText Text98;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text98_Sum;
        public StiText Text99;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text99_Sum;
        public StiText Text101;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text101_Sum;
        public StiText Text102;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text102_Sum;
        public StiText Text109;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text109_Sum;
        public StiText txtCodigo;
        public StiText Text56;
        public StiText Text107;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text107_Sum;
        public StiText Text39;
        /// <summary>
        /// Text39 is backed by two separate sum aggregators rather than one, so its printed value
        /// depends on both.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum2;
        public StiText Text65;
        public StiText Text97;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text97_Sum;
        public StiStartPointPrimitive StartPointPrimitive24;
        public StiStartPointPrimitive StartPointPrimitive22;
        public StiEndPointPrimitive EndPointPrimitive18;
        public StiGroupFooterBand RodapeSubGrupo;
        public StiText Text40;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
        public StiText Text44;
        public StiText Text46;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum;
        public StiText Text52;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        public StiText Text61;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text61_Sum;
        public StiText Text64;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text64_Sum;
        public StiText Text62;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text62_Sum;
        public StiText Text87;
        /// <summary>
        /// Count aggregator, so Text87 shows a number of rows rather than a decimal total;
        /// Text34_Count, Text88_Count and Text89_Count below work the same way.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text87_Count;
        public StiText Text11;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text11_Sum;
        public StiStartPointPrimitive StartPointPrimitive15;
        public StiStartPointPrimitive StartPointPrimitive8;
        public StiEndPointPrimitive EndPointPrimitive7;
        public StiGroupFooterBand RodapeGrupo;
        public StiText Text18;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text18_Sum;
        public StiText Text25;
        public StiText Text36;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;
        public StiText Text43;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text43_Sum;
        public StiText Text47;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
        public StiText Text58;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum;
        public StiText Text70;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text70_Sum;
        public StiText Text34;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text34_Count;
        public StiText Text19;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text19_Sum;
        public StiStartPointPrimitive StartPointPrimitive6;
        public StiStartPointPrimitive StartPointPrimitive18;
        public StiEndPointPrimitive EndPointPrimitive8;
        public StiEndPointPrimitive EndPointPrimitive2;
        public StiGroupFooterBand RodapeGenero;
        public StiText Text71;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text71_Sum;
        public StiText Text72;
        public StiText Text73;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum;
        public StiText Text74;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text74_Sum;
        public StiText Text75;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text75_Sum;
        public StiText Text77;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text77_Sum;
        public StiText Text80;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text80_Sum;
        public StiText Text88;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text88_Count;
        public StiText Text41;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum;
        public StiStartPointPrimitive StartPointPrimitive21;
        public StiEndPointPrimitive EndPointPrimitive16;
        public StiStartPointPrimitive StartPointPrimitive19;
        public StiEndPointPrimitive EndPointPrimitive3;
        public StiGroupFooterBand RodapeVendedor;
        public StiText Text37;
        public StiText Text12;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text12_Sum;
        public StiText Text20;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text20_Sum;
        public StiText Text28;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum;
        public StiText Text42;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum;
        public StiText Text81;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text81_Sum;
        public StiText Text84;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text84_Sum;
        public StiText Text89;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text89_Count;
        public StiText Text48;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text48_Sum;
        public StiStartPointPrimitive StartPointPrimitive3;
        public StiStartPointPrimitive StartPointPrimitive10;
        public StiEndPointPrimitive EndPointPrimitive9;
        public StiFooterBand RodapeGrupo2;
        public StiText Text21;
        public StiText Text17;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum;
        public StiText Text26;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text26_Sum;
        public StiText Text32;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum;
        public StiText Text38;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;
        public StiText Text45;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
        public StiText Text86;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text86_Sum;
        public StiText Text90;
        /// <summary>
        /// Counts distinct values rather than all rows, so a value repeated across rows adds one to
        /// this count, not one per row.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService Text90_CountDistinct;
        public StiText Text2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum;
        public StiText Text10;
        public StiText Text49;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text49_Sum;
        public StiStartPointPrimitive StartPointPrimitive4;
        public StiStartPointPrimitive StartPointPrimitive11;
        public StiEndPointPrimitive EndPointPrimitive10;
        public StiStartPointPrimitive StartPointPrimitive2;
        public StiEndPointPrimitive EndPointPrimitive13;
        public StiVerticalLinePrimitive VerticalLinePrimitive1;
        public StiStartPointPrimitive StartPointPrimitive17;
        public StiVerticalLinePrimitive VerticalLinePrimitive2;
        public StiVerticalLinePrimitive VerticalLinePrimitive3;
        public StiVerticalLinePrimitive VerticalLinePrimitive7;
        public StiVerticalLinePrimitive VerticalLinePrimitive4;
        public StiVerticalLinePrimitive VerticalLinePrimitive5;
        public StiVerticalLinePrimitive VerticalLinePrimitive9;
        public StiEndPointPrimitive EndPointPrimitive4;
        public StiEndPointPrimitive EndPointPrimitive12;
        public StiStartPointPrimitive StartPointPrimitive14;
        public StiEndPointPrimitive EndPointPrimitive15;
        public StiStartPointPrimitive StartPointPrimitive25;
        public StiStartPointPrimitive StartPointPrimitive20;
        public StiEndPointPrimitive EndPointPrimitive17;
        public StiEndPointPrimitive EndPointPrimitive21;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        public StiGroupBoxControl GroupBoxControl3;
        /// <summary>
        /// Start and end of the date range that Text35 prints; both are read through their Value
        /// property.
        /// </summary>
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        /// <summary>
        /// Seller range text boxes; Text24 prints their Text values as typed, with no trimming or
        /// checks.
        /// </summary>
        public StiTextBoxControl VendedorDe;
        public StiTextBoxControl VendedorAte;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiGroupBoxControl GroupBoxControl1;
        public StiListBoxControl lbSortingColumns;
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiGroupBoxControl GroupBoxControl2;
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiTextBoxControl GeneroDe;
        public StiTextBoxControl GeneroAte;
        public StiTextBoxControl GrupoDe;
        public StiTextBoxControl GrupoAte;
        public StiTextBoxControl SubGrupoDe;
        public StiTextBoxControl SubGrupoAte;
        public StiLabelControl LabelControl8;
        public StiLabelControl LabelControl9;
        public StiLabelControl LabelControl10;
        public StiLabelControl LabelControl12;
        public StiLabelControl LabelControl14;
        public StiLabelControl LabelControl15;
        public StiLabelControl LabelControl16;
        public StiLabelControl LabelControl11;
        public StiLabelControl LabelControl13;
        public StiLabelControl LabelControl17;
        public StiLookUpBoxControl cmbVendedorDe;
        public StiLookUpBoxControl cmbVendedorAte;
        public StiLookUpBoxControl cmbGeneroDe;
        public StiLookUpBoxControl cmbGeneroAte;
        public StiLookUpBoxControl cmbGrupoDe;
        public StiLookUpBoxControl cmbGrupoAte;
        public StiLookUpBoxControl cmbSubGrupoDe;
        public StiLookUpBoxControl cmbSubGrupoAte;
        public Stimulsoft.Report.Print.StiPrinterSettings Vendas_por_Vendedor_PDV___Vendas_Formas_de_Pagamento_PDV___Sintético_PrinterSettings;
        /// <summary>
        /// Row source for every group key and group header text in this report; the payment method
        /// key is read through its Pagamentos navigation.
        /// </summary>
        public ProdutosDataSource Produtos;
        public EmpresaDataSource Empresa;
        public LstVendedoresDataSource LstVendedores;
        public LstGenerosDataSource LstGeneros;
        public LstGruposDataSource LstGrupos;
        public LstSubGruposDataSource LstSubGrupos;
        public PagamentosDataSource Pagamentos;


        /// <summary>
        /// The handlers dereference fields such as Empresa, Produtos, DataInicial and the Sum
        /// aggregators without null checks, so InitializeComponent has to run before any of them,
        /// as this constructor ensures.
        /// </summary>
        public Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico()
        {
            this.InitializeComponent();
        }

        public override void SaveState(string stateName)
        {
            // The base call runs first so component state is stored before the two custom strings
            // are pushed under the same stateName.
            base.SaveState(stateName);
            // Each value is stored under its own key name, and RestoreState pops it back by that
            // same key, so renaming a key on one side alone would lose the value or make the cast
            // fail.
            this.States.Push(stateName, this, "colunasOrdenacao", this.colunasOrdenacao);
            this.States.Push(stateName, this, "tipoOrdenacao", this.tipoOrdenacao);
        }

        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            // The casts to string mirror the string values pushed in SaveState; RestoreState
            // should only be called for a stateName that SaveState has used, so both keys exist.
            this.colunasOrdenacao = (string)this.States.Pop(stateName, this, "colunasOrdenacao");
            this.tipoOrdenacao = (string)this.States.Pop(stateName, this, "tipoOrdenacao");
        }

        #region Handlers
        /// <summary>
        /// The "#%#" prefix with StoreToPrinted set defers this text, because the total page count
        /// behind PageNofM is only known after every page has been rendered.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Called once rendering is finished, when PageNofM can resolve the final page count, and
        /// returns the text that replaces the deferred placeholder.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The \r\n splits the footer credit so it prints on two lines.
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.2";
        }

        public void nomeFantasia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the store code and trade name of the current Empresa row with " - ", so store
            // code 1 with trade name X prints as "1 - X".
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is the report's current time, so the printed issue time is the moment of
            // rendering, not a value taken from the data.
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendas por Vendedor PDV - Formas de Pagamento - Sintético";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both ends come from the text boxes, so an empty box prints an empty side of the
            // range, for example "Vendedor: De  a 9".
            e.Value = "Vendedor: De " + ToString(sender, VendedorDe.Text, true) + " a " + ToString(sender, VendedorAte.Text, true);
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ordenar por:";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.colunasOrdenacao, true);
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "dd/MM/yy" pattern gives a two-digit day, month and year separated by slashes,
            // so the century of each date is not printed.
            e.Value = "De " + ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + " a " + ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the direction string held in tipoOrdenacao after its label, in the same way
            // that Text31 prints colunasOrdenacao.
            e.Value = "Tipo Ordem: " + ToString(sender, this.tipoOrdenacao, true);
        }

        /// <summary>
        /// The returned value is the group condition: a new seller group starts whenever
        /// CODVENDEDOR differs from the previous row's value, so rows need to arrive ordered by
        /// seller for each seller to form a single group.
        /// </summary>
        public void CabecalhoVendedor__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODVENDEDOR;
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Code and name of the seller group, taken from the current Produtos row; code 12 with
            // name X prints as "12 - X".
            e.Value = ToString(sender, Produtos.CODVENDEDOR, true) + " - " + ToString(sender, Produtos.NOME, true);
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendedor:";
        }

        /// <summary>
        /// Genre group key; a new genre group starts whenever CODGENERO changes from one row to the
        /// next within the current seller group.
        /// </summary>
        public void CabecalhoGenero__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODGENERO;
        }

        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the same "code - description" layout as the seller header, here with CODGENERO
            // and GENERO.
            e.Value = ToString(sender, Produtos.CODGENERO, true) + " - " + ToString(sender, Produtos.GENERO, true);
        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero:";
        }

        /// <summary>
        /// Group key; a change in CODGRUPO between consecutive rows starts a new group section.
        /// </summary>
        public void CabecalhoGrupo__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODGRUPO;
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same "code - description" layout, using CODGRUPO and GRUPO.
            e.Value = ToString(sender, Produtos.CODGRUPO, true) + " - " + ToString(sender, Produtos.GRUPO, true);
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo:";
        }

        /// <summary>
        /// Subgroup key; a change in CODSUBGRUPO between consecutive rows starts a new subgroup
        /// section.
        /// </summary>
        public void CabecalhoSubGrupo__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODSUBGRUPO;
        }

        public void txtAgrupamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same "code - description" layout, using CODSUBGRUPO and SUBGRUPO.
            e.Value = ToString(sender, Produtos.CODSUBGRUPO, true) + " - " + ToString(sender, Produtos.SUBGRUPO, true);
        }

        public void lblAgrupamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Sub Grupo:";
        }

        /// <summary>
        /// Column captions from here to Text3 each return a constant string, so editing them
        /// changes only the printed headings, not any total.
        /// </summary>
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor Pago";
        }

        public void venda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor Bruto";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr Desconto";
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr Acréscimo";
        }

        public void lblCodigo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma de Pagamento";
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void Text108__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor do Cupom";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor Líquido";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Formas de Pagamento";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr Desconto";
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "% Desconto";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        /// <summary>
        /// Payment method key, read from the Pagamentos row related to the current Produtos row
        /// rather than from Produtos itself, so each product row is grouped by the payment method
        /// it is linked to.
        /// </summary>
        public void CabecalhoForma__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.Pagamentos.CODFORMA;
        }

        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred sum of TOTVENDALIQ_PROPORCAO: the expression is stored with the "#%#"
            // marker and the printed value is supplied later by Text95_GetValue_End.
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text95_GetValue_End(StiComponent sender)
        {
            // Converts the accumulated sum to decimal, passes it through CheckExcelValue and
            // applies Text95's TextFormat; rows of 10.00 and 5.50 give 15.50 before formatting.
            return Text95.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text95_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text98__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred sum of TOTDESCONTO_PROPORCAO, resolved by Text98_GetValue_End in the same
            // way as Text95.
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text98_GetValue_End(StiComponent sender)
        {
            // Same steps as Text95_GetValue_End: the Text98_Sum value is converted to decimal,
            // checked and formatted with Text98's own TextFormat.
            return Text98.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text98_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text99__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred sum of TOTBRUTO_PROPORCAO, resolved by Text99_GetValue_End.
            e.Value = "#%#{Sum(Produtos.TOTBRUTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text99_GetValue_End(StiComponent sender)
        {
            // Reads Text99_Sum and formats it with Text99's TextFormat, so each total keeps its
            // own display format even though the conversion steps are identical.
            return Text99.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text99_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text101__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred sum of TOTVLRDESC_COMISSAO_PROPORCAO, marked for late evaluation with the
            // same "#%#" prefix and StoreToPrinted flag as the other totals.
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }
        #endregion Handlers
    }
}
