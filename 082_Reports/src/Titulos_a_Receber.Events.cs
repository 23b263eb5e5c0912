namespace Reports {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Data;
    using System.Drawing.Printing;
    using Stimulsoft.Controls;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Json;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Chart;
    
    
    public partial class Titulos_a_Receber : StiReport
    {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Text56_GetValue_End(StiComponent sender) {
            return Text56.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)(this.Text56_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ("Totalizadores " + (this.ToString(sender, Financeiro.MES, true) + ("/" + (this.ToString(sender, Financeiro.ANO, true) + ":"))));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Financeiro.VLRINICIAL)}";
            e.StoreToPrinted = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Text50_GetValue_End(StiComponent sender) {
            return Text50.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)(this.Text50_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Text59_GetValue_End(StiComponent sender) {
            return ("Nr. de Registros: " + this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)(this.Text59_Count)).GetValue(), typeof(long), true))), true));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Financeiro.VLRTITULO)}";
            e.StoreToPrinted = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Text60_GetValue_End(StiComponent sender) {
            return Text60.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)(this.Text60_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ("Totalizadores " + (this.ToString(sender, Financeiro.ANO, true) + ":"));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Financeiro.VLRINICIAL)}";
            e.StoreToPrinted = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Text62_GetValue_End(StiComponent sender) {
            return Text62.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)(this.Text62_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Text12_GetValue_End(StiComponent sender) {
            return ("Nr. de Registros: " + this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)(this.Text12_Count)).GetValue(), typeof(long), true))), true));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SystemText2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(DataBand1,Financeiro.VLRTITULO)}";
            e.StoreToPrinted = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string SystemText2_GetValue_End(StiComponent sender) {
            return SystemText2.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)(this.SystemText2_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Totalizador Geral..:";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Forma Pagto.";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Total";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Resumo Geral";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand5__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
            e.Value = Financeiro_Resumo.DESCRICAO;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void Text36_Conditions(object sender, System.EventArgs e) {
            if (((this.Line & 1) 
                        == 1)) {
                ((IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((StiComponent)(sender)).Enabled = true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, Financeiro_Resumo.DESCRICAO, true);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void Text37_Conditions(object sender, System.EventArgs e) {
            if (((this.Line & 1) 
                        == 1)) {
                ((IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((StiComponent)(sender)).Enabled = true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Financeiro_Resumo.TOTALFORMA)}";
            e.StoreToPrinted = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Text37_GetValue_End(StiComponent sender) {
            return Text37.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)(this.Text37_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Total";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Financeiro_Resumo.TOTALFORMA)}";
            e.StoreToPrinted = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Text42_GetValue_End(StiComponent sender) {
            return Text42.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)(this.Text42_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Text51_GetValue_End(StiComponent sender) {
            return this.ToString(sender, this.PageNofM, true);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text52__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
            e.Value = "http://www.draberix.example";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "(c) DRABERIX Solus Report" +
                "\r\nReport Version 1.2";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text53__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
            e.Value = "http://www.draberix.example";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = (this.ToString(sender, Empresa.CODLOJA, true) + (" - " + this.ToString(sender, Empresa.FANTASIA, true)));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ("Emissão: " + this.ToString(sender, Time, true));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Títulos a Receber";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ("Data De: " + (this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + (" - Até: " + this.ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true))));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand7__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
            e.Value = Financeiro_Resumo.ANO;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ("Resumo " + this.ToString(sender, Financeiro_Resumo.ANO, true));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Total";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALFORMA))}";
            e.StoreToPrinted = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Text43_GetValue_End(StiComponent sender) {
            return Text43.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)(this.Text43_Sum)).GetValue(), typeof(decimal), true))))));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand8__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
            e.Value = Financeiro_Resumo.MES_INT;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, Financeiro_Resumo.MES, true);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text93__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Total";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALFORMA))}";
            e.StoreToPrinted = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Text48_GetValue_End(StiComponent sender) {
            return Text48.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)(this.Text48_Sum)).GetValue(), typeof(decimal), true))))));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void Text94_Conditions(object sender, System.EventArgs e) {
            if (((this.Line & 1) 
                        == 1)) {
                ((IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((StiComponent)(sender)).Enabled = true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, Financeiro_Resumo.DESCRICAO, true);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        private void Text95_Conditions(object sender, System.EventArgs e) {
            if (((this.Line & 1) 
                        == 1)) {
                ((IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((StiComponent)(sender)).Enabled = true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = Text95.TextFormat.Format(this.CheckExcelValue(sender, Financeiro_Resumo.TOTALFORMA));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Total Geral";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALFORMA))}";
            e.StoreToPrinted = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string Text46_GetValue_End(StiComponent sender) {
            return Text46.TextFormat.Format(this.CheckExcelValue(sender, this.Format("{0:N2}", ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)(this.Text46_Sum)).GetValue(), typeof(decimal), true))))));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ButtonControl1_Click(object sender, System.EventArgs e) {
            Dictionary.Connect();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text1_Count)).Init();
            ((StiSimpleText)(this.Text1)).TextValue = "";
            ((StiAggregateFunctionService)(this.Text3_Sum)).Init();
            ((StiSimpleText)(this.Text3)).TextValue = "";
            ((StiAggregateFunctionService)(this.Text10_Sum)).Init();
            ((StiSimpleText)(this.Text10)).TextValue = "";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e) {
            ((StiSimpleText)(this.Text1)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text1_GetValue_End));
            ((StiSimpleText)(this.Text3)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text3_GetValue_End));
            ((StiSimpleText)(this.Text10)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand6__BeginRender(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text55_Count)).Init();
            ((StiSimpleText)(this.Text55)).TextValue = "";
            ((StiAggregateFunctionService)(this.Text56_Sum)).Init();
            ((StiSimpleText)(this.Text56)).TextValue = "";
            ((StiAggregateFunctionService)(this.Text50_Sum)).Init();
            ((StiSimpleText)(this.Text50)).TextValue = "";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand6__EndRender(object sender, System.EventArgs e) {
            ((StiSimpleText)(this.Text55)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text55_GetValue_End));
            ((StiSimpleText)(this.Text56)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text56_GetValue_End));
            ((StiSimpleText)(this.Text50)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text50_GetValue_End));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text59_Count)).Init();
            ((StiSimpleText)(this.Text59)).TextValue = "";
            ((StiAggregateFunctionService)(this.Text60_Sum)).Init();
            ((StiSimpleText)(this.Text60)).TextValue = "";
            ((StiAggregateFunctionService)(this.Text62_Sum)).Init();
            ((StiSimpleText)(this.Text62)).TextValue = "";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e) {
            ((StiSimpleText)(this.Text59)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text59_GetValue_End));
            ((StiSimpleText)(this.Text60)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text60_GetValue_End));
            ((StiSimpleText)(this.Text62)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text62_GetValue_End));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DataBand1__BeginRender(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text12_Count)).Init();
            ((StiSimpleText)(this.Text12)).TextValue = "";
            ((StiAggregateFunctionService)(this.SystemText2_Sum)).Init();
            ((StiSimpleText)(this.SystemText2)).TextValue = "";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DataBand1__EndRender(object sender, System.EventArgs e) {
            ((StiSimpleText)(this.Text12)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            ((StiSimpleText)(this.SystemText2)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.SystemText2_GetValue_End));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand5__BeginRender(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text37_Sum)).Init();
            ((StiSimpleText)(this.Text37)).TextValue = "";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand5__EndRender(object sender, System.EventArgs e) {
            ((StiSimpleText)(this.Text37)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text37_GetValue_End));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text42_Sum)).Init();
            ((StiSimpleText)(this.Text42)).TextValue = "";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e) {
            ((StiSimpleText)(this.Text42)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text42_GetValue_End));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand7__BeginRender(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text43_Sum)).Init();
            ((StiSimpleText)(this.Text43)).TextValue = "";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand7__EndRender(object sender, System.EventArgs e) {
            ((StiSimpleText)(this.Text43)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text43_GetValue_End));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand8__BeginRender(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text48_Sum)).Init();
            ((StiSimpleText)(this.Text48)).TextValue = "";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand8__EndRender(object sender, System.EventArgs e) {
            ((StiSimpleText)(this.Text48)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text48_GetValue_End));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text46_Sum)).Init();
            ((StiSimpleText)(this.Text46)).TextValue = "";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e) {
            ((StiSimpleText)(this.Text46)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text46_GetValue_End));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text1_Count)).CalcItem(null);
            ((StiAggregateFunctionService)(this.Text3_Sum)).CalcItem(Financeiro.VLRTITULO);
            ((StiAggregateFunctionService)(this.Text10_Sum)).CalcItem(Financeiro.VLRINICIAL);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand6__Rendering(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text55_Count)).CalcItem(null);
            ((StiAggregateFunctionService)(this.Text56_Sum)).CalcItem(Financeiro.VLRTITULO);
            ((StiAggregateFunctionService)(this.Text50_Sum)).CalcItem(Financeiro.VLRINICIAL);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text59_Count)).CalcItem(null);
            ((StiAggregateFunctionService)(this.Text60_Sum)).CalcItem(Financeiro.VLRTITULO);
            ((StiAggregateFunctionService)(this.Text62_Sum)).CalcItem(Financeiro.VLRINICIAL);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DataBand1__Rendering(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text12_Count)).CalcItem(null);
            ((StiAggregateFunctionService)(this.SystemText2_Sum)).CalcItem(Financeiro.VLRTITULO);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand5__Rendering(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text37_Sum)).CalcItem(Financeiro_Resumo.TOTALFORMA);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text42_Sum)).CalcItem(Financeiro_Resumo.TOTALFORMA);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand7__Rendering(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text43_Sum)).CalcItem(Financeiro_Resumo.TOTALFORMA);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand8__Rendering(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text48_Sum)).CalcItem(Financeiro_Resumo.TOTALFORMA);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GroupHeaderBand4__Rendering(object sender, System.EventArgs e) {
            ((StiAggregateFunctionService)(this.Text46_Sum)).CalcItem(Financeiro_Resumo.TOTALFORMA);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Stimulsoft.Designer", "2020.3.4.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void Titulos_a_ReceberWordsToEnd__EndRender(object sender, System.EventArgs e) {
            ((StiSimpleText)(this.Text6)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
            ((StiSimpleText)(this.Text51)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text51_GetValue_End));
        }
    }
}
