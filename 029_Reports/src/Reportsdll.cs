/*
 * Defines a Stimulsoft report that holds a criteria dialog (Form1) and one page with a cross-tab
 * of PDV sales totals. In the dialog, the user picks a movement-date range and a seller-code
 * range. The look-up boxes copy the selected seller code into the VendedorDe and VendedorAte text
 * boxes. Clicking OK connects the dictionary, and each data source's Connecting handler builds its
 * SQL text from the dialog values at that moment. Produtos feeds the cross-tab, Empresa fills the
 * footer's store line, and LstVendedores fills both look-up boxes; header texts echo the chosen
 * filters.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.CrossTab;
    
    /// <summary>
    /// All components, handlers and data sources are created and wired inside InitializeComponent,
    /// which the constructor calls. Each handler below is attached there with a += line, so
    /// renaming a handler means renaming it there too.
    /// </summary>
    public class Vendas_PDV_por_Vendedor___Sintético : Stimulsoft.Report.StiReport
    {
        
        #region StiReport Designer generated code - do not modify
		#region Components
		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
		public Stimulsoft.Report.Components.StiText Text13;
		public Stimulsoft.Report.Components.StiText Text5;
		public Stimulsoft.Report.Components.StiText Text24;
		public Stimulsoft.Report.Components.StiText Text35;
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Text6;
		public Stimulsoft.Report.Components.StiText Text7;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.CrossTab.StiCrossTab CrossTab1;
		public Stimulsoft.Report.CrossTab.StiCrossRowTotal CrossTab1_RowTotal2;
		public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_Row1_Title;
		public Stimulsoft.Report.CrossTab.StiCrossColumnTotal CrossTab1_ColTotal1;
		public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_LeftTitle;
		public Stimulsoft.Report.CrossTab.StiCrossSummaryHeader CrossTab1_SumHeader1;
		public Stimulsoft.Report.CrossTab.StiCrossSummaryHeader CrossTab1_SumHeader2;
		public Stimulsoft.Report.CrossTab.StiCrossSummaryHeader CrossTab1_SumHeader3;
		public Stimulsoft.Report.CrossTab.StiCrossRowTotal CrossTab1_RowTotal1;
		public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_Row2_Title;
		public Stimulsoft.Report.CrossTab.StiCrossRow CrossTab1_Row1;
		public Stimulsoft.Report.CrossTab.StiCrossRow CrossTab1_Row2;
		public Stimulsoft.Report.CrossTab.StiCrossColumn CrossTab1_Column1;
		public Stimulsoft.Report.CrossTab.StiCrossSummary CrossTab1_Sum1;
		public Stimulsoft.Report.CrossTab.StiCrossSummary CrossTab1_Sum2;
		public Stimulsoft.Report.CrossTab.StiCrossSummary CrossTab1_Sum3;
		public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_RightTitle;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl3;
		/// <summary>
		/// Both pickers feed the header text and the Produtos query.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
		/// <summary>
		/// The query reads these two text boxes, not the look-up boxes, so a code typed here is
		/// used as-is. Their defaults are 1 and 999, the range used when no seller is picked.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorAte;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl18;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl19;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl20;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl21;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl4;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl22;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
		/// <summary>
		/// Both look-up boxes show LstVendedores.DESCRICAO and expose LstVendedores.CODIGO as
		/// SelectedKey. Their SelectedIndexChanged handlers copy that key into the matching text
		/// box.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl cmbVendedorDe;
		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl cmbVendedorAte;
		/// <summary>
		/// This is the OK button (DialogResult.OK), and its Click handler connects the dictionary;
		/// ButtonControl4 is Cancel.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl3;
		public Stimulsoft.Report.Print.StiPrinterSettings Vendas_PDV_por_Vendedor___Sintético_PrinterSettings;
		public Reports.Vendas_PDV_por_Vendedor___Sintético.ProdutosDataSource Produtos;
		public Reports.Vendas_PDV_por_Vendedor___Sintético.EmpresaDataSource Empresa;
		public Reports.Vendas_PDV_por_Vendedor___Sintético.LstVendedoresDataSource LstVendedores;

		#endregion Components
		#region Variables
		/// <summary>
		/// These three fields are registered as dictionary variables with the same names and
		/// defaults in InitializeComponent, and SaveState and RestoreState carry them.
		/// </summary>
		public decimal TOTCUSTO = 0;
		public string colunasOrdenacao = "";
		public string tipoOrdenacao = "";

		#endregion Variables

        public Vendas_PDV_por_Vendedor___Sintético()
        {
            this.InitializeComponent();
        }

		
        #region StiReport Events
        /// <summary>
        /// Pushes the three fields under stateName after the base state. RestoreState pops them
        /// under the same keys, so a field added in one must be added in the other with the same
        /// key and type (PushDecimal pairs with PopDecimal).
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            this.States.PushDecimal(stateName, this, "TOTCUSTO", this.TOTCUSTO);
            this.States.Push(stateName, this, "colunasOrdenacao", this.colunasOrdenacao);
            this.States.Push(stateName, this, "tipoOrdenacao", this.tipoOrdenacao);
        }

        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            this.TOTCUSTO = this.States.PopDecimal(stateName, this, "TOTCUSTO");
            this.colunasOrdenacao = ((string)(this.States.Pop(stateName, this, "colunasOrdenacao")));
            this.tipoOrdenacao = ((string)(this.States.Pop(stateName, this, "tipoOrdenacao")));
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Formats this.Time through the report's ToString, giving "Emissão: " followed by the
			// render time.
			e.Value = "Emissão: "+ this.ToString(sender,this.Time, true);
		}
		
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vendas PDV por Vendedor - Sintético";
		}
		
		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// This shows the bounds as the text boxes hold them. After selecting the placeholder
			// as the upper bound, it shows 999.
			e.Value = "Vendedor de: "+ this.ToString(sender,this.VendedorDe.Text,true) +" Até: "+ this.ToString(sender,this.VendedorAte.Text,true);
		}
		
		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows both dates as dd/MM/yy with a two-digit year, while the query receives
			// dd/MM/yyyy with four digits.
			e.Value = "Data de: "+ this.ToString(sender,this.DataInicial.Value.ToString("dd/MM/yy"),true) +" Até: "+ this.ToString(sender,this.DataFinal.Value.ToString("dd/MM/yy"),true);
		}
		
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Stores the placeholder in the rendered page instead of evaluating it now. The
			// EndRender handler later installs Text6_GetValue_End, which replaces it with
			// PageNofM.
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}
		
		/// <summary>
		/// Runs through the delegate set in the EndRender handler, so PageNofM is read only after
		/// rendering has finished.
		/// </summary>
		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.ToString(sender, this.PageNofM, true);
		}
		
		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.exemplar.example";
		}
		
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) Exemplar Solus Report\nReport Version 1.2";
		}
		
		public void Text8__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.exemplar.example";
		}
		
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Joins the Empresa row's store code and trade name with " - ". For example, code 01
			// and name Loja give "01 - Loja".
			e.Value = this.ToString(sender,this.Empresa.CODLOJA, true) +" - "+ this.ToString(sender,this.Empresa.FANTASIA, true);
		}
		
		/// <summary>
		/// RowTotal2 and RowTotal1 are created with Enabled = false, so their "Total" captions stay
		/// hidden unless that changes. ColTotal1 is the active total, adding each row across the
		/// month columns.
		/// </summary>
		public void CrossTab1_RowTotal2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total";
		}
		
		public void CrossTab1_ColTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total";
		}
		
		public void CrossTab1_LeftTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vendedores";
		}
		
		public void CrossTab1_SumHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total das Vendas";
		}
		
		public void CrossTab1_SumHeader2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total dos Acréscimos";
		}
		
		public void CrossTab1_SumHeader3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total dos Descontos";
		}
		
		public void CrossTab1_RowTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total";
		}
		
		/// <summary>
		/// Row1 groups by year and Row2 groups by seller name inside it, so a seller gets one row
		/// per year. The cross value decides the grouping and the display value is what prints;
		/// here both read the same field.
		/// </summary>
		public void CrossTab1_Row1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = this.Produtos.ANO;
		}
		
		public void CrossTab1_Row1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "ANO";
		}
		
		public void CrossTab1_Row1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = this.Produtos.ANO;
		}
		
		public void CrossTab1_Row2__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = this.Produtos.NOME;
		}
		
		public void CrossTab1_Row2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "NOME";
		}
		
		public void CrossTab1_Row2__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = this.Produtos.NOME;
		}
		
		/// <summary>
		/// Creates one column per distinct NOME_MES, the month name from DATENAME. Because grouping
		/// is by name only, the same month in different years shares a column, while the years stay
		/// apart through Row1.
		/// </summary>
		public void CrossTab1_Column1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = this.Produtos.NOME_MES;
		}
		
		public void CrossTab1_Column1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "NOME_MES";
		}
		
		public void CrossTab1_Column1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = this.Produtos.NOME_MES;
		}
		
		public void CrossTab1_Sum1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "0";
		}
		
		/// <summary>
		/// Sum1, Sum2 and Sum3 stack three lines in each cell: net sales, surcharges and discounts.
		/// The cross-tab adds up the Produtos rows that share the cell's year, seller name and
		/// month.
		/// </summary>
		public void CrossTab1_Sum1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = this.Produtos.TOTALVENDA;
		}
		
		public void CrossTab1_Sum2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "0";
		}
		
		public void CrossTab1_Sum2__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = this.Produtos.TOTALACRESC;
		}
		
		public void CrossTab1_Sum3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "0";
		}
		
		public void CrossTab1_Sum3__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = this.Produtos.TOTALDESC;
		}
		
		public void CrossTab1_RightTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Meses";
		}
		
		/// <summary>
		/// Copies the chosen code into VendedorDe. The placeholder key 0 gives "0", and with the
		/// query's &gt;= that lets every code from 0 up pass.
		/// </summary>
		public void cmbVendedorDe_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.VendedorDe.Text = this.cmbVendedorDe.SelectedKey.ToString();
		}
		
		public void cmbVendedorAte_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Key 0 is the "Selecione o vendedor" row that LstVendedores adds ahead of the real
			// sellers. When the upper bound is left on it, the bound becomes 999 instead of 0,
			// because 0 would select no seller. For example, a key of 0 gives VendedorAte "999",
			// and a key of 12 gives "12". This changes the text box, which is what the query
			// reads.
			this.VendedorAte.Text = (this.cmbVendedorAte.SelectedKey.ToString() == "0" ? "999" : this.cmbVendedorAte.SelectedKey.ToString());
		}
		
		/// <summary>
		/// Connecting the dictionary fires each data source's Connecting event. Those handlers read
		/// the dialog controls at that moment, so the filter values must be final before this runs.
		/// </summary>
		public void ButtonControl3_Click(object sender, System.EventArgs e)
		{
			this.Dictionary.Connect();
		}
		
		public void Vendas_PDV_por_Vendedor___SintéticoWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			// Swaps Text6's value for a delegate once rendering ends, so the stored page
			// placeholder is filled with the final page numbering.
			this.Text6.SetText( new  Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
		}
		
		#endregion StiReport Events
		#region DataSources
		/// <summary>
		/// Each property reads the current row's column by name and converts it with ChangeType.
		/// The column names must match the aliases in the SQL that GetProdutos_SqlCommand builds.
		/// </summary>
		public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
		    /// <summary>
		    /// Binds to LanveNexConnection, the database added to the dictionary in
		    /// InitializeComponent. The SQL text starts empty and is set by the Connecting handler.
		    /// </summary>
		    public ProdutosDataSource() : 
					base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
			{
			}

			public virtual decimal TOTALBRUTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALBRUTO"], typeof(decimal), true)));
                }
            }
			
			public virtual decimal TOTALACRESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALACRESC"], typeof(decimal), true)));
                }
            }
			
			public virtual decimal TOTALDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALDESC"], typeof(decimal), true)));
                }
            }
			
			public virtual decimal TOTALVENDA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALVENDA"], typeof(decimal), true)));
                }
            }
			
			public virtual decimal TOTALQTDE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
                }
            }
			
			public virtual int CODVENDEDOR
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true)));
                }
            }
			
			public virtual string NOME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
			
			public virtual string NOME_MES
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME_MES"], typeof(string), true)));
                }
            }
			
			public virtual int MES
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["MES"], typeof(int), true)));
                }
            }
			
			public virtual int ANO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ANO"], typeof(int), true)));
                }
            }
		}
		
		/// <summary>
		/// Holds the store's code and trade name, which the footer line in Text8 reads.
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
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
			
			public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
		}
		
		/// <summary>
		/// Supplies both look-up boxes: CODIGO becomes the key and DESCRICAO the shown text.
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
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODIGO"], typeof(int), true)));
                }
            }
			
			public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
		}

		#endregion DataSources

		#region Report Initialize
		/// <summary>
		/// Builds the data sources first, then configures every component and sets its Page and
		/// Parent. Page1 and Form1 are added to Pages last. The report page is 21 by 29.7
		/// centimeters with 1 cm margins, and each data source gets its column list and Connecting
		/// handler before it is added to DataSources.
		/// </summary>
		private void InitializeComponent()
		{
			#region DataSources
			this.Produtos = new Reports.Vendas_PDV_por_Vendedor___Sintético.ProdutosDataSource();
			this.Empresa = new Reports.Vendas_PDV_por_Vendedor___Sintético.EmpresaDataSource();
			this.LstVendedores = new Reports.Vendas_PDV_por_Vendedor___Sintético.LstVendedoresDataSource();
			#endregion DataSources

			this.Text13 = new Stimulsoft.Report.Components.StiText();
			this.Text5 = new Stimulsoft.Report.Components.StiText();
			this.Text24 = new Stimulsoft.Report.Components.StiText();
			this.Text35 = new Stimulsoft.Report.Components.StiText();
			this.Text6 = new Stimulsoft.Report.Components.StiText();
			this.Text7 = new Stimulsoft.Report.Components.StiText();
			this.Text8 = new Stimulsoft.Report.Components.StiText();
			this.CrossTab1_RowTotal2 = new Stimulsoft.Report.CrossTab.StiCrossRowTotal();
			this.CrossTab1_Row1_Title = new Stimulsoft.Report.CrossTab.StiCrossTitle();
			this.CrossTab1_ColTotal1 = new Stimulsoft.Report.CrossTab.StiCrossColumnTotal();
			this.CrossTab1_LeftTitle = new Stimulsoft.Report.CrossTab.StiCrossTitle();
			this.CrossTab1_SumHeader1 = new Stimulsoft.Report.CrossTab.StiCrossSummaryHeader();
			this.CrossTab1_SumHeader2 = new Stimulsoft.Report.CrossTab.StiCrossSummaryHeader();
			this.CrossTab1_SumHeader3 = new Stimulsoft.Report.CrossTab.StiCrossSummaryHeader();
			this.CrossTab1_RowTotal1 = new Stimulsoft.Report.CrossTab.StiCrossRowTotal();
			this.CrossTab1_Row2_Title = new Stimulsoft.Report.CrossTab.StiCrossTitle();
			this.CrossTab1_Row1 = new Stimulsoft.Report.CrossTab.StiCrossRow();
			this.CrossTab1_Row2 = new Stimulsoft.Report.CrossTab.StiCrossRow();
			this.CrossTab1_Column1 = new Stimulsoft.Report.CrossTab.StiCrossColumn();
			this.CrossTab1_Sum1 = new Stimulsoft.Report.CrossTab.StiCrossSummary();
			this.CrossTab1_Sum2 = new Stimulsoft.Report.CrossTab.StiCrossSummary();
			this.CrossTab1_Sum3 = new Stimulsoft.Report.CrossTab.StiCrossSummary();
			this.CrossTab1_RightTitle = new Stimulsoft.Report.CrossTab.StiCrossTitle();
			this.PageHeaderBand1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.CrossTab1 = new Stimulsoft.Report.CrossTab.StiCrossTab();
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.VendedorDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.VendedorAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.LabelControl18 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl19 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl20 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl21 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.ButtonControl4 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.LabelControl22 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.cmbVendedorDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.cmbVendedorAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.ButtonControl3 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.Vendas_PDV_por_Vendedor___Sintético_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			// 
			// Text13
			// 
			this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.4);
			this.Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text13.Name = "Text13";
			this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
			this.Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text13.Font = new System.Drawing.Font("Arial", 8F);
			this.Text13.Guid = null;
			this.Text13.Interaction = null;
			this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text5
			// 
			this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 13.2, 0.8);
			this.Text5.Name = "Text5";
			this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
			this.Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.Text5.Guid = null;
			this.Text5.Interaction = null;
			this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text24
			// 
			this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.2, 7.2, 0.4);
			this.Text24.Guid = "665e6ef0fb4f46e3b7a0c6eaf4ebdf49";
			this.Text24.Name = "Text24";
			this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
			this.Text24.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text24.Font = new System.Drawing.Font("Arial", 8F);
			this.Text24.Interaction = null;
			this.Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text35
			// 
			this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 11.6, 0.4);
			this.Text35.Guid = "85448f0b2fe44e5cb62a8c8cdbc00d6d";
			this.Text35.Name = "Text35";
			this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
			this.Text35.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text35.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text35.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text35.Font = new System.Drawing.Font("Arial", 8F);
			this.Text35.Interaction = null;
			this.Text35.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text35.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text35.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text6
			// 
			this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.4, 0, 3.6, 0.8);
			this.Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
			this.Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text6.Name = "Text6";
			this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
			this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text6.Guid = null;
			this.Text6.Interaction = null;
			this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text7
			// 
			this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.6, 0.8);
			this.Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
			this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
			this.Text7.Name = "Text7";
			this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
			this.Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text7.Guid = null;
			this.Text7.Interaction = null;
			this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text8
			// 
			this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0, 11.8, 0.8);
			this.Text8.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
			this.Text8.Guid = "40b2fd7aa5454f1aafb0e033f7ea8c65";
			this.Text8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text8.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text8__GetHyperlink);
			this.Text8.Name = "Text8";
			this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
			this.Text8.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.Text8.Interaction = null;
			this.Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_RowTotal2
			// 
			this.CrossTab1_RowTotal2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.8, 2.5, 0.01, 0.01);
			this.CrossTab1_RowTotal2.Enabled = false;
			this.CrossTab1_RowTotal2.Guid = "ac1c65b64bbd45979f02dbc2ecf24957";
			this.CrossTab1_RowTotal2.MaxSize = new Stimulsoft.Base.Drawing.SizeD(0.01, 0.01);
			this.CrossTab1_RowTotal2.Name = "CrossTab1_RowTotal2";
			this.CrossTab1_RowTotal2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_RowTotal2__GetValue);
			this.CrossTab1_RowTotal2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_RowTotal2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255))));
			this.CrossTab1_RowTotal2.Font = new System.Drawing.Font("Arial", 8F);
			this.CrossTab1_RowTotal2.Interaction = null;
			this.CrossTab1_RowTotal2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_RowTotal2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.CrossTab1_RowTotal2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Row1_Title
			// 
			this.CrossTab1_Row1_Title.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.65, 1.8, 0.6);
			this.CrossTab1_Row1_Title.Guid = "3fd2f312bff54f29930f51bdb319597b";
			this.CrossTab1_Row1_Title.Name = "CrossTab1_Row1_Title";
			this.CrossTab1_Row1_Title.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_Row1_Title.TypeOfComponent = "Row:CrossTab1_Row1";
			this.CrossTab1_Row1_Title.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_Row1_Title.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
			this.CrossTab1_Row1_Title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row1_Title.Interaction = null;
			this.CrossTab1_Row1_Title.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row1_Title.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))));
			this.CrossTab1_Row1_Title.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_ColTotal1
			// 
			this.CrossTab1_ColTotal1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.85, 0.65, 0.8, 0.6);
			this.CrossTab1_ColTotal1.Guid = "3b24c0f13516445fb17bef34c3132ef5";
			this.CrossTab1_ColTotal1.Name = "CrossTab1_ColTotal1";
			this.CrossTab1_ColTotal1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_ColTotal1__GetValue);
			this.CrossTab1_ColTotal1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_ColTotal1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(191)), ((System.Byte)(191)), ((System.Byte)(191))));
			this.CrossTab1_ColTotal1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_ColTotal1.Interaction = null;
			this.CrossTab1_ColTotal1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_ColTotal1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.CrossTab1_ColTotal1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_LeftTitle
			// 
			this.CrossTab1_LeftTitle.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 4.6, 0.6);
			this.CrossTab1_LeftTitle.Guid = "76e3fd9017094964b11785fb3445525f";
			this.CrossTab1_LeftTitle.Name = "CrossTab1_LeftTitle";
			this.CrossTab1_LeftTitle.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_LeftTitle__GetValue);
			this.CrossTab1_LeftTitle.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_LeftTitle.TypeOfComponent = "LeftTitle";
			this.CrossTab1_LeftTitle.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_LeftTitle.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(191)), ((System.Byte)(191)), ((System.Byte)(191))));
			this.CrossTab1_LeftTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_LeftTitle.Interaction = null;
			this.CrossTab1_LeftTitle.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_LeftTitle.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))));
			this.CrossTab1_LeftTitle.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_SumHeader1
			// 
			this.CrossTab1_SumHeader1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 1.3, 2.8, 0.4);
			this.CrossTab1_SumHeader1.Guid = "9a379990a7914dafa2ca12fbfff9b5ff";
			this.CrossTab1_SumHeader1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Left;
			this.CrossTab1_SumHeader1.Name = "CrossTab1_SumHeader1";
			this.CrossTab1_SumHeader1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_SumHeader1__GetValue);
			this.CrossTab1_SumHeader1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_SumHeader1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
			this.CrossTab1_SumHeader1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_SumHeader1.Interaction = null;
			this.CrossTab1_SumHeader1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_SumHeader1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))));
			this.CrossTab1_SumHeader1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_SumHeader2
			// 
			this.CrossTab1_SumHeader2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 1.7, 2.8, 0.4);
			this.CrossTab1_SumHeader2.Guid = "345985e64d464da698ad83fc8f4a442d";
			this.CrossTab1_SumHeader2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Left;
			this.CrossTab1_SumHeader2.Name = "CrossTab1_SumHeader2";
			this.CrossTab1_SumHeader2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_SumHeader2__GetValue);
			this.CrossTab1_SumHeader2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_SumHeader2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
			this.CrossTab1_SumHeader2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_SumHeader2.Interaction = null;
			this.CrossTab1_SumHeader2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_SumHeader2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))));
			this.CrossTab1_SumHeader2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_SumHeader3
			// 
			this.CrossTab1_SumHeader3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 2.1, 2.8, 0.4);
			this.CrossTab1_SumHeader3.Guid = "33ff738051074e28b454bbf9e2b14053";
			this.CrossTab1_SumHeader3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Left;
			this.CrossTab1_SumHeader3.Name = "CrossTab1_SumHeader3";
			this.CrossTab1_SumHeader3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_SumHeader3__GetValue);
			this.CrossTab1_SumHeader3.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_SumHeader3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_SumHeader3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
			this.CrossTab1_SumHeader3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_SumHeader3.Interaction = null;
			this.CrossTab1_SumHeader3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_SumHeader3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))));
			this.CrossTab1_SumHeader3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_RowTotal1
			// 
			this.CrossTab1_RowTotal1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.7, 4.6, 1.2);
			this.CrossTab1_RowTotal1.Enabled = false;
			this.CrossTab1_RowTotal1.Guid = "741e07302d1748d2a9ced9edb4aeeb37";
			this.CrossTab1_RowTotal1.Name = "CrossTab1_RowTotal1";
			this.CrossTab1_RowTotal1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_RowTotal1__GetValue);
			this.CrossTab1_RowTotal1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_RowTotal1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255))));
			this.CrossTab1_RowTotal1.Font = new System.Drawing.Font("Arial", 8F);
			this.CrossTab1_RowTotal1.Interaction = null;
			this.CrossTab1_RowTotal1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_RowTotal1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.CrossTab1_RowTotal1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Row2_Title
			// 
			this.CrossTab1_Row2_Title.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.8, 0.65, 3.8, 0.6);
			this.CrossTab1_Row2_Title.Guid = "f02858fc7a9b4c70a957066b5eb8edfc";
			this.CrossTab1_Row2_Title.Name = "CrossTab1_Row2_Title";
			this.CrossTab1_Row2_Title.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_Row2_Title.TypeOfComponent = "Row:CrossTab1_Row2";
			this.CrossTab1_Row2_Title.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_Row2_Title.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
			this.CrossTab1_Row2_Title.Font = new System.Drawing.Font("Arial", 8F);
			this.CrossTab1_Row2_Title.Interaction = null;
			this.CrossTab1_Row2_Title.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row2_Title.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))));
			this.CrossTab1_Row2_Title.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Row1
			// 
			this.CrossTab1_Row1.Alias = "ANO";
			this.CrossTab1_Row1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.3, 0.8, 1.2);
			this.CrossTab1_Row1.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row1__GetDisplayCrossValue);
			this.CrossTab1_Row1.Guid = "2c2d767c1aff42049998409bc70e83f8";
			this.CrossTab1_Row1.Name = "CrossTab1_Row1";
			this.CrossTab1_Row1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Row1__GetValue);
			this.CrossTab1_Row1.TotalGuid = "741e07302d1748d2a9ced9edb4aeeb37";
			this.CrossTab1_Row1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_Row1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row1__GetCrossValue);
			this.CrossTab1_Row1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_Row1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
			this.CrossTab1_Row1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row1.Interaction = null;
			this.CrossTab1_Row1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))));
			this.CrossTab1_Row1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Row2
			// 
			this.CrossTab1_Row2.Alias = "NOME";
			this.CrossTab1_Row2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.8, 1.3, 1, 1.2);
			this.CrossTab1_Row2.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row2__GetDisplayCrossValue);
			this.CrossTab1_Row2.Guid = "efaafac933b14d04bb834fe83e446c65";
			this.CrossTab1_Row2.Name = "CrossTab1_Row2";
			this.CrossTab1_Row2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Row2__GetValue);
			this.CrossTab1_Row2.TotalGuid = "ac1c65b64bbd45979f02dbc2ecf24957";
			this.CrossTab1_Row2.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row2__GetCrossValue);
			this.CrossTab1_Row2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_Row2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
			this.CrossTab1_Row2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row2.Interaction = null;
			this.CrossTab1_Row2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))));
			this.CrossTab1_Row2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Column1
			// 
			this.CrossTab1_Column1.Alias = "NOME_MES";
			this.CrossTab1_Column1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.65, 0.65, 2.2, 0.6);
			this.CrossTab1_Column1.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Column1__GetDisplayCrossValue);
			this.CrossTab1_Column1.Guid = "03c662fb5a21406baebf949524f77638";
			this.CrossTab1_Column1.Name = "CrossTab1_Column1";
			this.CrossTab1_Column1.SortDirection = Stimulsoft.Report.CrossTab.Core.StiSortDirection.None;
			this.CrossTab1_Column1.SortType = Stimulsoft.Report.CrossTab.Core.StiSortType.ByValue;
			this.CrossTab1_Column1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Column1__GetValue);
			this.CrossTab1_Column1.TotalGuid = "3b24c0f13516445fb17bef34c3132ef5";
			this.CrossTab1_Column1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Column1__GetCrossValue);
			this.CrossTab1_Column1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_Column1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
			this.CrossTab1_Column1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Column1.Interaction = null;
			this.CrossTab1_Column1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Column1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))));
			this.CrossTab1_Column1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Sum1
			// 
			this.CrossTab1_Sum1.Alias = "TOTALVENDA";
			this.CrossTab1_Sum1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.65, 1.3, 2.2, 0.4);
			this.CrossTab1_Sum1.Guid = "9e8d9adc526645fa9f8db8f4c718ef37";
			this.CrossTab1_Sum1.Name = "CrossTab1_Sum1";
			this.CrossTab1_Sum1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Sum1__GetValue);
			this.CrossTab1_Sum1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Sum1__GetCrossValue);
			this.CrossTab1_Sum1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_Sum1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255))));
			this.CrossTab1_Sum1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Sum1.Interaction = null;
			this.CrossTab1_Sum1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Sum1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.CrossTab1_Sum1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Sum2
			// 
			this.CrossTab1_Sum2.Alias = "TOTALACRESC";
			this.CrossTab1_Sum2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.65, 1.7, 2.2, 0.4);
			this.CrossTab1_Sum2.Guid = "ec9687fa7b9c4f7c8dec7ea1f4522964";
			this.CrossTab1_Sum2.Name = "CrossTab1_Sum2";
			this.CrossTab1_Sum2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Sum2__GetValue);
			this.CrossTab1_Sum2.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Sum2__GetCrossValue);
			this.CrossTab1_Sum2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_Sum2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255))));
			this.CrossTab1_Sum2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Sum2.Interaction = null;
			this.CrossTab1_Sum2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Sum2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.CrossTab1_Sum2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Sum3
			// 
			this.CrossTab1_Sum3.Alias = "TOTALDESC";
			this.CrossTab1_Sum3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.65, 2.1, 2.2, 0.4);
			this.CrossTab1_Sum3.Guid = "937367b3e0624e52a9476cab52109735";
			this.CrossTab1_Sum3.Name = "CrossTab1_Sum3";
			this.CrossTab1_Sum3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Sum3__GetValue);
			this.CrossTab1_Sum3.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Sum3__GetCrossValue);
			this.CrossTab1_Sum3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_Sum3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255))));
			this.CrossTab1_Sum3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Sum3.Interaction = null;
			this.CrossTab1_Sum3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Sum3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.CrossTab1_Sum3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_RightTitle
			// 
			this.CrossTab1_RightTitle.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.65, 0, 3, 0.6);
			this.CrossTab1_RightTitle.Guid = "7ec2aa9bb78d4772b22782394e4d1075";
			this.CrossTab1_RightTitle.Name = "CrossTab1_RightTitle";
			this.CrossTab1_RightTitle.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_RightTitle__GetValue);
			this.CrossTab1_RightTitle.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_RightTitle.TypeOfComponent = "RightTitle";
			this.CrossTab1_RightTitle.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1_RightTitle.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(191)), ((System.Byte)(191)), ((System.Byte)(191))));
			this.CrossTab1_RightTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_RightTitle.Interaction = null;
			this.CrossTab1_RightTitle.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_RightTitle.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))));
			this.CrossTab1_RightTitle.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// PageHeaderBand1
			// 
			this.PageHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.6);
			this.PageHeaderBand1.Name = "PageHeaderBand1";
			this.PageHeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.PageHeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.PageHeaderBand1.Guid = null;
			this.PageHeaderBand1.Interaction = null;
			this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																	Text13,
																	Text5,
																	Text24,
																	Text35});
			// 
			// PageFooterBand1
			// 
			this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9, 19, 0.8);
			this.PageFooterBand1.Name = "PageFooterBand1";
			this.PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.PageFooterBand1.Guid = null;
			this.PageFooterBand1.Interaction = null;
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																	  Text6,
																	  Text7,
																	  Text8});
			// 
			// Page1_Watermark
			// 
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			// 
			// CrossTab1
			// 
			this.CrossTab1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.4, 19, 4);
			this.CrossTab1.DataRelationName = "";
			this.CrossTab1.DataSourceName = "Produtos";
			this.CrossTab1.EmptyValue = "";
			this.CrossTab1.Name = "CrossTab1";
			this.CrossTab1.Sort = new string[0];
			this.CrossTab1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.CrossTab1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.CrossTab1.Guid = null;
			this.CrossTab1.Interaction = null;
			this.CrossTab1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																	this.CrossTab1_RowTotal2,
																	this.CrossTab1_Row1_Title,
																	this.CrossTab1_ColTotal1,
																	this.CrossTab1_LeftTitle,
																	this.CrossTab1_SumHeader1,
																	this.CrossTab1_SumHeader2,
																	this.CrossTab1_SumHeader3,
																	this.CrossTab1_RowTotal1,
																	this.CrossTab1_Row2_Title,
																	this.CrossTab1_Row1,
																	this.CrossTab1_Row2,
																	this.CrossTab1_Column1,
																	this.CrossTab1_Sum1,
																	this.CrossTab1_Sum2,
																	this.CrossTab1_Sum3,
																	this.CrossTab1_RightTitle});
			// 
			// Form1
			// 
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																	this.GroupBoxControl3});
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "8c583e55789741f2aad75e50e8b8b5eb";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			this.Form1.Size = new System.Drawing.Size(408, 192);
			this.Form1.Text = "Informe os crtiérios";
			// 
			// GroupBoxControl3
			// 
			this.GroupBoxControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 384, 160);
			this.GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GroupBoxControl3.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl3.Guid = "0f40ca7c089247c68d99ac1ae7434eff";
			this.GroupBoxControl3.Location = new System.Drawing.Point(8, 0);
			this.GroupBoxControl3.Name = "GroupBoxControl3";
			this.GroupBoxControl3.Size = new System.Drawing.Size(384, 160);
			this.GroupBoxControl3.Text = "";
			this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																	   this.DataInicial,
																	   this.DataFinal,
																	   this.VendedorDe,
																	   this.VendedorAte,
																	   this.LabelControl18,
																	   this.LabelControl19,
																	   this.LabelControl20,
																	   this.LabelControl21,
																	   this.ButtonControl4,
																	   this.LabelControl22,
																	   this.LabelControl6,
																	   this.LabelControl7,
																	   this.cmbVendedorDe,
																	   this.cmbVendedorAte,
																	   this.ButtonControl3});
			this.GroupBoxControl3.BackColor = System.Drawing.SystemColors.Control;
			// 
			// DataInicial
			// 
			this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
			this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 16, 96, 20);
			this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.DataInicial.ForeColor = System.Drawing.Color.Black;
			this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataInicial.Guid = "4a7b6c650e8344069ab37b9346669e40";
			this.DataInicial.Location = new System.Drawing.Point(112, 16);
			this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataInicial.Name = "DataInicial";
			this.DataInicial.Size = new System.Drawing.Size(96, 20);
			this.DataInicial.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
			// 
			// DataFinal
			// 
			this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
			this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 16, 96, 20);
			this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.DataFinal.ForeColor = System.Drawing.Color.Black;
			this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataFinal.Guid = "6de2ae0b1f3b4ad7bec53e6966048755";
			this.DataFinal.Location = new System.Drawing.Point(272, 16);
			this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataFinal.Name = "DataFinal";
			this.DataFinal.Size = new System.Drawing.Size(96, 20);
			this.DataFinal.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
			// 
			// VendedorDe
			// 
			this.VendedorDe.BackColor = System.Drawing.SystemColors.Window;
			this.VendedorDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 48, 40, 20);
			this.VendedorDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.VendedorDe.ForeColor = System.Drawing.Color.Black;
			this.VendedorDe.Guid = "1205fc83f5914cf7ba872c95d96b4b11";
			this.VendedorDe.Location = new System.Drawing.Point(112, 48);
			this.VendedorDe.Name = "VendedorDe";
			this.VendedorDe.Size = new System.Drawing.Size(40, 20);
			this.VendedorDe.Text = "1";
			this.VendedorDe.TextBinding = "LstVendedores.CODIGO";
			// 
			// VendedorAte
			// 
			this.VendedorAte.BackColor = System.Drawing.SystemColors.Window;
			this.VendedorAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 80, 40, 20);
			this.VendedorAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.VendedorAte.ForeColor = System.Drawing.Color.Black;
			this.VendedorAte.Guid = "04129625d672404298d45b9d7a648d7a";
			this.VendedorAte.Location = new System.Drawing.Point(112, 80);
			this.VendedorAte.Name = "VendedorAte";
			this.VendedorAte.Size = new System.Drawing.Size(40, 20);
			this.VendedorAte.Text = "999";
			// 
			// LabelControl18
			// 
			this.LabelControl18.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 19, 64, 16);
			this.LabelControl18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl18.ForeColor = System.Drawing.Color.Black;
			this.LabelControl18.Guid = "c8d9bf53242546089a44e1eccfe00a81";
			this.LabelControl18.Location = new System.Drawing.Point(8, 19);
			this.LabelControl18.Name = "LabelControl18";
			this.LabelControl18.Size = new System.Drawing.Size(64, 16);
			this.LabelControl18.Text = "Data Movto";
			// 
			// LabelControl19
			// 
			this.LabelControl19.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(232, 19, 32, 16);
			this.LabelControl19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl19.ForeColor = System.Drawing.Color.Black;
			this.LabelControl19.Guid = "b25949b98c514563823ad7566890e4ea";
			this.LabelControl19.Location = new System.Drawing.Point(232, 19);
			this.LabelControl19.Name = "LabelControl19";
			this.LabelControl19.Size = new System.Drawing.Size(32, 16);
			this.LabelControl19.Text = "Até :";
			// 
			// LabelControl20
			// 
			this.LabelControl20.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 50, 56, 16);
			this.LabelControl20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl20.ForeColor = System.Drawing.Color.Black;
			this.LabelControl20.Guid = "7ba4f69a8c67468383b14489216b1f17";
			this.LabelControl20.Location = new System.Drawing.Point(8, 50);
			this.LabelControl20.Name = "LabelControl20";
			this.LabelControl20.Size = new System.Drawing.Size(56, 16);
			this.LabelControl20.Text = "Vendedor";
			// 
			// LabelControl21
			// 
			this.LabelControl21.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80, 82, 24, 16);
			this.LabelControl21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl21.ForeColor = System.Drawing.Color.Black;
			this.LabelControl21.Guid = "7e9acc47ba9c4824bcdeefbca1d6141a";
			this.LabelControl21.Location = new System.Drawing.Point(80, 82);
			this.LabelControl21.Name = "LabelControl21";
			this.LabelControl21.Size = new System.Drawing.Size(24, 16);
			this.LabelControl21.Text = "Até:";
			// 
			// ButtonControl4
			// 
			this.ButtonControl4.Cancel = true;
			this.ButtonControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(280, 120, 96, 24);
			this.ButtonControl4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl4.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl4.Guid = "b8adecf184dc49c78041f203e6eff349";
			this.ButtonControl4.Location = new System.Drawing.Point(280, 120);
			this.ButtonControl4.Name = "ButtonControl4";
			this.ButtonControl4.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl4.Text = "&Cancelar";
			this.ButtonControl4.Image = null;
			// 
			// LabelControl22
			// 
			this.LabelControl22.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 123, 152, 16);
			this.LabelControl22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl22.ForeColor = System.Drawing.Color.Black;
			this.LabelControl22.Guid = "238329a087a745d2b02a061024dc12db";
			this.LabelControl22.Location = new System.Drawing.Point(16, 123);
			this.LabelControl22.Name = "LabelControl22";
			this.LabelControl22.Size = new System.Drawing.Size(152, 16);
			this.LabelControl22.Text = "(c) Exemplar Solus Report";
			// 
			// LabelControl6
			// 
			this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80, 50, 24, 16);
			this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl6.ForeColor = System.Drawing.Color.Black;
			this.LabelControl6.Guid = "fcc15eabd7014132ae90399aed9d7f82";
			this.LabelControl6.Location = new System.Drawing.Point(80, 50);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new System.Drawing.Size(24, 16);
			this.LabelControl6.Text = "De:";
			// 
			// LabelControl7
			// 
			this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80, 19, 24, 16);
			this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl7.ForeColor = System.Drawing.Color.Black;
			this.LabelControl7.Guid = "05aa78d73b814ea6a239d4240adc11b4";
			this.LabelControl7.Location = new System.Drawing.Point(80, 19);
			this.LabelControl7.Name = "LabelControl7";
			this.LabelControl7.Size = new System.Drawing.Size(24, 16);
			this.LabelControl7.Text = "De:";
			// 
			// cmbVendedorDe
			// 
			this.cmbVendedorDe.BackColor = System.Drawing.SystemColors.Window;
			this.cmbVendedorDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 48, 208, 20);
			this.cmbVendedorDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cmbVendedorDe.ForeColor = System.Drawing.Color.Black;
			this.cmbVendedorDe.Guid = "d2ee312bf48a460eb6ded508417303c7";
			this.cmbVendedorDe.ItemsBinding = "LstVendedores.DESCRICAO";
			this.cmbVendedorDe.KeysBinding = "LstVendedores.CODIGO";
			this.cmbVendedorDe.Location = new System.Drawing.Point(160, 48);
			this.cmbVendedorDe.Name = "cmbVendedorDe";
			this.cmbVendedorDe.Size = new System.Drawing.Size(208, 20);
			this.cmbVendedorDe.Text = "LookUpBox";
			this.cmbVendedorDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVendedorDe.DropDownWidth = 300;
			this.cmbVendedorDe.SelectedIndexChanged += new System.EventHandler(this.cmbVendedorDe_SelectedIndexChanged);
			// 
			// cmbVendedorAte
			// 
			this.cmbVendedorAte.BackColor = System.Drawing.SystemColors.Window;
			this.cmbVendedorAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 80, 208, 20);
			this.cmbVendedorAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cmbVendedorAte.ForeColor = System.Drawing.Color.Black;
			this.cmbVendedorAte.Guid = "e84e50f3a3d7484aa028f74f757c8e3f";
			this.cmbVendedorAte.ItemsBinding = "LstVendedores.DESCRICAO";
			this.cmbVendedorAte.KeysBinding = "LstVendedores.CODIGO";
			this.cmbVendedorAte.Location = new System.Drawing.Point(160, 80);
			this.cmbVendedorAte.Name = "cmbVendedorAte";
			this.cmbVendedorAte.Size = new System.Drawing.Size(208, 20);
			this.cmbVendedorAte.Text = "LookUpBox";
			this.cmbVendedorAte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVendedorAte.DropDownWidth = 300;
			this.cmbVendedorAte.SelectedIndexChanged += new System.EventHandler(this.cmbVendedorAte_SelectedIndexChanged);
			// 
			// ButtonControl3
			// 
			this.ButtonControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(176, 120, 96, 24);
			this.ButtonControl3.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl3.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl3.Guid = "dc5d4b6077fa4cc7a5a05ba327206501";
			this.ButtonControl3.Location = new System.Drawing.Point(176, 120);
			this.ButtonControl3.Name = "ButtonControl3";
			this.ButtonControl3.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl3.Text = "&OK";
			this.ButtonControl3.Image = null;
			this.ButtonControl3.Click += new System.EventHandler(this.ButtonControl3_Click);
			// 
			// Vendas_PDV_por_Vendedor___Sintético_PrinterSettings
			// 
			this.PrinterSettings = this.Vendas_PDV_por_Vendedor___Sintético_PrinterSettings;
			// 
			// Page1
			// 
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Page1.ExcelSheetValue = null;
			this.Page1.Guid = "9311bf3bbcc34b838af99ed54563894b";
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7;
			this.Page1.PageWidth = 21;
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.PageHeaderBand1,
					this.PageFooterBand1,
					this.CrossTab1});
			// 
			// Form1
			// 
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			this.ReportAlias = "Vendas PDV por Vendedor - Sintético";
			this.ReportAuthor = "Exemplar Software";
			this.ReportChanged = new System.DateTime(2016, 5, 23, 10, 28, 20, 439);
			this.ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0, 0);
			this.ReportGuid = "334ae70d2faa4f479689652ac0918038";
			this.ReportName = "Vendas PDV por Vendedor - Sintético";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ReferencedAssemblies = new System.String[] {
						"System.Dll",
						"System.Drawing.Dll",
						"System.Windows.Forms.Dll",
						"System.Data.Dll",
						"System.Xml.Dll",
						"Stimulsoft.Base.Dll",
						"Stimulsoft.Controls.Dll",
						"Stimulsoft.Report.Dll"};
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.NeedsCompiling = false;
			this.TOTCUSTO = ((decimal)(0));
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
			this.EndRender += new System.EventHandler(this.Vendas_PDV_por_Vendedor___SintéticoWordsToEnd__EndRender);
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Persist Security Info=True;User ID=<USER>;Data Source=(local);Initial Catalog=LANVENEX;In" +
							"tegrated Security=False;Password=<PASSWORD>", false));
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "TOTCUSTO", "TOTCUSTO", typeof(decimal), "0", false, false));
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "colunasOrdenacao", "colunasOrdenacao", typeof(string), "", false, false));
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "tipoOrdenacao", "tipoOrdenacao", typeof(string), "", false, false));
			Stimulsoft.Report.Dictionary.StiDataColumn[] Produtos_Columns = new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALBRUTO", "TOTALBRUTO", "TOTALBRUTO", typeof(decimal)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALACRESC", "TOTALACRESC", "TOTALACRESC", typeof(decimal)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALDESC", "TOTALDESC", "TOTALDESC", typeof(decimal)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("CODVENDEDOR", "CODVENDEDOR", "CODVENDEDOR", typeof(int)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("NOME_MES", "NOME_MES", "NOME_MES", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("MES", "MES", "MES", typeof(int)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("ANO", "ANO", "ANO", typeof(int))};
			this.Produtos.Columns.AddRange(Produtos_Columns);
			this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
			this.DataSources.Add(this.Produtos);
			Stimulsoft.Report.Dictionary.StiDataColumn[] Empresa_Columns = new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))};
			this.Empresa.Columns.AddRange(Empresa_Columns);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			this.DataSources.Add(this.Empresa);
			Stimulsoft.Report.Dictionary.StiDataColumn[] LstVendedores_Columns = new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))};
			this.LstVendedores.Columns.AddRange(LstVendedores_Columns);
			this.LstVendedores.Connecting += new System.EventHandler(this.GetLstVendedores_SqlCommand);
			this.DataSources.Add(this.LstVendedores);
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.PageHeaderBand1;
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.PageHeaderBand1;
			this.Text24.Page = this.Page1;
			this.Text24.Parent = this.PageHeaderBand1;
			this.Text35.Page = this.Page1;
			this.Text35.Parent = this.PageHeaderBand1;
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageFooterBand1;
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageFooterBand1;
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.PageFooterBand1;
			this.PageHeaderBand1.Page = this.Page1;
			this.PageHeaderBand1.Parent = this.Page1;
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			this.CrossTab1_RowTotal2.Page = this.Page1;
			this.CrossTab1_RowTotal2.Parent = this.CrossTab1;
			this.CrossTab1_Row1_Title.Page = this.Page1;
			this.CrossTab1_Row1_Title.Parent = this.CrossTab1;
			this.CrossTab1_ColTotal1.Page = this.Page1;
			this.CrossTab1_ColTotal1.Parent = this.CrossTab1;
			this.CrossTab1_LeftTitle.Page = this.Page1;
			this.CrossTab1_LeftTitle.Parent = this.CrossTab1;
			this.CrossTab1_SumHeader1.Page = this.Page1;
			this.CrossTab1_SumHeader1.Parent = this.CrossTab1;
			this.CrossTab1_SumHeader2.Page = this.Page1;
			this.CrossTab1_SumHeader2.Parent = this.CrossTab1;
			this.CrossTab1_SumHeader3.Page = this.Page1;
			this.CrossTab1_SumHeader3.Parent = this.CrossTab1;
			this.CrossTab1_RowTotal1.Page = this.Page1;
			this.CrossTab1_RowTotal1.Parent = this.CrossTab1;
			this.CrossTab1_Row2_Title.Page = this.Page1;
			this.CrossTab1_Row2_Title.Parent = this.CrossTab1;
			this.CrossTab1_Row1.Page = this.Page1;
			this.CrossTab1_Row1.Parent = this.CrossTab1;
			this.CrossTab1_Row2.Page = this.Page1;
			this.CrossTab1_Row2.Parent = this.CrossTab1;
			this.CrossTab1_Column1.Page = this.Page1;
			this.CrossTab1_Column1.Parent = this.CrossTab1;
			this.CrossTab1_Sum1.Page = this.Page1;
			this.CrossTab1_Sum1.Parent = this.CrossTab1;
			this.CrossTab1_Sum2.Page = this.Page1;
			this.CrossTab1_Sum2.Parent = this.CrossTab1;
			this.CrossTab1_Sum3.Page = this.Page1;
			this.CrossTab1_Sum3.Parent = this.CrossTab1;
			this.CrossTab1_RightTitle.Page = this.Page1;
			this.CrossTab1_RightTitle.Parent = this.CrossTab1;
			this.CrossTab1.Page = this.Page1;
			this.CrossTab1.Parent = this.Page1;
			this.GroupBoxControl3.Page = this.Form1;
			this.GroupBoxControl3.Parent = this.Form1;
			this.DataInicial.Page = this.Form1;
			this.DataInicial.Parent = this.GroupBoxControl3;
			this.DataFinal.Page = this.Form1;
			this.DataFinal.Parent = this.GroupBoxControl3;
			this.VendedorDe.Page = this.Form1;
			this.VendedorDe.Parent = this.GroupBoxControl3;
			this.VendedorAte.Page = this.Form1;
			this.VendedorAte.Parent = this.GroupBoxControl3;
			this.LabelControl18.Page = this.Form1;
			this.LabelControl18.Parent = this.GroupBoxControl3;
			this.LabelControl19.Page = this.Form1;
			this.LabelControl19.Parent = this.GroupBoxControl3;
			this.LabelControl20.Page = this.Form1;
			this.LabelControl20.Parent = this.GroupBoxControl3;
			this.LabelControl21.Page = this.Form1;
			this.LabelControl21.Parent = this.GroupBoxControl3;
			this.ButtonControl4.Page = this.Form1;
			this.ButtonControl4.Parent = this.GroupBoxControl3;
			this.LabelControl22.Page = this.Form1;
			this.LabelControl22.Parent = this.GroupBoxControl3;
			this.LabelControl6.Page = this.Form1;
			this.LabelControl6.Parent = this.GroupBoxControl3;
			this.LabelControl7.Page = this.Form1;
			this.LabelControl7.Parent = this.GroupBoxControl3;
			this.cmbVendedorDe.Page = this.Form1;
			this.cmbVendedorDe.Parent = this.GroupBoxControl3;
			this.cmbVendedorAte.Page = this.Form1;
			this.cmbVendedorAte.Parent = this.GroupBoxControl3;
			this.ButtonControl3.Page = this.Form1;
			this.ButtonControl3.Parent = this.GroupBoxControl3;
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
					this.Page1,
					this.Form1});
		}
		/// <summary>
		/// Doubles each single quote so a value can sit inside a quoted SQL literal. For example,
		/// 12'3 becomes 12''3, and null is returned as null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		/// <summary>
		/// Builds the Produtos SQL at connect time from the dialog values. The batch declares the
		/// four bounds and sets them from quoted strings: dates as dd/MM/yyyy, and seller codes as
		/// text that SQL Server converts to int on assignment. It then sums item totals per seller
		/// code, name, month and year, keeping only items and sales whose CANCELADO is 'N'.
		/// </summary>
		public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
		{
			// Both ranges are inclusive: with "1" and "999", seller codes 1 through 999 are kept,
			// and BETWEEN includes both end dates. Rows come back ordered by month number, then
			// seller code and name.
			this.Produtos.SqlCommand = "\r\nDECLARE @DtInicial date, @DtFinal date, @IdVendInicio int, @IdVendFim int;\r\n\r\nset @DtIn" +
				"icial = \'" + this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy")) + "\';\r\nset @DtFinal = \'" + this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy")) + "\';\r\nset @IdVendInicio = \'" + EscapeSql(this.ToString(this.VendedorDe.Text)) + "\';\r\nset @IdVendFim = \'" + EscapeSql(this.ToString(this.VendedorAte.Text)) + @"';

SELECT
	SUM(ITEM.TOTALITEM) AS TOTALBRUTO,
	SUM(ITEM.VLRACRES) AS TOTALACRESC,
	SUM(ITEM.VLRDESC) AS TOTALDESC,
	SUM(ITEM.TOTALITEMLIQ) AS TOTALVENDA,
	SUM(ITEM.QTDE) AS TOTALQTDE, 
	ITEM.CODVENDEDOR, 
	COL.NOME,
	DATENAME(MONTH,ITEM.DTMOVTO) as NOME_MES,
	DATEPART(MONTH,ITEM.DTMOVTO) as MES,
	DATEPART(YEAR, ITEM.DTMOVTO) as ANO
	FROM
	VDAPDVITEM ITEM	
	INNER JOIN VDAPDV VDA ON VDA.IDVDAPDV = ITEM.IDVDAPDV
	INNER JOIN CDPRODUTOS PROD ON PROD.CODBARRA = ITEM.CODBARRA  	 
	INNER JOIN CDVENDEDORES VEND ON VEND.CODVENDEDOR = ITEM.CODVENDEDOR	  
	INNER JOIN CDCOLABORADORES COL ON COL.IDCDCOLABORADORES = VEND.IDCDCOLABORADORES	
	  
WHERE

	ITEM.CANCELADO ='N' and
	ITEM.DTMOVTO BETWEEN @DtInicial AND @DtFinal AND
	ITEM.CODVENDEDOR >= @IdVendInicio and
	ITEM.CODVENDEDOR <= @IdVendFim and 
	VDA.CANCELADO = 'N'
		 
GROUP BY
    	ITEM.CODVENDEDOR, COL.NOME, DATEPART(MONTH,ITEM.DTMOVTO), DATENAME(MONTH,ITEM.DTMOVTO), 
	DATEPART(YEAR, ITEM.DTMOVTO)

ORDER BY 
 	DATEPART(MONTH,ITEM.DTMOVTO), ITEM.CODVENDEDOR, COL.NOME";
	
		}
		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			// Selects the store code and trade name from EMPRESA with no filter.
			this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
		}
		public void GetLstVendedores_SqlCommand(object sender, System.EventArgs e)
		{
			// Puts a key-0 "Selecione o vendedor" row ahead of the active sellers (INATIVO = 'N').
			// ORDER BY CODIGO keeps it first ahead of any positive code. Each seller row reads as
			// the code, " - ", then the collaborator name, for example "12 - NAME".
			this.LstVendedores.SqlCommand = this.ToString("SELECT 0 AS CODIGO, \'Selecione o vendedor\' AS DESCRICAO\nUNION ALL\nSELECT\n\tCODVENDEDOR AS CODIGO," +
					" CONVERT (VARCHAR (MAX), CODVENDEDOR) + \' - \' + CONVERT (VARCHAR (MAX), NOME) AS" +
					" DESCRICAO\n\tFROM\n\tCDVENDEDORES V\n\t\t\tINNER JOIN CDCOLABORADORES COL ON V.IDCDCOL" +
					"ABORADORES = COL.IDCDCOLABORADORES\n\tWHERE\n\t\tV.INATIVO = \'N\'\t\n\nORDER BY CODIGO");
		}
		#endregion
		#endregion
	}
}
