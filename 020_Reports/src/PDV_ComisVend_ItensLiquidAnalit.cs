/*
 * Defines a Stimulsoft report that lists net sales items from the Produtos data source with their
 * gross and net commission values. Rows are grouped first by CODVENDEDOR and then by client
 * (CODCLI) or product (CODBARRA), depending on the rbCliente radio button in the Form1 dialog. The
 * dialog's date range, seller range and grouping choice, and the sort settings held in script
 * variables, feed the header texts. BeforePrint handlers copy fields of the current row into the
 * script variables TituloProduto, TituloCliente, Codigo and Descricao, and GetValue handlers then
 * read them. Totals use deferred texts: GetValue emits a "#%#" expression with StoreToPrinted set,
 * and the matching _GetValue_End method builds the final string from a sum or count service.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using Stimulsoft.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Painters;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : Stimulsoft.Report.StiReport
    {
    /// <summary>
    /// Sort column list shown verbatim in the header by Text31; none of the shown handlers assign
    /// it, so it prints whatever it holds when the header is rendered.
    /// </summary>
    public string colunasOrdenacao;
    /// <summary>
    /// Sort direction text shown after "Tipo Ordem: " by Text16; none of the shown handlers assign
    /// it.
    /// </summary>
    public string tipoOrdenacao;
    /// <summary>
    /// "CODBARRA - PRODUTO" caption for the inner group, rebuilt from the current row by
    /// Agrupamento_BeforePrint and shown by txtAgrupamento when grouping by product.
    /// </summary>
    public string TituloProduto;
    /// <summary>
    /// "CODCLI - CLIENTE" caption for the inner group, rebuilt alongside TituloProduto and shown by
    /// txtAgrupamento when rbCliente is checked.
    /// </summary>
    public string TituloCliente;
    /// <summary>
    /// Per-row code column, set by DataBand1_BeforePrint to the opposite key of the current
    /// grouping: barcode under client grouping, client code under product grouping.
    /// </summary>
    public string Codigo;
    /// <summary>
    /// Per-row description column, set together with Codigo: product name under client grouping,
    /// client name under product grouping.
    /// </summary>
    public string Descricao;
    public Stimulsoft.Report.Components.StiPage Page1;
    public Stimulsoft.Report.Components.StiPageFooterBand RodapePagina;
    public Stimulsoft.Report.Components.StiText Text6;
    public Stimulsoft.Report.Components.StiText Text7;
    public Stimulsoft.Report.Components.StiText nomeFantasia;
    public Stimulsoft.Report.Components.StiHeaderBand HeaderBand1;
    public Stimulsoft.Report.Components.StiText Text13;
    public Stimulsoft.Report.Components.StiText Text5;
    public Stimulsoft.Report.Components.StiText Text34;
    public Stimulsoft.Report.Components.StiText Text27;
    public Stimulsoft.Report.Components.StiText Text24;
    public Stimulsoft.Report.Components.StiText Text33;
    public Stimulsoft.Report.Components.StiText Text31;
    public Stimulsoft.Report.Components.StiText Text35;
    public Stimulsoft.Report.Components.StiText Text16;
    /// <summary>
    /// Outer group header whose condition comes from CabecalhoGrupo__GetValue, so a new group
    /// starts each time CODVENDEDOR changes.
    /// </summary>
    public Stimulsoft.Report.Components.StiGroupHeaderBand CabecalhoGrupo;
    public Stimulsoft.Report.Components.StiText Text8;
    public Stimulsoft.Report.Components.StiText Text15;
    /// <summary>
    /// Inner group header whose condition comes from Agrupamento__GetValue, so it breaks on CODCLI
    /// or on CODBARRA according to rbCliente.
    /// </summary>
    public Stimulsoft.Report.Components.StiGroupHeaderBand Agrupamento;
    public Stimulsoft.Report.Components.StiText Text29;
    public Stimulsoft.Report.Components.StiText Text10;
    public Stimulsoft.Report.Components.StiText Text44;
    public Stimulsoft.Report.Components.StiText Text22;
    public Stimulsoft.Report.Components.StiText Text46;
    public Stimulsoft.Report.Components.StiText Text1;
    public Stimulsoft.Report.Components.StiText Text4;
    public Stimulsoft.Report.Components.StiText Text9;
    public Stimulsoft.Report.Components.StiText venda;
    public Stimulsoft.Report.Components.StiText Text14;
    public Stimulsoft.Report.Components.StiText Text50;
    public Stimulsoft.Report.Components.StiText lblCodigo;
    public Stimulsoft.Report.Components.StiText lblDescricao_Cliente;
    public Stimulsoft.Report.Components.StiText Text55;
    public Stimulsoft.Report.Components.StiText txtAgrupamento;
    public Stimulsoft.Report.Components.StiText lblAgrupamento;
    public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive5;
    public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive4;
    public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive7;
    public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive6;
    /// <summary>
    /// Detail band, one pass per Produtos row; its BeforePrint fills Codigo and Descricao before
    /// the row's texts read them.
    /// </summary>
    public Stimulsoft.Report.Components.StiDataBand DataBand1;
    public Stimulsoft.Report.Components.StiText Text19;
    public Stimulsoft.Report.Components.StiText txtCodigo;
    public Stimulsoft.Report.Components.StiText txtDescricao_Cliente;
    public Stimulsoft.Report.Components.StiText Text2;
    public Stimulsoft.Report.Components.StiText Text43;
    public Stimulsoft.Report.Components.StiText Text23;
    public Stimulsoft.Report.Components.StiText Text52;
    public Stimulsoft.Report.Components.StiText Text3;
    public Stimulsoft.Report.Components.StiText Text11;
    public Stimulsoft.Report.Components.StiText Text48;
    public Stimulsoft.Report.Components.StiText Text49;
    public Stimulsoft.Report.Components.StiText Text51;
    public Stimulsoft.Report.Components.StiText Text56;
    public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive1;
    public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive1;
    public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive7;
    public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive8;
    public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
    public Stimulsoft.Report.Components.StiText Text25;
    /// <summary>
    /// Decimal sum service paired with Text25; Text25_GetValue_End reads its accumulated value.
    /// Every other *_Sum field follows the same pattern with its own text component.
    /// </summary>
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
    public Stimulsoft.Report.Components.StiText Text36;
    public Stimulsoft.Report.Components.StiText Text39;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum;
    public Stimulsoft.Report.Components.StiText Text47;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
    public Stimulsoft.Report.Components.StiText Text57;
    /// <summary>
    /// Row counter read by Text57_GetValue_End and converted to long to print the number of records
    /// in the current group.
    /// </summary>
    public Stimulsoft.Report.Dictionary.StiCountFunctionService Text57_Count2;
    public Stimulsoft.Report.Components.StiText Text58;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum;
    public Stimulsoft.Report.Components.StiText Text59;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text59_Sum;
    public Stimulsoft.Report.Components.StiText Text60;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text60_Sum;
    public Stimulsoft.Report.Components.StiText Text18;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text18_Sum;
    public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive6;
    public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive5;
    public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive9;
    public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive8;
    public Stimulsoft.Report.Components.StiGroupFooterBand Rodape;
    /// <summary>
    /// Seller-level total of TOTVENDALIQ; it uses the same expression as Text25, and only the scope
    /// the engine gives its sum service makes it a seller total rather than a client or product
    /// total.
    /// </summary>
    public Stimulsoft.Report.Components.StiText totVdaLiq;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totVdaLiq_Sum;
    public Stimulsoft.Report.Components.StiText Text37;
    public Stimulsoft.Report.Components.StiText totComissBruto;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totComissBruto_Sum;
    public Stimulsoft.Report.Components.StiText totComissLiq;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totComissLiq_Sum;
    public Stimulsoft.Report.Components.StiText Text12;
    public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
    public Stimulsoft.Report.Components.StiText Text28;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum;
    public Stimulsoft.Report.Components.StiText Text42;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum;
    public Stimulsoft.Report.Components.StiText Text53;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum;
    public Stimulsoft.Report.Components.StiText Text20;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text20_Sum;
    public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive3;
    public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive2;
    public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive10;
    public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive9;
    public Stimulsoft.Report.Components.StiFooterBand RodapeGrupo;
    public Stimulsoft.Report.Components.StiText Text32;
    public Stimulsoft.Report.Components.StiText Text38;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;
    public Stimulsoft.Report.Components.StiText Text40;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
    public Stimulsoft.Report.Components.StiText Text17;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum;
    public Stimulsoft.Report.Components.StiText Text21;
    /// <summary>
    /// Distinct-value counter, unlike the Count services above, which count rows.
    /// </summary>
    public Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService Text21_CountDistinct;
    public Stimulsoft.Report.Components.StiText Text41;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum;
    public Stimulsoft.Report.Components.StiText Text45;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
    public Stimulsoft.Report.Components.StiText Text54;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum;
    public Stimulsoft.Report.Components.StiText Text26;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text26_Sum;
    public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive4;
    public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive3;
    public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive11;
    public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive10;
    public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive1;
    public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive2;
    public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive3;
    public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive4;
    public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive5;
    public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive2;
    public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
    /// <summary>
    /// Parameter dialog. The handlers read its controls (DataInicial, DataFinal, VendedorDe,
    /// VendedorAte, rbCliente) directly each time a text is evaluated.
    /// </summary>
    public Stimulsoft.Report.Dialogs.StiForm Form1;
    public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl3;
    public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
    public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
    public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorDe;
    public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorAte;
    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
    public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
    /// <summary>
    /// Holds the chosen sort columns; lbAvailableColumns and the four arrow buttons beside it move
    /// entries between the two lists.
    /// </summary>
    public Stimulsoft.Report.Dialogs.StiListBoxControl lbSortingColumns;
    public Stimulsoft.Report.Dialogs.StiListBoxControl lbAvailableColumns;
    public Stimulsoft.Report.Dialogs.StiButtonControl btLeftAll;
    public Stimulsoft.Report.Dialogs.StiButtonControl btLeft;
    public Stimulsoft.Report.Dialogs.StiButtonControl btRight;
    public Stimulsoft.Report.Dialogs.StiButtonControl btRightAll;
    public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
    /// <summary>
    /// Ascending/descending choice; the header echoes tipoOrdenacao rather than reading these
    /// buttons.
    /// </summary>
    public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbAscending;
    public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbDescending;
    public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
    public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
    public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl4;
    /// <summary>
    /// The only grouping control the handlers read: every IIF tests rbCliente.Checked, so any state
    /// in which it is unchecked, including rbProduto checked, is treated as product grouping.
    /// </summary>
    public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbCliente;
    public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbProduto;
    public Stimulsoft.Report.Print.StiPrinterSettings Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico_PrinterSettings;
    /// <summary>
    /// Row source for all item fields (CODVENDEDOR, CODCLI, CODBARRA, the TOT* amounts, DHEMISSAO);
    /// handlers read its current row, so values depend on where the engine is positioned.
    /// </summary>
    public Reports.Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico.ProdutosDataSource Produtos;
    /// <summary>
    /// Company source used only for the store code and trade name in nomeFantasia.
    /// </summary>
    public Reports.Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico.EmpresaDataSource Empresa;
        /// <summary>
        /// Summary description for Report.
        /// </summary>
        public Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico()
        {
            // Builds every component, data source and event binding; the handler methods below
            // have no effect until this has wired them to their components.
            InitializeComponent();
        }

        /// <summary>
        /// Saves the six script variables under stateName after the base report state, so the
        /// engine can roll them back with RestoreState. A newly added script variable must be
        /// pushed here and popped in RestoreState under the same key, or it keeps a stale value
        /// after a rollback.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);

            this.States.Push(stateName, this, "colunasOrdenacao", this.colunasOrdenacao);
            this.States.Push(stateName, this, "tipoOrdenacao", this.tipoOrdenacao);
            this.States.Push(stateName, this, "TituloProduto", this.TituloProduto);
            this.States.Push(stateName, this, "TituloCliente", this.TituloCliente);
            this.States.Push(stateName, this, "Codigo", this.Codigo);
            this.States.Push(stateName, this, "Descricao", this.Descricao);
        }

        /// <summary>
        /// Reverses SaveState. Each value is popped by the same key it was pushed with and cast
        /// back to string, so the keys in the two methods must match exactly.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);

            this.colunasOrdenacao = (string)(this.States.Pop(stateName, this, "colunasOrdenacao"));
            this.tipoOrdenacao = (string)(this.States.Pop(stateName, this, "tipoOrdenacao"));
            this.TituloProduto = (string)(this.States.Pop(stateName, this, "TituloProduto"));
            this.TituloCliente = (string)(this.States.Pop(stateName, this, "TituloCliente"));
            this.Codigo = (string)(this.States.Pop(stateName, this, "Codigo"));
            this.Descricao = (string)(this.States.Pop(stateName, this, "Descricao"));
        }

        #region Script - Event handlers
        #region Event text6.GetValue
        /// <summary>
        /// Page "N of M" cannot be known until all pages exist, so the value is a "#%#" placeholder
        /// and StoreToPrinted defers it; Text6_GetValue_End supplies the real text afterwards.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Called once rendering is done, when PageNofM has the final page count, and converts it
        /// to the displayed string.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, PageNofM, true);
        }
        #endregion Event text6.GetValue

        #region Event text7.GetHyperlink
        /// <summary>
        /// Gives the footer text a fixed hyperlink target and ignores every row and parameter.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
        #endregion Event text7.GetHyperlink

        #region Event text7.GetValue
        /// <summary>
        /// Fixed two-line footer text; the verbatim string keeps its embedded line break.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"(c) DRABERIX Beldelin Report
Report Version 1.0";
        }
        #endregion Event text7.GetValue

        #region Event Nome Fantasia
        /// <summary>
        /// Joins store code and trade name with " - " from the current Empresa row.
        /// </summary>
        public void nomeFantasia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
        }
        #endregion Event Nome Fantasia

        #region Event Text13.GetValue
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the report's Time value with "Emissão: ".
            e.Value = "Emissão: " + this.ToString(sender, Time, true);
        }
        #endregion Event Text13.GetValue

        #region Event Text5.GetValue
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comissão por Vendedor PDV - Vendas Itens Líquido PDV - Analítico";
        }
        #endregion Event Text5.GetValue

        #region Event Text34.GetValue
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reports the grouping chosen in the dialog: "Cliente" when rbCliente is checked,
            // otherwise "Produto".
            e.Value = "Agrupamento: " + this.ToString(sender, this.IIF(rbCliente.Checked, "Cliente", "Produto"), true);
        }
        #endregion Event Text34.GetValue
        #region Event Text27.GetValue
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:";
        }
        #endregion Event Text27.GetValue

        #region Event Text24.GetValue
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Echoes the raw seller range text boxes unchanged, so blank boxes print as empty
            // strings around " a ".
            e.Value = "Vendedor: De " + this.ToString(sender, VendedorDe.Text, true) + " a " + this.ToString(sender, VendedorAte.Text, true);
        }
        #endregion Event Text24.GetValue

        #region Event Text33.GetValue
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ordenar por:";
        }
        #endregion Event Text33.GetValue
        #region Event Text31.GetValue
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, colunasOrdenacao, true);
        }
        #endregion Event Text31.GetValue

        #region Event Text35.GetValue
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats both picker values as two-digit day, month and year separated by slashes.
            e.Value = "De " + this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " a " + this.ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
        }
        #endregion Event Text35.GetValue

        #region Event Text16.GetValue
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints tipoOrdenacao as it stands; it is not derived from rbAscending or
            // rbDescending here.
            e.Value = "Tipo Ordem: " + this.ToString(sender, tipoOrdenacao, true);
        }
        #endregion Event Text16.GetValue

        #region Event CabecalhoGrupo.GetValue
        /// <summary>
        /// Group condition for the outer band: the engine starts a new seller group whenever this
        /// value differs from the previous row's.
        /// </summary>
        public void CabecalhoGrupo__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODVENDEDOR;
        }
        #endregion Event CabecalhoGrupo.GetValue

        #region Event Text8.GetValue
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Seller caption "CODVENDEDOR - NOME", e.g. seller 7 named Ana gives "7 - Ana".
            e.Value = this.ToString(sender, Produtos.CODVENDEDOR, true) + " - " + this.ToString(sender, Produtos.NOME, true);
        }
        #endregion Event Text8.GetValue
        #region Event Text15.GetValue
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendedor..:";
        }
        #endregion Event Text15.GetValue

        #region Event Agrupamento.GetValue
        public void Agrupamento__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Inner group key. When rbCliente is checked, rows sharing CODCLI form one group;
            // otherwise rows sharing CODBARRA do. Changing this without changing
            // Agrupamento_BeforePrint and DataBand1_BeforePrint would mismatch captions and rows.
            e.Value = this.IIF(rbCliente.Checked, Produtos.CODCLI, Produtos.CODBARRA);
        }
        #endregion Event Agrupamento.GetValue
        #region Event Text29.GetValue
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Valor
Líquido";
        }
        #endregion Event Text29.GetValue
        #region Event Text10.GetValue
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
        }
        #endregion Event Text10.GetValue
        #region Event Text44.GetValue
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }
        #endregion Event Text44.GetValue
        #region Event Text22.GetValue
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"%
Comis.";
        }
        #endregion Event Text22.GetValue
        #region Event Text46.GetValue
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Valor
Bruto";
        }
        #endregion Event Text46.GetValue
        #region Event Text1.GetValue
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Desconto
Forma";
        }
        #endregion Event Text1.GetValue
        #region Event Text4.GetValue
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valores da Comissão";
        }
        #endregion Event Text4.GetValue
        #region Event Text9.GetValue
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Valor
Líquido";
        }
        #endregion Event Text9.GetValue
        #region Event venda.GetValue
        public void venda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Valor
Bruto";
        }
        #endregion Event venda.GetValue
        #region Event Text14.GetValue
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Valor
Desconto";
        }
        #endregion Event Text14.GetValue
        #region Event Text50.GetValue
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Valor
Acréscimo";
        }
        #endregion Event Text50.GetValue
        #region Event lblCodigo.GetValue
        public void lblCodigo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Column heading for Codigo. It is deliberately the opposite of the grouping, because
            // under client grouping the rows carry barcodes, as set in DataBand1_BeforePrint.
            e.Value = this.ToString(sender, this.IIF(rbCliente.Checked, "Cód Barra", "Código"), true);
        }
        #endregion Event lblCodigo.GetValue
        #region Event lblDescricao_Cliente.GetValue
        public void lblDescricao_Cliente__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Description heading, paired with lblCodigo: "Descrição" (product name) under client
            // grouping, "Cliente" under product grouping.
            e.Value = this.ToString(sender, this.IIF(rbCliente.Checked, "Descrição", "Cliente"), true);
        }
        #endregion Event lblDescricao_Cliente.GetValue
        #region Event Text55.GetValue
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data";
        }
        #endregion Event Text55.GetValue
        #region Event txtAgrupamento.GetValue
        public void txtAgrupamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows whichever caption Agrupamento_BeforePrint built for the current group.
            e.Value = this.ToString(sender, this.IIF(rbCliente.Checked, TituloCliente, TituloProduto), true);
        }
        #endregion Event txtAgrupamento.GetValue
        #region Event lblAgrupamento.GetValue
        public void lblAgrupamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.IIF(rbCliente.Checked, @"Cliente......:", @"Produto......:"), true);
        }
        #endregion Event lblAgrupamento.GetValue

        #region Event Agrupamento.BeforePrint
        /// <summary>
        /// Runs before each inner group header prints and rebuilds both captions from the current
        /// row, whichever grouping is active. For example, CODCLI 12 with CLIENTE "Loja A" gives
        /// TituloCliente "12 - Loja A". This must run before txtAgrupamento is evaluated, or the
        /// header shows the previous group's text.
        /// </summary>
        public void Agrupamento_BeforePrint(object sender, System.EventArgs e)
        {
            this.TituloProduto = Produtos.CODBARRA + " - " + Produtos.PRODUTO;
            this.TituloCliente = Produtos.CODCLI + " - " + Produtos.CLIENTE;
        }
        #endregion Event Agrupamento.BeforePrint

        #region Event Text19.GetValue
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Net sale amount for the row; CheckExcelValue passes the raw value, and the
            // component's own TextFormat decides how it is displayed.
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTVENDALIQ));
        }
        #endregion Event Text19.GetValue
        #region Event txtCodigo.GetValue
        public void txtCodigo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the script variable that DataBand1_BeforePrint set for this row rather than a
            // data column, so the same component serves both groupings.
            e.Value = this.ToString(sender, Codigo, true);
        }
        #endregion Event txtCodigo.GetValue

        #region Event txtDescricao_Cliente.GetValue
        public void txtDescricao_Cliente__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Descricao, true);
        }
        #endregion Event txtDescricao_Cliente.GetValue
        #region Event Text2.GetValue
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALQTDE));
        }
        #endregion Event Text2.GetValue
        #region Event Text43.GetValue
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.UNIDADE, true);
        }
        #endregion Event Text43.GetValue
        #region Event Text23.GetValue
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Appends "%" to COMISSAO before formatting, so the value reaches TextFormat as text
            // rather than as a number.
            e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, Produtos.COMISSAO + @"%"));
        }
        #endregion Event Text23.GetValue
        #region Event Text52.GetValue
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text52.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTVLRCOMIS_BRUTO));
        }
        #endregion Event Text52.GetValue
        #region Event Text3.GetValue
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Commission discount as text with a percent sign added; unlike the neighbouring
            // amounts, it does not go through TextFormat.
            e.Value = this.ToString(sender, Produtos.DESC_COMISSAO, true) + "%";
        }
        #endregion Event Text3.GetValue
        #region Event Text11.GetValue
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text11.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTVLRCOMIS_LIQUIDO));
        }
        #endregion Event Text11.GetValue
        #region Event Text48.GetValue
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text48.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTDESCONTO));
        }
        #endregion Event Text48.GetValue
        #region Event Text49.GetValue
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text49.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTBRUTO));
        }
        #endregion Event Text49.GetValue
        #region Event Text51.GetValue
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text51.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTACRESCIMO));
        }
        #endregion Event Text51.GetValue
        #region Event Text56.GetValue
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Emission timestamp as day/month plus 24-hour time, with the year dropped; e.g. 14:05
            // on the 3rd of the 9th month prints "03/09 14:05".
            e.Value = $"{Produtos.DHEMISSAO:dd/MM HH:mm}";
        }
        #endregion Event Text56.GetValue

        #region Event DataBand1.BeforePrint
        /// <summary>
        /// Runs before every detail row and picks the row key opposite to the grouping. Under
        /// client grouping: Codigo = CODBARRA, Descricao = PRODUTO. Otherwise: Codigo = CODCLI as
        /// text, Descricao = CLIENTE. txtCodigo and txtDescricao_Cliente depend on this running
        /// first.
        /// </summary>
        public void DataBand1_BeforePrint(object sender, System.EventArgs e)
        {
            this.Codigo = rbCliente.Checked ? Produtos.CODBARRA : Produtos.CODCLI.ToString();
            this.Descricao = rbCliente.Checked ? Produtos.PRODUTO : Produtos.CLIENTE;
        }
        #endregion Event DataBand1.BeforePrint

        #region Event Text25.GetValue
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred total: the "#%#" expression and StoreToPrinted tell the engine to fill this
            // text in after the group's rows are summed, through Text25_GetValue_End.
            e.Value = @"#%#{Sum(Produtos.TOTVENDALIQ)}";
            e.StoreToPrinted = true;
        }
		
        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the sum service, converts its result to decimal with StiReport.ChangeType, and
            // formats it with Text25's TextFormat. Every other _GetValue_End below follows the
            // same sequence with its own service.
            return Text25.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text25_Sum.GetValue(), typeof(decimal), true)))));
        }
        #endregion Event Text25.GetValue

        #region Event Text36.GetValue
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Footer label that follows the grouping, giving "Total Cliente:" or "Total Produto:".
            e.Value = "Total " + this.ToString(sender, this.IIF(rbCliente.Checked, "Cliente", "Produto"), true) + ":";
        }
        #endregion Event Text36.GetValue
        #region Event Text39.GetValue
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Produtos.TOTVLRCOMIS_BRUTO)}";
            e.StoreToPrinted = true;
        }
		
        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text39.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text39_Sum.GetValue(), typeof(decimal), true)))));
        }
        #endregion Event Text39.GetValue
        #region Event Text47.GetValue
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Produtos.TOTVLRCOMIS_LIQUIDO)}";
            e.StoreToPrinted = true;
        }
		
        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text47.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text47_Sum.GetValue(), typeof(decimal), true)))));
        }
        #endregion Event Text47.GetValue
        #region Event Text57.GetValue
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The embedded IIF uses doubled quotes because the expression sits inside a verbatim
            // string; the resolved text comes from Text57_GetValue_End.
            e.Value = @"#%#Nr. de Registros do {IIF(rbCliente.Checked,""Cliente"",""Produto"")}: {Count(DataBand1)}";
            e.StoreToPrinted = true;
        }
		
        public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Rebuilds the same sentence in code: the grouping word from rbCliente, plus the row
            // count converted to long. For example, 5 rows under client grouping gives "Nr. de
            // Registros do Cliente: 5".
            return @"Nr. de Registros do " + this.ToString(sender, this.IIF(rbCliente.Checked, "Cliente", "Produto"), true) + @": " + this.ToString(sender, ((long)(StiReport.ChangeType(Text57_Count2.GetValue(), typeof(long), true))), true);
        }
        #endregion Event Text57.GetValue
        #region Event Text58.GetValue
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Produtos.TOTDESCONTO)}";
            e.StoreToPrinted = true;
        }
		
        public string Text58_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text58.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text58_Sum.GetValue(), typeof(decimal), true)))));
        }
        #endregion Event Text58.GetValue
        #region Event Text59.GetValue
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Produtos.TOTBRUTO)}";
            e.StoreToPrinted = true;
        }
		
        public string Text59_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text59.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text59_Sum.GetValue(), typeof(decimal), true)))));
        }
        #endregion Event Text59.GetValue
        #region Event Text60.GetValue
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Produtos.TOTACRESCIMO)}";
            e.StoreToPrinted = true;
        }
		
        public string Text60_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text60.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text60_Sum.GetValue(), typeof(decimal), true)))));
        }
        #endregion Event Text60.GetValue
        #region Event Text18.GetValue
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Produtos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }
		
        public string Text18_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text18.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text18_Sum.GetValue(), typeof(decimal), true)))));
        }
        #endregion Event Text18.GetValue

        #region Event totVdaLiq.GetValue
        public void totVdaLiq__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred-sum pattern as Text25 over TOTVENDALIQ; the two texts differ only in
            // the scope in which their sum services accumulate.
            e.Value = @"#%#{Sum(Produtos.TOTVENDALIQ)}";
            e.StoreToPrinted = true;
        }
		
        public string totVdaLiq_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return totVdaLiq.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(totVdaLiq_Sum.GetValue(), typeof(decimal), true)))));
        }
        #endregion Event totVdaLiq.GetValue
        #region Event Text37.GetValue
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed label for the seller-level totals such as totVdaLiq and totComissBruto.
            e.Value = @"Total Vendedor..:";
        }
        #endregion Event Text37.GetValue
        #region Event totComissBruto.GetValue
        public void totComissBruto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred gross commission total; the value shown comes from
            // totComissBruto_GetValue_End once totComissBruto_Sum has accumulated its rows.
            e.Value = @"#%#{Sum(Produtos.TOTVLRCOMIS_BRUTO)}";
            e.StoreToPrinted = true;
        }
		
        public string totComissBruto_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the accumulated sum to decimal and formats it with totComissBruto's own
            // TextFormat, so the display format is set on the component.
            return totComissBruto.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(totComissBruto_Sum.GetValue(), typeof(decimal), true)))));
        }
        #endregion Event totComissBruto.GetValue
        #endregion Script - Event handlers
    }
}
