/*
 * Feeds a Stimulsoft commission report with its band texts, three levels of running totals, and
 * the dialog that picks the period, salesperson range, grouping and sort. ButtonControl1_Click
 * connects the data and writes DataBand1.Sort, along with the sort captions that the page header
 * prints afterwards. Each level of totals follows the same order: BeginRender resets its
 * aggregates, Rendering adds the current Produtos row, and EndRender points each total text at its
 * *_GetValue_End method, which replaces the "#%#" text printed earlier. rbCliente is read by the
 * inner group key, the column titles, the line texts and the record count alike, so all of them
 * switch between customer and product together.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    /// <summary>
    /// Comissão por Vendedor PDV - Vendas Itens Líquido PDV - Sintético: the fields, the constructor and the
    /// handlers that InitializeComponent and InitializeComponent3 wire, after the analytic twin (020). The
    /// salesperson is the outer group (CabecalhoGrupo, closed by Rodape), the customer or product the inner one
    /// (Agrupamento, closed by GroupFooterBand1, which prints one line of totals for it); the item rows print
    /// nothing themselves, and RodapeGrupo holds the grand total.
    /// </summary>
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Sintético : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Caption of the chosen sort columns, written by ButtonControl1_Click and printed by
        /// Text31; for example, picking Cliente and then Valor Líquido gives "Cliente, Valor
        /// Líquido".
        /// </summary>
        public string colunasOrdenacao;
        /// <summary>
        /// Ascendente or Descendente, set from rbAscending by ButtonControl1_Click and printed by
        /// Text16.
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
        public StiText Text34;
        public StiText Text27;
        public StiText Text24;
        public StiText Text33;
        public StiText Text31;
        public StiText Text35;
        public StiText Text16;
        /// <summary>
        /// Outer group band keyed by the salesperson code; its BeginRender, Rendering and EndRender
        /// handlers drive the totals printed in Rodape.
        /// </summary>
        public StiGroupHeaderBand CabecalhoGrupo;
        public StiText Text8;
        public StiText Text15;
        public StiText Text29;
        public StiText Text10;
        public StiText Text22;
        public StiText Text46;
        public StiText Text1;
        public StiText Text9;
        public StiText venda;
        public StiText Text14;
        public StiText Text50;
        public StiText Text4;
        public StiText Text2;
        public StiText Text18;
        public StiStartPointPrimitive StartPointPrimitive7;
        public StiEndPointPrimitive EndPointPrimitive6;
        /// <summary>
        /// Inner group band keyed by customer code or barcode; its handlers drive the totals of
        /// GroupFooterBand1.
        /// </summary>
        public StiGroupHeaderBand Agrupamento;
        public StiStartPointPrimitive StartPointPrimitive5;
        /// <summary>
        /// Band of the item rows; its Sort array comes from ButtonControl1_Click, and its handlers
        /// drive the grand totals.
        /// </summary>
        public StiDataBand DataBand1;
        public StiStartPointPrimitive StartPointPrimitive1;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text25;
        /// <summary>
        /// Each *_Sum or *_CountDistinct field is the aggregate behind the text of the same name
        /// prefix, reset, fed and read by the handlers of that text's band level.
        /// </summary>
        public StiSumDecimalFunctionService Text25_Sum;
        public StiText Text58;
        public StiSumDecimalFunctionService Text58_Sum;
        public StiText Text59;
        public StiSumDecimalFunctionService Text59_Sum;
        public StiText Text60;
        public StiSumDecimalFunctionService Text60_Sum;
        public StiText lblCodigo;
        public StiText lblDescricao_Cliente;
        public StiText Text23;
        public StiText Text52;
        public StiSumDecimalFunctionService Text52_Sum;
        public StiText Text3;
        public StiText Text11;
        public StiSumDecimalFunctionService Text11_Sum;
        public StiText Text19;
        public StiSumDecimalFunctionService Text19_Sum;
        public StiStartPointPrimitive StartPointPrimitive6;
        public StiStartPointPrimitive StartPointPrimitive9;
        public StiEndPointPrimitive EndPointPrimitive8;
        public StiEndPointPrimitive EndPointPrimitive1;
        public StiGroupFooterBand Rodape;
        public StiText totVdaLiq;
        public StiSumDecimalFunctionService totVdaLiq_Sum;
        public StiText Text37;
        public StiText totComissBruto;
        public StiSumDecimalFunctionService totComissBruto_Sum;
        public StiText totComissLiq;
        public StiSumDecimalFunctionService totComissLiq_Sum;
        public StiText Text12;
        /// <summary>
        /// Counts distinct customer codes or barcodes per salesperson, not item rows.
        /// </summary>
        public StiCountDistinctFunctionService Text12_CountDistinct;
        public StiText Text28;
        public StiSumDecimalFunctionService Text28_Sum;
        public StiText Text42;
        public StiSumDecimalFunctionService Text42_Sum;
        public StiText Text53;
        public StiSumDecimalFunctionService Text53_Sum;
        public StiText Text20;
        public StiSumDecimalFunctionService Text20_Sum;
        public StiStartPointPrimitive StartPointPrimitive3;
        public StiEndPointPrimitive EndPointPrimitive2;
        public StiStartPointPrimitive StartPointPrimitive10;
        public StiEndPointPrimitive EndPointPrimitive9;
        public StiEndPointPrimitive EndPointPrimitive5;
        public StiFooterBand RodapeGrupo;
        public StiText Text32;
        public StiText Text38;
        public StiSumDecimalFunctionService Text38_Sum;
        public StiText Text40;
        public StiSumDecimalFunctionService Text40_Sum;
        public StiText Text17;
        public StiSumDecimalFunctionService Text17_Sum;
        public StiText Text21;
        /// <summary>
        /// Counts distinct salesperson codes over the whole data band.
        /// </summary>
        public StiCountDistinctFunctionService Text21_CountDistinct;
        public StiText Text41;
        public StiSumDecimalFunctionService Text41_Sum;
        public StiText Text45;
        public StiSumDecimalFunctionService Text45_Sum;
        public StiText Text54;
        public StiSumDecimalFunctionService Text54_Sum;
        public StiText Text26;
        public StiSumDecimalFunctionService Text26_Sum;
        public StiStartPointPrimitive StartPointPrimitive4;
        public StiEndPointPrimitive EndPointPrimitive3;
        public StiStartPointPrimitive StartPointPrimitive11;
        public StiEndPointPrimitive EndPointPrimitive10;
        public StiVerticalLinePrimitive VerticalLinePrimitive1;
        public StiVerticalLinePrimitive VerticalLinePrimitive3;
        public StiVerticalLinePrimitive VerticalLinePrimitive4;
        public StiVerticalLinePrimitive VerticalLinePrimitive5;
        public StiStartPointPrimitive StartPointPrimitive2;
        public StiEndPointPrimitive EndPointPrimitive4;
        /// <summary>
        /// Dialog read by ButtonControl1_Click and by the header texts; DataInicial, DataFinal,
        /// VendedorDe and VendedorAte feed the header lines Text35 and Text24.
        /// </summary>
        public StiForm Form1;
        public StiGroupBoxControl GroupBoxControl3;
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl VendedorDe;
        public StiTextBoxControl VendedorAte;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// Columns chosen for sorting, in the order they were moved across; that order becomes the
        /// order of the keys in DataBand1.Sort.
        /// </summary>
        public StiListBoxControl lbSortingColumns;
        /// <summary>
        /// Columns still on offer, filled from the SortColumns keys when the form loads.
        /// </summary>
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
        public StiGroupBoxControl GroupBoxControl4;
        /// <summary>
        /// Picks the inner grouping: checked means customer, otherwise product.
        /// </summary>
        public StiRadioButtonControl rbCliente;
        public StiRadioButtonControl rbProduto;
        /// <summary>
        /// Item rows of the report; the handlers read the current row through this source's
        /// properties.
        /// </summary>
        public ProdutosDataSource Produtos;
        /// <summary>
        /// Store data for the page header line with the store code and trade name.
        /// </summary>
        public EmpresaDataSource Empresa;

        // The columns that the sort picker offers, with the column (or calculated column) each one sorts by.
        private static readonly Dictionary<string, string> SortColumns = new Dictionary<string, string>
        {
            { "Data", "DHEMISSAO" },
            { "Código do Cliente", "CODCLI" },
            { "Cliente", "CLIENTE" },
            { "Código de barra", "CODBARRA" },
            { "Descrição", "PRODUTO" },
            { "Unidade", "UNIDADE" },
            { "Quantidade", "TOTALQTDE" },
            { "Valor Acréscimo", "TOTACRESCIMO" },
            { "Valor Desconto", "TOTDESCONTO" },
            { "Valor Líquido", "TOTVENDALIQ" },
            { "% Comissão", "COMISSAO" },
            { "Comissão Bruta", "{GetProdutos_TOTVLRCOMIS_BRUTO}" },
            { "Desconto Forma", "DESC_COMISSAO" },
            { "Comissão Líquida", "{GetProdutos_TOTVLRCOMIS_LIQUIDO}" },
        };

        public Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Sintético()
        {
            InitializeComponent();
        }

        // A total is printed as "#%#{...}" and filled in when its group ends (the *_GetValue_End methods).
        private static void Deferred(StiGetValueEventArgs e, string expression)
        {
            // The "#%#" prefix marks a text whose value is replaced later; Deferred(e,
            // "Sum(Produtos.TOTVENDALIQ)") sets "#%#{Sum(Produtos.TOTVENDALIQ)}" until the
            // matching _End method is attached.
            e.Value = "#%#{" + expression + "}";
            // Keeps the value with the printed component so that its text can be computed again
            // once the group ends.
            e.StoreToPrinted = true;
        }

        private string Total(StiComponent sender, StiText text, StiAggregateFunctionService aggregate)
        {
            // Reads the aggregate, converts it to decimal, passes it through CheckExcelValue and
            // formats it with the text's own TextFormat, so a total's number format is set on its
            // component, not here.
            return text.TextFormat.Format(CheckExcelValue(sender, ChangeType(aggregate.GetValue(), typeof(decimal), true)));
        }

        private string Count(StiComponent sender, string caption, StiAggregateFunctionService aggregate)
        {
            // Converts the count to long and appends it after the caption; for example, the
            // caption "Nr. de Vendedores: " with 3 salespeople gives "Nr. de Vendedores: 3".
            return caption + ToString(sender, ChangeType(aggregate.GetValue(), typeof(long), true), true);
        }

        #region Page footer and header
        /// <summary>
        /// The page count is not known while a footer prints, so it is deferred and filled by the
        /// report's EndRender handler.
        /// </summary>
        public void Text6__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "PageNofM"); }
        public string Text6_GetValue_End(StiComponent sender) { return ToString(sender, PageNofM, true); }

        public void Text7__GetHyperlink(object sender, StiValueEventArgs e) { e.Value = "http://www.draberix.example"; }

        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"(c) DRABERIX Beldelin Report
Report Version 1.0";
        }

        public void nomeFantasia__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Store code and trade name joined by " - ".
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Emissão: " + ToString(sender, Time, true); }
        public void Text5__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Comissão por Vendedor PDV - Vendas Itens Líquido PDV - Sintético"; }
        /// <summary>
        /// Shows which inner grouping the dialog chose.
        /// </summary>
        public void Text34__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Agrupamento: " + ToString(sender, IIF(rbCliente.Checked, "Cliente", "Produto"), true); }
        public void Text27__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Data:"; }
        /// <summary>
        /// Prints the salesperson range exactly as typed in the two text boxes.
        /// </summary>
        public void Text24__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Vendedor: De " + ToString(sender, VendedorDe.Text, true) + " a " + ToString(sender, VendedorAte.Text, true); }
        public void Text33__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Ordenar por:"; }
        /// <summary>
        /// Reads the caption that ButtonControl1_Click built from the chosen columns.
        /// </summary>
        public void Text31__GetValue(object sender, StiGetValueEventArgs e) { e.Value = ToString(sender, colunasOrdenacao, true); }

        public void Text35__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Both dates are formatted as day, month and two-digit year, separated by slashes.
            e.Value = "De " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " a " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        public void Text16__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Tipo Ordem: " + ToString(sender, tipoOrdenacao, true); }
        #endregion

        #region Salesperson header: the salesperson and the column titles
        /// <summary>
        /// Group key: a new salesperson group starts whenever CODVENDEDOR changes between
        /// consecutive rows, which is why ButtonControl1_Click puts CODVENDEDOR first in the sort.
        /// </summary>
        public void CabecalhoGrupo__GetValue(object sender, StiValueEventArgs e) { e.Value = Produtos.CODVENDEDOR; }
        public void Text8__GetValue(object sender, StiGetValueEventArgs e) { e.Value = ToString(sender, Produtos.CODVENDEDOR, true) + " - " + ToString(sender, Produtos.NOME, true); }
        public void Text15__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Vendedor..:"; }
        /// <summary>
        /// These column titles follow rbCliente so that they match what lblCodigo and
        /// lblDescricao_Cliente print below them.
        /// </summary>
        public void Text2__GetValue(object sender, StiGetValueEventArgs e) { e.Value = ToString(sender, IIF(rbCliente.Checked, "Código", "Cód Barra"), true); }
        public void Text18__GetValue(object sender, StiGetValueEventArgs e) { e.Value = ToString(sender, IIF(rbCliente.Checked, "Cliente", "Descrição"), true); }
        public void Text29__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Valor\r\nLíquido"; }
        public void Text10__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Qtde."; }
        public void Text22__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "%\r\nComis."; }
        public void Text46__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Valor\r\nBruto"; }
        public void Text1__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Desconto\r\nForma"; }
        public void Text4__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Valores da Comissão"; }
        public void Text9__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Valor\r\nLíquido"; }
        public void venda__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Valor\r\nBruto"; }
        public void Text14__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Valor\r\nDesconto"; }
        public void Text50__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Valor\r\nAcréscimo"; }
        #endregion

        #region Customer or product line (GroupFooterBand1)
        /// <summary>
        /// The inner group: the customer or the product, as the dialog chose. Its footer prints the group's
        /// code and name, the commission rates of its last item and the sums of its items.
        /// </summary>
        public void Agrupamento__GetValue(object sender, StiValueEventArgs e) { e.Value = IIF(rbCliente.Checked, Produtos.CODCLI, Produtos.CODBARRA); }
        /// <summary>
        /// Uses the same choice as the Agrupamento key, so the code printed is the key of the group
        /// being closed.
        /// </summary>
        public void lblCodigo__GetValue(object sender, StiGetValueEventArgs e) { e.Value = ToString(sender, IIF(rbCliente.Checked, Produtos.CODCLI, Produtos.CODBARRA), true); }
        public void lblDescricao_Cliente__GetValue(object sender, StiGetValueEventArgs e) { e.Value = ToString(sender, IIF(rbCliente.Checked, Produtos.CLIENTE, Produtos.PRODUTO), true); }
        /// <summary>
        /// Rate of the row current when the footer prints, followed by a percent sign; for example,
        /// a rate of 5 prints as "5%".
        /// </summary>
        public void Text23__GetValue(object sender, StiGetValueEventArgs e) { e.Value = ToString(sender, Produtos.COMISSAO, true) + "%"; }
        /// <summary>
        /// The same is done for the discount of the payment form.
        /// </summary>
        public void Text3__GetValue(object sender, StiGetValueEventArgs e) { e.Value = ToString(sender, Produtos.DESC_COMISSAO, true) + "%"; }
        /// <summary>
        /// Each line total is a Deferred text paired with an _End method that reads the matching
        /// inner-group aggregate.
        /// </summary>
        public void Text25__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTVENDALIQ)"); }
        public string Text25_GetValue_End(StiComponent sender) { return Total(sender, Text25, Text25_Sum); }
        public void Text19__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTALQTDE)"); }
        public string Text19_GetValue_End(StiComponent sender) { return Total(sender, Text19, Text19_Sum); }
        public void Text52__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTVLRCOMIS_BRUTO)"); }
        public string Text52_GetValue_End(StiComponent sender) { return Total(sender, Text52, Text52_Sum); }
        public void Text11__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTVLRCOMIS_LIQUIDO)"); }
        public string Text11_GetValue_End(StiComponent sender) { return Total(sender, Text11, Text11_Sum); }
        public void Text58__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTDESCONTO)"); }
        public string Text58_GetValue_End(StiComponent sender) { return Total(sender, Text58, Text58_Sum); }
        public void Text59__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTBRUTO)"); }
        public string Text59_GetValue_End(StiComponent sender) { return Total(sender, Text59, Text59_Sum); }
        public void Text60__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTACRESCIMO)"); }
        public string Text60_GetValue_End(StiComponent sender) { return Total(sender, Text60, Text60_Sum); }

        public void Agrupamento__BeginRender(object sender, EventArgs e)
        {
            // Reset at the start of each customer or product so that its line holds only its own
            // items; without this, lines of 10 and 5 would print 10 and 15.
            Text25_Sum.Init();
            Text19_Sum.Init();
            Text52_Sum.Init();
            Text11_Sum.Init();
            Text58_Sum.Init();
            Text59_Sum.Init();
            Text60_Sum.Init();
        }

        public void Agrupamento__Rendering(object sender, EventArgs e)
        {
            // Adds the current row to each line total; the field passed here must match the one
            // named in that text's Deferred expression, or the printed sum would not be what the
            // expression says.
            Text25_Sum.CalcItem(Produtos.TOTVENDALIQ);
            Text19_Sum.CalcItem(Produtos.TOTALQTDE);
            Text52_Sum.CalcItem(Produtos.TOTVLRCOMIS_BRUTO);
            Text11_Sum.CalcItem(Produtos.TOTVLRCOMIS_LIQUIDO);
            Text58_Sum.CalcItem(Produtos.TOTDESCONTO);
            Text59_Sum.CalcItem(Produtos.TOTBRUTO);
            Text60_Sum.CalcItem(Produtos.TOTACRESCIMO);
        }

        public void Agrupamento__EndRender(object sender, EventArgs e)
        {
            // Points each total text at its _End method once the group is finished, so the
            // deferred text is replaced by the finished sum.
            Text25.SetText(new StiGetValue(Text25_GetValue_End));
            Text19.SetText(new StiGetValue(Text19_GetValue_End));
            Text52.SetText(new StiGetValue(Text52_GetValue_End));
            Text11.SetText(new StiGetValue(Text11_GetValue_End));
            Text58.SetText(new StiGetValue(Text58_GetValue_End));
            Text59.SetText(new StiGetValue(Text59_GetValue_End));
            Text60.SetText(new StiGetValue(Text60_GetValue_End));
        }
        #endregion

        #region Salesperson total (Rodape)
        public void Text37__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Total Vendedor..:"; }
        /// <summary>
        /// Salesperson totals repeat the same seven columns as the line totals, aggregated over the
        /// whole salesperson group.
        /// </summary>
        public void totVdaLiq__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTVENDALIQ)"); }
        public string totVdaLiq_GetValue_End(StiComponent sender) { return Total(sender, totVdaLiq, totVdaLiq_Sum); }
        public void totComissBruto__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTVLRCOMIS_BRUTO)"); }
        public string totComissBruto_GetValue_End(StiComponent sender) { return Total(sender, totComissBruto, totComissBruto_Sum); }
        public void totComissLiq__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTVLRCOMIS_LIQUIDO)"); }
        public string totComissLiq_GetValue_End(StiComponent sender) { return Total(sender, totComissLiq, totComissLiq_Sum); }
        public void Text28__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTDESCONTO)"); }
        public string Text28_GetValue_End(StiComponent sender) { return Total(sender, Text28, Text28_Sum); }
        public void Text42__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTBRUTO)"); }
        public string Text42_GetValue_End(StiComponent sender) { return Total(sender, Text42, Text42_Sum); }
        public void Text53__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTACRESCIMO)"); }
        public string Text53_GetValue_End(StiComponent sender) { return Total(sender, Text53, Text53_Sum); }
        public void Text20__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTALQTDE)"); }
        public string Text20_GetValue_End(StiComponent sender) { return Total(sender, Text20, Text20_Sum); }

        // The salesperson's lines: one per customer or product, so the distinct group keys are counted.
        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The caption in this deferred text must stay in step with the caption passed to Count
            // in Text12_GetValue_End.
            e.Value = "#%#Nr. de Registros do Vendedor: {CountDistinct(IIF(rbCliente.Checked, Produtos.CODCLI, Produtos.CODBARRA))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// The aggregate behind this text counts distinct keys, so repeated items of one customer
        /// or product count once.
        /// </summary>
        public string Text12_GetValue_End(StiComponent sender) { return Count(sender, "Nr. de Registros do Vendedor: ", Text12_CountDistinct); }

        public void CabecalhoGrupo__BeginRender(object sender, EventArgs e)
        {
            // Reset per salesperson; salesperson A with items of 10 and 20 prints 30, and
            // salesperson B with one item of 5 prints 5, not 35.
            totVdaLiq_Sum.Init();
            totComissBruto_Sum.Init();
            totComissLiq_Sum.Init();
            Text12_CountDistinct.Init();
            Text28_Sum.Init();
            Text42_Sum.Init();
            Text53_Sum.Init();
            Text20_Sum.Init();
        }

        public void CabecalhoGrupo__Rendering(object sender, EventArgs e)
        {
            totVdaLiq_Sum.CalcItem(Produtos.TOTVENDALIQ);
            totComissBruto_Sum.CalcItem(Produtos.TOTVLRCOMIS_BRUTO);
            totComissLiq_Sum.CalcItem(Produtos.TOTVLRCOMIS_LIQUIDO);
            // Counts distinct keys of the current grouping; items for customers 7, 7 and 9 give 2
            // records.
            Text12_CountDistinct.CalcItem(IIF(rbCliente.Checked, Produtos.CODCLI, Produtos.CODBARRA));
            Text28_Sum.CalcItem(Produtos.TOTDESCONTO);
            Text42_Sum.CalcItem(Produtos.TOTBRUTO);
            Text53_Sum.CalcItem(Produtos.TOTACRESCIMO);
            Text20_Sum.CalcItem(Produtos.TOTALQTDE);
        }

        public void CabecalhoGrupo__EndRender(object sender, EventArgs e)
        {
            // Attached when the salesperson group ends, so Rodape shows the finished sums of that
            // salesperson only.
            totVdaLiq.SetText(new StiGetValue(totVdaLiq_GetValue_End));
            totComissBruto.SetText(new StiGetValue(totComissBruto_GetValue_End));
            totComissLiq.SetText(new StiGetValue(totComissLiq_GetValue_End));
            Text12.SetText(new StiGetValue(Text12_GetValue_End));
            Text28.SetText(new StiGetValue(Text28_GetValue_End));
            Text42.SetText(new StiGetValue(Text42_GetValue_End));
            Text53.SetText(new StiGetValue(Text53_GetValue_End));
            Text20.SetText(new StiGetValue(Text20_GetValue_End));
        }
        #endregion

        #region Grand total (RodapeGrupo)
        public void Text32__GetValue(object sender, StiGetValueEventArgs e) { e.Value = "Total Geral..:"; }
        /// <summary>
        /// Grand totals use the same columns again, aggregated by DataBand1's handlers, which span
        /// all groups.
        /// </summary>
        public void Text38__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTVENDALIQ)"); }
        public string Text38_GetValue_End(StiComponent sender) { return Total(sender, Text38, Text38_Sum); }
        public void Text40__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTVLRCOMIS_BRUTO)"); }
        public string Text40_GetValue_End(StiComponent sender) { return Total(sender, Text40, Text40_Sum); }
        public void Text17__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTVLRCOMIS_LIQUIDO)"); }
        public string Text17_GetValue_End(StiComponent sender) { return Total(sender, Text17, Text17_Sum); }
        public void Text41__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTDESCONTO)"); }
        public string Text41_GetValue_End(StiComponent sender) { return Total(sender, Text41, Text41_Sum); }
        public void Text45__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTBRUTO)"); }
        public string Text45_GetValue_End(StiComponent sender) { return Total(sender, Text45, Text45_Sum); }
        public void Text54__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTACRESCIMO)"); }
        public string Text54_GetValue_End(StiComponent sender) { return Total(sender, Text54, Text54_Sum); }
        public void Text26__GetValue(object sender, StiGetValueEventArgs e) { Deferred(e, "Sum(Produtos.TOTALQTDE)"); }
        public string Text26_GetValue_End(StiComponent sender) { return Total(sender, Text26, Text26_Sum); }

        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Vendedores: {CountDistinct(Produtos.CODVENDEDOR)}";
            // Stored like the other deferred texts so that the count can replace it once the data
            // band has ended.
            e.StoreToPrinted = true;
        }

        public string Text21_GetValue_End(StiComponent sender) { return Count(sender, "Nr. de Vendedores: ", Text21_CountDistinct); }

        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            // Reset when the data band starts rather than per group, so these aggregates cover all
            // rows of all salespeople.
            Text38_Sum.Init();
            Text40_Sum.Init();
            Text17_Sum.Init();
            Text21_CountDistinct.Init();
            Text41_Sum.Init();
            Text45_Sum.Init();
            Text54_Sum.Init();
            Text26_Sum.Init();
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            // Each row is counted once here as well as in its salesperson and inner-group totals.
            Text38_Sum.CalcItem(Produtos.TOTVENDALIQ);
            Text40_Sum.CalcItem(Produtos.TOTVLRCOMIS_BRUTO);
            Text17_Sum.CalcItem(Produtos.TOTVLRCOMIS_LIQUIDO);
            // Counts distinct salesperson codes; rows of salespeople 1, 1 and 4 give 2.
            Text21_CountDistinct.CalcItem(Produtos.CODVENDEDOR);
            Text41_Sum.CalcItem(Produtos.TOTDESCONTO);
            Text45_Sum.CalcItem(Produtos.TOTBRUTO);
            Text54_Sum.CalcItem(Produtos.TOTACRESCIMO);
            Text26_Sum.CalcItem(Produtos.TOTALQTDE);
        }

        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            // Attached after the last row, so the grand-total footer shows totals of the whole
            // data band.
            Text38.SetText(new StiGetValue(Text38_GetValue_End));
            Text40.SetText(new StiGetValue(Text40_GetValue_End));
            Text17.SetText(new StiGetValue(Text17_GetValue_End));
            Text21.SetText(new StiGetValue(Text21_GetValue_End));
            Text41.SetText(new StiGetValue(Text41_GetValue_End));
            Text45.SetText(new StiGetValue(Text45_GetValue_End));
            Text54.SetText(new StiGetValue(Text54_GetValue_End));
            Text26.SetText(new StiGetValue(Text26_GetValue_End));
        }

        // The page count is known once the report has ended.
        public void Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___SintéticoWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Swaps the deferred page text for PageNofM now that all pages exist.
            Text6.SetText(new StiGetValue(Text6_GetValue_End));
        }
        #endregion

        #region Dialog
        public void Form1_LoadForm(object sender, EventArgs e)
        {
            // Cleared first so that loading the form again does not list each column twice.
            lbAvailableColumns.Items.Clear();
            // Items are the display captions; ButtonControl1_Click maps them back to columns
            // through SortColumns, and the lookup finds each one because these keys are the only
            // source of items.
            foreach (string column in SortColumns.Keys)
                lbAvailableColumns.Items.Add(column);
        }

        /// <summary>
        /// btLeft and btLeftAll move columns into the sort list; btRight and btRightAll move them
        /// back out.
        /// </summary>
        public void btLeftAll_Click(object sender, EventArgs e) { MoveAll(lbAvailableColumns, lbSortingColumns); }
        public void btLeft_Click(object sender, EventArgs e) { MoveSelected(lbAvailableColumns, lbSortingColumns); }
        public void btRight_Click(object sender, EventArgs e) { MoveSelected(lbSortingColumns, lbAvailableColumns); }
        public void btRightAll_Click(object sender, EventArgs e) { MoveAll(lbSortingColumns, lbAvailableColumns); }

        private static void MoveAll(StiListBoxControl from, StiListBoxControl to)
        {
            // Copies before clearing; clearing first would drop the items instead of moving them.
            to.Items.AddRange(from.Items);
            from.Items.Clear();
        }

        // Moves the selected column and keeps the selection at the same place (or on the new last item).
        private static void MoveSelected(StiListBoxControl from, StiListBoxControl to)
        {
            // With nothing selected, for example in an empty list, the click does nothing.
            if (from.SelectedItem == null)
                return;
            // The index is saved before removal because removing the item changes the selection.
            int selectedIndex = from.SelectedIndex;
            // Added at the end of the target list, so the sort list keeps the order in which
            // columns were chosen.
            to.Items.Add(from.SelectedItem);
            from.Items.RemoveAt(selectedIndex);
            // Example: with three items and the last one (index 2) selected, two remain after the
            // move and the selection goes to min(2, 1) = 1. When the list becomes empty, no index
            // is set.
            if (from.Items.Count > 0)
                from.SelectedIndex = Math.Min(selectedIndex, from.Items.Count - 1);
        }

        /// <summary>
        /// Connects the data (the queries read the dialog) and sorts the items: by salesperson first, then by
        /// the chosen columns in the chosen direction; with none chosen, by salesperson and issue date.
        /// </summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            // Connect runs here, after the user has filled in the dialog, because the queries take
            // their values from it.
            Dictionary.Connect();
            // One direction applies to every chosen column.
            string direction = rbAscending.Checked ? "ASC" : "DESC";
            List<string> sort = new List<string>();
            List<string> captions = new List<string>();
            foreach (string column in lbSortingColumns.Items)
            {
                // The sort list holds pairs of direction then column, for example "DESC",
                // "TOTVENDALIQ".
                sort.Add(direction);
                // The two commission columns map to a braced expression such as
                // "{GetProdutos_TOTVLRCOMIS_BRUTO}" instead of a column name.
                sort.Add(SortColumns[column]);
                captions.Add(column);
            }
            if (sort.Count > 0)
            {
                // The salesperson always sorts first and ascending, whatever direction was chosen,
                // so that each salesperson's rows are adjacent for CabecalhoGrupo. Example:
                // Cliente and Valor Líquido, descending, give ASC CODVENDEDOR, DESC CLIENTE, DESC
                // TOTVENDALIQ.
                sort.InsertRange(0, new[] { "ASC", "CODVENDEDOR" });
                colunasOrdenacao = string.Join(", ", captions);
            }
            else
            {
                // With no columns chosen, both the salesperson and the issue date take the chosen
                // direction; descending gives DESC CODVENDEDOR, DESC DHEMISSAO.
                sort.AddRange(new[] { direction, "CODVENDEDOR", direction, "DHEMISSAO" });
                colunasOrdenacao = "Data de emissão";
            }
            // Set on the data band, so the order of the rows, and with it the grouping, follows
            // this array.
            DataBand1.Sort = sort.ToArray();
            // Printed in the header by Text16.
            tipoOrdenacao = rbAscending.Checked ? "Ascendente" : "Descendente";
        }
        #endregion

        public partial class ProdutosDataSource
        {
            /// <summary>
            /// Each property reads the current row's column and converts it with ChangeType;
            /// CODVENDEDOR and CODCLI become int, and the amounts become decimal.
            /// </summary>
            public virtual string PRODUTO => (string)StiReport.ChangeType(this["PRODUTO"], typeof(string), true);
            public virtual int CODVENDEDOR => (int)StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true);
            public virtual string NOME => (string)StiReport.ChangeType(this["NOME"], typeof(string), true);
            public virtual string CLIENTE => (string)StiReport.ChangeType(this["CLIENTE"], typeof(string), true);
            public virtual int CODCLI => (int)StiReport.ChangeType(this["CODCLI"], typeof(int), true);
            public virtual decimal TOTDESCONTO => (decimal)StiReport.ChangeType(this["TOTDESCONTO"], typeof(decimal), true);
            public virtual decimal TOTACRESCIMO => (decimal)StiReport.ChangeType(this["TOTACRESCIMO"], typeof(decimal), true);

            // The calculated columns read the current row through the report's methods.
            public virtual decimal TOTVLRCOMIS_BRUTO => ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Sintético)Dictionary.Report).GetProdutos_TOTVLRCOMIS_BRUTO();
            /// <summary>
            /// Both commission columns are computed for the current row by the report's
            /// GetProdutos_* methods, reached through Dictionary.Report cast to this report class;
            /// the SortColumns entries name these same methods.
            /// </summary>
            public virtual decimal TOTVLRCOMIS_LIQUIDO => ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Sintético)Dictionary.Report).GetProdutos_TOTVLRCOMIS_LIQUIDO();
        }

        /// <summary>
        /// SQL source for the store data shown in the page header.
        /// </summary>
        public class EmpresaDataSource : StiSqlSource
        {
            public EmpresaDataSource() :
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            /// <summary>
            /// Store code and trade name of the current row, converted to string.
            /// </summary>
            public virtual string CODLOJA => (string)StiReport.ChangeType(this["CODLOJA"], typeof(string), true);
            public virtual string FANTASIA => (string)StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
        }
    }
}
