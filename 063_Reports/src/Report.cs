/*
 * Declares a Stimulsoft report whose pages, bands, text cells, aggregate services, dialog form and
 * data sources are public fields, and supplies the event handlers that produce the cells' text.
 * Many handlers set fixed captions. The totals cells set a #%# expression with StoreToPrinted, and
 * a matching _GetValue_End method later builds their text from the cell's own sum or count
 * service. The bool pintar is shared state: ColumnHeaderBand1 clears it, each print of
 * GroupHeaderBand1 flips it, and the _Conditions handlers shade cells while it is true. filtroSQL,
 * filtro and pintar are pushed and popped alongside the base report state.
 */
#region StiGenerator Compiling Namespaces
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;

using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base.Services;
using Stimulsoft.Report;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Print;
#endregion StiGenerator Compiling Namespaces

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// The constructor does nothing but call InitializeComponent, so every component field
        /// below keeps its default null until that call has run.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }


        #region StiReport.ISerializable override
        /// <summary>
        /// The base report state is saved first under stateName, then the three script fields are
        /// pushed under string keys; RestoreState pops them by the same keys, so a field added here
        /// must also be added there with an identical key or it will not be restored.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            
            this.States.Push(stateName, this, "filtroSQL", this.filtroSQL);
            this.States.Push(stateName, this, "filtro", this.filtro);
            this.States.PushBool(stateName, this, "pintar", this.pintar);
        }

        public override void RestoreState(string stateName)
        {
            // The base state is restored before the script fields, matching the order used in
            // SaveState.
            base.RestoreState(stateName);
            
            // Casting a null string back through (string) is valid, so a filter that was null when
            // saved comes back as null.
            this.filtroSQL = (string)this.States.Pop(stateName, this, "filtroSQL");
            this.filtro = (string)this.States.Pop(stateName, this, "filtro");
            // Restoring pintar matters because the shading of the next group footer depends on its
            // current value.
            this.pintar = this.States.PopBool(stateName, this, "pintar");
        }
        #endregion

        /// <summary>
        /// A script variable kept across SaveState and RestoreState together with filtro and
        /// pintar.
        /// </summary>
        public string filtroSQL;

        /// <summary>
        /// Appended verbatim, after one space, to the date range shown by Text1 in the title band.
        /// </summary>
        public string filtro;

        /// <summary>
        /// Shading flag: set false by ColumnHeaderBand1_BeforePrint, inverted after every
        /// GroupHeaderBand1 print, and read by each _Conditions handler.
        /// </summary>
        public bool pintar;

        /// <summary>
        /// First page; its fields run down to Resumo_Watermark and hold the per-group and
        /// column-level totals.
        /// </summary>
        public StiPage Resumo;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text1;
        public StiColumnHeaderBand ColumnHeaderBand1;
        public StiText Text8;
        public StiText Text9;
        public StiText Text10;
        public StiText Text11;
        public StiText Text12;
        public StiText Text14;
        public StiText Text15;
        public StiText Text16;
        public StiText Text17;
        public StiText Text100;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiDataBand DataBand1;
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text26;
        /// <summary>
        /// Each totals cell has its own aggregate service named after it, and its _GetValue_End
        /// reads only that service, so a copied cell needs a service of its own or it will show
        /// another cell's total.
        /// </summary>
        public StiSumDecimalFunctionService Text26_Sum;
        public StiText Text49;
        public StiSumDecimalFunctionService Text49_Sum;
        public StiText Text50;
        public StiCountFunctionService Text50_Count;
        public StiText Text51;
        public StiSumDecimalFunctionService Text51_Sum;
        public StiText Text52;
        public StiSumDecimalFunctionService Text52_Sum;
        public StiText Text53;
        public StiCountFunctionService Text53_Count;
        public StiText Text55;
        public StiColumnFooterBand ColumnFooterBand1;
        public StiText Text2;
        public StiSumDecimalFunctionService Text2_Sum;
        public StiText Text3;
        public StiSumDecimalFunctionService Text3_Sum;
        public StiText Text19;
        public StiCountFunctionService Text19_Count;
        public StiText Text20;
        public StiSumDecimalFunctionService Text20_Sum;
        public StiText Text21;
        public StiSumDecimalFunctionService Text21_Sum;
        public StiText Text22;
        public StiCountFunctionService Text22_Count;
        public StiText Text23;
        public StiColumnHeaderBand ColumnHeaderBand2;
        public StiText Text24;
        public StiText Text78;
        public StiText Text79;
        public StiText Text80;
        public StiText Text81;
        public StiText Text82;
        public StiText Text83;
        public StiText Text84;
        public StiText Text85;
        public StiText Text101;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiDataBand DataBand4;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text86;
        public StiSumDecimalFunctionService Text86_Sum;
        public StiText Text87;
        public StiSumDecimalFunctionService Text87_Sum;
        public StiText Text88;
        public StiCountFunctionService Text88_Count;
        public StiText Text89;
        public StiSumDecimalFunctionService Text89_Sum;
        public StiText Text90;
        public StiSumDecimalFunctionService Text90_Sum;
        public StiText Text91;
        public StiCountFunctionService Text91_Count;
        public StiText Text92;
        public StiColumnFooterBand ColumnFooterBand2;
        public StiText Text93;
        public StiSumDecimalFunctionService Text93_Sum;
        public StiText Text94;
        public StiSumDecimalFunctionService Text94_Sum;
        public StiText Text95;
        public StiCountFunctionService Text95_Count;
        public StiText Text96;
        public StiSumDecimalFunctionService Text96_Sum;
        public StiText Text97;
        public StiSumDecimalFunctionService Text97_Sum;
        public StiText Text98;
        public StiCountFunctionService Text98_Count;
        public StiText Text99;
        public StiGroupHeaderBand GroupHeaderBand5;
        public StiText Text25;
        public StiText Text54;
        public StiText Text56;
        public StiText Text57;
        public StiText Text58;
        public StiText Text59;
        public StiText Text60;
        public StiText Text61;
        public StiText Text62;
        public StiText Text63;
        public StiText Text102;
        public StiGroupHeaderBand GroupHeaderBand6;
        public StiDataBand DataBand3;
        public StiGroupFooterBand GroupFooterBand3;
        public StiText Text64;
        public StiSumDecimalFunctionService Text64_Sum;
        public StiText Text65;
        public StiSumDecimalFunctionService Text65_Sum;
        public StiText Text66;
        public StiCountFunctionService Text66_Count;
        public StiText Text67;
        public StiSumDecimalFunctionService Text67_Sum;
        public StiText Text68;
        public StiSumDecimalFunctionService Text68_Sum;
        public StiText Text69;
        public StiCountFunctionService Text69_Count;
        public StiText Text70;
        public StiGroupFooterBand GroupFooterBand4;
        public StiText Text71;
        public StiSumDecimalFunctionService Text71_Sum;
        public StiText Text72;
        public StiSumDecimalFunctionService Text72_Sum;
        public StiText Text73;
        public StiCountFunctionService Text73_Count;
        public StiText Text74;
        public StiSumDecimalFunctionService Text74_Sum;
        public StiText Text75;
        public StiSumDecimalFunctionService Text75_Sum;
        public StiText Text76;
        public StiCountFunctionService Text76_Count;
        public StiText Text77;
        public StiWatermark Resumo_Watermark;
        /// <summary>
        /// Second page; its fields run from PageFooterBand2 to Recargas_Watermark.
        /// </summary>
        public StiPage Recargas;
        public StiPageFooterBand PageFooterBand2;
        public StiText Text4;
        public StiText Text18;
        public StiReportTitleBand ReportTitleBand2;
        public StiText Text27;
        public StiText Text28;
        public StiText Text29;
        public StiGroupHeaderBand GroupHeaderBand3;
        public StiText Text30;
        public StiText Text31;
        public StiCountFunctionService Text31_Count;
        public StiGroupHeaderBand GroupHeaderBand4;
        public StiText Text32;
        public StiText Text33;
        public StiText Text34;
        public StiText Text35;
        public StiText Text36;
        public StiText Text37;
        public StiText Text38;
        public StiCountFunctionService Text38_Count;
        public StiText Text39;
        public StiText Text40;
        public StiDataBand DataBand2;
        public StiText Text41;
        public StiText Text42;
        public StiText Text43;
        public StiText Text44;
        public StiText Text45;
        public StiText Text46;
        public StiText Text47;
        public StiFooterBand FooterBand2;
        public StiText Text48;
        public StiCountFunctionService Text48_Count;
        public StiText Text103;
        public StiSumDecimalFunctionService Text103_Sum;
        public StiText Text104;
        public StiSumDecimalFunctionService Text104_Sum;
        public StiText Text105;
        public StiText Text106;
        public StiSumDecimalFunctionService Text106_Sum;
        public StiText Text107;
        public StiSumDecimalFunctionService Text107_Sum;
        public StiText Text108;
        public StiWatermark Recargas_Watermark;
        /// <summary>
        /// Dialog form and its controls; only dtpDataDe and dtpDataAte are read by the handlers
        /// here, in Text1.
        /// </summary>
        public StiForm Form1;
        public StiLabelControl LabelControl2;
        public StiButtonControl btnOk;
        public StiButtonControl btnCancelar;
        public StiGroupBoxControl GroupBoxControl2;
        public StiCheckBoxControl chkPdv;
        public StiTextBoxControl txtPdv;
        public StiCheckBoxControl chkOpCaixa;
        public StiCheckBoxControl chkOperadora;
        public StiComboBoxControl cbbPdv;
        public StiLookUpBoxControl cbbOpCaixa;
        public StiLookUpBoxControl cbbOperadora;
        public StiCheckBoxControl chkExibirRecargas;
        public StiGroupBoxControl GroupBoxControl1;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl1;
        public StiDateTimePickerControl dtpDataDe;
        public StiDateTimePickerControl dtpDataAte;
        public StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Typed data sources; the expressions below use the recarga columns face, preco, cancelado
        /// and cod_pdv.
        /// </summary>
        public recargaDataSource recarga;
        public operadorasDataSource operadoras;
        public opcaixaDataSource opcaixa;

        /// <summary>
        /// The #%# prefix with StoreToPrinted stores the expression with the rendered page, so the
        /// page-of-total text can be computed once the total page count is known.
        /// </summary>
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{PageNofM}";
e.StoreToPrinted = true;
        }

        /// <summary>
        /// Builds the final page counter text from PageNofM, converted with the report's ToString.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = @"http://www.draberix.example";
        }

        /// <summary>
        /// The \r\n splits the text across two lines inside the same cell.
        /// </summary>
        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.2";
        }

        /// <summary>
        /// Prefixes the report's Time value, converted by ToString, with a fixed issue label.
        /// </summary>
        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Emissão: " + this.ToString(sender, this.Time, true);
        }

        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Recargas";
        }

        /// <summary>
        /// Both pickers are formatted day-first with a 24-hour clock, as dd/MM/yyyy HH:mm:ss, and
        /// joined by " a "; filtro follows after a space even when it adds nothing.
        /// </summary>
        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"De " + this.ToString(sender, this.dtpDataDe.Value.ToString("dd/MM/yyyy HH:mm:ss"), true) + @" a " + this.ToString(sender, this.dtpDataAte.Value.ToString("dd/MM/yyyy HH:mm:ss"), true) + @" " + this.ToString(sender, this.filtro, true);
        }

        /// <summary>
        /// Text8 through Text17 are fixed column captions: two sets of value, value and quantity
        /// headers, set apart by the Confirmadas and Canceladas labels, plus a Pdv column label.
        /// </summary>
        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Vlr. Venda";
        }

        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Vlr. Custo";
        }

        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Qtde";
        }

        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Confirmadas";
        }

        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Vlr. Venda";
        }

        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Vlr. Custo";
        }

        public void Text15__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Qtde";
        }

        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Canceladas";
        }

        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Pdv";
        }

        /// <summary>
        /// Section title printed above the per-PDV summary.
        /// </summary>
        public void Text100__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"RESUMO POR PDV";
        }

        /// <summary>
        /// Resetting here makes shading restart each time the column header prints: the first group
        /// header flips pintar to true, so the first group's footer cells are shaded.
        /// </summary>
        public void ColumnHeaderBand1_BeforePrint(object sender, EventArgs e)
        {
            this.pintar = false;
        }

        /// <summary>
        /// The group condition is recarga.cod_pdv, so a new group starts for each change in that
        /// value.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = this.recarga.cod_pdv;
        }

        public void GroupHeaderBand1_AfterPrint(object sender, EventArgs e)
        {
            // Trace: the header sets false; group A prints, giving true and shaded cells; group B
            // gives false and plain cells; group C gives true again, alternating from there.
            this.pintar = !this.pintar;
        }

        /// <summary>
        /// Acts only while pintar is true and has no else branch, so unshaded output depends on the
        /// cell's designed brush and font; when shading applies it sets black text on Linen, Arial
        /// 8 and Enabled true.
        /// </summary>
        private void Text26_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            { 
		((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
		((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Linen);
	    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
	    ((StiComponent)sender).Enabled = true;
}
        }

        /// <summary>
        /// Sums face over rows where cancelado is false; the stored #%# text is later replaced by
        /// the result of Text26_GetValue_End.
        /// </summary>
        public void Text26__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Format(""{0:C2}"", SumIf(recarga.face,!recarga.cancelado))}";
e.StoreToPrinted = true;
        }

        /// <summary>
        /// Text26_Sum is converted to decimal and formatted with {0:C2}, a currency value with two
        /// decimals in the current culture; with face values 10 and 15.5 on non-cancelled rows it
        /// formats 25.5.
        /// </summary>
        public string Text26_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, this.Format("{0:C2}", StiReport.ChangeType(this.Text26_Sum.GetValue(), typeof(decimal), true)), true);
        }

        /// <summary>
        /// Same shading rule as Text26_Conditions, applied to the preco total cell.
        /// </summary>
        private void Text49_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            { 
		((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
		((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Linen);
	    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
	    ((StiComponent)sender).Enabled = true;
}
        }

        /// <summary>
        /// Sums preco instead of face, again only over rows where cancelado is false.
        /// </summary>
        public void Text49__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Format(""{0:C2}"", SumIf(recarga.preco,!recarga.cancelado))}";
e.StoreToPrinted = true;
        }

        public string Text49_GetValue_End(StiComponent sender)
        {
            // Like Text26_GetValue_End, but reads Text49_Sum.
            return this.ToString(sender, this.Format("{0:C2}", StiReport.ChangeType(this.Text49_Sum.GetValue(), typeof(decimal), true)), true);
        }

        /// <summary>
        /// Same shading rule, applied to the non-cancelled count cell.
        /// </summary>
        private void Text50_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            { 
		((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
		((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Linen);
	    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
	    ((StiComponent)sender).Enabled = true;
}
        }

        public void Text50__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Counts rows whose cancelado is false; no value column is involved.
            e.Value = @"#%#{CountIf(!recarga.cancelado)}";
e.StoreToPrinted = true;
        }

        public string Text50_GetValue_End(StiComponent sender)
        {
            // The count is converted to long, not decimal, and printed without currency
            // formatting; with three non-cancelled rows and one cancelled row this shows 3 and
            // Text53 shows 1.
            return this.ToString(sender, StiReport.ChangeType(this.Text50_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Same shading rule, applied to the cancelled face total.
        /// </summary>
        private void Text51_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            { 
		((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
		((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Linen);
	    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
	    ((StiComponent)sender).Enabled = true;
}
        }

        public void Text51__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Mirror of Text26 with the condition inverted, so Text26 plus Text51 covers the face
            // sum of every row in the group.
            e.Value = @"#%#{Format(""{0:C2}"", SumIf(recarga.face,recarga.cancelado))}";
e.StoreToPrinted = true;
        }

        public string Text51_GetValue_End(StiComponent sender)
        {
            // Reads Text51_Sum, which collects only cancelled rows.
            return this.ToString(sender, this.Format("{0:C2}", StiReport.ChangeType(this.Text51_Sum.GetValue(), typeof(decimal), true)), true);
        }

        /// <summary>
        /// Same shading rule, applied to the cancelled preco total.
        /// </summary>
        private void Text52_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            { 
		((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
		((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Linen);
	    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
	    ((StiComponent)sender).Enabled = true;
}
        }

        public void Text52__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Mirror of Text49: preco summed over rows where cancelado is true.
            e.Value = @"#%#{Format(""{0:C2}"", SumIf(recarga.preco,recarga.cancelado))}";
e.StoreToPrinted = true;
        }

        public string Text52_GetValue_End(StiComponent sender)
        {
            // Reads Text52_Sum and formats it as two-decimal currency.
            return this.ToString(sender, this.Format("{0:C2}", StiReport.ChangeType(this.Text52_Sum.GetValue(), typeof(decimal), true)), true);
        }

        /// <summary>
        /// Same shading rule, applied to the cancelled count cell.
        /// </summary>
        private void Text53_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            { 
		((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
		((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Linen);
	    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
	    ((StiComponent)sender).Enabled = true;
}
        }

        public void Text53__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Counts rows where cancelado is true; added to Text50 this gives the group's full row
            // count.
            e.Value = @"#%#{CountIf(recarga.cancelado)}";
e.StoreToPrinted = true;
        }

        public string Text53_GetValue_End(StiComponent sender)
        {
            // Converted to long like Text50_GetValue_End.
            return this.ToString(sender, StiReport.ChangeType(this.Text53_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// The PDV code cell takes the same shading, so the whole footer row shares one background.
        /// </summary>
        private void Text55_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            { 
		((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
		((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Linen);
	    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
	    ((StiComponent)sender).Enabled = true;
}
        }

        public void Text55__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Prints recarga.cod_pdv directly with no deferred expression, so it shows the value
            // current when the cell is rendered.
            e.Value = this.ToString(sender, this.recarga.cod_pdv, true);
        }

        /// <summary>
        /// Same expression as Text26, but held by its own service Text2_Sum and with no Conditions
        /// handler, so this total is never shaded.
        /// </summary>
        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Format(""{0:C2}"", SumIf(recarga.face,!recarga.cancelado))}";
e.StoreToPrinted = true;
        }

        public string Text2_GetValue_End(StiComponent sender)
        {
            // Formats Text2_Sum as two-decimal currency, the same way as the group-level cells.
            return this.ToString(sender, this.Format("{0:C2}", StiReport.ChangeType(this.Text2_Sum.GetValue(), typeof(decimal), true)), true);
        }

        /// <summary>
        /// Column-level counterpart of Text49: non-cancelled preco through Text3_Sum.
        /// </summary>
        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Format(""{0:C2}"", SumIf(recarga.preco,!recarga.cancelado))}";
e.StoreToPrinted = true;
        }

        public string Text3_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, this.Format("{0:C2}", StiReport.ChangeType(this.Text3_Sum.GetValue(), typeof(decimal), true)), true);
        }

        /// <summary>
        /// Column-level counterpart of Text50, counted independently by Text19_Count.
        /// </summary>
        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{CountIf(!recarga.cancelado)}";
e.StoreToPrinted = true;
        }

        public string Text19_GetValue_End(StiComponent sender)
        {
            // Converted to long and printed without currency formatting.
            return this.ToString(sender, StiReport.ChangeType(this.Text19_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Column-level counterpart of Text51: cancelled face values through Text20_Sum.
        /// </summary>
        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Format(""{0:C2}"", SumIf(recarga.face,recarga.cancelado))}";
e.StoreToPrinted = true;
        }

        public string Text20_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, this.Format("{0:C2}", StiReport.ChangeType(this.Text20_Sum.GetValue(), typeof(decimal), true)), true);
        }

        /// <summary>
        /// Column-level counterpart of Text52: cancelled preco values through Text21_Sum.
        /// </summary>
        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Format(""{0:C2}"", SumIf(recarga.preco,recarga.cancelado))}";
e.StoreToPrinted = true;
        }

        public string Text21_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, this.Format("{0:C2}", StiReport.ChangeType(this.Text21_Sum.GetValue(), typeof(decimal), true)), true);
        }

        /// <summary>
        /// Column-level counterpart of Text53: cancelled rows counted by Text22_Count.
        /// </summary>
        public void Text22__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{CountIf(recarga.cancelado)}";
e.StoreToPrinted = true;
        }

        public string Text22_GetValue_End(StiComponent sender)
        {
            // Final cell of the column footer; its text comes from Text22_Count converted to long.
            return this.ToString(sender, StiReport.ChangeType(this.Text22_Count.GetValue(), typeof(long), true), true);
        }
    }
}
