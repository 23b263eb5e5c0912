/*
 * Builds an analytic report with Stimulsoft, grouped by client, movement date and order slip
 * (comanda), that lists sale items and measures how long each slip stayed open. Group headers fire
 * BeforePrint and AfterPrint events that reset and add up dwell-time and counter fields. The group
 * footers then read those fields to show per-slip, per-date and per-client permanence, average
 * permanence and average ticket. Footer sums are printed as "#%#" placeholders that the engine
 * resolves later through the matching _GetValue_End methods. SaveState and RestoreState carry
 * every running field across the engine's state snapshots.
 */
using Stimulsoft.Report;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Descrição resumida de Rotatividade_de_Comandas___Analítico.
    /// </summary>
    public partial class Rotatividade_de_Comandas___Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Data relations that give access to parent rows; the handlers reach the opening, closing
        /// and permanence times through Vda.Inner.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentInner;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentClientes;

        /// <summary>
        /// Running dwell times kept as DateTime values counted from DateTime(0L), which serves as
        /// the zero or "no value" mark. Adding a TimeSpan to it turns it into an elapsed duration,
        /// so a total of 2h10m is held as 0001-01-01 02:10:00.
        /// </summary>
        public System.DateTime TotPermComanda;
        public System.DateTime TotPermData;
        public System.DateTime TotPermCliente;

        /// <summary>
        /// Count of client groups printed. GHeaderCliente_AfterPrint increments it.
        /// </summary>
        public int VarNrPessoas;
        /// <summary>
        /// Grand sum of every slip's time-of-day permanence. It is built in
        /// GHeaderComanda_AfterPrint from TotPermComanda.
        /// </summary>
        public System.DateTime VarTotalPermanencia;

        /// <summary>
        /// Whole-report TimeSpan total of slip permanence. GHeaderComanda_BeforePrint adds to it,
        /// and no handler here resets it.
        /// </summary>
        public System.TimeSpan TimeSpanTotalPerm;
        /// <summary>
        /// Slip counters for the whole report, the current date and the current client.
        /// GHeaderComanda_AfterPrint increments all three together.
        /// </summary>
        public int VarNrComandas;
        public System.TimeSpan TimeSpanTotPermData;
        /// <summary>
        /// Average dwell per date. Its footer text and label show only when it differs from the
        /// DateTime(0L) zero mark.
        /// </summary>
        public System.DateTime MediaPermData;
        public int VarNrComandasData;
        public int VarNrComandasCliente;
        public System.DateTime MediaPermCliente;
        public System.TimeSpan TimeSpanTotPermCliente;
        /// <summary>
        /// Permanence of the slip being printed. It is reset to DateTime(0L) on each slip header
        /// and stays there when the slip has no permanence value.
        /// </summary>
        public System.DateTime VarTotPerm;

        /// <summary>
        /// Page, band and text components that make up the layout. The event handlers below fill
        /// them in or show and hide them.
        /// </summary>
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text26;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text20;
        public StiText Text64;
        public StiText Text65;
        public StiText Text66;
        public StiText Text63;
        public StiGroupHeaderBand GHeaderCliente;
        public StiText Text9;
        public StiText Text15;
        public StiGroupHeaderBand GHeaderData;
        public StiText Text17;
        public StiText Text21;
        public StiGroupHeaderBand GHeaderComanda;
        public StiText Text35;
        public StiText Text37;
        public StiText Text31;
        public StiText Text2;
        public StiText Text11;
        public StiText Text42;
        public StiText txtAbertura;
        public StiText txtFechamento;
        public StiText lblAbertura;
        public StiText lblFechamento;
        public StiDataBand DataBandDados;
        public StiText Text48;
        public StiText Text49;
        public StiText Text50;
        public StiText Text53;
        public StiGroupFooterBand GFooterComanda;
        public StiText Text19;
        /// <summary>
        /// Aggregate services that back the "#%#{Sum(...)}" and Count expressions in group and
        /// report footers. The _GetValue_End methods read them once rendering has finished.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text19_Sum;
        public StiText Text22;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum;
        public StiText Text46;
        public StiText lblPermanencia;
        public StiText txtPermanencia;
        public StiGroupFooterBand GFooterData;
        public StiText Text24;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum;
        public StiText Text25;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
        public StiText lblTotalPermanencia;
        public StiText txtTotalPermanencia;
        public StiText Text23;
        public StiText txtPermMediaData;
        public StiText lblPermMediaData;
        public StiText lblTicketMedioData;
        public StiText txtTicketMedioData;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTicketMedioData_Sum;
        public StiText Text32;
        public StiText Text33;
        public StiGroupFooterBand GFooterCliente;
        public StiText Text16;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum;
        public StiText Text18;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text18_Sum;
        public StiText Text27;
        public StiText Text14;
        public StiText Text28;
        public StiText txtPermMediaCliente;
        public StiText lblPermMediaCliente;
        public StiText lblTicketMedioCliente;
        public StiText txtTicketMedioCliente;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTicketMedioCliente_Sum;
        public StiText Text34;
        public StiText Text36;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public StiText Text8;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum;
        public StiText Text10;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum;
        public StiText Text4;
        public StiFooterBand Indicadores;
        public StiText Text45;
        public StiText Text47;
        public StiText Text51;
        public StiText Text52;
        public StiText Text54;
        public StiText Text55;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text55_Sum;
        public StiText Text56;
        public StiText Text57;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum;
        public StiText Text58;
        public StiText Text59;
        public StiWatermark Page1_Watermark;
        /// <summary>
        /// Parameter dialog whose date pickers and range text boxes supply the filter values echoed
        /// in the report title.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label1;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label3;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label5;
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
        public Stimulsoft.Report.Print.StiPrinterSettings Rotatividade_de_Comandas___Analítico_PrinterSettings;
        /// <summary>
        /// Data sources: Vda supplies the detail rows and group keys, and Empresa supplies the
        /// store code and trade name for the page footer.
        /// </summary>
        public VdaDataSource Vda;
        public EmpresaDataSource Empresa;
        public NrPessoasDataSource NrPessoas;
        public ComandasAtendidasDataSource ComandasAtendidas;
        public TempoDataSource Tempo;
        
        /// <summary>
        /// Sets up the components, events and data sources before the report is used.
        /// </summary>
        public Rotatividade_de_Comandas___Analítico()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Saves each running variable under stateName so the engine can roll back accumulations.
        /// Any new running field must be pushed here and popped in RestoreState, or it would keep
        /// values from a discarded pass.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            this.States.Push(stateName, this, "TotPermComanda", this.TotPermComanda);
            this.States.Push(stateName, this, "TotPermData", this.TotPermData);
            this.States.Push(stateName, this, "TotPermCliente", this.TotPermCliente);
            this.States.PushInt(stateName, this, "VarNrPessoas", this.VarNrPessoas);
            this.States.Push(stateName, this, "VarTotalPermanencia", this.VarTotalPermanencia);
            this.States.Push(stateName, this, "TimeSpanTotalPerm", this.TimeSpanTotalPerm);
            this.States.PushInt(stateName, this, "VarNrComandas", this.VarNrComandas);
            this.States.Push(stateName, this, "TimeSpanTotPermData", this.TimeSpanTotPermData);
            this.States.Push(stateName, this, "MediaPermData", this.MediaPermData);
            this.States.PushInt(stateName, this, "VarNrComandasData", this.VarNrComandasData);
            this.States.PushInt(stateName, this, "VarNrComandasCliente", this.VarNrComandasCliente);
            this.States.Push(stateName, this, "MediaPermCliente", this.MediaPermCliente);
            this.States.Push(stateName, this, "TimeSpanTotPermCliente", this.TimeSpanTotPermCliente);
            this.States.Push(stateName, this, "VarTotPerm", this.VarTotPerm);
        }
        
        /// <summary>
        /// Restores the fields saved by SaveState, casting each boxed value back to its declared
        /// type. A missing entry would make the cast or PopInt fail.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            this.TotPermComanda = ((System.DateTime)(this.States.Pop(stateName, this, "TotPermComanda")));
            this.TotPermData = ((System.DateTime)(this.States.Pop(stateName, this, "TotPermData")));
            this.TotPermCliente = ((System.DateTime)(this.States.Pop(stateName, this, "TotPermCliente")));
            this.VarNrPessoas = this.States.PopInt(stateName, this, "VarNrPessoas");
            this.VarTotalPermanencia = ((System.DateTime)(this.States.Pop(stateName, this, "VarTotalPermanencia")));
            this.TimeSpanTotalPerm = ((System.TimeSpan)(this.States.Pop(stateName, this, "TimeSpanTotalPerm")));
            this.VarNrComandas = this.States.PopInt(stateName, this, "VarNrComandas");
            this.TimeSpanTotPermData = ((System.TimeSpan)(this.States.Pop(stateName, this, "TimeSpanTotPermData")));
            this.MediaPermData = ((System.DateTime)(this.States.Pop(stateName, this, "MediaPermData")));
            this.VarNrComandasData = this.States.PopInt(stateName, this, "VarNrComandasData");
            this.VarNrComandasCliente = this.States.PopInt(stateName, this, "VarNrComandasCliente");
            this.MediaPermCliente = ((System.DateTime)(this.States.Pop(stateName, this, "MediaPermCliente")));
            this.TimeSpanTotPermCliente = ((System.TimeSpan)(this.States.Pop(stateName, this, "TimeSpanTotPermCliente")));
            this.VarTotPerm = ((System.DateTime)(this.States.Pop(stateName, this, "VarTotPerm")));
        }
        
        #region Методы обработчики событий
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Puts a placeholder in the rendered page and sets StoreToPrinted. Text6_GetValue_End
            // later replaces it with the PageNofM text, once the total page count is known.
            e.Value = "#%#{PageNofM}";

            //This tag contain a script, which will need to run after printing the report if you select the required option
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats the engine's PageNofM value as the final footer text after rendering.
            return ((string)(this.ToString(sender, this.PageNofM, true)));
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Supplies a fixed hyperlink target for the Text7 footer text.
            e.Value = ((object)("http://www.draberix.example"));
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed two-line credit text; the \r\n splits it across two lines in the component.
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.2";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Page footer store label, built as "CODLOJA - FANTASIA" from the Empresa data source.
            e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the report run time with the issue label.
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Rotatividade de Clientes nas Comandas - Analítico";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Echoes every dialog filter in one two-line string. Dates use the dd/MM/yy format,
            // for example 05/03/24 for 5 March 2024, and each range prints as "from a to" with the
            // raw text box contents, even when empty.
            e.Value = "Data : " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + " a " + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true) + "  /  Cliente : " + this.ToString(sender, this.ClienteDe.Text, true) + " a " + this.ToString(sender, this.ClienteAte.Text, true) + "  /  Comanda : " + this.ToString(sender, this.ComandaDe.Text, true) + " a " + this.ToString(sender, this.ComandaAte.Text, true) + "  /  CódBarra : " + this.ToString(sender, this.CodBarraDe.Text, true) + " a " + this.ToString(sender, this.CodBarraAte.Text, true) + "\r\nGênero : " + this.ToString(sender, this.CodGeneroDe.Text, true) + " a " + this.ToString(sender, this.CodGeneroAte.Text, true) + "  /  Grupo : " + this.ToString(sender, this.CodGrupoDe.Text, true) + " a " + this.ToString(sender, this.CodGrupoAte.Text, true) + "  /  SubGrupo : " + this.ToString(sender, this.CodSubgrupoDe.Text, true) + " a " + this.ToString(sender, this.CodSubgrupoAte.Text, true);
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text64, Text65 and Text66 all show the same Vda.DESCRICAO value.
            e.Value = this.ToString(sender, this.Vda.DESCRICAO, true);
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Vda.DESCRICAO, true);
        }

        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Vda.DESCRICAO, true);
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Returns a fixed literal string.
            e.Value = "0,64";
        }

        public void GHeaderCliente__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group key for the client level: rows with the same CODCLI in a row stay in one
            // group.
            e.Value = ((object)(this.Vda.CODCLI));
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the client as "CODCLI - CLIENTE" and passes it through CheckExcelValue before
            // the component's format.
            e.Value = this.Text9.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.CODCLI + " - " + this.Vda.CLIENTE));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente...........: ";
        }

        public void GHeaderCliente_AfterPrint(object sender, System.EventArgs e)
        {
            // Counts a client after its header prints, so VarNrPessoas equals the number of client
            // groups rendered.
            VarNrPessoas++;
        }

        public void GHeaderCliente_BeforePrint(object sender, System.EventArgs e)
        {
            // Starts a new client with zero dwell time and zero slips, so client averages do not
            // carry over from the previous client.
            TotPermCliente = new System.DateTime(0L);
            VarNrComandasCliente = 0;
        }

        public void GHeaderData__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group key for the date level, taken from DTMOVTO.
            e.Value = ((object)(this.Vda.DTMOVTO));
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text17.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.DTMOVTO));
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Movto.......: ";
        }


        /// <summary>
        /// A new date resets the per-slip and per-date dwell and the date slip count. Without this,
        /// TotPermData would keep adding across dates.
        /// </summary>
        public void GHeaderData_BeforePrint(object sender, System.EventArgs e)
        {
            this.TotPermComanda = new System.DateTime(0L);
            this.TotPermData = new System.DateTime(0L);
            VarNrComandasData = 0;
        }

        public void GHeaderComanda__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group key for the slip level is IDVDAPDV, while the header text shows CODCOMANDA.
            // Two different IDs that share a slip code therefore form separate groups.
            e.Value = ((object)(this.Vda.IDVDAPDV));
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text35.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.CODCOMANDA));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comanda......: ";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr Total";
        }
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cód. Barra";
        }

        public void txtAbertura__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Abertura:";
        }

        public void txtAbertura_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                // Shows the opening label only when the parent row has HRABERTURA. If reading
                // through Inner throws, for example with no related row, the catch hides the label
                // instead of stopping the report.
                this.txtAbertura.Enabled = this.Vda.Inner.HRABERTURA.HasValue;
            }
            catch
            {
                this.txtAbertura.Enabled = false;
            }
        }

        public void txtFechamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fechamento:";
        }

        public void txtFechamento_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                // Same rule as the opening label, but based on HRFECHAMENTO.
                this.txtFechamento.Enabled = this.Vda.Inner.HRFECHAMENTO.HasValue;
            }
            catch
            {
                this.txtFechamento.Enabled = false;
            }
        }


        public void lblAbertura__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the opening time from the related row. Its visibility is governed by the
            // label rules above.
            e.Value = this.lblAbertura.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.Inner.HRABERTURA));
        }

        public void lblFechamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.lblFechamento.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.Inner.HRFECHAMENTO));
        }

        public void GHeaderComanda_AfterPrint(object sender, System.EventArgs e)
        {
            // Runs after the slip header, so TotPermComanda already holds this slip's value from
            // BeforePrint. Only its hour, minute and second are added: a slip of 01:45:30 adds
            // 1h45m30s, and any day part is dropped.
            VarTotalPermanencia = VarTotalPermanencia.Add(new System.TimeSpan(TotPermComanda.Hour, TotPermComanda.Minute, TotPermComanda.Second));
            // Each printed slip raises the report, date and client counters by one. The date and
            // client counters feed the footer averages.
            VarNrComandas ++;
            VarNrComandasData ++;
            VarNrComandasCliente ++;
        }

        public void GHeaderComanda_BeforePrint(object sender, System.EventArgs e)
        {
            // Resets to the zero mark first, so a slip without permanence never shows the previous
            // slip's value.
            this.VarTotPerm = new System.DateTime(0L);
            try
            {
                // Casting a null nullable DateTime throws InvalidOperationException. The empty
                // catch then leaves VarTotPerm at DateTime(0L).
                this.VarTotPerm = (System.DateTime)(this.Vda.Inner.HRPERMANENCIA);
            }
            catch
            {
            }
            try
            {
                // With a permanence value, the slip total becomes that value and its time of day
                // is added to the date, client and whole-report totals. For example, 00:40:00 then
                // 01:30:00 on one date gives TotPermData 02:10:00.
                if (this.Vda.Inner.HRPERMANENCIA.HasValue)
                {
                    this.TotPermComanda = this.VarTotPerm;
                    // StiFunctionsDate.Hour, Minute and Second take the time-of-day parts. Sums
                    // above 24 hours move into the DateTime's day field, so TotPermData.Hour alone
                    // would wrap back below 24.
                    this.TotPermData = this.TotPermData.Add(new System.TimeSpan((int)Stimulsoft.Report.Dictionary.StiFunctionsDate.Hour(this.VarTotPerm), (int)Stimulsoft.Report.Dictionary.StiFunctionsDate.Minute(this.VarTotPerm), (int)Stimulsoft.Report.Dictionary.StiFunctionsDate.Second(this.VarTotPerm)));
                    this.TotPermCliente = this.TotPermCliente.Add(new System.TimeSpan((int)Stimulsoft.Report.Dictionary.StiFunctionsDate.Hour(this.VarTotPerm), (int)Stimulsoft.Report.Dictionary.StiFunctionsDate.Minute(this.VarTotPerm), (int)Stimulsoft.Report.Dictionary.StiFunctionsDate.Second(this.VarTotPerm)));
                    this.TimeSpanTotalPerm = this.TimeSpanTotalPerm.Add(new System.TimeSpan((int)Stimulsoft.Report.Dictionary.StiFunctionsDate.Hour(this.VarTotPerm), (int)Stimulsoft.Report.Dictionary.StiFunctionsDate.Minute(this.VarTotPerm), (int)Stimulsoft.Report.Dictionary.StiFunctionsDate.Second(this.VarTotPerm)));
                }
                else
                {
                    // Without a value, the slip counts as zero dwell, which
                    // GHeaderComanda_AfterPrint then adds as nothing.
                    this.TotPermComanda = new System.DateTime(0L);
                }
            }
            catch
            {
                // If reading Inner throws, the slip is also treated as zero dwell instead of
                // stopping the report.
                this.TotPermComanda = new System.DateTime(0L);
            }
        }


        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text48.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.DESCRICAO));
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Quantity and item total pass through CheckExcelValue before the component's own
            // number format.
            e.Value = this.Text49.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.QTDE));
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text50.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.TOTALITEM));
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Vda.CODBARRA, true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Slip footer total placeholder. Text19_GetValue_End later fills it from Text19_Sum,
            // the sum of TOTALITEM over the slip group.
            e.Value = "#%#{Sum(Vda.TOTALITEM)}";

            //This tag contain a script, which will need to run after printing the report if you select the required option
            e.StoreToPrinted = true;
        }

        public string Text19_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the aggregate's result to decimal with StiReport.ChangeType and then
            // formats it, so the footer always gets a formatted decimal.
            return this.Text19.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text19_Sum.GetValue(), typeof(decimal), true))) ));
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Quantity total for the slip, resolved after rendering in the same way as Text19.
            e.Value = "#%#{Sum(Vda.QTDE)}";

            //This tag contain a script, which will need to run after printing the report if you select the required option
            e.StoreToPrinted = true;
        }

        public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text22.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text22_Sum.GetValue(), typeof(decimal), true))) ));
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Comanda";
        }

        public void lblPermanencia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the slip's permanence as set by GHeaderComanda_BeforePrint.
            e.Value = this.lblPermanencia.TextFormat.Format(this.CheckExcelValue(sender, this.VarTotPerm));
        }

        public void lblPermanencia_BeforePrint(object sender, System.EventArgs e)
        {
            // Hides the permanence value when VarTotPerm is still the zero mark, meaning no value
            // or a read failure. A real stay of exactly 0 seconds is hidden too.
            this.lblPermanencia.Enabled = (VarTotPerm != new System.DateTime(0L));
        }

        public void txtPermanencia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Permanência: ";
        }

        public void txtPermanencia_BeforePrint(object sender, System.EventArgs e)
        {
            // The caption follows the same rule, so the caption and value always show or hide
            // together.
            this.txtPermanencia.Enabled = (VarTotPerm != new System.DateTime(0L));
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Date footer item total, resolved after rendering from Text24_Sum.
            e.Value = "#%#{Sum(Vda.TOTALITEM)}";

            //This tag contain a script, which will need to run after printing the report if you select the required option
            e.StoreToPrinted = true;
        }

        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text24.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text24_Sum.GetValue(), typeof(decimal), true))) ));
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Date footer quantity total, resolved after rendering from Text25_Sum.
            e.Value = "#%#{Sum(Vda.QTDE)}";

            //This tag contain a script, which will need to run after printing the report if you select the required option
            e.StoreToPrinted = true;
        }

        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text25.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text25_Sum.GetValue(), typeof(decimal), true))) ));
        }

        public void lblTotalPermanencia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the date's summed dwell time, for example 02:10:00 after slips of 40 and 90
            // minutes.
            e.Value = this.lblTotalPermanencia.TextFormat.Format(this.CheckExcelValue(sender, this.TotPermData));
        }

        public void lblTotalPermanencia_BeforePrint(object sender, System.EventArgs e)
        {
            // Hides the date dwell total when no slip on that date added any time, meaning
            // TotPermData is still DateTime(0L).
            this.lblTotalPermanencia.Enabled = (this.TotPermData != new System.DateTime(0L));
        }

        public void txtTotalPermanencia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Permanência: ";
        }

        public void txtTotalPermanencia_BeforePrint(object sender, System.EventArgs e)
        {
            // Caption visibility follows the same condition as lblTotalPermanencia.
            this.txtTotalPermanencia.Enabled = (this.TotPermData != new System.DateTime(0L));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Data";
        }

        public void txtPermMediaData__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows MediaPermData through the component's format and CheckExcelValue.
            e.Value = this.txtPermMediaData.TextFormat.Format(this.CheckExcelValue(sender, this.MediaPermData));
        }

        public void txtPermMediaData_BeforePrint(object sender, System.EventArgs e)
        {
            // Shown only when MediaPermData is not the DateTime(0L) zero mark. lblPermMediaData
            // uses the same test, so caption and value appear together.
            this.txtPermMediaData.Enabled = (this.MediaPermData != new System.DateTime(0L));
        }

        public void lblPermMediaData__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Permanência Média: ";
        }

        public void lblPermMediaData_BeforePrint(object sender, System.EventArgs e)
        {
            this.lblPermMediaData.Enabled = (this.MediaPermData != new System.DateTime(0L));
        }

        public void lblTicketMedioData__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ticket Médio:";
        }

        public void txtTicketMedioData__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Average ticket for the date: the summed TOTALITEM divided by the date's slip count,
            // with the divisor forced to at least 1. For example, 150.00 over 3 slips gives 50.00,
            // and with 0 slips it divides by 1 instead of failing.
            e.Value = "#%#{Sum(Vda.TOTALITEM)/(VarNrComandasData > 1 ? VarNrComandasData : 1)}";

            //This tag contain a script, which will need to run after printing the report if you select the required option
            e.StoreToPrinted = true;
        }

        #endregion
    }
}
