/*
 * Builds a per-customer summary of tab sales and time spent as a Stimulsoft report: Vda rows are
 * grouped by CODCLI, and a footer for each group plus report-wide footers show sums, averages and
 * counts. Print events keep hand-made counters in step. The group header's BeforePrint resets
 * ContMov and TotPerm, each data row's BeforePrint adds its stay, and its AfterPrint raises
 * ContMov and VarNrComandas. The group header's AfterPrint raises VarNrPessoas, and the two
 * footers' BeforePrint handlers turn the totals into averages, guarding a zero count. Aggregate
 * texts are built in passes: BeginRender resets a sum service, Rendering feeds it, and EndRender
 * binds the text to a _GetValue_End method that formats the finished value.
 */
#pragma warning disable 1591

namespace Reports {
    
    
    /// <summary>
    /// Rotatividade_de_Clientes_nas_Comandas___Sintético.
    /// </summary>
    public partial class Rotatividade_de_Clientes_nas_Comandas___Sintético : Stimulsoft.Report.StiReport {
        
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentInner;
        
        /// <summary>
        /// Rows printed in the current customer group. GHeaderData_BeforePrint sets it to zero and
        /// DataBandDados_AfterPrint raises it. It divides the group's average stay and average
        /// ticket, and a zero count gives a zero result instead of a division.
        /// </summary>
        public int ContMov;
        
        /// <summary>
        /// Summed stay of the current group, held as a DateTime counted from DateTime.MinValue, so
        /// its Ticks equal the duration. For example, stays of 00:40:00 and 01:20:00 leave it at
        /// 02:00:00 on the first day.
        /// </summary>
        public System.DateTime TotPerm;
        
        /// <summary>
        /// Average stay of the group. Only GFooterData_BeforePrint writes it, and
        /// txtTotalPermanencia prints it.
        /// </summary>
        public System.DateTime VarMediaPerm;
        
        /// <summary>
        /// Holds VarTotalPermanencia as a duration just before Indicadores_BeforePrint divides it
        /// by VarNrComandas.
        /// </summary>
        public System.TimeSpan TimeSpanTotalPerm;
        
        /// <summary>
        /// Report-wide stay total, grown by every data row in every group and not reset by any
        /// handler here. Indicadores_BeforePrint overwrites it with the average per row, so
        /// anything that reads it afterwards sees the average, not the total.
        /// </summary>
        public System.DateTime VarTotalPermanencia;
        
        /// <summary>
        /// Number of customer groups, raised once for each printed group header. It divides the
        /// report-wide sum in Text57.
        /// </summary>
        public int VarNrPessoas;
        
        /// <summary>
        /// Number of data rows printed across the whole report, raised once in each
        /// DataBandDados_AfterPrint, not a count of distinct CODCOMANDA values. It divides Text55
        /// and the average in Indicadores_BeforePrint.
        /// </summary>
        public int VarNrComandas;
        
        /// <summary>
        /// Holds TotPerm as a duration just before GFooterData_BeforePrint divides it by ContMov.
        /// </summary>
        public System.TimeSpan TimeSpanPerm;
        
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text6;
        
        public Stimulsoft.Report.Components.StiText Text7;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        
        public Stimulsoft.Report.Components.StiText Text13;
        
        public Stimulsoft.Report.Components.StiText Text5;
        
        public Stimulsoft.Report.Components.StiText Text20;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GHeaderData;
        
        public Stimulsoft.Report.Components.StiText Text9;
        
        public Stimulsoft.Report.Components.StiText Text15;
        
        public Stimulsoft.Report.Components.StiText Text17;
        
        public Stimulsoft.Report.Components.StiText lblAbertura;
        
        public Stimulsoft.Report.Components.StiText Text2;
        
        public Stimulsoft.Report.Components.StiText Text11;
        
        public Stimulsoft.Report.Components.StiText Text42;
        
        public Stimulsoft.Report.Components.StiText lblFechamento;
        
        public Stimulsoft.Report.Components.StiText lblPermanencia;
        
        public Stimulsoft.Report.Components.StiDataBand DataBandDados;
        
        public Stimulsoft.Report.Components.StiText txtAbertura;
        
        public Stimulsoft.Report.Components.StiText Text49;
        
        public Stimulsoft.Report.Components.StiText Text50;
        
        public Stimulsoft.Report.Components.StiText Text53;
        
        public Stimulsoft.Report.Components.StiText txtFechamento;
        
        public Stimulsoft.Report.Components.StiText txtPermanencia;
        
        public Stimulsoft.Report.Components.StiText Text3;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GFooterData;
        
        public Stimulsoft.Report.Components.StiText Text16;
        
        /// <summary>
        /// Per-customer sum of Vda.TOTALITEM. GHeaderData__BeginRender resets it for each group and
        /// GHeaderData__Rendering feeds it.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum;
        
        public Stimulsoft.Report.Components.StiText Text27;
        
        public Stimulsoft.Report.Components.StiText Text18;
        
        /// <summary>
        /// Per-customer sum of Vda.QTDE, reset and fed by the same group handlers as Text16_Sum.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text18_Sum;
        
        public Stimulsoft.Report.Components.StiText txtTotalPermanencia;
        
        public Stimulsoft.Report.Components.StiText Text14;
        
        public Stimulsoft.Report.Components.StiText Text19;
        
        public Stimulsoft.Report.Components.StiText Text21;
        
        public Stimulsoft.Report.Components.StiText Text22;
        
        public Stimulsoft.Report.Components.StiText Text23;
        
        /// <summary>
        /// A second per-customer sum of Vda.TOTALITEM, kept apart so Text23 can divide it by
        /// ContMov without touching Text16's total.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text23_Sum;
        
        public Stimulsoft.Report.Components.StiText Text24;
        
        public Stimulsoft.Report.Components.StiText Text25;
        
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text12;
        
        /// <summary>
        /// Row counter behind Text12, reset in DataBandDados__BeginRender.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        
        public Stimulsoft.Report.Components.StiText Text8;
        
        /// <summary>
        /// Report-level sum of Vda.TOTALITEM behind Text8. Text10_Sum, Text55_Sum and Text57_Sum
        /// below are reset and bound in the same DataBandDados handlers.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum;
        
        public Stimulsoft.Report.Components.StiText Text10;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum;
        
        public Stimulsoft.Report.Components.StiText Text4;
        
        public Stimulsoft.Report.Components.StiFooterBand Indicadores;
        
        public Stimulsoft.Report.Components.StiText Text45;
        
        public Stimulsoft.Report.Components.StiText Text47;
        
        public Stimulsoft.Report.Components.StiText Text51;
        
        public Stimulsoft.Report.Components.StiText Text52;
        
        public Stimulsoft.Report.Components.StiText Text54;
        
        public Stimulsoft.Report.Components.StiText Text55;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text55_Sum;
        
        public Stimulsoft.Report.Components.StiText Text56;
        
        public Stimulsoft.Report.Components.StiText Text57;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum;
        
        public Stimulsoft.Report.Components.StiText Text58;
        
        public Stimulsoft.Report.Components.StiText Text59;
        
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl Label1;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl Label3;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl Label5;
        
        /// <summary>
        /// The date pickers and text boxes from here down to CodSubgrupoAte, plus ClienteDe and
        /// ClienteAte, hold the filter ranges. The handlers in this class read them only in Text20
        /// to print the filter summary.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl ComandaDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl ComandaAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoAte;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl ClienteDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl ClienteAte;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl11;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl12;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Rotatividade_de_Clientes_nas_Comandas___Sintético_PrinterSettings;
        
        /// <summary>
        /// Main row source. Every data-band and group value, including the fields read through
        /// Vda.Inner, comes from it.
        /// </summary>
        public VdaDataSource Vda;
        
        public EmpresaDataSource Empresa;
        
        public TempoDataSource Tempo;
        
        public Rotatividade_de_Clientes_nas_Comandas___Sintético() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Pushes each hand-kept counter under stateName, so the engine can roll the report back to
        /// this point and RestoreState can bring the values back.
        /// </summary>
        public override void SaveState(string stateName) {
            base.SaveState(stateName);
            this.States.PushInt(stateName, this, "ContMov", ContMov);
            this.States.Push(stateName, this, "TotPerm", TotPerm);
            this.States.Push(stateName, this, "VarMediaPerm", VarMediaPerm);
            this.States.Push(stateName, this, "TimeSpanTotalPerm", TimeSpanTotalPerm);
            this.States.Push(stateName, this, "VarTotalPermanencia", VarTotalPermanencia);
            this.States.PushInt(stateName, this, "VarNrPessoas", VarNrPessoas);
            this.States.PushInt(stateName, this, "VarNrComandas", VarNrComandas);
            this.States.Push(stateName, this, "TimeSpanPerm", TimeSpanPerm);
        }
        
        /// <summary>
        /// Pops the values in the same keys SaveState used and casts each one back to its field
        /// type. A counter added to SaveState needs a matching line here, with the same key and
        /// type, or it will not roll back.
        /// </summary>
        public override void RestoreState(string stateName) {
            base.RestoreState(stateName);
            ContMov = this.States.PopInt(stateName, this, "ContMov");
            TotPerm = ((System.DateTime)(this.States.Pop(stateName, this, "TotPerm")));
            VarMediaPerm = ((System.DateTime)(this.States.Pop(stateName, this, "VarMediaPerm")));
            TimeSpanTotalPerm = ((System.TimeSpan)(this.States.Pop(stateName, this, "TimeSpanTotalPerm")));
            VarTotalPermanencia = ((System.DateTime)(this.States.Pop(stateName, this, "VarTotalPermanencia")));
            VarNrPessoas = this.States.PopInt(stateName, this, "VarNrPessoas");
            VarNrComandas = this.States.PopInt(stateName, this, "VarNrComandas");
            TimeSpanPerm = ((System.TimeSpan)(this.States.Pop(stateName, this, "TimeSpanPerm")));
        }
        
        #region HandlerMethods
        /// <summary>
        /// Sets a deferred expression stored with the printed text. Its shown value is produced
        /// later by Text6_GetValue_End from PageNofM, once the page count is known.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Formats PageNofM for the page footer, the end step of the deferred expression set in
        /// Text6__GetValue.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
            return this.ToString(sender, this.PageNofM, true);
        }
        
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
            e.Value = "http://www.contoso.example";
        }
        
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "(c) Contoso Solus Report\r\nReport Version 1.2";
        }
        
        /// <summary>
        /// Header line made of the store code from Empresa, a dash and the FANTASIA field.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
        }
        
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Rotatividade de Clientes nas Comandas - Sintético";
        }
        
        /// <summary>
        /// Builds a two-line filter summary from the dialog controls. The dates are formatted as
        /// day/month/two-digit year; each text-box range is printed as typed, and an empty box
        /// prints as empty text.
        /// </summary>
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Data : " + this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " a " + this.ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true) + "  /  Cliente : " + this.ToString(sender, ClienteDe.Text, true) + " a " + this.ToString(sender, ClienteAte.Text, true) + "  /  Comanda : " + this.ToString(sender, ComandaDe.Text, true) + " a " + this.ToString(sender, ComandaAte.Text, true) + "\r\nCódBarra : " + this.ToString(sender, CodBarraDe.Text, true) + " a " + this.ToString(sender, CodBarraAte.Text, true) + "  /  Gênero : " + this.ToString(sender, CodGeneroDe.Text, true) + " a " + this.ToString(sender, CodGeneroAte.Text, true) + "  /  Grupo : " + this.ToString(sender, CodGrupoDe.Text, true) + " a " + this.ToString(sender, CodGrupoAte.Text, true) + "  /  SubGrupo : " + this.ToString(sender, CodSubgrupoDe.Text, true) + " a " + this.ToString(sender, CodSubgrupoAte.Text, true);
        }
        
        /// <summary>
        /// Group condition: a new customer group starts whenever CODCLI differs from the previous
        /// row's value, which in turn fires the GHeaderData handlers that reset ContMov, TotPerm
        /// and the group sums.
        /// </summary>
        public void GHeaderData__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
            e.Value = Vda.CODCLI;
        }
        
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Customer caption made of CODCLI and CLIENTE joined by " - ", passed through
            // CheckExcelValue and then the component's own TextFormat.
            e.Value = ((Stimulsoft.Report.Components.StiText)(Text9)).TextFormat.Format(this.CheckExcelValue(sender, Vda.CODCLI + " - " + Vda.CLIENTE));
        }
        
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Cliente...........: ";
        }
        
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ((Stimulsoft.Report.Components.StiText)(Text17)).TextFormat.Format(this.CheckExcelValue(sender, "Data"));
        }
        
        public void lblAbertura__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Abertura";
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Qtde";
        }
        
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Vlr Total";
        }
        
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Comanda";
        }
        
        public void lblFechamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Fechamento";
        }
        
        public void lblPermanencia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Permanência";
        }
        
        /// <summary>
        /// Runs once per printed group header, so VarNrPessoas ends up as the number of CODCLI
        /// groups.
        /// </summary>
        public void GHeaderData_AfterPrint(object sender, System.EventArgs e) {
            VarNrPessoas++;
        }
        
        /// <summary>
        /// Starts each customer with an empty stay total and row count. Without this, the group
        /// footer's averages would mix in earlier customers.
        /// </summary>
        public void GHeaderData_BeforePrint(object sender, System.EventArgs e) {
            TotPerm = new System.DateTime();
            ContMov = 0;
        }
        
        /// <summary>
        /// Returns CODCOMANDA, the value the data band orders its rows by within each group.
        /// </summary>
        public object GetDataBandDados_Sort3() {
            return Vda.CODCOMANDA;
        }
        
        public void txtAbertura__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Opening time read through Vda.Inner; CheckExcelValue runs first and the result is
            // formatted with txtAbertura's TextFormat. txtFechamento and txtPermanencia below
            // follow the same pattern.
            e.Value = ((Stimulsoft.Report.Components.StiText)(txtAbertura)).TextFormat.Format(this.CheckExcelValue(sender, Vda.Inner.HRABERTURA));
        }
        
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ((Stimulsoft.Report.Components.StiText)(Text49)).TextFormat.Format(this.CheckExcelValue(sender, Vda.QTDE));
        }
        
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ((Stimulsoft.Report.Components.StiText)(Text50)).TextFormat.Format(this.CheckExcelValue(sender, Vda.TOTALITEM));
        }
        
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, Vda.CODCOMANDA, true);
        }
        
        public void txtFechamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ((Stimulsoft.Report.Components.StiText)(txtFechamento)).TextFormat.Format(this.CheckExcelValue(sender, Vda.Inner.HRFECHAMENTO));
        }
        
        public void txtPermanencia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ((Stimulsoft.Report.Components.StiText)(txtPermanencia)).TextFormat.Format(this.CheckExcelValue(sender, Vda.Inner.HRPERMANENCIA));
        }
        
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ((Stimulsoft.Report.Components.StiText)(Text3)).TextFormat.Format(this.CheckExcelValue(sender, Vda.DTMOVTO));
        }
        
        /// <summary>
        /// Runs after each row prints. It raises the per-group ContMov and the report-wide
        /// VarNrComandas together, so both count the same rows.
        /// </summary>
        public void DataBandDados_AfterPrint(object sender, System.EventArgs e) {
            VarNrComandas++;
            ContMov++;
        }
        
        /// <summary>
        /// Runs before each row prints, adding its stay to the group total and to the report-wide
        /// total before the counters are raised in AfterPrint.
        /// </summary>
        public void DataBandDados_BeforePrint(object sender, System.EventArgs e) {
            if ((Vda.Inner.HRPERMANENCIA != null)) {
                // Only the hour, minute and second of HRPERMANENCIA are added; its date part and
                // milliseconds are dropped. For example, a value of 01:30:15 adds 1 h 30 min 15 s
                // to both TotPerm and VarTotalPermanencia.
                TotPerm = TotPerm.Add(new System.TimeSpan(Vda.Inner.HRPERMANENCIA.Value.Hour, Vda.Inner.HRPERMANENCIA.Value.Minute, Vda.Inner.HRPERMANENCIA.Value.Second));
                VarTotalPermanencia = VarTotalPermanencia.Add(new System.TimeSpan(Vda.Inner.HRPERMANENCIA.Value.Hour, Vda.Inner.HRPERMANENCIA.Value.Minute, Vda.Inner.HRPERMANENCIA.Value.Second));
            }
            else {
                // A null stay adds nothing, but the row is still counted by
                // DataBandDados_AfterPrint, so it pulls the averages down.
                TotPerm = TotPerm.Add(System.TimeSpan.Zero);
                VarTotalPermanencia = VarTotalPermanencia.Add(System.TimeSpan.Zero);
            }
        }
        
        /// <summary>
        /// Deferred group total. The placeholder is stored with the printed text, and the final
        /// value comes from Text16_GetValue_End once GHeaderData__EndRender binds it.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Vda.TOTALITEM)}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Converts the finished Text16_Sum value to decimal and applies Text16's TextFormat.
        /// </summary>
        public string Text16_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
            return ((Stimulsoft.Report.Components.StiText)(Text16)).TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text16_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Totalizador Cliente";
        }
        
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Vda.QTDE)}";
			e.StoreToPrinted = true;
        }
        
        public string Text18_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
            return ((Stimulsoft.Report.Components.StiText)(Text18)).TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text18_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void txtTotalPermanencia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Despite the component's name, this prints VarMediaPerm, the group's average stay
            // computed in GFooterData_BeforePrint.
            e.Value = ((Stimulsoft.Report.Components.StiText)(txtTotalPermanencia)).TextFormat.Format(this.CheckExcelValue(sender, VarMediaPerm));
        }
        
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Permanência Média:";
        }
        
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Prints TotPerm, the group's summed stay, as a DateTime, so only its time-of-day part
            // shows through a time format.
            e.Value = ((Stimulsoft.Report.Components.StiText)(Text19)).TextFormat.Format(this.CheckExcelValue(sender, TotPerm));
        }
        
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Permanência:";
        }
        
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Ticket Médio:";
        }
        
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Per-customer average ticket: the sum of TOTALITEM divided by ContMov, with 0 when
            // the group printed no rows.
            e.Value = "#%#{ContMov == 0 ? 0 : (Sum(Vda.TOTALITEM)/ContMov)}";
			e.StoreToPrinted = true;
        }
        
        public string Text23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
            // Example: a Text23_Sum of 150.00 and a ContMov of 3 give 50.00. A ContMov of 0
            // short-circuits to 0m, so the decimal division never runs with a zero divisor.
            return ((Stimulsoft.Report.Components.StiText)(Text23)).TextFormat.Format(this.CheckExcelValue(sender, ContMov == 0 ? 0m : ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text23_Sum.GetValue(), typeof(decimal), true))) / ContMov));
        }
        
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Prints the raw row count of the current group.
            e.Value = this.ToString(sender, ContMov, true);
        }
        
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Nr. Comandas Atendidas:";
        }
        
        /// <summary>
        /// Turns the per-customer total stay into an average before the group footer's texts read
        /// VarMediaPerm. The full ticks of TotPerm are kept, so 25:00:00 of total stay stays 25:00:00.
        /// </summary>
        public void GFooterData_BeforePrint(object sender, System.EventArgs e) {
            // TotPerm started from DateTime.MinValue, so its Ticks are exactly the summed
            // duration.
            TimeSpanPerm = new System.TimeSpan(TotPerm.Ticks);
            // Example: a total of 02:00:00 with ContMov = 2 gives 3.6e10 ticks, which prints as
            // 01:00:00. A group with no rows falls back to DateTime.MinValue.
            VarMediaPerm = ((ContMov != 0) ? (new System.DateTime(TimeSpanPerm.Ticks / ContMov)) : new System.DateTime());
        }
        
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Deferred record count for the report footer, finished by Text12_GetValue_End after
            // DataBandDados__EndRender binds it.
            e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
        }
        
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
            // Converts the counter value to long and prefixes the label, so the label is rebuilt
            // here rather than kept from the placeholder.
            return "Nr. de Registros: " + this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true))), true);
        }
        
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Vda.TOTALITEM)}";
			e.StoreToPrinted = true;
        }
        
        public string Text8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
            return ((Stimulsoft.Report.Components.StiText)(Text8)).TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text8_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Vda.QTDE)}";
			e.StoreToPrinted = true;
        }
        
        public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
            return ((Stimulsoft.Report.Components.StiText)(Text10)).TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text10_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Totalizador Relatório";
        }
        
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Nr. Clientes Atendidos:";
        }
        
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Prints VarNrPessoas as it stands when this footer text is evaluated.
            e.Value = ((Stimulsoft.Report.Components.StiText)(Text47)).TextFormat.Format(this.CheckExcelValue(sender, VarNrPessoas));
        }
        
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Nr. Comandas Atendidas:";
        }
        
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Prints VarNrComandas, which counts printed rows rather than distinct tabs.
            e.Value = ((Stimulsoft.Report.Components.StiText)(Text52)).TextFormat.Format(this.CheckExcelValue(sender, VarNrComandas));
        }
        
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Ticket Médio por Comanda:";
        }
        
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Report-wide average per row: the sum of TOTALITEM divided by VarNrComandas, or 0
            // when no rows were counted.
            e.Value = "#%#{VarNrComandas == 0 ? 0 : Sum(Vda.TOTALITEM) / VarNrComandas}";
			e.StoreToPrinted = true;
        }
        
        public string Text55_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
            // Example: 900.00 over 12 rows gives 75.00. The zero check picks 0m before any
            // division happens.
            return ((Stimulsoft.Report.Components.StiText)(Text55)).TextFormat.Format(this.CheckExcelValue(sender, VarNrComandas == 0 ? 0m : ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text55_Sum.GetValue(), typeof(decimal), true))) / VarNrComandas));
        }
        
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Ticket Médio por Cliente:";
        }
        
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Report-wide average per customer: the sum of TOTALITEM divided by VarNrPessoas, or 0
            // when no group printed.
            e.Value = "#%#{VarNrPessoas == 0 ? 0 : Sum(Vda.TOTALITEM) / VarNrPessoas}";
			e.StoreToPrinted = true;
        }
        
        public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
            // Example: 900.00 over 4 customers gives 225.00. A VarNrPessoas of 0 yields 0m without
            // dividing.
            return ((Stimulsoft.Report.Components.StiText)(Text57)).TextFormat.Format(this.CheckExcelValue(sender, VarNrPessoas == 0 ? 0m : ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text57_Sum.GetValue(), typeof(decimal), true))) / VarNrPessoas));
        }
        
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Permanência Média por Comanda:";
        }
        
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Reads VarTotalPermanencia after Indicadores_BeforePrint has already replaced the
            // total with the average per row.
            e.Value = ((Stimulsoft.Report.Components.StiText)(Text59)).TextFormat.Format(this.CheckExcelValue(sender, VarTotalPermanencia));
        }
        
        public void Indicadores_BeforePrint(object sender, System.EventArgs e) {
            // VarTotalPermanencia was built from DateTime.MinValue, so its Ticks are the summed
            // stay of every row in the report.
            TimeSpanTotalPerm = new System.TimeSpan(VarTotalPermanencia.Ticks);
            // Example: 10:00:00 over VarNrComandas = 8 gives 01:15:00. With zero tabs the result
            // is DateTime.MinValue, which avoids dividing by zero. As in the group footer, whole
            // days in the total are kept.
            VarTotalPermanencia = ((VarNrComandas != 0) ? (new System.DateTime(TimeSpanTotalPerm.Ticks / VarNrComandas)) : new System.DateTime());
        }
        
        public void ButtonControl1_Click(object sender, System.EventArgs e) {
            // Opens the report dictionary's data connections when the dialog's first button is
            // clicked.
            this.Dictionary.Connect();
        }
        
        /// <summary>
        /// Runs at the start of each customer group. It clears the three group sums and blanks
        /// their texts, so a new customer's totals do not carry values from the previous one.
        /// </summary>
        public void GHeaderData__BeginRender(object sender, System.EventArgs e) {
            this.Text16_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text16)).TextValue = "";
            this.Text18_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text18)).TextValue = "";
            this.Text23_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text23)).TextValue = "";
        }
        
        /// <summary>
        /// Binds each group total's text to its _GetValue_End method, so the footer shows the
        /// formatted finished sum rather than the placeholder expression.
        /// </summary>
        public void GHeaderData__EndRender(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Components.StiSimpleText)(Text16)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text16_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(Text18)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text18_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(Text23)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text23_GetValue_End));
        }
        
        /// <summary>
        /// Clears the report-level counter and sums and blanks their texts before the data band
        /// starts producing rows.
        /// </summary>
        public void DataBandDados__BeginRender(object sender, System.EventArgs e) {
            this.Text12_Count.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text12)).TextValue = "";
            this.Text8_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text8)).TextValue = "";
            this.Text10_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text10)).TextValue = "";
            this.Text55_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text55)).TextValue = "";
            this.Text57_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text57)).TextValue = "";
        }
        
        /// <summary>
        /// Binds the report-footer texts to their _GetValue_End methods, which format the finished
        /// counts and sums. Text55 and Text57 also divide by the hand-kept counters.
        /// </summary>
        public void DataBandDados__EndRender(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Components.StiSimpleText)(Text12)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(Text8)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text8_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(Text10)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(Text55)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text55_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(Text57)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text57_GetValue_End));
        }
        
        /// <summary>
        /// Called as group rows are rendered. It adds each row's amount to the two TOTALITEM sums
        /// and its quantity to the QTDE sum for the current customer.
        /// </summary>
        public void GHeaderData__Rendering(object sender, System.EventArgs e) {
            this.Text16_Sum.CalcItem(Vda.TOTALITEM);
            this.Text18_Sum.CalcItem(Vda.QTDE);
            this.Text23_Sum.CalcItem(Vda.TOTALITEM);
        }
        #endregion
    }
}
