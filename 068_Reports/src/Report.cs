/*
 * Groups Produtos rows by CODVENDEDOR, CODGENERO, CODGRUPO, CODSUBGRUPO and the payment CODFORMA
 * of each row's parent Pagamentos row, and prints running sums and counts in the footer of each
 * level and in a grand total. Handlers set the SQL of LstGrupos, LstSubGrupos and Pagamentos, with
 * Pagamentos limited to the DataInicial–DataFinal period. Nested classes read the typed columns of
 * each source's current row. Each level follows one call order: BeginRender resets its
 * accumulators, Rendering feeds them the current Produtos row, and EndRender binds each footer
 * text to an _End method that formats the accumulated value.
 */
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Reports
{
    // The parts of the report that no file of the folder holds: the data sources' SqlCommand setters for
    // LstGrupos, LstSubGrupos and Pagamentos, Pagamentos' PROPORCAO column, the texts' handlers (the footer totals
    // as in its synthetic twin 069), the bands' render handlers that reset, feed and print those totals, and the
    // data source classes. A text gets content where the family gives it: the footers' totals and labels as in
    // 069; Text13 and Periodo as 069's issue-date and period texts; the payment of the row (txtCodigo, Text56) and
    // Text109 as 069's texts of those names; Text3, Text19, Text48, Text49 and Text51 the columns that 020's texts of
    // those names read. The title, period label, column headings and Text115 get 069's texts in the designer part; no
    // file gives the others any (Text116, Text11, Text39, Text107, txtDescricao_Cliente, Text96, Text103).
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico
    {
        /// <summary>
        /// Gives the percent of the sale total that one payment form covers. It reads the current
        /// row of the report's Pagamentos source and multiplies before dividing: TOTALFORMA 30 and
        /// TOTALCUPOM 120 give 3000 / 120 = 25. Both PROPORCAO properties below call this method,
        /// so each returns the figure at Pagamentos' current position. A TOTALCUPOM of zero makes
        /// the decimal division throw DivideByZeroException.
        /// </summary>
        public decimal GetPagamentos_PROPORCAO()
        {
            return this.Pagamentos.TOTALFORMA * 100 / this.Pagamentos.TOTALCUPOM;
        }

        /// <summary>
        /// Builds the LstGrupos list. The first row has CODIGO 0 and the text 'Selecione o grupo'.
        /// It is followed by each CDGRUPOS row with INATIVO = 'N', whose DESCRICAO joins code and
        /// GRUPO as "code - name"; code 12 with name X gives "12 - X". The final ORDER BY sorts the
        /// whole UNION ALL result, so the 0 row leads whenever no group code is negative.
        /// </summary>
        public void GetLstGrupos_SqlCommand(object sender, System.EventArgs e)
        {
            this.LstGrupos.SqlCommand = "SELECT 0 AS CODIGO, 'Selecione o grupo' AS DESCRICAO\r\nUNION ALL\r\nSELECT\r\n\tCODGRUPO AS CODIGO, CONVERT (VARCHAR (MAX), CODGRUPO) + ' - ' + CONVERT (VARCHAR (MAX), GRUPO) AS DESCRICAO\r\nFROM\r\n\tCDGRUPOS\r\nWHERE\r\n\tINATIVO = 'N'\t\r\n\r\nORDER BY CODIGO\r\n";
        }

        /// <summary>
        /// Same shape as the LstGrupos query, built from CDSUBGRUPOS rows with INATIVO = 'N'.
        /// CODSUBGRUPO becomes CODIGO, and DESCRICAO reads "code - description"; code 7 with
        /// description Y gives "7 - Y". The row with CODIGO 0 and 'Selecione o sub grupo' sorts
        /// ahead of every non-negative code.
        /// </summary>
        public void GetLstSubGrupos_SqlCommand(object sender, System.EventArgs e)
        {
            this.LstSubGrupos.SqlCommand = "SELECT 0 AS CODIGO, 'Selecione o sub grupo' AS DESCRICAO\r\nUNION ALL\r\nSELECT\r\n\tCODSUBGRUPO AS CODIGO, CONVERT (VARCHAR (MAX), CODSUBGRUPO) + ' - ' + CONVERT (VARCHAR (MAX), DESCRICAO) AS DESCRICAO\r\nFROM\r\n\tCDSUBGRUPOS\r\nWHERE\r\n\tINATIVO = 'N'\t\r\n\r\nORDER BY CODIGO\r\n";
        }

        // One row per sale and payment method of the period, with the sale's total (the relation gives each
        // Produtos row its sale's row).
        public void GetPagamentos_SqlCommand(object sender, System.EventArgs e)
        {
            // The GROUP BY folds all VDAFORMAPGTO rows of one sale and one CODFORMA into a single
            // row and sums their VLRFORMAPGTO as TOTALFORMA. Two payments of 20 and 10 with the
            // same form on one sale become one row with 30. VLRTOTAL and DESCRICAO sit in the
            // GROUP BY so they can appear in the SELECT beside the SUM. The inner joins keep only
            // payments whose sale and form rows exist. Only sales with CANCELADO = 'N' and
            // CODMOVIMENTO = 100 are kept.
            this.Pagamentos.SqlCommand = @"SELECT
	VDAFORMA.IDVDAPDV,
	VDA.VLRTOTAL AS TOTALCUPOM,
	VDAFORMA.CODFORMA, FORMAPGTO.DESCRICAO,
	SUM(VDAFORMA.VLRFORMAPGTO) AS TOTALFORMA
FROM
	VDAFORMAPGTO VDAFORMA
	INNER JOIN VDAPDV VDA ON VDAFORMA.IDVDAPDV = VDA.IDVDAPDV
	INNER JOIN CDFORMAPGTO FORMAPGTO ON FORMAPGTO.CODFORMA = VDAFORMA.CODFORMA
WHERE
     VDA.CANCELADO='N' AND VDA.CODMOVIMENTO = 100 AND
     VDA.DTEMISSAO>=@DATAINICIAL AND
     VDA.DTEMISSAO<=@DATAFINAL
GROUP BY
     VDAFORMA.IDVDAPDV, VDA.VLRTOTAL, VDAFORMA.CODFORMA, FORMAPGTO.DESCRICAO";
            // Clearing first keeps exactly these two parameters when this setter runs again.
            // Without it, each run would append another @DATAINICIAL and @DATAFINAL to the list.
            this.Pagamentos.Parameters.Clear();
            // Both bounds are passed as .Date, which is midnight of the chosen day, and the query
            // compares DTEMISSAO with >= and <=. A DTEMISSAO on the last day that carries a time
            // after midnight therefore falls outside the range, while date-only values on that day
            // fall inside.
            this.Pagamentos.Parameters.Add(new Stimulsoft.Report.Dictionary.StiDataParameter("@DATAINICIAL", DataInicial.Value.Date));
            this.Pagamentos.Parameters.Add(new Stimulsoft.Report.Dictionary.StiDataParameter("@DATAFINAL", DataFinal.Value.Date));
        }

        /// <summary>
        /// The group condition starts a new seller group whenever the returned CODVENDEDOR differs
        /// from the previous row's. Produtos must therefore arrive ordered so that all rows of one
        /// seller are consecutive; otherwise one seller splits into several groups, each with its
        /// own footer totals.
        /// </summary>
        public void CabecalhoVendedor__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODVENDEDOR;
        }

        /// <summary>
        /// Breaks on CODGENERO under the same rule: rows sharing a value must be consecutive to
        /// form one group.
        /// </summary>
        public void CabecalhoGenero__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODGENERO;
        }

        /// <summary>
        /// Breaks on CODGRUPO, while the footer label Text25 shows GRUPO. A code with two spellings
        /// of its name still forms one group.
        /// </summary>
        public void CabecalhoGrupo__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODGRUPO;
        }

        /// <summary>
        /// Breaks on CODSUBGRUPO, while the footer label Text44 prints the SUBGRUPO text of the row
        /// that is current when the footer renders.
        /// </summary>
        public void CabecalhoSubGrupo__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODSUBGRUPO;
        }

        public void CabecalhoForma__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Reads the CODFORMA of the parent Pagamentos row through the Pagamentos property,
            // which wraps the parent row in a new ParentPagamentosRelation on each read.
            e.Value = Produtos.Pagamentos.CODFORMA;
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Periodo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // In .NET custom date formats the '/' is replaced by the current culture's date
            // separator. The period therefore shows slashes only where that culture uses them.
            // Days and months are zero-padded to two digits, and the year keeps its last two
            // digits.
            e.Value = "De " + ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + " a " + ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        public void txtCodigo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // txtCodigo shows the payment form's DESCRICAO and Text56 its CODFORMA. Both come from
            // the parent Pagamentos row of the current Produtos row, fetched again through the
            // relation on each read.
            e.Value = ToString(sender, Produtos.Pagamentos.DESCRICAO, true);
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.Pagamentos.CODFORMA, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // No scaling is done here: the stored PERCDESC_COMISSAO value is turned to text and a
            // percent sign is appended. A stored 2.5 shows as its text followed by %, not as 250%.
            e.Value = ToString(sender, Produtos.PERCDESC_COMISSAO, true) + "%";
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Constant text; it reads no data and needs no accumulator.
            e.Value = "%";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The row's raw TOTVENDALIQ passes through CheckExcelValue and is then formatted by
            // Text19's own TextFormat. Decimals, separators and currency come from that
            // component's settings, not from this code.
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTVENDALIQ));
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same path as Text19, applied to TOTDESCONTO with Text48's TextFormat.
            e.Value = Text48.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTDESCONTO));
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same path, applied to TOTBRUTO with Text49's TextFormat.
            e.Value = Text49.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTBRUTO));
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same path, applied to TOTACRESCIMO with Text51's TextFormat.
            e.Value = Text51.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTACRESCIMO));
        }

        public void Text109__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the row's VLRTOTAL, the same column that Text2_Sum adds up for the grand
            // total row.
            e.Value = Text109.TextFormat.Format(CheckExcelValue(sender, Produtos.VLRTOTAL));
        }

        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The initial value is the expression text of the total, with StoreToPrinted set. The
            // printed figure comes later from Text95_GetValue_End, which CabecalhoForma__EndRender
            // binds to this text. Before that, CabecalhoForma__BeginRender resets Text95_Sum and
            // each CabecalhoForma__Rendering call adds a row to it.
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text95_GetValue_End(StiComponent sender)
        {
            // Reads Text95_Sum, converts the result to decimal with StiReport.ChangeType and
            // formats it with Text95's TextFormat. The value is the TOTVENDALIQ_PROPORCAO total of
            // the payment-form group being closed; rows 10 and 15 give 25.
            return Text95.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text95_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text98__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Payment-form footer total of TOTDESCONTO_PROPORCAO. It follows the Text95 cycle:
            // reset at CabecalhoForma__BeginRender, fed in CabecalhoForma__Rendering, bound in
            // CabecalhoForma__EndRender.
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text98_GetValue_End(StiComponent sender)
        {
            return Text98.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text98_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text99__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Payment-form footer total of TOTBRUTO_PROPORCAO, on the same cycle as Text95.
            e.Value = "#%#{Sum(Produtos.TOTBRUTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text99_GetValue_End(StiComponent sender)
        {
            return Text99.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text99_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text101__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Payment-form footer total of TOTVLRDESC_COMISSAO_PROPORCAO, on the same cycle as
            // Text95.
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text101_GetValue_End(StiComponent sender)
        {
            return Text101.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text101_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text102__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Payment-form footer total of TOTACRESCIMO_PROPORCAO, on the same cycle as Text95.
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text102_GetValue_End(StiComponent sender)
        {
            return Text102.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text102_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Unlike its neighbours, this payment-form total sums TOTVLRFORMALIQUIDA rather than a
            // *_PROPORCAO figure.
            e.Value = "#%#{Sum(Produtos.TOTVLRFORMALIQUIDA)}";
            e.StoreToPrinted = true;
        }

        public string Text97_GetValue_End(StiComponent sender)
        {
            return Text97.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text97_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Label of the SUBGRUPO footer. SUBGRUPO is read from the Produtos row that is current
            // when the footer is printed.
            e.Value = "Total Sug Grupo " + ToString(sender, Produtos.SUBGRUPO, true);
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // SUBGRUPO footer total of TOTVENDALIQ_PROPORCAO. CabecalhoSubGrupo__BeginRender
            // resets Text40_Sum and CabecalhoSubGrupo__Rendering feeds it, so only rows of the
            // current SUBGRUPO group count.
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(StiComponent sender)
        {
            return Text40.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text40_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // SUBGRUPO footer total of TOTVLRFORMALIQUIDA, reset and fed at the same points as
            // Text40_Sum.
            e.Value = "#%#{Sum(Produtos.TOTVLRFORMALIQUIDA)}";
            e.StoreToPrinted = true;
        }

        public string Text46_GetValue_End(StiComponent sender)
        {
            return Text46.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text46_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // SUBGRUPO footer total of TOTDESCONTO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text52_GetValue_End(StiComponent sender)
        {
            return Text52.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text52_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // SUBGRUPO footer total of TOTBRUTO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTBRUTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text61_GetValue_End(StiComponent sender)
        {
            return Text61.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text61_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // SUBGRUPO footer total of TOTVLRDESC_COMISSAO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text64_GetValue_End(StiComponent sender)
        {
            return Text64.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text64_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // SUBGRUPO footer total of TOTACRESCIMO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text62_GetValue_End(StiComponent sender)
        {
            return Text62.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text62_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Counts DataBand1 rows in the current SUBGRUPO group. Text87_Count is reset in
            // CabecalhoSubGrupo__BeginRender and receives one CalcItem(null) per
            // DataBand1__Rendering call, so three product rows print "Nr. de Registros: 3".
            e.Value = "#%#Nr. de Registros: {Count(DataBand1)}";
            e.StoreToPrinted = true;
        }

        public string Text87_GetValue_End(StiComponent sender)
        {
            // The counter's value is converted to long before ToString. The "Nr. de Registros: "
            // prefix is written again here because this method's return value becomes the whole
            // text of the component.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text87_Count.GetValue(), typeof(long), true), true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Label of the GRUPO footer, using the GRUPO text of the row that is current when the
            // footer prints.
            e.Value = "Total Grupo " + ToString(sender, Produtos.GRUPO, true);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // GRUPO footer total of TOTVENDALIQ_PROPORCAO. Text18_Sum is reset in
            // CabecalhoGrupo__BeginRender, and its text is bound to Text18_GetValue_End in
            // CabecalhoGrupo__EndRender.
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text18_GetValue_End(StiComponent sender)
        {
            return Text18.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text18_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // GRUPO footer total of TOTVLRFORMALIQUIDA, reset and bound in the CabecalhoGrupo
            // handlers.
            e.Value = "#%#{Sum(Produtos.TOTVLRFORMALIQUIDA)}";
            e.StoreToPrinted = true;
        }

        public string Text36_GetValue_End(StiComponent sender)
        {
            return Text36.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text36_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // GRUPO footer total of TOTDESCONTO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text43_GetValue_End(StiComponent sender)
        {
            return Text43.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text43_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // GRUPO footer total of TOTBRUTO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTBRUTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(StiComponent sender)
        {
            return Text47.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text47_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // GRUPO footer total of TOTVLRDESC_COMISSAO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text58_GetValue_End(StiComponent sender)
        {
            return Text58.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text58_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // GRUPO footer total of TOTACRESCIMO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text70_GetValue_End(StiComponent sender)
        {
            return Text70.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text70_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Row count of the GRUPO group. Text34_Count is reset in CabecalhoGrupo__BeginRender
            // and gets one CalcItem(null) per DataBand1 row, so it spans every SUBGRUPO in the
            // group.
            e.Value = "#%#Nr. de Registros: {Count(DataBand1)}";
            e.StoreToPrinted = true;
        }

        public string Text34_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text34_Count.GetValue(), typeof(long), true), true);
        }

        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Label of the GENERO footer, taken from the current row's GENERO text.
            e.Value = "Total Genero " + ToString(sender, Produtos.GENERO, true);
        }

        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // GENERO footer total of TOTVENDALIQ_PROPORCAO. Text71_Sum is reset in
            // CabecalhoGenero__BeginRender and bound in CabecalhoGenero__EndRender.
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text71_GetValue_End(StiComponent sender)
        {
            return Text71.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text71_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // GENERO footer total of TOTVLRFORMALIQUIDA.
            e.Value = "#%#{Sum(Produtos.TOTVLRFORMALIQUIDA)}";
            e.StoreToPrinted = true;
        }

        public string Text73_GetValue_End(StiComponent sender)
        {
            return Text73.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text73_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // GENERO footer total of TOTDESCONTO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text74_GetValue_End(StiComponent sender)
        {
            return Text74.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text74_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // GENERO footer total of TOTBRUTO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTBRUTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text75_GetValue_End(StiComponent sender)
        {
            return Text75.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text75_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // GENERO footer total of TOTVLRDESC_COMISSAO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text77_GetValue_End(StiComponent sender)
        {
            return Text77.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text77_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // GENERO footer total of TOTACRESCIMO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text80_GetValue_End(StiComponent sender)
        {
            return Text80.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text80_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Row count of the GENERO group. Text88_Count is reset in CabecalhoGenero__BeginRender
            // and gets one CalcItem(null) per DataBand1 row.
            e.Value = "#%#Nr. de Registros: {Count(DataBand1)}";
            e.StoreToPrinted = true;
        }

        public string Text88_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text88_Count.GetValue(), typeof(long), true), true);
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Label of the seller footer. It prints NOME while the group breaks on CODVENDEDOR.
            e.Value = "Total Vendedor " + ToString(sender, Produtos.NOME, true);
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Seller footer total of TOTVENDALIQ_PROPORCAO. Text12_Sum is reset in
            // CabecalhoVendedor__BeginRender and bound in CabecalhoVendedor__EndRender.
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(StiComponent sender)
        {
            return Text12.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text12_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Seller footer total of TOTVLRFORMALIQUIDA.
            e.Value = "#%#{Sum(Produtos.TOTVLRFORMALIQUIDA)}";
            e.StoreToPrinted = true;
        }

        public string Text20_GetValue_End(StiComponent sender)
        {
            return Text20.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text20_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Seller footer total of TOTDESCONTO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text28_GetValue_End(StiComponent sender)
        {
            return Text28.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text28_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Seller footer total of TOTBRUTO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTBRUTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text42_GetValue_End(StiComponent sender)
        {
            return Text42.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text42_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Seller footer total of TOTVLRDESC_COMISSAO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text81_GetValue_End(StiComponent sender)
        {
            return Text81.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text81_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Seller footer total of TOTACRESCIMO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text84_GetValue_End(StiComponent sender)
        {
            return Text84.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text84_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Row count of the seller group. Text89_Count is reset in
            // CabecalhoVendedor__BeginRender and gets one CalcItem(null) per DataBand1 row.
            e.Value = "#%#Nr. de Registros: {Count(DataBand1)}";
            e.StoreToPrinted = true;
        }

        public string Text89_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text89_Count.GetValue(), typeof(long), true), true);
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Constant label of the grand total row.
            e.Value = "Total Geral";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand total of TOTVENDALIQ_PROPORCAO. Text17_Sum is reset in DataBand1__BeginRender
            // and fed in DataBand1__Rendering, so it covers every row of one DataBand1 render.
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text17_GetValue_End(StiComponent sender)
        {
            return Text17.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text17_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand total of TOTVLRFORMALIQUIDA, fed once per DataBand1 row.
            e.Value = "#%#{Sum(Produtos.TOTVLRFORMALIQUIDA)}";
            e.StoreToPrinted = true;
        }

        public string Text26_GetValue_End(StiComponent sender)
        {
            return Text26.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text26_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand total of TOTDESCONTO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text32_GetValue_End(StiComponent sender)
        {
            return Text32.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text32_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand total of TOTBRUTO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTBRUTO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text38_GetValue_End(StiComponent sender)
        {
            return Text38.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text38_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand total of TOTVLRDESC_COMISSAO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text45_GetValue_End(StiComponent sender)
        {
            return Text45.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text45_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand total of TOTACRESCIMO_PROPORCAO.
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO_PROPORCAO)}";
            e.StoreToPrinted = true;
        }

        public string Text86_GetValue_End(StiComponent sender)
        {
            return Text86.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text86_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text90__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Counts distinct CODVENDEDOR values over all DataBand1 rows. Rows from sellers 5, 5
            // and 7 give "Nr. de Vendedores: 2".
            e.Value = "#%#Nr. de Vendedores: {CountDistinct(Produtos.CODVENDEDOR)}";
            e.StoreToPrinted = true;
        }

        public string Text90_GetValue_End(StiComponent sender)
        {
            // Converts the distinct count to long and prefixes the label, since this return value
            // replaces the text's whole content.
            return "Nr. de Vendedores: " + ToString(sender, (long)StiReport.ChangeType(Text90_CountDistinct.GetValue(), typeof(long), true), true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Adds each row's VLRTOTAL once. A value repeated on several Produtos rows is
            // therefore counted once per row.
            e.Value = "#%#{Sum(Produtos.VLRTOTAL)}";
            e.StoreToPrinted = true;
        }

        public string Text2_GetValue_End(StiComponent sender)
        {
            return Text2.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text2_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Constant label placed beside the Text2 total.
            e.Value = "Valor dos Cupons:";
        }

        public string Text6_GetValue_End(StiComponent sender)
        {
            // PageNofM is the report's page text; this method only passes it through ToString.
            return ToString(sender, PageNofM, true);
        }

        /// <summary>
        /// Runs when a new payment-form group starts. It zeroes the group's six sums so each footer
        /// shows only its own rows; without it, totals would carry over from the previous group.
        /// </summary>
        public void CabecalhoForma__BeginRender(object sender, System.EventArgs e)
        {
            this.Text95_Sum.Init();
            this.Text98_Sum.Init();
            this.Text99_Sum.Init();
            this.Text101_Sum.Init();
            this.Text102_Sum.Init();
            this.Text97_Sum.Init();
        }

        public void CabecalhoForma__EndRender(object sender, System.EventArgs e)
        {
            // After the group, binds each footer text to its _End method. Those methods read the
            // accumulators rather than the current row, so the printed figures reflect everything
            // added since the matching BeginRender.
            this.Text95.SetText(new StiGetValue(this.Text95_GetValue_End));
            this.Text98.SetText(new StiGetValue(this.Text98_GetValue_End));
            this.Text99.SetText(new StiGetValue(this.Text99_GetValue_End));
            this.Text101.SetText(new StiGetValue(this.Text101_GetValue_End));
            this.Text102.SetText(new StiGetValue(this.Text102_GetValue_End));
            this.Text97.SetText(new StiGetValue(this.Text97_GetValue_End));
        }

        public void CabecalhoSubGrupo__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the six SUBGRUPO sums and the Text87 row counter when a SUBGRUPO group
            // begins. The counter itself is fed from DataBand1__Rendering, not from the SUBGRUPO
            // handler.
            this.Text40_Sum.Init();
            this.Text46_Sum.Init();
            this.Text52_Sum.Init();
            this.Text61_Sum.Init();
            this.Text64_Sum.Init();
            this.Text62_Sum.Init();
            this.Text87_Count.Init();
        }

        public void CabecalhoSubGrupo__EndRender(object sender, System.EventArgs e)
        {
            // Binds the seven SUBGRUPO footer texts, including the row count, to their _End
            // methods.
            this.Text40.SetText(new StiGetValue(this.Text40_GetValue_End));
            this.Text46.SetText(new StiGetValue(this.Text46_GetValue_End));
            this.Text52.SetText(new StiGetValue(this.Text52_GetValue_End));
            this.Text61.SetText(new StiGetValue(this.Text61_GetValue_End));
            this.Text64.SetText(new StiGetValue(this.Text64_GetValue_End));
            this.Text62.SetText(new StiGetValue(this.Text62_GetValue_End));
            this.Text87.SetText(new StiGetValue(this.Text87_GetValue_End));
        }

        public void CabecalhoGrupo__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the GRUPO level's six sums and its row counter Text34_Count at the start of
            // each group.
            this.Text18_Sum.Init();
            this.Text36_Sum.Init();
            this.Text43_Sum.Init();
            this.Text47_Sum.Init();
            this.Text58_Sum.Init();
            this.Text70_Sum.Init();
            this.Text34_Count.Init();
        }

        public void CabecalhoGrupo__EndRender(object sender, System.EventArgs e)
        {
            // Binds the GRUPO footer texts to their _End methods once the group ends.
            this.Text18.SetText(new StiGetValue(this.Text18_GetValue_End));
            this.Text36.SetText(new StiGetValue(this.Text36_GetValue_End));
            this.Text43.SetText(new StiGetValue(this.Text43_GetValue_End));
            this.Text47.SetText(new StiGetValue(this.Text47_GetValue_End));
            this.Text58.SetText(new StiGetValue(this.Text58_GetValue_End));
            this.Text70.SetText(new StiGetValue(this.Text70_GetValue_End));
            this.Text34.SetText(new StiGetValue(this.Text34_GetValue_End));
        }

        public void CabecalhoGenero__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the GENERO level's six sums and its row counter Text88_Count at the start of
            // each group.
            this.Text71_Sum.Init();
            this.Text73_Sum.Init();
            this.Text74_Sum.Init();
            this.Text75_Sum.Init();
            this.Text77_Sum.Init();
            this.Text80_Sum.Init();
            this.Text88_Count.Init();
        }

        public void CabecalhoGenero__EndRender(object sender, System.EventArgs e)
        {
            // Binds the GENERO footer texts to their _End methods once the group ends.
            this.Text71.SetText(new StiGetValue(this.Text71_GetValue_End));
            this.Text73.SetText(new StiGetValue(this.Text73_GetValue_End));
            this.Text74.SetText(new StiGetValue(this.Text74_GetValue_End));
            this.Text75.SetText(new StiGetValue(this.Text75_GetValue_End));
            this.Text77.SetText(new StiGetValue(this.Text77_GetValue_End));
            this.Text80.SetText(new StiGetValue(this.Text80_GetValue_End));
            this.Text88.SetText(new StiGetValue(this.Text88_GetValue_End));
        }

        public void CabecalhoVendedor__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the seller level's six sums and its row counter Text89_Count at the start of
            // each seller group.
            this.Text12_Sum.Init();
            this.Text20_Sum.Init();
            this.Text28_Sum.Init();
            this.Text42_Sum.Init();
            this.Text81_Sum.Init();
            this.Text84_Sum.Init();
            this.Text89_Count.Init();
        }

        public void CabecalhoVendedor__EndRender(object sender, System.EventArgs e)
        {
            // Binds the seller footer texts to their _End methods once the group ends.
            this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
            this.Text20.SetText(new StiGetValue(this.Text20_GetValue_End));
            this.Text28.SetText(new StiGetValue(this.Text28_GetValue_End));
            this.Text42.SetText(new StiGetValue(this.Text42_GetValue_End));
            this.Text81.SetText(new StiGetValue(this.Text81_GetValue_End));
            this.Text84.SetText(new StiGetValue(this.Text84_GetValue_End));
            this.Text89.SetText(new StiGetValue(this.Text89_GetValue_End));
        }

        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the grand totals, the distinct seller count and the VLRTOTAL sum when
            // DataBand1 starts rendering. Because these sit on the data band, a second render of
            // DataBand1 starts them again from zero.
            this.Text17_Sum.Init();
            this.Text26_Sum.Init();
            this.Text32_Sum.Init();
            this.Text38_Sum.Init();
            this.Text45_Sum.Init();
            this.Text86_Sum.Init();
            this.Text90_CountDistinct.Init();
            this.Text2_Sum.Init();
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Binds the eight grand total texts, including Text90 and Text2, to their _End methods
            // after the band has rendered.
            this.Text17.SetText(new StiGetValue(this.Text17_GetValue_End));
            this.Text26.SetText(new StiGetValue(this.Text26_GetValue_End));
            this.Text32.SetText(new StiGetValue(this.Text32_GetValue_End));
            this.Text38.SetText(new StiGetValue(this.Text38_GetValue_End));
            this.Text45.SetText(new StiGetValue(this.Text45_GetValue_End));
            this.Text86.SetText(new StiGetValue(this.Text86_GetValue_End));
            this.Text90.SetText(new StiGetValue(this.Text90_GetValue_End));
            this.Text2.SetText(new StiGetValue(this.Text2_GetValue_End));
        }

        public void CabecalhoForma__Rendering(object sender, System.EventArgs e)
        {
            // Adds the current Produtos row to the six payment-form sums. Each *_PROPORCAO value
            // is computed on read by the Produtos property, which calls the report's matching
            // GetProdutos_ method.
            this.Text95_Sum.CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
            this.Text98_Sum.CalcItem(Produtos.TOTDESCONTO_PROPORCAO);
            this.Text99_Sum.CalcItem(Produtos.TOTBRUTO_PROPORCAO);
            this.Text101_Sum.CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
            this.Text102_Sum.CalcItem(Produtos.TOTACRESCIMO_PROPORCAO);
            this.Text97_Sum.CalcItem(Produtos.TOTVLRFORMALIQUIDA);
        }

        public void CabecalhoSubGrupo__Rendering(object sender, System.EventArgs e)
        {
            // Feeds the SUBGRUPO sums from the current row. The row counter Text87_Count is fed
            // per DataBand1 row instead.
            this.Text40_Sum.CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
            this.Text46_Sum.CalcItem(Produtos.TOTVLRFORMALIQUIDA);
            this.Text52_Sum.CalcItem(Produtos.TOTDESCONTO_PROPORCAO);
            this.Text61_Sum.CalcItem(Produtos.TOTBRUTO_PROPORCAO);
            this.Text64_Sum.CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
            this.Text62_Sum.CalcItem(Produtos.TOTACRESCIMO_PROPORCAO);
        }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // The four record counters take null because a count only tallies calls. Each counter
            // is reset by a different header, so one row adds 1 to its SUBGRUPO, GRUPO, GENERO and
            // seller counts alike.
            this.Text87_Count.CalcItem(null);
            this.Text34_Count.CalcItem(null);
            this.Text88_Count.CalcItem(null);
            this.Text89_Count.CalcItem(null);
            this.Text17_Sum.CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
            this.Text26_Sum.CalcItem(Produtos.TOTVLRFORMALIQUIDA);
            this.Text32_Sum.CalcItem(Produtos.TOTDESCONTO_PROPORCAO);
            this.Text38_Sum.CalcItem(Produtos.TOTBRUTO_PROPORCAO);
            this.Text45_Sum.CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
            this.Text86_Sum.CalcItem(Produtos.TOTACRESCIMO_PROPORCAO);
            // Feeds the seller code to the distinct counter; repeated codes leave its result
            // unchanged.
            this.Text90_CountDistinct.CalcItem(Produtos.CODVENDEDOR);
            this.Text2_Sum.CalcItem(Produtos.VLRTOTAL);
        }

        /// <summary>
        /// Typed view over the Pagamentos row that the relation links to a Produtos row. It exposes
        /// the same columns as PagamentosDataSource, each read by name from the wrapped StiDataRow.
        /// </summary>
        public class ParentPagamentosRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentPagamentosRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) :
                    base(dataRow)
            {
            }
            public virtual int IDVDAPDV
            {
                get
                {
                    // The column name must match the alias in the Pagamentos query exactly. The
                    // value is converted with StiReport.ChangeType before the cast to int.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDVDAPDV"], typeof(int), true);
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
            public virtual decimal TOTALFORMA
            {
                get
                {
                    // TOTALFORMA holds the query's SUM(VLRFORMAPGTO) for this sale and form.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALFORMA"], typeof(decimal), true);
                }
            }
            public virtual decimal TOTALCUPOM
            {
                get
                {
                    // TOTALCUPOM holds VDA.VLRTOTAL, the sale total used as the divisor in
                    // GetPagamentos_PROPORCAO.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUPOM"], typeof(decimal), true);
                }
            }
            public virtual decimal PROPORCAO
            {
                get
                {
                    // Reaches the report through this.Dictionary.Report. If that report is not
                    // this class, the cast throws InvalidCastException.
                    return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetPagamentos_PROPORCAO();
                }
            }
        }
        /// <summary>
        /// Typed accessors over the Produtos source. Raw columns are looked up by name in the
        /// current row, while the *_PROPORCAO and TOTVLRFORMALIQUIDA properties call report methods
        /// instead of reading a column.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ProdutosDataSource() :
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            public virtual int IDVDAPDV
            {
                get
                {
                    // Each raw column is converted with StiReport.ChangeType to the property's
                    // type and then cast.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDVDAPDV"], typeof(int), true);
                }
            }
            public virtual System.TimeSpan HREMISSAO
            {
                get
                {
                    // HREMISSAO is read as a TimeSpan, a time of day separate from the DTEMISSAO
                    // DateTime.
                    return (System.TimeSpan)Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.TimeSpan), true);
                }
            }
            public virtual int COO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["COO"], typeof(int), true);
                }
            }
            public virtual int CODPDV
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            public virtual int CODVENDEDOR
            {
                get
                {
                    // CODVENDEDOR drives both the seller group break and the distinct seller
                    // count.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true);
                }
            }
            public virtual string NOME
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true);
                }
            }
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            public virtual int CODGENERO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }
            public virtual string GENERO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["GENERO"], typeof(string), true);
                }
            }
            public virtual int CODGRUPO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(int), true);
                }
            }
            public virtual string GRUPO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(string), true);
                }
            }
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true);
                }
            }
            public virtual string SUBGRUPO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true);
                }
            }
            public virtual decimal TOTVENDALIQ
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVENDALIQ"], typeof(decimal), true);
                }
            }
            public virtual decimal TOTBRUTO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTBRUTO"], typeof(decimal), true);
                }
            }
            public virtual decimal TOTVLRDESC_COMISSAO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRDESC_COMISSAO"], typeof(decimal), true);
                }
            }
            public virtual decimal PERCDESC_COMISSAO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PERCDESC_COMISSAO"], typeof(decimal), true);
                }
            }
            public virtual decimal TOTACRESCIMO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTACRESCIMO"], typeof(decimal), true);
                }
            }
            public virtual decimal TOTDESCONTO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTDESCONTO"], typeof(decimal), true);
                }
            }
            public virtual decimal TOTVENDALIQ_PROPORCAO
            {
                get
                {
                    // The computed figures read no column here. Their values come from the report
                    // method of the matching name, reached through the owning dictionary's report.
                    return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetProdutos_TOTVENDALIQ_PROPORCAO();
                }
            }
            public virtual decimal TOTBRUTO_PROPORCAO
            {
                get
                {
                    return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetProdutos_TOTBRUTO_PROPORCAO();
                }
            }
            public virtual decimal TOTVLRDESC_COMISSAO_PROPORCAO
            {
                get
                {
                    return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetProdutos_TOTVLRDESC_COMISSAO_PROPORCAO();
                }
            }
            public virtual decimal TOTACRESCIMO_PROPORCAO
            {
                get
                {
                    return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetProdutos_TOTACRESCIMO_PROPORCAO();
                }
            }
            public virtual decimal TOTDESCONTO_PROPORCAO
            {
                get
                {
                    return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetProdutos_TOTDESCONTO_PROPORCAO();
                }
            }
            public virtual decimal TOTVLRFORMALIQUIDA
            {
                get
                {
                    // TOTVLRFORMALIQUIDA also comes from a report method; every footer level sums
                    // it beside the *_PROPORCAO figures.
                    return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetProdutos_TOTVLRFORMALIQUIDA();
                }
            }
            public virtual Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico.ParentPagamentosRelation Pagamentos
            {
                get
                {
                    // Builds a new wrapper around the parent row of the relation named "Relação"
                    // on every read. Code such as Produtos.Pagamentos.CODFORMA therefore fetches
                    // the parent row again each time.
                    return new Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico.ParentPagamentosRelation(this.GetParentData("Relação"));
                }
            }
        }
        /// <summary>
        /// Typed accessors for the two string columns CODLOJA and FANTASIA of the Empresa source.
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
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true);
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
        }
        /// <summary>
        /// Seller list source with the same CODIGO and DESCRICAO shape as the group lists.
        /// </summary>
        public class LstVendedoresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstVendedoresDataSource() :
                    base("LanveNexConnection", "LstVendedores", "LstVendedores", "", true, false, 30)
            {
            }
            public virtual int CODIGO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODIGO"], typeof(int), true);
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
        }
        /// <summary>
        /// GENERO list source with CODIGO and DESCRICAO columns.
        /// </summary>
        public class LstGenerosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstGenerosDataSource() :
                    base("LanveNexConnection", "LstGeneros", "LstGeneros", "", true, false, 30)
            {
            }
            public virtual int CODIGO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODIGO"], typeof(int), true);
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
        }
        /// <summary>
        /// CODIGO is read as int, matching both the literal 0 row and CODGRUPO in the LstGrupos
        /// query. DESCRICAO is read as the string built by the VARCHAR concatenation.
        /// </summary>
        public class LstGruposDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstGruposDataSource() :
                    base("LanveNexConnection", "LstGrupos", "LstGrupos", "", true, false, 30)
            {
            }
            public virtual int CODIGO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODIGO"], typeof(int), true);
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
        }
        /// <summary>
        /// Same shape as LstGruposDataSource, filled by the LstSubGrupos query.
        /// </summary>
        public class LstSubGruposDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstSubGruposDataSource() :
                    base("LanveNexConnection", "LstSubGrupos", "LstSubGrupos", "", true, false, 30)
            {
            }
            public virtual int CODIGO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODIGO"], typeof(int), true);
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
        }
        /// <summary>
        /// Typed accessors whose names match the aliases in the Pagamentos query: IDVDAPDV,
        /// TOTALCUPOM, CODFORMA, DESCRICAO and TOTALFORMA. PROPORCAO is computed, not read.
        /// </summary>
        public class PagamentosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public PagamentosDataSource() :
                    base("LanveNexConnection", "Pagamentos", "Pagamentos", "", false, false, 30)
            {
            }
            public virtual int IDVDAPDV
            {
                get
                {
                    // IDVDAPDV is the sale key that the query groups by, together with the form.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDVDAPDV"], typeof(int), true);
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
            public virtual decimal TOTALFORMA
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALFORMA"], typeof(decimal), true);
                }
            }
            public virtual decimal TOTALCUPOM
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUPOM"], typeof(decimal), true);
                }
            }
            public virtual decimal PROPORCAO
            {
                get
                {
                    // Calls GetPagamentos_PROPORCAO, which reads the source's current row through
                    // the report. With TOTALFORMA 45 and TOTALCUPOM 90 it returns 50.
                    return ((Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico)this.Dictionary.Report).GetPagamentos_PROPORCAO();
                }
            }
        }
    }
}
