/*
 * Supplies the display text for the text components of a Stimulsoft report that lists item sales
 * per seller, with payment-form detail and totals at several levels. Most values come in pairs. A
 * __GetValue handler stores a "#%#{...}" expression string with StoreToPrinted set, and the
 * matching _GetValue_End method returns the final text by reading that component's own aggregate
 * field (Text101_Sum, Text39_Sum1, Text87_Count and so on), converting it to decimal or long and
 * formatting it. The stored expression and the _End logic describe the same aggregate, so a change
 * to one must be mirrored in the other. The remaining handlers set fixed labels or build total
 * captions from fields of the current Produtos row and its Pagamentos relation.
 */
namespace Reports
{
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Reads the current value of Text101_Sum and converts it to decimal with
        /// StiReport.ChangeType; the explicit cast unboxes that result. The value goes through
        /// CheckExcelValue together with the sender, and Text101.TextFormat turns it into the
        /// displayed string. Every monetary _End method in this class follows these steps; only the
        /// aggregate field and the format owner change.
        /// </summary>
        public string Text101_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text101.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text101_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Stores the sum of Produtos.TOTACRESCIMO_PROPORCAO as an expression string rather than a
        /// number. With StoreToPrinted set, the text is kept on the printed component, and
        /// Text102_GetValue_End later produces the figure from Text102_Sum.
        /// </summary>
        public void Text102__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Text102_Sum belongs to this component alone. Other components that store the same
        /// expression (Text62, Text70, Text80, Text84, Text86) read their own Sum fields, so each
        /// keeps a separate total.
        /// </summary>
        public string Text102_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text102.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text102_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Sums Produtos.VLRTOTAL, the same expression as Text2. Each of the two components keeps
        /// its own Sum field.
        /// </summary>
        public void Text109__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.VLRTOTAL)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formatted with Text109.TextFormat. A changed number format on that component therefore
        /// changes this output without any code change.
        /// </summary>
        public string Text109_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text109.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text109_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Shows DESCRICAO of the Pagamentos row related to the current Produtos row. The report's
        /// ToString helper converts it to text with the sender; it is not an aggregate and has no
        /// _End method.
        /// </summary>
        public void txtCodigo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.Pagamentos.DESCRICAO, true);
        }

        /// <summary>
        /// Shows CODFORMA from the same related Pagamentos row as txtCodigo, converted by the same
        /// ToString helper.
        /// </summary>
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.Pagamentos.CODFORMA, true);
        }

        /// <summary>
        /// Sums TOTALQTDE through the Pagamentos relation, not a Produtos column. The placeholder
        /// is stored for Text107_GetValue_End to replace.
        /// </summary>
        public void Text107__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.Pagamentos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Unlike the monetary totals, the quantity goes to ToString(sender, value, true). It skips
        /// CheckExcelValue and TextFormat.Format, so the component's TextFormat does not shape this
        /// figure.
        /// </summary>
        public string Text107_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text107_Sum.GetValue(), typeof(decimal), true), true);
        }

        /// <summary>
        /// Stores a percentage expression: commission-discount sum times 100 divided by net-sales
        /// sum. The stored text divides without a guard; the guard lives only in
        /// Text39_GetValue_End.
        /// </summary>
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO) * 100 / Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Uses two aggregates of its own: Text39_Sum1 is the numerator and Text39_Sum2 the
        /// denominator, matching the order in the stored expression. Example: Sum1 = 45 and Sum2 =
        /// 1500 give 45 * 100 / 1500 = 3, which Text39.TextFormat then formats.
        /// </summary>
        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // When the net-sales sum (Text39_Sum2) is zero, the percentage is shown as zero.
            decimal netSales = (decimal)Stimulsoft.Report.StiReport.ChangeType(Text39_Sum2.GetValue(), typeof(decimal), true);
            // The test runs before any division because dividing a decimal by zero throws
            // DivideByZeroException. The zero result still goes through CheckExcelValue and
            // TextFormat, so it looks like any other percentage.
            if (netSales == 0m)
                return Text39.TextFormat.Format(CheckExcelValue(sender, 0m));
            // Sum1 is multiplied by 100 before dividing, so the result is in percent units: 3
            // means three percent, not 0.03. Both sums are converted with ChangeType the same way
            // as the single-aggregate totals.
            return Text39.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text39_Sum1.GetValue(), typeof(decimal), true) * 100 / netSales));
        }

        /// <summary>
        /// Fixed text with no aggregate and no _End method.
        /// </summary>
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }

        /// <summary>
        /// Sums TOTVLRFORMALIQUIDA. The same expression is stored by Text46, Text36, Text73, Text20
        /// and Text26, each paired with its own Sum field.
        /// </summary>
        public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRFORMALIQUIDA)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads Text97_Sum, which is independent of the other TOTVLRFORMALIQUIDA sums.
        /// </summary>
        public string Text97_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text97.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text97_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Sums TOTVENDALIQ_PROPORCAO, the same column Text39 uses as its divisor. A change to that
        /// column's meaning affects both the net total and the percentage.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Net-sales total, formatted by Text40.TextFormat after CheckExcelValue.
        /// </summary>
        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text40.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text40_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Builds the caption from the SUBGRUPO value of the current Produtos row. The literal
        /// prefix is shown as written, and ToString converts the field with the sender.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Sug Grupo " + ToString(sender, Produtos.SUBGRUPO, true);
        }

        /// <summary>
        /// Stores the TOTVLRFORMALIQUIDA sum for this component; Text46_GetValue_End supplies the
        /// figure from Text46_Sum.
        /// </summary>
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRFORMALIQUIDA)}";
            e.StoreToPrinted = true;
        }

        public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text46.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text46_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Sums TOTDESCONTO_PROPORCAO. Text43, Text74, Text28 and Text32 store the same expression
        /// with their own Sum fields.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads Text52_Sum only, so it is unaffected by the other discount totals.
        /// </summary>
        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text52.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text52_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Sums TOTBRUTO_PROPORCAO. Text47, Text75, Text42 and Text38 repeat it with separate Sum
        /// fields.
        /// </summary>
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTBRUTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text61_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text61.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text61_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Sums TOTVLRDESC_COMISSAO_PROPORCAO, the numerator column of the Text39 percentage.
        /// Text58, Text77, Text81 and Text45 repeat it.
        /// </summary>
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Commission-discount total taken from Text64_Sum and formatted by Text64.TextFormat.
        /// </summary>
        public string Text64_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text64.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text64_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Same TOTACRESCIMO_PROPORCAO expression as Text102, kept separate through Text62_Sum.
        /// </summary>
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text62_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text62.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text62_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Counts the rows of DataBand1. The label is part of the stored expression text, so the
        /// placeholder carries both the words and the count.
        /// </summary>
        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count(DataBand1)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// The returned string replaces the whole text, so the "Nr. de Registros: " prefix is
        /// written again here. The count is converted to long, not decimal. Example: 37 counted
        /// rows give that prefix followed by 37 as rendered by ToString.
        /// </summary>
        public string Text87_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(Text87_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Quantity sum through Pagamentos, the same expression as Text107, with its own
        /// Text11_Sum.
        /// </summary>
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.Pagamentos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Passes the decimal quantity to ToString without TextFormat, like the other TOTALQTDE
        /// totals.
        /// </summary>
        public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text11_Sum.GetValue(), typeof(decimal), true), true);
        }

        /// <summary>
        /// Net-sales sum stored for Text18, read later from Text18_Sum.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text18_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text18.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text18_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Caption built from the GRUPO value of the current Produtos row, converted by ToString
        /// with the sender.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Grupo " + ToString(sender, Produtos.GRUPO, true);
        }

        /// <summary>
        /// TOTVLRFORMALIQUIDA sum for Text36, resolved from Text36_Sum.
        /// </summary>
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRFORMALIQUIDA)}";
            e.StoreToPrinted = true;
        }

        public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text36.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text36_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Discount sum for Text43, resolved from Text43_Sum.
        /// </summary>
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text43.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text43_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Gross sum for Text47, resolved from Text47_Sum.
        /// </summary>
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTBRUTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text47.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text47_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Commission-discount sum for Text58, resolved from Text58_Sum.
        /// </summary>
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text58_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text58.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text58_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Surcharge sum for Text70, resolved from Text70_Sum.
        /// </summary>
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text70_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text70.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text70_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Row count of DataBand1 with its label inside the expression, the same as Text87.
        /// </summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count(DataBand1)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Rebuilds the label and appends the long value read from Text34_Count.
        /// </summary>
        public string Text34_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(Text34_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Quantity sum for Text19 through Pagamentos.TOTALQTDE.
        /// </summary>
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.Pagamentos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        public string Text19_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text19_Sum.GetValue(), typeof(decimal), true), true);
        }

        /// <summary>
        /// Net-sales sum for Text71, resolved from Text71_Sum.
        /// </summary>
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text71_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text71.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text71_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Caption built from the GENERO value of the current Produtos row, converted by ToString.
        /// </summary>
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Genero " + ToString(sender, Produtos.GENERO, true);
        }

        /// <summary>
        /// TOTVLRFORMALIQUIDA sum for Text73, resolved from Text73_Sum.
        /// </summary>
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRFORMALIQUIDA)}";
            e.StoreToPrinted = true;
        }

        public string Text73_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text73.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text73_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Discount sum for Text74, resolved from Text74_Sum.
        /// </summary>
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text74_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text74.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text74_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Gross sum for Text75, resolved from Text75_Sum.
        /// </summary>
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTBRUTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text75_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text75.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text75_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Commission-discount sum for Text77, resolved from Text77_Sum.
        /// </summary>
        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text77_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text77.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text77_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Surcharge sum for Text80, resolved from Text80_Sum.
        /// </summary>
        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text80_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text80.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text80_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Row count of DataBand1 for Text88, with its label inside the expression.
        /// </summary>
        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count(DataBand1)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// The label prefix must match the one in Text88__GetValue, or the text would change
        /// between placeholder and final value.
        /// </summary>
        public string Text88_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(Text88_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Quantity sum for Text41, resolved from Text41_Sum.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.Pagamentos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text41_Sum.GetValue(), typeof(decimal), true), true);
        }

        /// <summary>
        /// Caption built from the NOME value of the current Produtos row, converted by ToString.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Vendedor " + ToString(sender, Produtos.NOME, true);
        }

        /// <summary>
        /// Net-sales sum for Text12, resolved from Text12_Sum.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text12.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text12_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// TOTVLRFORMALIQUIDA sum for Text20, resolved from Text20_Sum.
        /// </summary>
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRFORMALIQUIDA)}";
            e.StoreToPrinted = true;
        }

        public string Text20_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text20.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text20_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Discount sum for Text28, resolved from Text28_Sum.
        /// </summary>
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text28.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text28_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Gross sum for Text42, resolved from Text42_Sum.
        /// </summary>
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTBRUTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text42_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text42.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text42_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Commission-discount sum for Text81, resolved from Text81_Sum.
        /// </summary>
        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text81_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text81.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text81_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Surcharge sum for Text84, resolved from Text84_Sum.
        /// </summary>
        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text84_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text84.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text84_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Row count of DataBand1 for Text89, with its label inside the expression.
        /// </summary>
        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count(DataBand1)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Appends the long value read from Text89_Count to the rebuilt label.
        /// </summary>
        public string Text89_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(Text89_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Quantity sum for Text48, resolved from Text48_Sum.
        /// </summary>
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.Pagamentos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        public string Text48_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text48_Sum.GetValue(), typeof(decimal), true), true);
        }

        /// <summary>
        /// Fixed caption with no data field and no aggregate.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral";
        }

        /// <summary>
        /// Net-sales sum for Text17, resolved from Text17_Sum.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text17.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text17_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// TOTVLRFORMALIQUIDA sum for Text26, resolved from Text26_Sum.
        /// </summary>
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRFORMALIQUIDA)}";
            e.StoreToPrinted = true;
        }

        public string Text26_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text26.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text26_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Discount sum for Text32, resolved from Text32_Sum.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text32.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text32_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Gross sum for Text38, resolved from Text38_Sum.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTBRUTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text38.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text38_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Commission-discount sum for Text45, resolved from Text45_Sum.
        /// </summary>
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text45.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text45_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Surcharge sum for Text86, resolved from Text86_Sum.
        /// </summary>
        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text86_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text86.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text86_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Counts distinct CODVENDEDOR values, so a seller appearing on many rows counts once.
        /// Example: rows with codes 5, 5 and 8 give 2.
        /// </summary>
        public void Text90__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Vendedores: {CountDistinct(Produtos.CODVENDEDOR)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads Text90_CountDistinct, converts it to long, and rebuilds the "Nr. de Vendedores: "
        /// prefix from the stored expression.
        /// </summary>
        public string Text90_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Vendedores: " + ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(Text90_CountDistinct.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// VLRTOTAL sum, the same expression as Text109, with its own Text2_Sum.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.VLRTOTAL)}";
            e.StoreToPrinted = true;
        }

        public string Text2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text2.TextFormat.Format(CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text2_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Fixed label text with no data field.
        /// </summary>
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor dos Cupons:";
        }

        /// <summary>
        /// Quantity sum through Pagamentos for Text49, the last of the TOTALQTDE totals.
        /// </summary>
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.Pagamentos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Like the other quantity totals, it is converted with ToString and not formatted through
        /// Text49.TextFormat.
        /// </summary>
        public string Text49_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text49_Sum.GetValue(), typeof(decimal), true), true);
        }
    }
}
