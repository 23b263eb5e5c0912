/*
 * Supplies the runtime values for a report that lists client comanda history and then summarises
 * it by movement date, event and category. Each handler fills e.Value with one of three things: a
 * fixed caption, an echo of a report variable, or a field of the current Comandas row. Totals and
 * page counters are written as "#%#{...}" placeholders with StoreToPrinted set. A paired
 * _GetValue_End method later builds the final text from that component's own aggregate service.
 * Band shading comes from the row counter Line in the listing, and from the shared flag pintar,
 * which the date and category group headers set and flip before the category footers read it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base.Localization;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Gauge;
using Stimulsoft.Report.Maps;
using Stimulsoft.Report.BarCodes;
using Stimulsoft.Report.Data;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Preview;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Fixed title text. Handlers that only assign a literal read neither sender nor the data
        /// row, so their output stays the same wherever the component prints.
        /// </summary>
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Histórico de clientes e comandas";
        }

        /// <summary>
        /// Caption for the sort-type line. The value shown beside it comes from Text30.
        /// </summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo Ordem:";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:";
        }

        /// <summary>
        /// Builds the client range caption from the Text of the variables ClienteDe and ClienteAte.
        /// With "10" and "25" the result is "Cliente: De 10 a 25". The trailing + "" leaves the
        /// string unchanged.
        /// </summary>
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente: De " + this.ToString(sender, this.ClienteDe.Text, true) + " a " + this.ToString(sender, this.ClienteAte.Text, true) + "";
        }

        /// <summary>
        /// Caption for the sort-column line, which Text31 completes.
        /// </summary>
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ordenar por:";
        }

        /// <summary>
        /// Echoes the tipoOrdenacao variable through the report's ToString helper, with no mapping
        /// or translation.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.tipoOrdenacao, true);
        }

        /// <summary>
        /// Echoes colunasOrdenacao the same way as Text30.
        /// </summary>
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.colunasOrdenacao, true);
        }

        /// <summary>
        /// Both date parameters are formatted in C# as two-digit day, two-digit month and
        /// four-digit year before ToString sees them, so the printed order does not depend on the
        /// report culture.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "De " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yyyy"), true) + " a " + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yyyy"), true) + "";
        }

        /// <summary>
        /// Page counter. The total page count is known only after every page is built, so this
        /// stores the placeholder "#%#{PageNofM}" with StoreToPrinted = true instead of a number.
        /// Text6_GetValue_End supplies the final text.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Produces the deferred Text6 value by converting the report's PageNofM property to text.
        /// At that point it can include the final page total.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }

        /// <summary>
        /// Hyperlink target for the footer credit component. It is a constant that does not depend
        /// on the data row.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// Footer credit on two lines separated by \r\n. The version comes from the report variable
        /// vrsReport.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version " + this.ToString(sender, this.vrsReport, true) + "";
        }

        /// <summary>
        /// Store line: joins the Empresa store code and trade name with " - ". For example, code 3
        /// and name "Centro" give "3 - Centro".
        /// </summary>
        public void nomeFantasia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true) + "";
        }

        /// <summary>
        /// Group condition: returns the current row's DTMOVTO, so GHClientes starts a new group
        /// whenever the movement date changes between consecutive rows.
        /// </summary>
        public void GHClientes__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Comandas.DTMOVTO;
        }

        /// <summary>
        /// Column captions for the listing. Like the other literal handlers, they have no data
        /// dependency.
        /// </summary>
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cód.";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comanda";
        }

        /// <summary>
        /// Captions for the three movement columns, matched by the SAIDA, ENTRADA and TRANSFERENCIA
        /// cells further down.
        /// </summary>
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Saída";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Entrada";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Transf.";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Histórico";
        }

        /// <summary>
        /// Caption over the SEXO cell filled by Text9.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Sexo";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data Movto";
        }

        /// <summary>
        /// Movement date cell. DTMOVTO passes through CheckExcelValue and then the Text4
        /// component's own TextFormat, so the displayed date pattern is set on the component, not
        /// in this method.
        /// </summary>
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text4.TextFormat.Format(this.CheckExcelValue(sender, this.Comandas.DTMOVTO));
        }

        /// <summary>
        /// Captions over the CATEGORIA and EVENTO cells.
        /// </summary>
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Categoria";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Evento";
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nome";
        }

        /// <summary>
        /// Stripes the DBClientes rows. Line is the report's running row number, so rows 2, 4, 6
        /// and so on get an AliceBlue solid brush and have Enabled set true.
        /// </summary>
        private void DBClientes_Conditions(object sender, System.EventArgs e)
        {
            if ((this.Line % 2 == 0))
            {
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.AliceBlue);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Detail cells. Each handler reads one field of the current Comandas row and converts it
        /// to text. They run once per printed row, so each value follows the data band's position.
        /// </summary>
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Comandas.CODCOMANDA, true);
        }

        /// <summary>
        /// Client code of the row. The DBClientes total counts distinct values of this same field.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Comandas.CODCLI, true);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Comandas.NOME, true);
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Comandas.SEXO, true);
        }

        /// <summary>
        /// Entry, transfer and exit values of the row, printed as text without a component format.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Comandas.ENTRADA, true);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Comandas.TRANSFERENCIA, true);
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Comandas.SAIDA, true);
        }

        /// <summary>
        /// Event and category of the row, the same fields that key the GHEvento and GHCategoria
        /// groups in the summary.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Comandas.EVENTO, true);
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Comandas.CATEGORIA, true);
        }

        /// <summary>
        /// Labels for the DBClientes totals printed next to the deferred counters.
        /// </summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Clientes:";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Comandas:";
        }

        /// <summary>
        /// Distinct client codes across the DBClientes band, so a client with three comandas counts
        /// once. The placeholder is replaced after the band completes, by Text21_GetValue_End.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountDistinct(DBClientes,Comandas.CODCLI)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads the finished result of the Text21_CountDistinct aggregate service and converts it
        /// to long with StiReport.ChangeType. The cast through object unboxes that converted value
        /// before ToString formats it.
        /// </summary>
        public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text21_CountDistinct).GetValue(), typeof(long), true)), true);
        }

        /// <summary>
        /// Same deferral for distinct comanda codes, so a comanda repeated on several rows counts
        /// once.
        /// </summary>
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountDistinct(DBClientes,Comandas.CODCOMANDA)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Long conversion and text formatting of the Text22_CountDistinct result.
        /// </summary>
        public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text22_CountDistinct).GetValue(), typeof(long), true)), true);
        }

        /// <summary>
        /// Labels for the women and men totals.
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Mulheres:";
        }

        /// <summary>
        /// Women total: Sum adds the FEM value of every DBClientes row, so a row with FEM 1 adds 1
        /// and a row with FEM 0 adds nothing.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DBClientes,Comandas.FEM)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Sums are read as decimal, while the CountDistinct handlers read long, so these totals
        /// print with decimal formatting.
        /// </summary>
        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text25_Sum).GetValue(), typeof(decimal), true)), true);
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Homens:";
        }

        /// <summary>
        /// Men total: the same Sum pattern applied to MASC.
        /// </summary>
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DBClientes,Comandas.MASC)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Decimal conversion of the Text36_Sum result.
        /// </summary>
        public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text36_Sum).GetValue(), typeof(decimal), true)), true);
        }

        /// <summary>
        /// Empty BeforePrint handler for Clientes. It changes nothing on the band.
        /// </summary>
        public void Clientes_BeforePrint(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Second header block. Text70 to Text96 repeat the first header's title, date range,
        /// client range, page counter and credits under separate component names. Text118 to
        /// Text122 form a third copy, so a caption change must be made in every copy.
        /// </summary>
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Issue time taken from the report's Time property.
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true) + "";
        }

        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Histórico de clientes e comandas";
        }

        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:";
        }

        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same client range text as Text26, read from the same variables.
            e.Value = "Cliente: De " + this.ToString(sender, this.ClienteDe.Text, true) + " a " + this.ToString(sender, this.ClienteAte.Text, true) + "";
        }

        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same date range text as Text32.
            e.Value = "De " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yyyy"), true) + " a " + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yyyy"), true) + "";
        }

        /// <summary>
        /// Second page counter, deferred exactly like Text6.
        /// </summary>
        public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text94_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }

        /// <summary>
        /// Hyperlink and credit text identical to Text7.
        /// </summary>
        public void Text95__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version " + this.ToString(sender, this.vrsReport, true) + "";
        }

        /// <summary>
        /// Store line identical to nomeFantasia.
        /// </summary>
        public void Text96__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true) + "";
        }

        /// <summary>
        /// Group condition for the summary section. A new movement date starts a GHDtMovto group,
        /// whose BeforePrint resets the shading flag.
        /// </summary>
        public void GHDtMovto__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Comandas.DTMOVTO;
        }

        /// <summary>
        /// Summary heading with the current row's DTMOVTO formatted day/month/year by the report's
        /// Format helper.
        /// </summary>
        public void Text107__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Resumo Data de Movimento " + this.ToString(sender, this.Format("{0:dd/MM/yyyy}", this.Comandas.DTMOVTO), true) + " por Evento e Categoria";
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Evento";
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Categoria";
        }

        /// <summary>
        /// Captions for the summary columns, including the two percentage captions.
        /// </summary>
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Clientes";
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comandas";
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Mulheres";
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Homens";
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }

        /// <summary>
        /// Sets pintar to true at every new date group, so category shading restarts in the same
        /// phase for each date.
        /// </summary>
        public void GHDtMovto_BeforePrint(object sender, System.EventArgs e)
        {
            this.pintar = true;
        }

        /// <summary>
        /// Nested group conditions: GHEvento breaks on EVENTO and GHCategoria on CATEGORIA, so
        /// within a date every change of event or category opens a new group.
        /// </summary>
        public void GHEvento__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Comandas.EVENTO;
        }

        public void GHCategoria__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Comandas.CATEGORIA;
        }

        /// <summary>
        /// Flips pintar before each category group. Trace: the date header sets true, the first
        /// category flips it to false, the second to true and the third to false. Within every
        /// date, therefore, the second, fourth and later even-numbered categories are shaded.
        /// </summary>
        public void GHCategoria_BeforePrint(object sender, System.EventArgs e)
        {
            this.pintar = !this.pintar;
        }

        /// <summary>
        /// Gives the category footer an AliceBlue brush only while pintar is true. This relies on
        /// GHCategoria_BeforePrint having already run for the same category.
        /// </summary>
        private void GFCategoria_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            {
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.AliceBlue);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Event and category names printed on the category footer line.
        /// </summary>
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Comandas.EVENTO, true);
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Comandas.CATEGORIA, true);
        }

        /// <summary>
        /// Distinct clients over DBResumo, held by the Text52 aggregate service and resolved in
        /// Text52_GetValue_End.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountDistinct(DBResumo,Comandas.CODCLI)}";
            e.StoreToPrinted = true;
        }

        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text52_CountDistinct).GetValue(), typeof(long), true)), true);
        }

        /// <summary>
        /// Distinct comandas over DBResumo. The percentage handlers use this same count as their
        /// denominator.
        /// </summary>
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountDistinct(DBResumo,Comandas.CODCOMANDA)}";
            e.StoreToPrinted = true;
        }

        public string Text53_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text53_CountDistinct).GetValue(), typeof(long), true)), true);
        }

        /// <summary>
        /// Women and men totals over DBResumo, deferred like the DBClientes totals.
        /// </summary>
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DBResumo,Comandas.FEM)}";
            e.StoreToPrinted = true;
        }

        public string Text54_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text54_Sum).GetValue(), typeof(decimal), true)), true);
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DBResumo,Comandas.MASC)}";
            e.StoreToPrinted = true;
        }

        public string Text55_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text55_Sum).GetValue(), typeof(decimal), true)), true);
        }

        /// <summary>
        /// Women percentage: Sum(FEM)*100 divided by the distinct comanda count, wrapped in IIF so
        /// 0 is chosen when the count is not above zero. Example: a FEM sum of 12 over 40 comandas
        /// gives 1200/40 = 30, printed as "30.00%" by the N format, with separators depending on
        /// culture. This text also ends with \r\n.
        /// </summary>
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(CountDistinct(DBResumo,Comandas.CODCOMANDA)>0, Format(\"{0:N}%\", Sum(DBResumo,Comandas.FEM)*100/CountDistinct(DBResumo,Comandas.CODCOMANDA)) ,0)}\r" +
                "\n";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Three separate aggregate services feed the result: Text56_CountDistinct2 for the test,
        /// Text56_Sum3 for the numerator and Text56_CountDistinct4 for the denominator. Unlike the
        /// other percentage handlers, the result goes through CheckExcelValue and Text56's
        /// TextFormat, and "\r\n" is appended.
        /// </summary>
        public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text56.TextFormat.Format(this.CheckExcelValue(sender, (this.IIF(((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text56_CountDistinct2).GetValue(), typeof(long), true)) > 0, this.Format("{0:N}%", (((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text56_Sum3).GetValue(), typeof(decimal), true)) * ((decimal)(100)) / ((decimal)(long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text56_CountDistinct4).GetValue(), typeof(long), true)))), 0)) + "\r\n"));
        }

        /// <summary>
        /// Men percentage: the same formula with MASC in place of FEM.
        /// </summary>
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(CountDistinct(DBResumo,Comandas.CODCOMANDA)>0, Format(\"{0:N}%\", Sum(DBResumo,Comandas.MASC)*100/CountDistinct(DBResumo,Comandas.CODCOMANDA)) ,0)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Unlike Text56, the result is converted by ToString, so no component TextFormat is
        /// applied and no line break is added.
        /// </summary>
        public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, (this.IIF(((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text57_CountDistinct2).GetValue(), typeof(long), true)) > 0, this.Format("{0:N}%", (((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text57_Sum3).GetValue(), typeof(decimal), true)) * ((decimal)(100)) / ((decimal)(long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text57_CountDistinct4).GetValue(), typeof(long), true)))), 0)), true);
        }

        /// <summary>
        /// Label for the event subtotal line. For example, an event "Show" gives "Evento Show:".
        /// </summary>
        public void Text129__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Evento " + this.ToString(sender, this.Comandas.EVENTO, true) + ":";
        }

        /// <summary>
        /// Event subtotal counts use the same DBResumo expressions as Text52 to Text57. Each
        /// component has its own aggregate service field, such as Text40_CountDistinct, so its
        /// values accumulate separately from the identical expressions elsewhere.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountDistinct(DBResumo,Comandas.CODCLI)}";
            e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text40_CountDistinct).GetValue(), typeof(long), true)), true);
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountDistinct(DBResumo,Comandas.CODCOMANDA)}";
            e.StoreToPrinted = true;
        }

        public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text41_CountDistinct).GetValue(), typeof(long), true)), true);
        }

        /// <summary>
        /// Event subtotal sums of FEM and MASC, read as decimal like the other Sum handlers.
        /// </summary>
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DBResumo,Comandas.FEM)}";
            e.StoreToPrinted = true;
        }

        public string Text42_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text42_Sum).GetValue(), typeof(decimal), true)), true);
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DBResumo,Comandas.MASC)}";
            e.StoreToPrinted = true;
        }

        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text43_Sum).GetValue(), typeof(decimal), true)), true);
        }

        /// <summary>
        /// Event subtotal percentages, computed with the same IIF and N-format rule as Text56 and
        /// Text57 from their own three aggregate services each.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(CountDistinct(DBResumo,Comandas.CODCOMANDA)>0, Format(\"{0:N}%\", Sum(DBResumo,Comandas.FEM)*100/CountDistinct(DBResumo,Comandas.CODCOMANDA)) ,0)}";
            e.StoreToPrinted = true;
        }

        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, (this.IIF(((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text44_CountDistinct2).GetValue(), typeof(long), true)) > 0, this.Format("{0:N}%", (((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text44_Sum3).GetValue(), typeof(decimal), true)) * ((decimal)(100)) / ((decimal)(long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text44_CountDistinct4).GetValue(), typeof(long), true)))), 0)), true);
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(CountDistinct(DBResumo,Comandas.CODCOMANDA)>0, Format(\"{0:N}%\", Sum(DBResumo,Comandas.MASC)*100/CountDistinct(DBResumo,Comandas.CODCOMANDA)) ,0)}";
            e.StoreToPrinted = true;
        }

        public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, (this.IIF(((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text45_CountDistinct2).GetValue(), typeof(long), true)) > 0, this.Format("{0:N}%", (((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text45_Sum3).GetValue(), typeof(decimal), true)) * ((decimal)(100)) / ((decimal)(long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text45_CountDistinct4).GetValue(), typeof(long), true)))), 0)), true);
        }

        /// <summary>
        /// Label for the date subtotal line, with DTMOVTO formatted day/month/year.
        /// </summary>
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data de Movimento " + this.ToString(sender, this.Format("{0:dd/MM/yyyy}", this.Comandas.DTMOVTO), true) + ":";
        }

        /// <summary>
        /// Date subtotal counts and sums, using the same expressions as the event subtotals but
        /// backed by the Text48, Text49, Text66 and Text67 aggregate services.
        /// </summary>
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountDistinct(DBResumo,Comandas.CODCLI)}";
            e.StoreToPrinted = true;
        }

        public string Text48_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text48_CountDistinct).GetValue(), typeof(long), true)), true);
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountDistinct(DBResumo,Comandas.CODCOMANDA)}";
            e.StoreToPrinted = true;
        }

        public string Text49_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text49_CountDistinct).GetValue(), typeof(long), true)), true);
        }

        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DBResumo,Comandas.FEM)}";
            e.StoreToPrinted = true;
        }

        public string Text66_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text66_Sum).GetValue(), typeof(decimal), true)), true);
        }

        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DBResumo,Comandas.MASC)}";
            e.StoreToPrinted = true;
        }

        public string Text67_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text67_Sum).GetValue(), typeof(decimal), true)), true);
        }

        /// <summary>
        /// Date subtotal percentages: Sum*100 over the distinct comanda count, with 0 chosen when
        /// that count is not above zero.
        /// </summary>
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(CountDistinct(DBResumo,Comandas.CODCOMANDA)>0, Format(\"{0:N}%\", Sum(DBResumo,Comandas.FEM)*100/CountDistinct(DBResumo,Comandas.CODCOMANDA)) ,0)}";
            e.StoreToPrinted = true;
        }

        public string Text68_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, (this.IIF(((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text68_CountDistinct2).GetValue(), typeof(long), true)) > 0, this.Format("{0:N}%", (((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text68_Sum3).GetValue(), typeof(decimal), true)) * ((decimal)(100)) / ((decimal)(long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text68_CountDistinct4).GetValue(), typeof(long), true)))), 0)), true);
        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(CountDistinct(DBResumo,Comandas.CODCOMANDA)>0, Format(\"{0:N}%\", Sum(DBResumo,Comandas.MASC)*100/CountDistinct(DBResumo,Comandas.CODCOMANDA)) ,0)}";
            e.StoreToPrinted = true;
        }

        public string Text69_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, (this.IIF(((long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text69_CountDistinct2).GetValue(), typeof(long), true)) > 0, this.Format("{0:N}%", (((decimal)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text69_Sum3).GetValue(), typeof(decimal), true)) * ((decimal)(100)) / ((decimal)(long)(object)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text69_CountDistinct4).GetValue(), typeof(long), true)))), 0)), true);
        }

        /// <summary>
        /// Third header copy: issue time, title, date caption, client range and date range,
        /// matching the first two header blocks.
        /// </summary>
        public void Text118__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true) + "";
        }

        public void Text119__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Histórico de clientes e comandas";
        }

        public void Text120__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:";
        }

        public void Text121__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente: De " + this.ToString(sender, this.ClienteDe.Text, true) + " a " + this.ToString(sender, this.ClienteAte.Text, true) + "";
        }

        /// <summary>
        /// Same date range text as Text32 and Text78.
        /// </summary>
        public void Text122__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "De " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yyyy"), true) + " a " + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yyyy"), true) + "";
        }
    }
}
