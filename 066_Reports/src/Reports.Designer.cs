namespace Reports
{
    using System;
    using System.Data;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Units;
    
    public partial class Report : StiReport
    {
        #region Designer generated code
        public StiDataRelation ParentGrupo;
        
        public StiDataRelation ParentGenero;
        
        public StiPage Page1;
        
        public StiPageFooterBand PageFooterBand1;
        
        public StiText Text6;
        
        public StiText Text7;

        public StiReportTitleBand ReportTitleBand1;
        
        public StiText Text13;

        public StiText Text5;
        
        public StiText Text34;
        
        public StiText Text23;

        public StiGroupHeaderBand GroupHeaderBand1;
        
        public StiText Text3;
        
        public StiText Text4;
        
        public StiText Text9;
        
        public StiGroupHeaderBand GroupHeaderBand2;
        
        public StiText Text8;

        public StiText Text14;

        public StiText Text15;

        public StiText Text20;
        
        public StiText Text26;
        
        public StiText Text28;

        public StiText Text29;
        
        public StiText Text30;
        
        public StiText Text10;
        
        public StiText Text46;
        
        public StiText Text50;
        
        public StiText Text27;

        public StiDataBand DataBand1;
        
        public StiText Text17;

        public StiText Text19;

        public StiText Text22;
        
        public StiText Text16;
        
        public StiText Text18;
        
        public StiText Text2;
        
        public StiText Text49;

        public StiText Text51;

        public StiSumDecimalFunctionService Text51_Sum;

        public StiText Text52;
        
        public StiText Text31;
        
        public StiGroupFooterBand GroupFooterBand3;
        
        public StiText Text35;

        public StiSumDecimalFunctionService Text35_Sum;

        public StiText Text36;

        public StiSumDecimalFunctionService Text36_Sum;

        public StiText Text37;
        
        public StiText Text39;

        public StiCountFunctionService Text39_Count;

        public StiText Text43;

        public StiSumDecimalFunctionService Text43_Sum1;

        public StiSumDecimalFunctionService Text43_Sum2;

        public StiText Text53;

        public StiSumDecimalFunctionService Text53_Sum1;

        public StiSumDecimalFunctionService Text53_Sum2;

        public StiSumDecimalFunctionService Text53_Sum3;

        public StiGroupFooterBand GroupFooterBand4;
        
        public StiText Text40;

        public StiSumDecimalFunctionService Text40_Sum;

        public StiText Text41;

        public StiSumDecimalFunctionService Text41_Sum;

        public StiText Text42;
        
        public StiText Text44;

        public StiCountFunctionService Text44_Count;

        public StiText Text1;

        public StiSumDecimalFunctionService Text1_Sum1;

        public StiSumDecimalFunctionService Text1_Sum2;

        public StiText Text21;

        public StiSumDecimalFunctionService Text21_Sum1;

        public StiSumDecimalFunctionService Text21_Sum2;

        public StiSumDecimalFunctionService Text21_Sum3;

        public StiFooterBand FooterBand1;
        
        public StiText Text12;

        public StiCountFunctionService Text12_Count;

        public StiSystemText SystemText1;

        public StiSumDecimalFunctionService SystemText1_Sum;

        public StiSystemText SystemText2;

        public StiSumDecimalFunctionService SystemText2_Sum;

        public StiText Text25;
        
        public StiText Text11;

        public StiSumDecimalFunctionService Text11_Sum1;

        public StiSumDecimalFunctionService Text11_Sum2;

        public StiText Text24;

        public StiSumDecimalFunctionService Text24_Sum1;

        public StiSumDecimalFunctionService Text24_Sum2;

        public StiSumDecimalFunctionService Text24_Sum3;

        public StiWatermark Page1_Watermark;
        
        public StiForm Form1;
        
        public StiDateTimePickerControl DataInicial;
        
        public StiDateTimePickerControl DataFinal;
        
        public StiTextBoxControl GeneroDe;
        
        public StiTextBoxControl GeneroAte;
        
        public StiTextBoxControl GrupoDe;
        
        public StiTextBoxControl GrupoAte;
        
        public StiTextBoxControl SubgrupoDe;
        
        public StiTextBoxControl SubgrupoAte;
        
        public StiButtonControl ButtonControl1;
        
        public StiButtonControl ButtonControl2;
        
        public StiLabelControl LabelControl1;
        
        public StiLabelControl LabelControl3;
        
        public StiLabelControl LabelControl4;
        
        public StiLabelControl LabelControl5;
        
        public StiLabelControl LabelControl6;
        
        public StiLabelControl LabelControl8;
        
        public StiLabelControl LabelControl2;
        
        public StiLabelControl LabelControl7;
        
        public StiLabelControl LabelControl10;
        
        public StiGroupBoxControl GroupBoxControl2;
        
        public StiRadioButtonControl rbAscending;
        
        public StiRadioButtonControl rbDescending;
        
        public StiGroupBoxControl GroupBoxControl3;
        
        public StiListBoxControl lbSortingColumns;
        
        public StiListBoxControl lbAvailableColumns;
        
        public StiButtonControl btLeftAll;
        
        public StiButtonControl btLeft;
        
        public StiButtonControl btRight;
        
        public StiButtonControl btRightAll;
        
        public StiLabelControl lblPdvDe;
        
        public StiLabelControl lblPdvAte;
        
        public StiTextBoxControl txtPdvDe;
        
        public StiTextBoxControl txtPdvAte;
        
        public StiPrinterSettings Report_PrinterSettings;
        
        public Report.ProdutosDataSource Produtos;
        
        public Report.GruposDataSource Grupos;
        
        public Report.GenerosDataSource Generos;

        public Report()
        {
            this.InitializeComponent();
        }

        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{PageNofM}";
			e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(StiComponent sender)
        {
            return  ToString(sender, PageNofM,true);
        }
        
        public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }
        
        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }
        
        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " +  ToString(sender,Time,true);
        }

        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Vendas Pdv por Subgrupo - Sintético";
        }
        
        public void Text34__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Gênero De: " +  ToString(sender,GeneroDe.Text,true) + " - Até: " + ToString(sender,GeneroAte.Text,true);
        }
        
        public void Text23__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data De: " +  ToString(sender,DataInicial.Value.ToString("dd/MM/yy"),true) + " - Até: " + ToString(sender,DataFinal.Value.ToString("dd/MM/yy"),true);
        }
        
        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = Produtos.CODGENERO;
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Produtos.Genero.DESCRICAO,true);
        }
        
        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Gênero..: ";
        }
        
        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Produtos.CODGENERO,true);
        }
        
        public void GroupHeaderBand2__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = Produtos.CODGRUPO;
        }

        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Produtos.CODGRUPO,true);
        }
        
        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Produtos.Grupo.GRUPO,true);
        }
        
        public void Text15__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Grupo.....:";
        }
        
        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }
        
        public void Text26__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Subgrupo";
        }

        public void Text28__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total\r\nCusto";
        }

        public void Text29__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total\r\nVenda";
        }
        
        public void Text30__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Marg.\r\n%";
        }
        
        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
        }
        
        public void Text46__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Mark\r\nDown%";
        }
        
        public void Text50__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Partic\r\n%";
        }

        public void Text27__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Marg.\r\nContrib.";
        }

        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALCUSTO));
        }

        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA));
        }

        public void Text22__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text22.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALCUSTO != 0 ? ((Produtos.TOTALVENDA/ Produtos.TOTALCUSTO)-1)* 100 : 0));
        }
        
        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Produtos.CODSUBGRUPO,true);
        }
        
        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Produtos.SUBGRUPO,true);
        }

        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALQTDE));
        }

        public void Text49__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text49.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA != 0 ? (((Produtos.TOTALVENDA-Produtos.TOTALCUSTO)/Produtos.TOTALVENDA))* 100 : 0));
        }
        
        public void Text51__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Produtos.TOTALVENDA != 0 ? 
  ((Produtos.TOTALVENDA /
    Sum(Produtos.TOTALVENDA)) * 
    100).ToString(""N"") : ""0,00""}";
			e.StoreToPrinted = true;
        }

        public string Text51_GetValue_End(StiComponent sender)
        {
            return Text51.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA != 0 ? ((Produtos.TOTALVENDA /
    (decimal)Text51_Sum.GetValue()) * 
    100).ToString("N") : "0,00"));
        }

        public void Text52__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text52.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA != 0 ? (((Produtos.TOTALVENDA-Produtos.TOTALCUSTO)/Produtos.TOTALVENDA))* 100 : 0));
        }
        
        public void Text31__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text31.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA - Produtos.TOTALCUSTO));
        }

        public void Text35__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
        }

        public string Text35_GetValue_End(StiComponent sender)
        {
            return Text35.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text35_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text36__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
        }

        public string Text36_GetValue_End(StiComponent sender)
        {
            return Text36.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text36_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Text37__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total Grupo..: " +  ToString(sender,Produtos.CODGRUPO,true) + " - " + ToString(sender,Produtos.Grupo.GRUPO,true);
        }

        public void Text39__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
        }

        public string Text39_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " +  ToString(sender,(long)StiReport.ChangeType(Text39_Count.GetValue(), typeof(long), true),true);
        }

        public void Text43__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n((((Sum(Produtos.TOTALVENDA) / \r\n    Sum(Produtos.TOTALCUSTO)) -1))* \r\n    100).ToString(\"N\") : \"0\"}\r\n";
			e.StoreToPrinted = true;
        }

        public string Text43_GetValue_End(StiComponent sender)
        {
            return Text43.TextFormat.Format(CheckExcelValue(sender, (decimal)Text43_Sum2.GetValue() != 0 ? (((((decimal)Text43_Sum1.GetValue() / 
    (decimal)Text43_Sum2.GetValue()) -1))* 
    100).ToString("N") : "0\r\n"));
        }

        public void Text53__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Produtos.TOTALCUSTO != 0 ? 
 (((Sum(Produtos.TOTALVENDA) - 
    Sum(Produtos.TOTALCUSTO)) / 
    Sum(Produtos.TOTALVENDA)) * 
    100).ToString(""N"") : ""0""}";
			e.StoreToPrinted = true;
        }

        public string Text53_GetValue_End(StiComponent sender)
        {
            return Text53.TextFormat.Format(CheckExcelValue(sender, (decimal)Text53_Sum3.GetValue() != 0 ? ((((decimal)Text53_Sum1.GetValue() -
    (decimal)Text53_Sum2.GetValue()) /
    (decimal)Text53_Sum3.GetValue()) * 
    100).ToString("N") : "0"));
        }

        public void Text40__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(StiComponent sender)
        {
            return Text40.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text40_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text41__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
        }

        public string Text41_GetValue_End(StiComponent sender)
        {
            return Text41.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text41_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Text42__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total Gênero..: " +  ToString(sender,Produtos.CODGENERO,true) + " - " + ToString(sender,Produtos.Genero.DESCRICAO,true);
        }

        public void Text44__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
        }

        public string Text44_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " +  ToString(sender,(long)StiReport.ChangeType(Text44_Count.GetValue(), typeof(long), true),true);
        }

        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n((((Sum(Produtos.TOTALVENDA) / \r\n    Sum(Produtos.TOTALCUSTO)) -1))* \r\n    100).ToString(\"N\") : \"0\"}\r\n";
			e.StoreToPrinted = true;
        }

        public string Text1_GetValue_End(StiComponent sender)
        {
            return Text1.TextFormat.Format(CheckExcelValue(sender, (decimal)Text1_Sum2.GetValue() != 0 ? (((((decimal)Text1_Sum1.GetValue() / 
    (decimal)Text1_Sum2.GetValue()) -1))* 
    100).ToString("N") : "0\r\n"));
        }

        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Produtos.TOTALCUSTO != 0 ? 
 (((Sum(Produtos.TOTALVENDA) - 
    Sum(Produtos.TOTALCUSTO)) / 
    Sum(Produtos.TOTALVENDA)) * 
    100).ToString(""N"") : ""0""}";
			e.StoreToPrinted = true;
        }

        public string Text21_GetValue_End(StiComponent sender)
        {
            return Text21.TextFormat.Format(CheckExcelValue(sender, (decimal)Text21_Sum3.GetValue() != 0 ? ((((decimal)Text21_Sum1.GetValue() -
    (decimal)Text21_Sum2.GetValue()) /
    (decimal)Text21_Sum3.GetValue()) * 
    100).ToString("N") : "0"));
        }

        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " +  ToString(sender,(long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true),true);
        }

        public void SystemText1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(DataBand1,Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
        }

        public string SystemText1_GetValue_End(StiComponent sender)
        {
            return SystemText1.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(SystemText1_Sum.GetValue(), typeof(decimal), true)));
        }

        public void SystemText2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(DataBand1,Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
        }

        public string SystemText2_GetValue_End(StiComponent sender)
        {
            return SystemText2.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(SystemText2_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Text25__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }

        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n((((Sum(Produtos.TOTALVENDA) / \r\n    Sum(Produtos.TOTALCUSTO)) -1))* \r\n    100).ToString(\"N\") : \"0\"}\r\n\r\n";
			e.StoreToPrinted = true;
        }

        public string Text11_GetValue_End(StiComponent sender)
        {
            return Text11.TextFormat.Format(CheckExcelValue(sender, (decimal)Text11_Sum2.GetValue() != 0 ? (((((decimal)Text11_Sum1.GetValue() / 
    (decimal)Text11_Sum2.GetValue()) -1))* 
    100).ToString("N") : "0\r\n\r\n"));
        }

        public void Text24__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Produtos.TOTALCUSTO != 0 ? 
 (((Sum(Produtos.TOTALVENDA) - 
    Sum(Produtos.TOTALCUSTO)) / 
    Sum(Produtos.TOTALVENDA)) * 
    100).ToString(""N"") : ""0""}";
			e.StoreToPrinted = true;
        }

        public string Text24_GetValue_End(StiComponent sender)
        {
            return Text24.TextFormat.Format(CheckExcelValue(sender, (decimal)Text24_Sum3.GetValue() != 0 ? ((((decimal)Text24_Sum1.GetValue() -
    (decimal)Text24_Sum2.GetValue()) /
    (decimal)Text24_Sum3.GetValue()) * 
    100).ToString("N") : "0"));
        }
        #endregion Designer generated code
    }
}
