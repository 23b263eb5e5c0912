/*
 * Defines a Stimulsoft report whose dialog lets the user pick sort columns, a sort direction and
 * which of four pages to print. When the dialog loads, Form1_LoadForm fills lbAvailableColumns
 * with nine display labels. The four arrow-button handlers move labels between lbAvailableColumns
 * and lbSortingColumns. ButtonControl1_Click turns the labels in lbSortingColumns into direction
 * and column pairs in DBClientes.Sort, and sets the enabled flag of each page from its checkbox.
 * The chosen direction and column list are also kept as text in tipoOrdenacao and
 * colunasOrdenacao, and SaveState and RestoreState carry these and the other custom fields across
 * report state snapshots.
 */
namespace Reports
{
    using System;
    using System.Drawing.Drawing2D;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Print;

    public partial class Report : StiReport
    {
        /// <summary>
        /// Text form of the chosen direction, either "Ascendente" or "Descendente", set by
        /// ButtonControl1_Click. It does not affect sorting; DBClientes.Sort holds the actual
        /// direction keys.
        /// </summary>
        public string tipoOrdenacao;
        /// <summary>
        /// Comma-separated display labels of the chosen sort columns in priority order, for example
        /// "Nome, Sexo". It is "Nome" when no column was chosen.
        /// </summary>
        public string colunasOrdenacao;
        /// <summary>
        /// This field and the three decimals below it are stored by SaveState and read back by
        /// RestoreState, so their values survive a state round trip.
        /// </summary>
        public bool pintar;
        public decimal qtdeTotal;
        public decimal qtdeFem;
        public decimal qtdeMasc;

        public Report()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Constant version string "1.1". It is virtual, so a derived report can report a different
        /// value.
        /// </summary>
        public virtual string vrsReport
        {
                get
                {
                    return "1.1";
                }
        }

        /// <summary>
        /// Stores each custom field under stateName after the base report state. The keys used here
        /// must match the keys that RestoreState pops.
        /// </summary>
        public override void SaveState(String stateName)
        {
            // The base call comes first, so the StiReport state is stored under the same name
            // before the fields are added.
            base.SaveState(stateName);
            // Strings use the untyped Push, while bool and decimal fields use PushBool and
            // PushDecimal. RestoreState must pop each key with the matching typed call.
            base.States.Push(stateName, this, "tipoOrdenacao", tipoOrdenacao);
            base.States.Push(stateName, this, "colunasOrdenacao", colunasOrdenacao);
            base.States.PushBool(stateName, this, "pintar", pintar);
            base.States.PushDecimal(stateName, this, "qtdeTotal", qtdeTotal);
            base.States.PushDecimal(stateName, this, "qtdeFem", qtdeFem);
            base.States.PushDecimal(stateName, this, "qtdeMasc", qtdeMasc);
        }

        /// <summary>
        /// Reads back every key that SaveState pushed under the same stateName. A field added to
        /// one of the two methods must be added to the other with an identical key string, or its
        /// value is lost on restore.
        /// </summary>
        public override void RestoreState(String stateName)
        {
            base.RestoreState(stateName);
            // The untyped Pop returns an object, so it is cast back to String to match the Push
            // used for this field in SaveState.
            this.tipoOrdenacao = (String)base.States.Pop(stateName, this, "tipoOrdenacao");
            this.colunasOrdenacao = (String)base.States.Pop(stateName, this, "colunasOrdenacao");
            this.pintar = base.States.PopBool(stateName, this, "pintar");
            this.qtdeTotal = base.States.PopDecimal(stateName, this, "qtdeTotal");
            this.qtdeFem = base.States.PopDecimal(stateName, this, "qtdeFem");
            this.qtdeMasc = base.States.PopDecimal(stateName, this, "qtdeMasc");
        }

        #region StiReport Designer generated code - do not modify
        public StiForm Form1;
        public StiGroupBoxControl GroupBoxControl3;
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl ClienteDe;
        public StiTextBoxControl ClienteAte;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiGroupBoxControl gbOrdenar;
        /// <summary>
        /// Ordered list of chosen display labels. ButtonControl1_Click reads it top to bottom, so
        /// its item order is the sort priority.
        /// </summary>
        public StiListBoxControl lbSortingColumns;
        /// <summary>
        /// Pool of labels not yet chosen. Form1_LoadForm fills it with nine labels, and the arrow
        /// handlers move items between it and lbSortingColumns.
        /// </summary>
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiGroupBoxControl gbAsc;
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiCheckBoxControl chkAnalitico;
        public StiCheckBoxControl chkEventoCategoria;
        public StiCheckBoxControl chkEvento;
        public StiCheckBoxControl chkPeriodo;
        public StiPage Clientes;
        public StiPageHeaderBand PageHeaderBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text34;
        public StiText Text27;
        public StiText Text26;
        public StiText Text28;
        public StiText Text30;
        public StiText Text31;
        public StiText Text32;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText nomeFantasia;
        public StiGroupHeaderBand GHClientes;
        public StiText Text15;
        public StiText Text29;
        public StiText Text46;
        public StiText Text3;
        public StiText Text10;
        public StiText Text24;
        public StiText Text8;
        public StiText Text2;
        public StiText Text4;
        public StiText Text14;
        public StiText Text17;
        public StiText Text39;
        public StiStartPointPrimitive StartPointPrimitive1;
        public StiEndPointPrimitive EndPointPrimitive1;
        public StiDataBand DBClientes;
        public StiText Text19;
        public StiText Text16;
        public StiText Text18;
        public StiText Text9;
        public StiText Text1;
        public StiText Text11;
        public StiText Text12;
        public StiText Text37;
        public StiText Text38;
        public StiStartPointPrimitive StartPointPrimitive2;
        public StiEndPointPrimitive EndPointPrimitive2;
        public StiGroupFooterBand GFClientes;
        public StiText Text33;
        public StiText Text20;
        public StiText Text21;
        public StiCountDistinctFunctionService Text21_CountDistinct;
        public StiText Text22;
        public StiCountDistinctFunctionService Text22_CountDistinct;
        public StiText Text23;
        public StiText Text25;
        public StiSumDecimalFunctionService Text25_Sum;
        public StiText Text35;
        public StiText Text36;
        public StiSumDecimalFunctionService Text36_Sum;
        public StiVerticalLinePrimitive VerticalLinePrimitive1;
        public StiVerticalLinePrimitive VerticalLinePrimitive2;
        public StiWatermark Clientes_Watermark;
        public StiPage ResumoDtMovtoEventoCategoria;
        public StiPageHeaderBand PageHeaderBand2;
        public StiText Text70;
        public StiText Text71;
        public StiText Text73;
        public StiText Text74;
        public StiText Text78;
        public StiPageFooterBand PageFooterBand2;
        public StiText Text94;
        public StiText Text95;
        public StiText Text96;
        public StiGroupHeaderBand GHDtMovto;
        public StiText Text107;
        public StiText Text58;
        public StiText Text59;
        public StiText Text60;
        public StiText Text61;
        public StiText Text62;
        public StiText Text63;
        public StiText Text64;
        public StiText Text65;
        public StiGroupHeaderBand GHEvento;
        public StiGroupHeaderBand GHCategoria;
        public StiDataBand DBResumo;
        public StiGroupFooterBand GFCategoria;
        public StiText Text50;
        public StiText Text51;
        public StiText Text52;
        public StiCountDistinctFunctionService Text52_CountDistinct;
        public StiText Text53;
        public StiCountDistinctFunctionService Text53_CountDistinct;
        public StiText Text54;
        public StiSumDecimalFunctionService Text54_Sum;
        public StiText Text55;
        public StiSumDecimalFunctionService Text55_Sum;
        public StiText Text56;
        public StiCountDistinctFunctionService Text56_CountDistinct2;
        public StiSumDecimalFunctionService Text56_Sum3;
        public StiCountDistinctFunctionService Text56_CountDistinct4;
        public StiText Text57;
        public StiCountDistinctFunctionService Text57_CountDistinct2;
        public StiSumDecimalFunctionService Text57_Sum3;
        public StiCountDistinctFunctionService Text57_CountDistinct4;
        public StiGroupFooterBand GFEvento;
        public StiText Text129;
        public StiText Text40;
        public StiCountDistinctFunctionService Text40_CountDistinct;
        public StiText Text41;
        public StiCountDistinctFunctionService Text41_CountDistinct;
        public StiText Text42;
        public StiSumDecimalFunctionService Text42_Sum;
        public StiText Text43;
        public StiSumDecimalFunctionService Text43_Sum;
        public StiText Text44;
        public StiCountDistinctFunctionService Text44_CountDistinct2;
        public StiSumDecimalFunctionService Text44_Sum3;
        public StiCountDistinctFunctionService Text44_CountDistinct4;
        public StiText Text45;
        public StiCountDistinctFunctionService Text45_CountDistinct2;
        public StiSumDecimalFunctionService Text45_Sum3;
        public StiCountDistinctFunctionService Text45_CountDistinct4;
        public StiGroupFooterBand GFDtMovto;
        public StiText Text47;
        public StiText Text48;
        public StiCountDistinctFunctionService Text48_CountDistinct;
        public StiText Text49;
        public StiCountDistinctFunctionService Text49_CountDistinct;
        public StiText Text66;
        public StiSumDecimalFunctionService Text66_Sum;
        public StiText Text67;
        public StiSumDecimalFunctionService Text67_Sum;
        public StiText Text68;
        public StiCountDistinctFunctionService Text68_CountDistinct2;
        public StiSumDecimalFunctionService Text68_Sum3;
        public StiCountDistinctFunctionService Text68_CountDistinct4;
        public StiText Text69;
        public StiCountDistinctFunctionService Text69_CountDistinct2;
        public StiSumDecimalFunctionService Text69_Sum3;
        public StiCountDistinctFunctionService Text69_CountDistinct4;
        public StiVerticalLinePrimitive VerticalLinePrimitive3;
        public StiVerticalLinePrimitive VerticalLinePrimitive4;
        public StiStartPointPrimitive StartPointPrimitive3;
        public StiEndPointPrimitive EndPointPrimitive3;
        public StiStartPointPrimitive StartPointPrimitive4;
        public StiEndPointPrimitive EndPointPrimitive4;
        public StiWatermark ResumoDtMovtoEventoCategoria_Watermark;
        public StiPage ResumoDtMovtoEvento;
        public StiPageHeaderBand PageHeaderBand4;
        public StiText Text118;
        public StiText Text119;
        public StiText Text120;
        public StiText Text121;
        public StiText Text122;
        public StiPageFooterBand PageFooterBand4;
        public StiText Text123;
        public StiText Text124;
        public StiText Text125;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiText Text72;
        public StiText Text75;
        public StiText Text76;
        public StiText Text77;
        public StiText Text112;
        public StiText Text114;
        public StiText Text115;
        public StiText Text116;
        public StiText Text117;
        public StiGroupHeaderBand GroupHeaderBand3;
        public StiDataBand DBEventos;
        public StiGroupFooterBand GroupFooterBand3;
        public StiText Text126;
        public StiText Text127;
        public StiCountDistinctFunctionService Text127_CountDistinct;
        public StiText Text128;
        public StiCountDistinctFunctionService Text128_CountDistinct;
        public StiText Text130;
        public StiSumDecimalFunctionService Text130_Sum;
        public StiText Text131;
        public StiSumDecimalFunctionService Text131_Sum;
        public StiText Text132;
        public StiCountDistinctFunctionService Text132_CountDistinct2;
        public StiSumDecimalFunctionService Text132_Sum3;
        public StiCountDistinctFunctionService Text132_CountDistinct4;
        public StiText Text133;
        public StiCountDistinctFunctionService Text133_CountDistinct2;
        public StiSumDecimalFunctionService Text133_Sum3;
        public StiCountDistinctFunctionService Text133_CountDistinct4;
        public StiGroupFooterBand GroupFooterBand4;
        public StiText Text134;
        public StiText Text135;
        public StiCountDistinctFunctionService Text135_CountDistinct;
        public StiText Text136;
        public StiCountDistinctFunctionService Text136_CountDistinct;
        public StiText Text137;
        public StiSumDecimalFunctionService Text137_Sum;
        public StiText Text138;
        public StiSumDecimalFunctionService Text138_Sum;
        public StiText Text139;
        public StiCountDistinctFunctionService Text139_CountDistinct2;
        public StiSumDecimalFunctionService Text139_Sum3;
        public StiCountDistinctFunctionService Text139_CountDistinct4;
        public StiText Text140;
        public StiCountDistinctFunctionService Text140_CountDistinct2;
        public StiSumDecimalFunctionService Text140_Sum3;
        public StiCountDistinctFunctionService Text140_CountDistinct4;
        public StiWatermark ResumoDtMovtoEvento_Watermark;
        public StiPage ResumoPeriodo;
        public StiPageHeaderBand PageHeaderBand3;
        public StiText Text104;
        public StiText Text105;
        public StiText Text108;
        public StiText Text109;
        public StiText Text113;
        public StiPageFooterBand PageFooterBand3;
        public StiText Text106;
        public StiText Text110;
        public StiText Text111;
        public StiHeaderBand HeaderBand1;
        public StiText Text79;
        public StiText Text81;
        public StiText Text82;
        public StiText Text83;
        public StiText Text84;
        public StiText Text85;
        public StiText Text86;
        public StiText Text87;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiDataBand DBPeriodo;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text80;
        public StiText Text88;
        public StiCountDistinctFunctionService Text88_CountDistinct;
        public StiText Text89;
        public StiCountDistinctFunctionService Text89_CountDistinct;
        public StiText Text90;
        public StiSumDecimalFunctionService Text90_Sum;
        public StiText Text91;
        public StiSumDecimalFunctionService Text91_Sum;
        public StiText Text92;
        public StiCountDistinctFunctionService Text92_CountDistinct2;
        public StiSumDecimalFunctionService Text92_Sum3;
        public StiCountDistinctFunctionService Text92_CountDistinct4;
        public StiText Text93;
        public StiCountDistinctFunctionService Text93_CountDistinct2;
        public StiSumDecimalFunctionService Text93_Sum3;
        public StiCountDistinctFunctionService Text93_CountDistinct4;
        public StiFooterBand FooterBand1;
        public StiText Text97;
        public StiText Text98;
        public StiCountDistinctFunctionService Text98_CountDistinct;
        public StiText Text99;
        public StiCountDistinctFunctionService Text99_CountDistinct;
        public StiText Text100;
        public StiSumDecimalFunctionService Text100_Sum;
        public StiText Text101;
        public StiSumDecimalFunctionService Text101_Sum;
        public StiText Text102;
        public StiText Text103;
        public StiWatermark ResumoPeriodo_Watermark;
        public StiPrinterSettings Report_PrinterSettings;
        public EmpresaDataSource Empresa;
        public ComandasDataSource Comandas;
		#endregion StiReport Designer generated code - do not modify

        /// <summary>
        /// Moves every available label into the sorting list at once, appending them after any
        /// labels already chosen.
        /// </summary>
        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // The items are added to the sorting list before the source is cleared. Reversing
            // these two lines would empty the source first and move nothing.
            this.lbSortingColumns.Items.AddRange(this.lbAvailableColumns.Items);
            this.lbAvailableColumns.Items.Clear();               
        }

        /// <summary>
        /// Moves the selected available label to the end of the sorting list, then keeps a
        /// selection in the available list so the user can click repeatedly.
        /// </summary>
        public void btLeft_Click(object sender, System.EventArgs e)
        {
            // Does nothing when no item is selected or the list is empty.
            if ((this.lbAvailableColumns.SelectedItem != null) && (this.lbAvailableColumns.Items.Count > 0))
            {
                this.lbSortingColumns.Items.Add(this.lbAvailableColumns.SelectedItem);
                // The position is read before Remove, because after removal the selection no
                // longer refers to the moved item.
                int index = this.lbAvailableColumns.SelectedIndex;
                this.lbAvailableColumns.Items.Remove(this.lbAvailableColumns.SelectedItem);
                // Reselects the item at the same position, or the new last item if the removed one
                // was last. For example, with 3 items and index 2 selected, 2 items remain, 2 is
                // not less than 2, so index 1 is selected. If the list is now empty, no selection
                // is set.
                if (this.lbAvailableColumns.Items.Count > 0)
                    if (index < this.lbAvailableColumns.Items.Count)
                        this.lbAvailableColumns.SelectedIndex = index;
                    else
                        this.lbAvailableColumns.SelectedIndex = this.lbAvailableColumns.Items.Count - 1;
            }
        }

        /// <summary>
        /// Inverse of btLeft_Click: returns the selected sorting label to the end of the available
        /// list and reselects by the same position rule.
        /// </summary>
        public void btRight_Click(object sender, System.EventArgs e)
        {
            if ((this.lbSortingColumns.SelectedItem != null) && (this.lbSortingColumns.Items.Count > 0))
            {
                this.lbAvailableColumns.Items.Add(this.lbSortingColumns.SelectedItem);
                int index = this.lbSortingColumns.SelectedIndex;
                this.lbSortingColumns.Items.Remove(this.lbSortingColumns.SelectedItem);
                if (this.lbSortingColumns.Items.Count > 0)
                    if (index < this.lbSortingColumns.Items.Count)
                        this.lbSortingColumns.SelectedIndex = index;
                    else
                        this.lbSortingColumns.SelectedIndex = this.lbSortingColumns.Items.Count - 1;
            }
        }

        /// <summary>
        /// Returns every chosen label to the available list and empties the sorting list. Labels
        /// come back after any labels still available, so the alphabetical load order is not
        /// restored.
        /// </summary>
        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            this.lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
            this.lbSortingColumns.Items.Clear();
        }
        /// <summary>
        /// Applies the dialog choices. It builds DBClientes.Sort from lbSortingColumns and fills
        /// the two text fields describing the sort. It then sets the enabled flag of each of the
        /// four pages from its checkbox.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
            int num = this.lbSortingColumns.Items.Count;
            // Sort is a flat array of pairs, a direction followed by a column name, so n chosen
            // labels need 2n slots. For example, with labels Nome and Sexo and descending checked,
            // the result is DESC, NOME, DESC, SEXO.
            this.DBClientes.Sort = new string[num * 2];
            int index = 0;
            if (this.lbSortingColumns.Items.Count > 0)
            {
                // Labels are read in list order, so the first label in lbSortingColumns becomes
                // the primary sort key.
                foreach (string str in this.lbSortingColumns.Items)
                {
                    // Each pair starts as "ASC" and is overwritten with "DESC" below when
                    // rbAscending is not checked. The single radio choice therefore applies to
                    // every sort key.
                    this.DBClientes.Sort[index] = "ASC";
                    string str2 = str;
                    // Each case maps a display label to a column name: it writes the direction at
                    // index, advances past it, then writes the column and advances again, leaving
                    // index at the next pair.
                    switch (str2)
                    {
                        case "Código":
                            if (!this.rbAscending.Checked)
                            {
                                this.DBClientes.Sort[index] = "DESC";
                            }
                            index++;
                            this.DBClientes.Sort[index++] = "CODCLI";
                            break;
                        case "Nome":
                            if (!this.rbAscending.Checked)
                            {
                                this.DBClientes.Sort[index] = "DESC";
                            }
                            index++;
                            this.DBClientes.Sort[index++] = "NOME";
                            break;
                        case "Sexo":
                            if (!this.rbAscending.Checked)
                            {
                                this.DBClientes.Sort[index] = "DESC";
                            }
                            index++;
                            this.DBClientes.Sort[index++] = "SEXO";
                            break;
                        case "Comanda":
                            if (!this.rbAscending.Checked)
                            {
                                this.DBClientes.Sort[index] = "DESC";
                            }
                            index++;
                            this.DBClientes.Sort[index++] = "CODCOMANDA"; //add a ordenacao pelo codigo da comanda
                            break;
                        case "Evento":
                            if (!this.rbAscending.Checked)
                            {
                                this.DBClientes.Sort[index] = "DESC";
                            }
                            index++;
                            this.DBClientes.Sort[index++] = "EVENTO";
                            break;
                        case "Categoria":
                            if (!this.rbAscending.Checked)
                            {
                                this.DBClientes.Sort[index] = "DESC";
                            }
                            index++;
                            this.DBClientes.Sort[index++] = "CATEGORIA";
                            break;
                        case "Entrada":
                            if (!this.rbAscending.Checked)
                            {
                                this.DBClientes.Sort[index] = "DESC";
                            }
                            index++;
                            this.DBClientes.Sort[index++] = "ENTRADA";
                            break;
                        case "Transferência":
                            if (!this.rbAscending.Checked)
                            {
                                this.DBClientes.Sort[index] = "DESC";
                            }
                            index++;
                            this.DBClientes.Sort[index++] = "TRANSFERENCIA";
                            break;
                        case "Saída":
                            if (!this.rbAscending.Checked)
                            {
                                this.DBClientes.Sort[index] = "DESC";
                            }
                            index++;
                            this.DBClientes.Sort[index++] = "SAIDA";
                            break;
                    }
                    // Appends the label and a separator. In C#, concatenating onto a null string
                    // treats null as empty, so a field that starts as null begins with the first
                    // label.
                    this.colunasOrdenacao = this.colunasOrdenacao + str + ", ";
                }
                // Drops the trailing ", " left by the last iteration. For example, "Nome, Sexo, "
                // becomes "Nome, Sexo". This runs only in the non-empty branch, so the string is
                // at least one label plus two characters long.
                this.colunasOrdenacao = this.colunasOrdenacao.Substring(0, this.colunasOrdenacao.Length - 2);
            }
            else
            {
                // With no chosen labels, num * 2 is 0, so the array is reallocated to hold one
                // pair. The report then falls back to sorting by NOME in the selected direction.
                this.DBClientes.Sort = new string[2];
                this.DBClientes.Sort[index] = "ASC";
                if (!this.rbAscending.Checked)
                {
                    this.DBClientes.Sort[index] = "DESC";
                }
                index++;
                this.DBClientes.Sort[index++] = "NOME";
                // Keeps the text description in step with the fallback NOME sort key above.
                this.colunasOrdenacao = "Nome";
            }
            // Set in both branches, so it always reflects the radio button at the moment of the
            // click.
            this.tipoOrdenacao = this.rbAscending.Checked ? "Ascendente" : "Descendente";
            // Each page is printed only if its checkbox is checked. If all four are unchecked,
            // every page is disabled.
            this.Clientes.Enabled = this.chkAnalitico.Checked;
            this.ResumoDtMovtoEventoCategoria.Enabled = this.chkEventoCategoria.Checked;
            this.ResumoDtMovtoEvento.Enabled = this.chkEvento.Checked;
            this.ResumoPeriodo.Enabled = this.chkPeriodo.Checked;
        }
        /// <summary>
        /// The sort controls only feed DBClientes, and the Clientes page is enabled by chkAnalitico
        /// in ButtonControl1_Click. For that reason, both sort group boxes are enabled exactly when
        /// chkAnalitico is checked.
        /// </summary>
        public void chkAnalitico_CheckedChanged(object sender, System.EventArgs e)
        {
            this.gbOrdenar.Enabled = this.chkAnalitico.Checked;
            this.gbAsc.Enabled = this.chkAnalitico.Checked;
        }

        /// <summary>
        /// Refills the available-column pool with the nine display labels in alphabetical order.
        /// </summary>
        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // Clearing first keeps a repeated load from listing the labels twice.
            this.lbAvailableColumns.Items.Clear();
            // Each label must match a case string in ButtonControl1_Click exactly, accents
            // included, such as "Código", "Saída" and "Transferência", or it will not be mapped to
            // a column.
            this.lbAvailableColumns.Items.Add("Categoria");
            this.lbAvailableColumns.Items.Add("Código");
            this.lbAvailableColumns.Items.Add("Comanda");
            this.lbAvailableColumns.Items.Add("Entrada");
            this.lbAvailableColumns.Items.Add("Evento");
            this.lbAvailableColumns.Items.Add("Nome");
            this.lbAvailableColumns.Items.Add("Saída");
            this.lbAvailableColumns.Items.Add("Sexo");
            this.lbAvailableColumns.Items.Add("Transferência");
        }
        /// <summary>
        /// Supplies the text of Text13: the prefix "Emissão: " followed by the report's Time value,
        /// formatted through the report's ToString helper with the sender and true as extra
        /// arguments.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value= "Emissão: " + this.ToString(sender, this.Time, true);
        }
    }
}
