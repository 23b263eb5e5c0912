/*
 * Defines a Stimulsoft report that asks for sales filters in a dialog, queries point-of-sale item
 * sales grouped by hour, and lays the results out as a cross-tab. InitializeComponent builds every
 * band, text, cross-tab cell and dialog control, and wires each one to its handler below. It also
 * registers the Vendas and Empresa SQL sources on a single connection. When a source connects, its
 * Connecting handler writes the SQL command, so the Vendas query is built from the dialog's date,
 * hour, PDV, genre, group and subgroup values at that moment. The cross-tab nests genre, group,
 * subgroup, product and barcode rows against an hour column and sums quantity and value; the title
 * texts repeat the filters, and the footer's page counter is filled in after rendering ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
	/// <summary>
	/// The report is one landscape page (Page1) plus one dialog page (Form1), both added to Pages.
	/// Components are public fields so the handlers can read dialog values and data source columns
	/// directly by field name.
	/// </summary>
	public class Relatório : Stimulsoft.Report.StiReport
	{
		public Stimulsoft.Report.Components.StiPage Page1 = new Stimulsoft.Report.Components.StiPage();
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
		public Stimulsoft.Report.Components.StiText Text6 = new Stimulsoft.Report.Components.StiText();
		public Stimulsoft.Report.Components.StiText Text7 = new Stimulsoft.Report.Components.StiText();
		public Stimulsoft.Report.Components.StiText Text33 = new Stimulsoft.Report.Components.StiText();
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
		public Stimulsoft.Report.Components.StiText Text13 = new Stimulsoft.Report.Components.StiText();
		public Stimulsoft.Report.Components.StiText Text5 = new Stimulsoft.Report.Components.StiText();
		public Stimulsoft.Report.Components.StiText Text34 = new Stimulsoft.Report.Components.StiText();
		public Stimulsoft.Report.Components.StiText Text27 = new Stimulsoft.Report.Components.StiText();
		public Stimulsoft.Report.Components.StiText Text42 = new Stimulsoft.Report.Components.StiText();
		/// <summary>
		/// The cross-tab reads rows from the source named "Vendas"; the fields after it are its
		/// row, column, total, summary and title cells.
		/// </summary>
		public Stimulsoft.Report.CrossTab.StiCrossTab CrossTab1 = new Stimulsoft.Report.CrossTab.StiCrossTab();
		public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_Row1_Title = new Stimulsoft.Report.CrossTab.StiCrossTitle();
		public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_Row2_Title = new Stimulsoft.Report.CrossTab.StiCrossTitle();
		public Stimulsoft.Report.CrossTab.StiCrossRowTotal CrossTab1_RowTotal3 = new Stimulsoft.Report.CrossTab.StiCrossRowTotal();
		public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_Row3_Title = new Stimulsoft.Report.CrossTab.StiCrossTitle();
		public Stimulsoft.Report.CrossTab.StiCrossRowTotal CrossTab1_RowTotal4 = new Stimulsoft.Report.CrossTab.StiCrossRowTotal();
		public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_Row4_Title = new Stimulsoft.Report.CrossTab.StiCrossTitle();
		public Stimulsoft.Report.CrossTab.StiCrossColumnTotal CrossTab1_ColTotal1 = new Stimulsoft.Report.CrossTab.StiCrossColumnTotal();
		public Stimulsoft.Report.CrossTab.StiCrossRowTotal CrossTab1_RowTotal5 = new Stimulsoft.Report.CrossTab.StiCrossRowTotal();
		public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_Row5_Title = new Stimulsoft.Report.CrossTab.StiCrossTitle();
		public Stimulsoft.Report.CrossTab.StiCrossRowTotal CrossTab1_RowTotal1 = new Stimulsoft.Report.CrossTab.StiCrossRowTotal();
		public Stimulsoft.Report.CrossTab.StiCrossRowTotal CrossTab1_RowTotal2 = new Stimulsoft.Report.CrossTab.StiCrossRowTotal();
		public Stimulsoft.Report.CrossTab.StiCrossSummaryHeader CrossTab1_SumHeader1 = new Stimulsoft.Report.CrossTab.StiCrossSummaryHeader();
		public Stimulsoft.Report.CrossTab.StiCrossSummaryHeader CrossTab1_SumHeader2 = new Stimulsoft.Report.CrossTab.StiCrossSummaryHeader();
		public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_LeftTitle = new Stimulsoft.Report.CrossTab.StiCrossTitle();
		public Stimulsoft.Report.CrossTab.StiCrossRow CrossTab1_Row1 = new Stimulsoft.Report.CrossTab.StiCrossRow();
		public Stimulsoft.Report.CrossTab.StiCrossRow CrossTab1_Row2 = new Stimulsoft.Report.CrossTab.StiCrossRow();
		public Stimulsoft.Report.CrossTab.StiCrossRow CrossTab1_Row3 = new Stimulsoft.Report.CrossTab.StiCrossRow();
		public Stimulsoft.Report.CrossTab.StiCrossRow CrossTab1_Row4 = new Stimulsoft.Report.CrossTab.StiCrossRow();
		public Stimulsoft.Report.CrossTab.StiCrossRow CrossTab1_Row5 = new Stimulsoft.Report.CrossTab.StiCrossRow();
		public Stimulsoft.Report.CrossTab.StiCrossColumn CrossTab1_Column1 = new Stimulsoft.Report.CrossTab.StiCrossColumn();
		public Stimulsoft.Report.CrossTab.StiCrossSummary CrossTab1_Sum1 = new Stimulsoft.Report.CrossTab.StiCrossSummary();
		public Stimulsoft.Report.CrossTab.StiCrossSummary CrossTab1_Sum2 = new Stimulsoft.Report.CrossTab.StiCrossSummary();
		public Stimulsoft.Report.CrossTab.StiCrossTitle CrossTab1_RightTitle = new Stimulsoft.Report.CrossTab.StiCrossTitle();
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
		/// <summary>
		/// Dialog page whose controls hold the filter values. GetVendas_SqlCommand and the title
		/// texts read those controls, so whatever they hold when the source connects is what gets
		/// queried and printed.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiForm Form1 = new Stimulsoft.Report.Dialogs.StiForm();
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl lblData = new Stimulsoft.Report.Dialogs.StiLabelControl();
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl HoraInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl HoraFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
		public Stimulsoft.Report.Dialogs.StiTextBoxControl SubGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
		public Stimulsoft.Report.Dialogs.StiTextBoxControl SubGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl lblPdvDe = new Stimulsoft.Report.Dialogs.StiLabelControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl lblPdvAte = new Stimulsoft.Report.Dialogs.StiLabelControl();
		/// <summary>
		/// The PDV range boxes are read only by the SQL builder and are not echoed in the report
		/// titles.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiTextBoxControl txtPdvDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
		public Stimulsoft.Report.Dialogs.StiTextBoxControl txtPdvAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
		public Stimulsoft.Report.Print.StiPrinterSettings Relatório_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
		/// <summary>
		/// Assigned in InitializeComponent, together with Empresa, before the connection and the
		/// Connecting handlers are registered.
		/// </summary>
		public VendasDataSource Vendas;
		public EmpresaDataSource Empresa;
		
		public Relatório()
		{
			// Without this call the fields stay detached: no page, band or dialog holds them, and
			// no data source or event handler is registered.
			this.InitializeComponent();
		}
		
		/// <summary>
		/// SQL source for the sales rows. The command passed to the base constructor is empty
		/// because GetVendas_SqlCommand sets it on Connecting. The last argument (180) is the
		/// command timeout, longer than the 30 given to Empresa.
		/// </summary>
		public class VendasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public VendasDataSource() : 
					base("LanveNexConnection", "Vendas", "Vendas", "", true, false, 180)
			{
			}
			
			public virtual string CODBARRA
			{
				get
				{
					// Each accessor reads the named column of the current row and converts it with
					// ChangeType to the declared type; the other properties follow the same
					// pattern.
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
				}
			}
			
			public virtual string PRODUTO
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PRODUTO"], typeof(string), true)));
				}
			}
			
			public virtual decimal TOTALQTDE
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
				}
			}
			
			public virtual System.DateTime DATA
			{
				get
				{
					return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DATA"], typeof(System.DateTime), true)));
				}
			}
			
			/// <summary>
			/// HORA is the hour number from DATEPART in the query (0 to 23), and it is used as the
			/// cross-tab column key.
			/// </summary>
			public virtual int HORA
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["HORA"], typeof(int), true)));
				}
			}
			
			public virtual string GENERO
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GENERO"], typeof(string), true)));
				}
			}
			
			public virtual string GRUPO
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
				}
			}
			
			public virtual string SUBGRUPO
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true)));
				}
			}
			
			public virtual decimal TOTALITEM
			{
				get
				{
					return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true)));
				}
			}
		}
		
		/// <summary>
		/// SQL source for the store header; its command is set by GetEmpresa_SqlCommand when it
		/// connects.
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
		/// Puts a placeholder into the printed page and keeps it with StoreToPrinted, because the
		/// total page count is not known until rendering ends. RelatórioWordsToEnd__EndRender later
		/// replaces it with Text6_GetValue_End.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
		}

		/// <summary>
		/// Called only after rendering, so PageNofM can include the final page total.
		/// </summary>
		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.ToString(sender, this.PageNofM, true);
		}
		
		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}

		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\nReport Version 1.4";
		}
		
		public void Text33__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}

		/// <summary>
		/// Footer text made from the current Empresa row, joining store code and trade name with "
		/// - ".
		/// </summary>
		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
		}

		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Time is the report's render time, shown after the fixed "Emissão: " label.
			e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
		}
		
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vendas PDV - Gênero, Grupo e SubGrupo por Hora";
		}

		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Echoes the raw text of all six range boxes, so the printed title shows exactly what
			// was typed into the filters.
			e.Value = "Gênero De: " + this.ToString(sender, GeneroDe.Text, true) + " - Até: " + this.ToString(sender, GeneroAte.Text, true) + " / Grupo De: " + this.ToString(sender, GrupoDe.Text, true) + " - Até: " + this.ToString(sender, GrupoAte.Text, true) + " / SubGrupo De: " + this.ToString(sender, SubGrupoDe.Text, true) + " - Até: " + this.ToString(sender, SubGrupoAte.Text, true);
		}
		
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Uses a two-digit year here, while the query receives the same dates formatted as
			// dd/MM/yyyy.
			e.Value = "Data de Venda De: " + this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + this.ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
		}

		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows both hours as HH:00. The query, however, ends at HH:59:59 of the final hour,
			// so a final hour of 17 prints "17:00" but still includes sales up to 17:59:59.
			e.Value = "Hora de Venda De: " + this.ToString(sender, HoraInicial.Value.ToString("HH:00"), true) + " - Até: " + this.ToString(sender, HoraFinal.Value.ToString("HH:00"), true);
		}
		
		public void CrossTab1_Row1_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Gêneros";
		}

		public void CrossTab1_Row2_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Grupos";
		}
		
		public void CrossTab1_RowTotal3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total";
		}
		
		public void CrossTab1_Row3_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Subgrupos";
		}
		
		public void CrossTab1_RowTotal4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total de Produtos";
		}
		
		public void CrossTab1_Row4_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Produtos";
		}
		
		public void CrossTab1_ColTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total";
		}
		
		public void CrossTab1_RowTotal5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total";
		}
		
		public void CrossTab1_Row5_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cod. Barras";
		}
		
		/// <summary>
		/// Label of the grand total row tied to CrossTab1_Row1 through TotalGuid. RowTotal2, 3 and
		/// 5 are disabled in InitializeComponent, so only this total and RowTotal4 ("Total de
		/// Produtos") are printed.
		/// </summary>
		public void CrossTab1_RowTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total das Vendas";
		}
		
		public void CrossTab1_RowTotal2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total";
		}
		
		public void CrossTab1_SumHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Quantidade";
		}
		
		public void CrossTab1_SumHeader2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Valor";
		}
		
		public void CrossTab1_LeftTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vendas";
		}

		/// <summary>
		/// For every row level, GetCrossValue supplies the grouping key and GetDisplayCrossValue
		/// the text printed in the header cell; here both are the genre text.
		/// </summary>
		public void CrossTab1_Row1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.GENERO;
		}
		
		/// <summary>
		/// Static text of the row cell, matching its Alias; the value actually grouped comes from
		/// the cross-value handlers.
		/// </summary>
		public void CrossTab1_Row1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "GENERO";
		}

		public void CrossTab1_Row1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.GENERO;
		}

		public void CrossTab1_Row2__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.GRUPO;
		}
		
		public void CrossTab1_Row2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "GRUPO";
		}

		public void CrossTab1_Row2__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.GRUPO;
		}

		public void CrossTab1_Row3__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.SUBGRUPO;
		}
		
		public void CrossTab1_Row3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "SUBGRUPO";
		}

		public void CrossTab1_Row3__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.SUBGRUPO;
		}

		/// <summary>
		/// The product level groups by description; a product that has several barcodes is then
		/// split further by CrossTab1_Row5.
		/// </summary>
		public void CrossTab1_Row4__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.PRODUTO;
		}
		
		public void CrossTab1_Row4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "PRODUTO";
		}

		public void CrossTab1_Row4__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.PRODUTO;
		}

		public void CrossTab1_Row5__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.CODBARRA;
		}
		
		public void CrossTab1_Row5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "CODBARRA";
		}

		public void CrossTab1_Row5__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.CODBARRA;
		}

		/// <summary>
		/// TextProcess handler for each hour header cell. When HORA, converted to decimal, is above
		/// 0, the cell gets black bold Arial 8 text on a light grey brush. Hour 0 fails the test
		/// and keeps the styling set in InitializeComponent. The value, tag, tooltip and hyperlink
		/// locals are read but not used.
		/// </summary>
		private void CrossTab1_Column1_Conditions(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			object value = e.Value;
			object tag = ((Stimulsoft.Report.Components.StiComponent)sender).TagValue;
			object toolTip = ((Stimulsoft.Report.Components.StiComponent)sender).ToolTipValue;
			object hyperlink = ((Stimulsoft.Report.Components.StiComponent)sender).HyperlinkValue;
			if ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Vendas.HORA, typeof(System.Decimal), true)) > (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(0, typeof(System.Decimal), true)))
			{
				((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
				((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(220)), ((int)(220)), ((int)(220))));
				((Stimulsoft.Report.Components.IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
				((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
			}
		}

		/// <summary>
		/// Display text only: HORA 9 prints "9:00". No zero padding is added.
		/// </summary>
		public void CrossTab1_Column1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.HORA + ":00";
		}
		
		public void CrossTab1_Column1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "HORA";
		}

		/// <summary>
		/// The key is the int HORA, so the ByValue sort set in InitializeComponent orders hours
		/// numerically (9 before 10), whereas sorting the display strings would put "10:00" before
		/// "9:00".
		/// </summary>
		public void CrossTab1_Column1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.HORA;
		}

		/// <summary>
		/// Static text of the quantity cell. The cell's numbers come from
		/// CrossTab1_Sum1__GetCrossValue, which returns TOTALQTDE for each record so the cross-tab
		/// can total it per row and hour.
		/// </summary>
		public void CrossTab1_Sum1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "0";
		}

		public void CrossTab1_Sum1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.TOTALQTDE;
		}

		public void CrossTab1_Sum2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "0";
		}

		/// <summary>
		/// Feeds TOTALITEM, the value summed by the query, into the second summary. Because
		/// SummaryDirection is LeftToRight, quantity and value sit side by side under each hour.
		/// </summary>
		public void CrossTab1_Sum2__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
		{
			e.Value = Vendas.TOTALITEM;
		}

		public void CrossTab1_RightTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "HORA";
		}
		
		/// <summary>
		/// Runs once after the whole report has rendered, and swaps Text6's stored placeholder for
		/// the page-of-pages text.
		/// </summary>
		public void RelatórioWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			Text6.SetText(this.Text6_GetValue_End);
		}
		
		#region StiReport Designer generated code - do not modify
		/// <summary>
		/// Order matters here. Data sources are created first, then each component is configured,
		/// attached to its Page and Parent, and collected into its container. Page1 and Form1 are
		/// added to Pages, the Vendas and Empresa columns are declared, and finally the connection
		/// and the two Connecting handlers are registered. The page is 29.7 by 21 cm in landscape
		/// with 1 cm margins, and the footer band starts at 18.2. The dialog defaults are genre and
		/// group 1 to 999, subgroup 0 to 999, and PDV 1 to 199.
		/// </summary>
		private void InitializeComponent()
		{
			this.Vendas = new VendasDataSource();
			this.Empresa = new EmpresaDataSource();
			// 
			// Relatório
			// 
			this.NeedsCompiling = false;
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.ReferencedAssemblies = new string[] {
						"System.Dll",
						"System.Drawing.Dll",
						"System.Windows.Forms.Dll",
						"System.Data.Dll",
						"System.Xml.Dll",
						"Stimulsoft.Controls.Dll",
						"Stimulsoft.Base.Dll",
						"Stimulsoft.Report.Dll"};
			this.ReportAlias = "Relatório";
			this.ReportChanged = new DateTime(2016, 8, 17, 11, 31, 9, 241);
			this.ReportCreated = new DateTime(2016, 5, 18, 10, 30, 42, 0);
			this.ReportGuid = "35ae32b7b05b4debba4ac685b00898df";
			this.ReportName = "Relatório";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			// 
			// Page1
			// 
			this.Page1.Guid = "45cbc22f566540939d49ba4372e5fab2";
			this.Page1.Name = "Page1";
			this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
			this.Page1.PageHeight = 21D;
			this.Page1.PageWidth = 29.7D;
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)), ((int)(255))));
			// 
			// PageFooterBand1
			// 
			this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 18.2, 27.7, 0.8);
			this.PageFooterBand1.Guid = "209fd5d33a984d08854ddf6cee1910fe";
			this.PageFooterBand1.Name = "PageFooterBand1";
			this.PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(0)), ((int)(255)), ((int)(255)), ((int)(255))));
			// 
			// Text6
			// 
			this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.9, 0, 3.8, 0.8);
			this.Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
			this.Text6.Guid = "406ead90b9a84e74a99522a35efd31de";
			this.Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text6.Name = "Text6";
			this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
			this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(0)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.Text6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text6.Interaction = null;
			this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text7
			// 
			this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.6, 0.8);
			this.Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
			this.Text7.Guid = "6ed8d3c99e1246c4973b4d798cebf2c0";
			this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
			this.Text7.Name = "Text7";
			this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
			this.Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(0)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.Text7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text7.Interaction = null;
			this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text33
			// 
			this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0, 12.4, 0.8);
			this.Text33.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
			this.Text33.Guid = "b5f514743bdd4b4ebd41cc28cc1c3bfb";
			this.Text33.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text33.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text33__GetHyperlink);
			this.Text33.Name = "Text33";
			this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
			this.Text33.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text33.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text33.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.Text33.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(0)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.Text33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.Text33.Interaction = null;
			this.Text33.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text33.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.Text33.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.PageFooterBand1.Interaction = null;
			// 
			// ReportTitleBand1
			// 
			this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 27.7, 2.4);
			this.ReportTitleBand1.Guid = "7e76385bc9a04914a502057d28829767";
			this.ReportTitleBand1.Name = "ReportTitleBand1";
			this.ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(0)), ((int)(255)), ((int)(255)), ((int)(255))));
			// 
			// Text13
			// 
			this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.6, 0, 4, 0.4);
			this.Text13.Guid = "f3f580bd504f4ed29c53c60058c4e2ba";
			this.Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text13.Name = "Text13";
			this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
			this.Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(0)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.Text13.Font = new System.Drawing.Font("Arial", 8F);
			this.Text13.Interaction = null;
			this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text5
			// 
			this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 17.42, 0.8);
			this.Text5.Guid = "4dd05b3277dd4d58b2fff07a88a615c4";
			this.Text5.Name = "Text5";
			this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
			this.Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(0)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.Text5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.Text5.Interaction = null;
			this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text34
			// 
			this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.02, 1.56, 20.6, 0.43);
			this.Text34.Guid = "7b8744b4d52c427ea76922b6d9050dca";
			this.Text34.Name = "Text34";
			this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
			this.Text34.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text34.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.Text34.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(0)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.Text34.Font = new System.Drawing.Font("Arial", 8F);
			this.Text34.Interaction = null;
			this.Text34.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text34.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.Text34.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text27
			// 
			this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.02, 0.8, 15, 0.36);
			this.Text27.Guid = "89d015c101964b78bb150aee13c313a1";
			this.Text27.Name = "Text27";
			this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
			this.Text27.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text27.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.Text27.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(0)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.Text27.Font = new System.Drawing.Font("Arial", 8F);
			this.Text27.Interaction = null;
			this.Text27.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text27.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.Text27.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text42
			// 
			this.Text42.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.02, 1.16, 15, 0.4);
			this.Text42.Guid = "7c9fdd48997e460cb8c7a185805b4c1f";
			this.Text42.Name = "Text42";
			this.Text42.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
			this.Text42.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text42.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.Text42.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(0)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.Text42.Font = new System.Drawing.Font("Arial", 8F);
			this.Text42.Interaction = null;
			this.Text42.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text42.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.Text42.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1
			// 
			this.CrossTab1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(-0.01, 2.37, 27.56, 5.89);
			this.CrossTab1.DataRelationName = "";
			this.CrossTab1.DataSourceName = "Vendas";
			this.CrossTab1.EmptyValue = "";
			this.CrossTab1.Name = "CrossTab1";
			this.CrossTab1.Sort = new string[0];
			this.CrossTab1.SummaryDirection = Stimulsoft.Report.CrossTab.Core.StiSummaryDirection.LeftToRight;
			this.CrossTab1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			// 
			// CrossTab1_Row1_Title
			// 
			this.CrossTab1_Row1_Title.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.65, 1.4, 0.8);
			this.CrossTab1_Row1_Title.Guid = "0a5ef130b39d4a05b4235684d6631b4a";
			this.CrossTab1_Row1_Title.Name = "CrossTab1_Row1_Title";
			this.CrossTab1_Row1_Title.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Row1_Title__GetValue);
			this.CrossTab1_Row1_Title.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_Row1_Title.TypeOfComponent = "Row:CrossTab1_Row1";
			this.CrossTab1_Row1_Title.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Row1_Title.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_Row1_Title.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row1_Title.Interaction = null;
			this.CrossTab1_Row1_Title.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row1_Title.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_Row1_Title.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Row2_Title
			// 
			this.CrossTab1_Row2_Title.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.4, 0.65, 1.2, 0.8);
			this.CrossTab1_Row2_Title.Guid = "c90436f799c3418d896b196282083698";
			this.CrossTab1_Row2_Title.Name = "CrossTab1_Row2_Title";
			this.CrossTab1_Row2_Title.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Row2_Title__GetValue);
			this.CrossTab1_Row2_Title.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_Row2_Title.TypeOfComponent = "Row:CrossTab1_Row2";
			this.CrossTab1_Row2_Title.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Row2_Title.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_Row2_Title.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row2_Title.Interaction = null;
			this.CrossTab1_Row2_Title.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row2_Title.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_Row2_Title.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_RowTotal3
			// 
			this.CrossTab1_RowTotal3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 2.7, 5.2, 0.4);
			this.CrossTab1_RowTotal3.Enabled = false;
			this.CrossTab1_RowTotal3.Guid = "ce05a9306cb24e2199cadaaf920192aa";
			this.CrossTab1_RowTotal3.Name = "CrossTab1_RowTotal3";
			this.CrossTab1_RowTotal3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_RowTotal3__GetValue);
			this.CrossTab1_RowTotal3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_RowTotal3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.CrossTab1_RowTotal3.Font = new System.Drawing.Font("Arial", 8F);
			this.CrossTab1_RowTotal3.Interaction = null;
			this.CrossTab1_RowTotal3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_RowTotal3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.CrossTab1_RowTotal3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Row3_Title
			// 
			this.CrossTab1_Row3_Title.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 0.65, 1.8, 0.8);
			this.CrossTab1_Row3_Title.Guid = "3b774e66d1e54ed2b856d2a8ad138df8";
			this.CrossTab1_Row3_Title.Name = "CrossTab1_Row3_Title";
			this.CrossTab1_Row3_Title.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Row3_Title__GetValue);
			this.CrossTab1_Row3_Title.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_Row3_Title.TypeOfComponent = "Row:CrossTab1_Row3";
			this.CrossTab1_Row3_Title.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Row3_Title.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_Row3_Title.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row3_Title.Interaction = null;
			this.CrossTab1_Row3_Title.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row3_Title.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_Row3_Title.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_RowTotal4
			// 
			this.CrossTab1_RowTotal4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4, 2.3, 3.4, 0.4);
			this.CrossTab1_RowTotal4.Guid = "7bf63b3c9c6843c0b40331e4ec43d0c3";
			this.CrossTab1_RowTotal4.Name = "CrossTab1_RowTotal4";
			this.CrossTab1_RowTotal4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_RowTotal4__GetValue);
			this.CrossTab1_RowTotal4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_RowTotal4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_RowTotal4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(191)), ((int)(191)), ((int)(191))));
			this.CrossTab1_RowTotal4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_RowTotal4.Interaction = null;
			this.CrossTab1_RowTotal4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_RowTotal4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.CrossTab1_RowTotal4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Row4_Title
			// 
			this.CrossTab1_Row4_Title.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4, 0.65, 1.6, 0.8);
			this.CrossTab1_Row4_Title.Guid = "b41b8835c2404690ae44c8c25f88417a";
			this.CrossTab1_Row4_Title.Name = "CrossTab1_Row4_Title";
			this.CrossTab1_Row4_Title.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Row4_Title__GetValue);
			this.CrossTab1_Row4_Title.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_Row4_Title.TypeOfComponent = "Row:CrossTab1_Row4";
			this.CrossTab1_Row4_Title.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Row4_Title.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_Row4_Title.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row4_Title.Interaction = null;
			this.CrossTab1_Row4_Title.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row4_Title.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_Row4_Title.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_ColTotal1
			// 
			this.CrossTab1_ColTotal1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.45, 0.65, 1.6, 0.8);
			this.CrossTab1_ColTotal1.Guid = "b0e27ad8f7d744958d22d3fdb64ae734";
			this.CrossTab1_ColTotal1.Name = "CrossTab1_ColTotal1";
			this.CrossTab1_ColTotal1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_ColTotal1__GetValue);
			this.CrossTab1_ColTotal1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_ColTotal1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_ColTotal1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(191)), ((int)(191)), ((int)(191))));
			this.CrossTab1_ColTotal1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_ColTotal1.Interaction = null;
			this.CrossTab1_ColTotal1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_ColTotal1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.CrossTab1_ColTotal1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_RowTotal5
			// 
			this.CrossTab1_RowTotal5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 1.9, 1.8, 0.4);
			this.CrossTab1_RowTotal5.Enabled = false;
			this.CrossTab1_RowTotal5.Guid = "3344d407274d428ca6b490fa68fcc48a";
			this.CrossTab1_RowTotal5.Name = "CrossTab1_RowTotal5";
			this.CrossTab1_RowTotal5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_RowTotal5__GetValue);
			this.CrossTab1_RowTotal5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_RowTotal5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.CrossTab1_RowTotal5.Font = new System.Drawing.Font("Arial", 8F);
			this.CrossTab1_RowTotal5.Interaction = null;
			this.CrossTab1_RowTotal5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_RowTotal5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.CrossTab1_RowTotal5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Row5_Title
			// 
			this.CrossTab1_Row5_Title.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0.65, 1.8, 0.8);
			this.CrossTab1_Row5_Title.Guid = "9e63b4dbd13842258ad8e737e63bf06e";
			this.CrossTab1_Row5_Title.Name = "CrossTab1_Row5_Title";
			this.CrossTab1_Row5_Title.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Row5_Title__GetValue);
			this.CrossTab1_Row5_Title.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_Row5_Title.TypeOfComponent = "Row:CrossTab1_Row5";
			this.CrossTab1_Row5_Title.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Row5_Title.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_Row5_Title.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row5_Title.Interaction = null;
			this.CrossTab1_Row5_Title.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row5_Title.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_Row5_Title.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_RowTotal1
			// 
			this.CrossTab1_RowTotal1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.5, 7.8, 0.6);
			this.CrossTab1_RowTotal1.Guid = "738aca6e15d7425e8f12953dbba191e5";
			this.CrossTab1_RowTotal1.Name = "CrossTab1_RowTotal1";
			this.CrossTab1_RowTotal1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_RowTotal1__GetValue);
			this.CrossTab1_RowTotal1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_RowTotal1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_RowTotal1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(191)), ((int)(191)), ((int)(191))));
			this.CrossTab1_RowTotal1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_RowTotal1.Interaction = null;
			this.CrossTab1_RowTotal1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_RowTotal1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.CrossTab1_RowTotal1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_RowTotal2
			// 
			this.CrossTab1_RowTotal2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.4, 3.1, 6.4, 0.4);
			this.CrossTab1_RowTotal2.Enabled = false;
			this.CrossTab1_RowTotal2.Guid = "22b723227a344b73823c79b4bea76af1";
			this.CrossTab1_RowTotal2.Name = "CrossTab1_RowTotal2";
			this.CrossTab1_RowTotal2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_RowTotal2__GetValue);
			this.CrossTab1_RowTotal2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_RowTotal2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.CrossTab1_RowTotal2.Font = new System.Drawing.Font("Arial", 8F);
			this.CrossTab1_RowTotal2.Interaction = null;
			this.CrossTab1_RowTotal2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_RowTotal2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.CrossTab1_RowTotal2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_SumHeader1
			// 
			this.CrossTab1_SumHeader1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.85, 1.05, 1.8, 0.4);
			this.CrossTab1_SumHeader1.Guid = "ed594f288ee347388e01520b2237d74b";
			this.CrossTab1_SumHeader1.Name = "CrossTab1_SumHeader1";
			this.CrossTab1_SumHeader1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_SumHeader1__GetValue);
			this.CrossTab1_SumHeader1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_SumHeader1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.CrossTab1_SumHeader1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_SumHeader1.Interaction = null;
			this.CrossTab1_SumHeader1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_SumHeader1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_SumHeader1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_SumHeader2
			// 
			this.CrossTab1_SumHeader2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.65, 1.05, 0.8, 0.4);
			this.CrossTab1_SumHeader2.Guid = "3c38a65193c54fb282ef060c7b773993";
			this.CrossTab1_SumHeader2.Name = "CrossTab1_SumHeader2";
			this.CrossTab1_SumHeader2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_SumHeader2__GetValue);
			this.CrossTab1_SumHeader2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_SumHeader2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.CrossTab1_SumHeader2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_SumHeader2.Interaction = null;
			this.CrossTab1_SumHeader2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_SumHeader2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_SumHeader2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_LeftTitle
			// 
			this.CrossTab1_LeftTitle.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 7.8, 0.6);
			this.CrossTab1_LeftTitle.Guid = "d8a64ee70afc4cccac06c518fdf1bcc6";
			this.CrossTab1_LeftTitle.Name = "CrossTab1_LeftTitle";
			this.CrossTab1_LeftTitle.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_LeftTitle__GetValue);
			this.CrossTab1_LeftTitle.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_LeftTitle.TypeOfComponent = "LeftTitle";
			this.CrossTab1_LeftTitle.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_LeftTitle.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_LeftTitle.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_LeftTitle.Interaction = null;
			this.CrossTab1_LeftTitle.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_LeftTitle.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_LeftTitle.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Row1
			// 
			this.CrossTab1_Row1.Alias = "GENERO";
			this.CrossTab1_Row1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.5, 1.4, 2);
			this.CrossTab1_Row1.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row1__GetDisplayCrossValue);
			this.CrossTab1_Row1.Guid = "32167726d38d4e798fd1455596fadac4";
			this.CrossTab1_Row1.MaxSize = new Stimulsoft.Base.Drawing.SizeD(2, 0);
			this.CrossTab1_Row1.Name = "CrossTab1_Row1";
			this.CrossTab1_Row1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Row1__GetValue);
			this.CrossTab1_Row1.TotalGuid = "738aca6e15d7425e8f12953dbba191e5";
			this.CrossTab1_Row1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row1__GetCrossValue);
			this.CrossTab1_Row1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Row1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_Row1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row1.Interaction = null;
			this.CrossTab1_Row1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_Row1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Row2
			// 
			this.CrossTab1_Row2.Alias = "GRUPO";
			this.CrossTab1_Row2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.4, 1.5, 1.2, 1.6);
			this.CrossTab1_Row2.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row2__GetDisplayCrossValue);
			this.CrossTab1_Row2.Guid = "235c753ea116432a8f8e635a6abf0800";
			this.CrossTab1_Row2.MaxSize = new Stimulsoft.Base.Drawing.SizeD(2, 0);
			this.CrossTab1_Row2.Name = "CrossTab1_Row2";
			this.CrossTab1_Row2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Row2__GetValue);
			this.CrossTab1_Row2.TotalGuid = "22b723227a344b73823c79b4bea76af1";
			this.CrossTab1_Row2.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row2__GetCrossValue);
			this.CrossTab1_Row2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Row2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_Row2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row2.Interaction = null;
			this.CrossTab1_Row2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_Row2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None, 40F, 15F);
			// 
			// CrossTab1_Row3
			// 
			this.CrossTab1_Row3.Alias = "SUBGRUPO";
			this.CrossTab1_Row3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 1.5, 1.8, 1.2);
			this.CrossTab1_Row3.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row3__GetDisplayCrossValue);
			this.CrossTab1_Row3.Guid = "2a2d17ac22e34c0a8d8da2a546fa2f51";
			this.CrossTab1_Row3.Name = "CrossTab1_Row3";
			this.CrossTab1_Row3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Row3__GetValue);
			this.CrossTab1_Row3.TotalGuid = "ce05a9306cb24e2199cadaaf920192aa";
			this.CrossTab1_Row3.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row3__GetCrossValue);
			this.CrossTab1_Row3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Row3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_Row3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row3.Interaction = null;
			this.CrossTab1_Row3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_Row3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Row4
			// 
			this.CrossTab1_Row4.Alias = "PRODUTO";
			this.CrossTab1_Row4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4, 1.5, 1.6, 0.8);
			this.CrossTab1_Row4.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row4__GetDisplayCrossValue);
			this.CrossTab1_Row4.Guid = "4cb43ee151a44e3a9ef5844b13966437";
			this.CrossTab1_Row4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Left;
			this.CrossTab1_Row4.Name = "CrossTab1_Row4";
			this.CrossTab1_Row4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Row4__GetValue);
			this.CrossTab1_Row4.TotalGuid = "7bf63b3c9c6843c0b40331e4ec43d0c3";
			this.CrossTab1_Row4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_Row4.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row4__GetCrossValue);
			this.CrossTab1_Row4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Row4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_Row4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row4.Interaction = null;
			this.CrossTab1_Row4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_Row4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None, 40F, 15F);
			// 
			// CrossTab1_Row5
			// 
			this.CrossTab1_Row5.Alias = "CODBARRA";
			this.CrossTab1_Row5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 1.5, 1.8, 0.4);
			this.CrossTab1_Row5.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row5__GetDisplayCrossValue);
			this.CrossTab1_Row5.Guid = "cd913e2764054095b586ea015ea100e8";
			this.CrossTab1_Row5.Name = "CrossTab1_Row5";
			this.CrossTab1_Row5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Row5__GetValue);
			this.CrossTab1_Row5.TotalGuid = "3344d407274d428ca6b490fa68fcc48a";
			this.CrossTab1_Row5.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Row5__GetCrossValue);
			this.CrossTab1_Row5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Row5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_Row5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Row5.Interaction = null;
			this.CrossTab1_Row5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Row5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_Row5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Column1
			// 
			this.CrossTab1_Column1.Alias = "HORA";
			this.CrossTab1_Column1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.85, 0.65, 2.6, 0.4);
			this.CrossTab1_Column1.TextProcess += new Stimulsoft.Report.Events.StiValueEventHandler(this.CrossTab1_Column1_Conditions);
			this.CrossTab1_Column1.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Column1__GetDisplayCrossValue);
			this.CrossTab1_Column1.Guid = "a27bb53b0ac643e1995544bf0c4e5518";
			this.CrossTab1_Column1.Name = "CrossTab1_Column1";
			this.CrossTab1_Column1.SortType = Stimulsoft.Report.CrossTab.Core.StiSortType.ByValue;
			this.CrossTab1_Column1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Column1__GetValue);
			this.CrossTab1_Column1.TotalGuid = "b0e27ad8f7d744958d22d3fdb64ae734";
			this.CrossTab1_Column1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.CrossTab1_Column1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Column1__GetCrossValue);
			this.CrossTab1_Column1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Column1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_Column1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Column1.Interaction = null;
			this.CrossTab1_Column1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Column1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_Column1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Sum1
			// 
			this.CrossTab1_Sum1.Alias = "TOTALQTDE";
			this.CrossTab1_Sum1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.85, 1.5, 1.8, 0.4);
			this.CrossTab1_Sum1.Guid = "0a93c1fb2dae4a948d20c6d62f255bfe";
			this.CrossTab1_Sum1.Name = "CrossTab1_Sum1";
			this.CrossTab1_Sum1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Sum1__GetValue);
			this.CrossTab1_Sum1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Sum1__GetCrossValue);
			this.CrossTab1_Sum1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Sum1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.CrossTab1_Sum1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Sum1.Interaction = null;
			this.CrossTab1_Sum1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Sum1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.CrossTab1_Sum1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
			this.CrossTab1_Sum1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_Sum2
			// 
			this.CrossTab1_Sum2.Alias = "TOTALITEM";
			this.CrossTab1_Sum2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.65, 1.5, 0.8, 0.4);
			this.CrossTab1_Sum2.Guid = "8bcd11ae1a4746dfa3f53d2d1dd64c50";
			this.CrossTab1_Sum2.Name = "CrossTab1_Sum2";
			this.CrossTab1_Sum2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_Sum2__GetValue);
			this.CrossTab1_Sum2.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab1_Sum2__GetCrossValue);
			this.CrossTab1_Sum2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_Sum2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(255)), ((int)(255))));
			this.CrossTab1_Sum2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.CrossTab1_Sum2.Interaction = null;
			this.CrossTab1_Sum2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_Sum2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0))));
			this.CrossTab1_Sum2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
			this.CrossTab1_Sum2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// CrossTab1_RightTitle
			// 
			this.CrossTab1_RightTitle.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.85, 0, 4.2, 0.6);
			this.CrossTab1_RightTitle.Guid = "b6e497419724471e934454d9c3966ca8";
			this.CrossTab1_RightTitle.Name = "CrossTab1_RightTitle";
			this.CrossTab1_RightTitle.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab1_RightTitle__GetValue);
			this.CrossTab1_RightTitle.TypeOfComponent = "RightTitle";
			this.CrossTab1_RightTitle.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(255)), ((int)(155)), ((int)(155)), ((int)(155))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)))));
			this.CrossTab1_RightTitle.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(216)), ((int)(216)), ((int)(216))));
			this.CrossTab1_RightTitle.Font = new System.Drawing.Font("Arial", 8F);
			this.CrossTab1_RightTitle.Interaction = null;
			this.CrossTab1_RightTitle.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.CrossTab1_RightTitle.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(255)), ((int)(105)), ((int)(105)), ((int)(105))));
			this.CrossTab1_RightTitle.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.CrossTab1.Guid = null;
			this.CrossTab1.Interaction = null;
			this.ReportTitleBand1.Interaction = null;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(50)), ((int)(0)), ((int)(0)), ((int)(0))));
			// 
			// Form1
			// 
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "73554a55211945ab9b9125f821517515";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			this.Form1.Size = new System.Drawing.Size(446, 304);
			this.Form1.Text = "Informe os Critérios";
			// 
			// GroupBoxControl1
			// 
			this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 8, 408, 216);
			this.GroupBoxControl1.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.GroupBoxControl1.Location = new System.Drawing.Point(16, 8);
			this.GroupBoxControl1.Name = "GroupBoxControl1";
			this.GroupBoxControl1.Size = new System.Drawing.Size(408, 216);
			this.GroupBoxControl1.Text = "";
			// 
			// lblData
			// 
			this.lblData.BackColor = System.Drawing.SystemColors.Control;
			this.lblData.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 28, 80, 16);
			this.lblData.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.lblData.Guid = "9742eb2a7a7c4fbdb22edb110b72a403";
			this.lblData.Location = new System.Drawing.Point(8, 28);
			this.lblData.Name = "lblData";
			this.lblData.Size = new System.Drawing.Size(80, 16);
			this.lblData.Text = "Data De:";
			this.lblData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// DataInicial
			// 
			this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
			this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(95, 24, 128, 20);
			this.DataInicial.CustomFormat = "dd/MM/yyyy";
			this.DataInicial.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataInicial.Guid = "ad6aba47a028420ab0d90f2af23924ad";
			this.DataInicial.Location = new System.Drawing.Point(95, 24);
			this.DataInicial.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataInicial.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataInicial.Name = "DataInicial";
			this.DataInicial.Size = new System.Drawing.Size(128, 20);
			this.DataInicial.Value = new DateTime(2005, 12, 13, 0, 0, 0, 0);
			this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// DataFinal
			// 
			this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
			this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 24, 128, 20);
			this.DataFinal.CustomFormat = "dd/MM/yyyy";
			this.DataFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataFinal.Guid = "019f4916617245a89a5aff330b91e00e";
			this.DataFinal.Location = new System.Drawing.Point(272, 24);
			this.DataFinal.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataFinal.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataFinal.Name = "DataFinal";
			this.DataFinal.Size = new System.Drawing.Size(128, 20);
			this.DataFinal.Value = new DateTime(2005, 12, 13, 0, 0, 0, 0);
			this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// HoraInicial
			// 
			this.HoraInicial.BackColor = System.Drawing.SystemColors.Window;
			this.HoraInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96, 56, 128, 20);
			this.HoraInicial.CustomFormat = "HH:00";
			this.HoraInicial.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.HoraInicial.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.HoraInicial.Guid = "06c1d9e577a040fb8f5b77a2b3c3d274";
			this.HoraInicial.Location = new System.Drawing.Point(96, 56);
			this.HoraInicial.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.HoraInicial.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.HoraInicial.Name = "HoraInicial";
			this.HoraInicial.Size = new System.Drawing.Size(128, 20);
			this.HoraInicial.Value = new DateTime(2005, 12, 13, 0, 0, 0, 0);
			this.HoraInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// HoraFinal
			// 
			this.HoraFinal.BackColor = System.Drawing.SystemColors.Window;
			this.HoraFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 56, 128, 20);
			this.HoraFinal.CustomFormat = "HH:00";
			this.HoraFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.HoraFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.HoraFinal.Guid = "761c99bfa3de482ebec291e8dd1a9e49";
			this.HoraFinal.Location = new System.Drawing.Point(272, 56);
			this.HoraFinal.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.HoraFinal.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.HoraFinal.Name = "HoraFinal";
			this.HoraFinal.Size = new System.Drawing.Size(128, 20);
			this.HoraFinal.Value = new DateTime(2005, 12, 13, 0, 0, 0, 0);
			this.HoraFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// GeneroDe
			// 
			this.GeneroDe.BackColor = System.Drawing.SystemColors.Window;
			this.GeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96, 88, 128, 20);
			this.GeneroDe.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.GeneroDe.Guid = "47621ea058fc47558c0518fdceadb1aa";
			this.GeneroDe.Location = new System.Drawing.Point(96, 88);
			this.GeneroDe.Name = "GeneroDe";
			this.GeneroDe.Size = new System.Drawing.Size(128, 20);
			this.GeneroDe.Text = "1";
			this.GeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// GeneroAte
			// 
			this.GeneroAte.BackColor = System.Drawing.SystemColors.Window;
			this.GeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 88, 128, 20);
			this.GeneroAte.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.GeneroAte.Guid = "cabc8ec2ffc246cb80232ea51c630da8";
			this.GeneroAte.Location = new System.Drawing.Point(272, 88);
			this.GeneroAte.Name = "GeneroAte";
			this.GeneroAte.Size = new System.Drawing.Size(128, 20);
			this.GeneroAte.Text = "999";
			this.GeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// GrupoDe
			// 
			this.GrupoDe.BackColor = System.Drawing.SystemColors.Window;
			this.GrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96, 120, 128, 20);
			this.GrupoDe.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.GrupoDe.Guid = "0c0f6de40e9a46f2b065d56208cf4bd6";
			this.GrupoDe.Location = new System.Drawing.Point(96, 120);
			this.GrupoDe.Name = "GrupoDe";
			this.GrupoDe.Size = new System.Drawing.Size(128, 20);
			this.GrupoDe.Text = "1";
			this.GrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// GrupoAte
			// 
			this.GrupoAte.BackColor = System.Drawing.SystemColors.Window;
			this.GrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 120, 128, 20);
			this.GrupoAte.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.GrupoAte.Guid = "b1a4ac2b12264fc780cc534ad05f7ba8";
			this.GrupoAte.Location = new System.Drawing.Point(272, 120);
			this.GrupoAte.Name = "GrupoAte";
			this.GrupoAte.Size = new System.Drawing.Size(128, 20);
			this.GrupoAte.Text = "999";
			this.GrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// SubGrupoDe
			// 
			this.SubGrupoDe.BackColor = System.Drawing.SystemColors.Window;
			this.SubGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96, 152, 128, 20);
			this.SubGrupoDe.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.SubGrupoDe.Guid = "064884b0b0774fd19b6eb46fe3fd1c5a";
			this.SubGrupoDe.Location = new System.Drawing.Point(96, 152);
			this.SubGrupoDe.Name = "SubGrupoDe";
			this.SubGrupoDe.Size = new System.Drawing.Size(128, 20);
			this.SubGrupoDe.Text = "0";
			this.SubGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// SubGrupoAte
			// 
			this.SubGrupoAte.BackColor = System.Drawing.SystemColors.Window;
			this.SubGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 152, 128, 20);
			this.SubGrupoAte.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.SubGrupoAte.Guid = "65aaa56b02e54fa3b0ab499025956c06";
			this.SubGrupoAte.Location = new System.Drawing.Point(272, 152);
			this.SubGrupoAte.Name = "SubGrupoAte";
			this.SubGrupoAte.Size = new System.Drawing.Size(128, 20);
			this.SubGrupoAte.Text = "999";
			this.SubGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl4
			// 
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 60, 80, 16);
			this.LabelControl4.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.LabelControl4.Guid = "27330fd4812948848a23a492c6aa7d98";
			this.LabelControl4.Location = new System.Drawing.Point(8, 60);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(80, 16);
			this.LabelControl4.Text = "Hora De:";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl10
			// 
			this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 92, 80, 16);
			this.LabelControl10.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.LabelControl10.Guid = "f92b4f6337f34e77bc8c5a0e9b3f870b";
			this.LabelControl10.Location = new System.Drawing.Point(8, 92);
			this.LabelControl10.Name = "LabelControl10";
			this.LabelControl10.Size = new System.Drawing.Size(80, 16);
			this.LabelControl10.Text = "Gênero De:";
			this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl11
			// 
			this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 124, 80, 16);
			this.LabelControl11.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.LabelControl11.Guid = "97ba064cbc0040e99cd617b2fabc27f2";
			this.LabelControl11.Location = new System.Drawing.Point(8, 124);
			this.LabelControl11.Name = "LabelControl11";
			this.LabelControl11.Size = new System.Drawing.Size(80, 16);
			this.LabelControl11.Text = "Grupo De:";
			this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl12
			// 
			this.LabelControl12.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 156, 80, 16);
			this.LabelControl12.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.LabelControl12.Guid = "65e3564cb8c74cb4bd9e3a88b6522fc6";
			this.LabelControl12.Location = new System.Drawing.Point(8, 156);
			this.LabelControl12.Name = "LabelControl12";
			this.LabelControl12.Size = new System.Drawing.Size(80, 16);
			this.LabelControl12.Text = "SubGrupo De:";
			this.LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl14
			// 
			this.LabelControl14.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 58, 30, 18);
			this.LabelControl14.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.LabelControl14.Guid = "146828d7f0f94160b1f3658045e101ab";
			this.LabelControl14.Location = new System.Drawing.Point(240, 58);
			this.LabelControl14.Name = "LabelControl14";
			this.LabelControl14.Size = new System.Drawing.Size(30, 18);
			this.LabelControl14.Text = "Até :";
			this.LabelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl1
			// 
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 26, 30, 18);
			this.LabelControl1.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.LabelControl1.Guid = "f3dac3989455461495cfb5c34835e2ce";
			this.LabelControl1.Location = new System.Drawing.Point(240, 26);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(30, 18);
			this.LabelControl1.Text = "Até :";
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl2
			// 
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 90, 30, 18);
			this.LabelControl2.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.LabelControl2.Guid = "c235b995df3a4fafa92eeed5f7875a6a";
			this.LabelControl2.Location = new System.Drawing.Point(240, 90);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(30, 18);
			this.LabelControl2.Text = "Até :";
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl3
			// 
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 122, 30, 18);
			this.LabelControl3.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.LabelControl3.Guid = "0824694b492c401893bbb3adeff0e775";
			this.LabelControl3.Location = new System.Drawing.Point(240, 122);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(30, 18);
			this.LabelControl3.Text = "Até :";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl6
			// 
			this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 154, 30, 18);
			this.LabelControl6.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.LabelControl6.Guid = "c744572e78ea4ae5a9a18344c16f6178";
			this.LabelControl6.Location = new System.Drawing.Point(240, 154);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new System.Drawing.Size(30, 18);
			this.LabelControl6.Text = "Até :";
			this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// lblPdvDe
			// 
			this.lblPdvDe.BackColor = System.Drawing.SystemColors.Control;
			this.lblPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 184, 56, 16);
			this.lblPdvDe.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.lblPdvDe.Guid = "aed913def49841cbb9a96ae6f18a539e";
			this.lblPdvDe.Location = new System.Drawing.Point(8, 184);
			this.lblPdvDe.Name = "lblPdvDe";
			this.lblPdvDe.Size = new System.Drawing.Size(56, 16);
			this.lblPdvDe.Text = "Pdv de:";
			this.lblPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// lblPdvAte
			// 
			this.lblPdvAte.BackColor = System.Drawing.SystemColors.Control;
			this.lblPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 184, 32, 16);
			this.lblPdvAte.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.lblPdvAte.Guid = "a13deebf2d234039a6d30c7c55e12dfa";
			this.lblPdvAte.Location = new System.Drawing.Point(240, 184);
			this.lblPdvAte.Name = "lblPdvAte";
			this.lblPdvAte.Size = new System.Drawing.Size(32, 16);
			this.lblPdvAte.Text = "Até:";
			this.lblPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// txtPdvDe
			// 
			this.txtPdvDe.BackColor = System.Drawing.SystemColors.Window;
			this.txtPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96, 184, 96, 20);
			this.txtPdvDe.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.txtPdvDe.Guid = "ae1c4d522d374547a434c6a2642f810b";
			this.txtPdvDe.Location = new System.Drawing.Point(96, 184);
			this.txtPdvDe.Name = "txtPdvDe";
			this.txtPdvDe.Size = new System.Drawing.Size(96, 20);
			this.txtPdvDe.Text = "1";
			this.txtPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// txtPdvAte
			// 
			this.txtPdvAte.BackColor = System.Drawing.SystemColors.Window;
			this.txtPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 184, 128, 20);
			this.txtPdvAte.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.txtPdvAte.Guid = "4869ecc5ac4b4af693c05adc17985420";
			this.txtPdvAte.Location = new System.Drawing.Point(272, 184);
			this.txtPdvAte.Name = "txtPdvAte";
			this.txtPdvAte.Size = new System.Drawing.Size(128, 20);
			this.txtPdvAte.Text = "199";
			this.txtPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GroupBoxControl1.Guid = null;
			// 
			// ButtonControl1
			// 
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 240, 96, 24);
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.ButtonControl1.Guid = "b07c6ce175c54a67ae1be40dcb8dd48f";
			this.ButtonControl1.Location = new System.Drawing.Point(216, 240);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl1.Image = null;
			// 
			// ButtonControl2
			// 
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328, 240, 96, 24);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.ButtonControl2.Guid = "c76beef27177492a855adb4ddfa265b1";
			this.ButtonControl2.Location = new System.Drawing.Point(328, 240);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.Image = null;
			// 
			// LabelControl5
			// 
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 248, 152, 16);
			this.LabelControl5.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(0)), ((int)(0)), ((int)(0)));
			this.LabelControl5.Guid = "a1a5d3e76b574330907c1fa3439d7c78";
			this.LabelControl5.Location = new System.Drawing.Point(16, 248);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(152, 16);
			this.LabelControl5.Text = "(c) DRABERIX Solus Report";
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.PrinterSettings = Relatório_PrinterSettings;
			this.Page1.Page = Page1;
			this.Page1.Report = this;
			this.Page1.Watermark = Page1_Watermark;
			this.PageFooterBand1.Page = Page1;
			this.PageFooterBand1.Parent = Page1;
			this.Text6.Page = Page1;
			this.Text6.Parent = PageFooterBand1;
			this.Text7.Page = Page1;
			this.Text7.Parent = PageFooterBand1;
			this.Text33.Page = Page1;
			this.Text33.Parent = PageFooterBand1;
			this.ReportTitleBand1.Page = Page1;
			this.ReportTitleBand1.Parent = Page1;
			this.Text13.Page = Page1;
			this.Text13.Parent = ReportTitleBand1;
			this.Text5.Page = Page1;
			this.Text5.Parent = ReportTitleBand1;
			this.Text34.Page = Page1;
			this.Text34.Parent = ReportTitleBand1;
			this.Text27.Page = Page1;
			this.Text27.Parent = ReportTitleBand1;
			this.Text42.Page = Page1;
			this.Text42.Parent = ReportTitleBand1;
			this.CrossTab1.Page = Page1;
			this.CrossTab1.Parent = ReportTitleBand1;
			this.CrossTab1_Row1_Title.Page = Page1;
			this.CrossTab1_Row1_Title.Parent = CrossTab1;
			this.CrossTab1_Row2_Title.Page = Page1;
			this.CrossTab1_Row2_Title.Parent = CrossTab1;
			this.CrossTab1_RowTotal3.Page = Page1;
			this.CrossTab1_RowTotal3.Parent = CrossTab1;
			this.CrossTab1_Row3_Title.Page = Page1;
			this.CrossTab1_Row3_Title.Parent = CrossTab1;
			this.CrossTab1_RowTotal4.Page = Page1;
			this.CrossTab1_RowTotal4.Parent = CrossTab1;
			this.CrossTab1_Row4_Title.Page = Page1;
			this.CrossTab1_Row4_Title.Parent = CrossTab1;
			this.CrossTab1_ColTotal1.Page = Page1;
			this.CrossTab1_ColTotal1.Parent = CrossTab1;
			this.CrossTab1_RowTotal5.Page = Page1;
			this.CrossTab1_RowTotal5.Parent = CrossTab1;
			this.CrossTab1_Row5_Title.Page = Page1;
			this.CrossTab1_Row5_Title.Parent = CrossTab1;
			this.CrossTab1_RowTotal1.Page = Page1;
			this.CrossTab1_RowTotal1.Parent = CrossTab1;
			this.CrossTab1_RowTotal2.Page = Page1;
			this.CrossTab1_RowTotal2.Parent = CrossTab1;
			this.CrossTab1_SumHeader1.Page = Page1;
			this.CrossTab1_SumHeader1.Parent = CrossTab1;
			this.CrossTab1_SumHeader2.Page = Page1;
			this.CrossTab1_SumHeader2.Parent = CrossTab1;
			this.CrossTab1_LeftTitle.Page = Page1;
			this.CrossTab1_LeftTitle.Parent = CrossTab1;
			this.CrossTab1_Row1.Page = Page1;
			this.CrossTab1_Row1.Parent = CrossTab1;
			this.CrossTab1_Row2.Page = Page1;
			this.CrossTab1_Row2.Parent = CrossTab1;
			this.CrossTab1_Row3.Page = Page1;
			this.CrossTab1_Row3.Parent = CrossTab1;
			this.CrossTab1_Row4.Page = Page1;
			this.CrossTab1_Row4.Parent = CrossTab1;
			this.CrossTab1_Row5.Page = Page1;
			this.CrossTab1_Row5.Parent = CrossTab1;
			this.CrossTab1_Column1.Page = Page1;
			this.CrossTab1_Column1.Parent = CrossTab1;
			this.CrossTab1_Sum1.Page = Page1;
			this.CrossTab1_Sum1.Parent = CrossTab1;
			this.CrossTab1_Sum2.Page = Page1;
			this.CrossTab1_Sum2.Parent = CrossTab1;
			this.CrossTab1_RightTitle.Page = Page1;
			this.CrossTab1_RightTitle.Parent = CrossTab1;
			this.Form1.Page = Form1;
			this.Form1.Report = this;
			this.GroupBoxControl1.Page = Form1;
			this.GroupBoxControl1.Parent = Form1;
			this.lblData.Page = Form1;
			this.lblData.Parent = GroupBoxControl1;
			this.DataInicial.Page = Form1;
			this.DataInicial.Parent = GroupBoxControl1;
			this.DataFinal.Page = Form1;
			this.DataFinal.Parent = GroupBoxControl1;
			this.HoraInicial.Page = Form1;
			this.HoraInicial.Parent = GroupBoxControl1;
			this.HoraFinal.Page = Form1;
			this.HoraFinal.Parent = GroupBoxControl1;
			this.GeneroDe.Page = Form1;
			this.GeneroDe.Parent = GroupBoxControl1;
			this.GeneroAte.Page = Form1;
			this.GeneroAte.Parent = GroupBoxControl1;
			this.GrupoDe.Page = Form1;
			this.GrupoDe.Parent = GroupBoxControl1;
			this.GrupoAte.Page = Form1;
			this.GrupoAte.Parent = GroupBoxControl1;
			this.SubGrupoDe.Page = Form1;
			this.SubGrupoDe.Parent = GroupBoxControl1;
			this.SubGrupoAte.Page = Form1;
			this.SubGrupoAte.Parent = GroupBoxControl1;
			this.LabelControl4.Page = Form1;
			this.LabelControl4.Parent = GroupBoxControl1;
			this.LabelControl10.Page = Form1;
			this.LabelControl10.Parent = GroupBoxControl1;
			this.LabelControl11.Page = Form1;
			this.LabelControl11.Parent = GroupBoxControl1;
			this.LabelControl12.Page = Form1;
			this.LabelControl12.Parent = GroupBoxControl1;
			this.LabelControl14.Page = Form1;
			this.LabelControl14.Parent = GroupBoxControl1;
			this.LabelControl1.Page = Form1;
			this.LabelControl1.Parent = GroupBoxControl1;
			this.LabelControl2.Page = Form1;
			this.LabelControl2.Parent = GroupBoxControl1;
			this.LabelControl3.Page = Form1;
			this.LabelControl3.Parent = GroupBoxControl1;
			this.LabelControl6.Page = Form1;
			this.LabelControl6.Parent = GroupBoxControl1;
			this.lblPdvDe.Page = Form1;
			this.lblPdvDe.Parent = GroupBoxControl1;
			this.lblPdvAte.Page = Form1;
			this.lblPdvAte.Parent = GroupBoxControl1;
			this.txtPdvDe.Page = Form1;
			this.txtPdvDe.Parent = GroupBoxControl1;
			this.txtPdvAte.Page = Form1;
			this.txtPdvAte.Parent = GroupBoxControl1;
			this.ButtonControl1.Page = Form1;
			this.ButtonControl1.Parent = Form1;
			this.ButtonControl2.Page = Form1;
			this.ButtonControl2.Parent = Form1;
			this.LabelControl5.Page = Form1;
			this.LabelControl5.Parent = Form1;
			this.EndRender += new System.EventHandler(this.RelatórioWordsToEnd__EndRender);
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text6,
									this.Text7,
									this.Text33});
			this.CrossTab1.Components.Clear();
			this.CrossTab1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.CrossTab1_Row1_Title,
									this.CrossTab1_Row2_Title,
									this.CrossTab1_RowTotal3,
									this.CrossTab1_Row3_Title,
									this.CrossTab1_RowTotal4,
									this.CrossTab1_Row4_Title,
									this.CrossTab1_ColTotal1,
									this.CrossTab1_RowTotal5,
									this.CrossTab1_Row5_Title,
									this.CrossTab1_RowTotal1,
									this.CrossTab1_RowTotal2,
									this.CrossTab1_SumHeader1,
									this.CrossTab1_SumHeader2,
									this.CrossTab1_LeftTitle,
									this.CrossTab1_Row1,
									this.CrossTab1_Row2,
									this.CrossTab1_Row3,
									this.CrossTab1_Row4,
									this.CrossTab1_Row5,
									this.CrossTab1_Column1,
									this.CrossTab1_Sum1,
									this.CrossTab1_Sum2,
									this.CrossTab1_RightTitle});
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text13,
									this.Text5,
									this.Text34,
									this.Text27,
									this.Text42,
									this.CrossTab1});
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.PageFooterBand1,
									this.ReportTitleBand1});
			this.GroupBoxControl1.Components.Clear();
			this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.lblData,
									this.DataInicial,
									this.DataFinal,
									this.HoraInicial,
									this.HoraFinal,
									this.GeneroDe,
									this.GeneroAte,
									this.GrupoDe,
									this.GrupoAte,
									this.SubGrupoDe,
									this.SubGrupoAte,
									this.LabelControl4,
									this.LabelControl10,
									this.LabelControl11,
									this.LabelControl12,
									this.LabelControl14,
									this.LabelControl1,
									this.LabelControl2,
									this.LabelControl3,
									this.LabelControl6,
									this.lblPdvDe,
									this.lblPdvAte,
									this.txtPdvDe,
									this.txtPdvAte});
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.GroupBoxControl1,
									this.ButtonControl1,
									this.ButtonControl2,
									this.LabelControl5});
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
									this.Page1,
									this.Form1});
			this.Vendas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("PRODUTO", "PRODUTO", "PRODUTO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("DATA", "DATA", "DATA", typeof(System.DateTime)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("HORA", "HORA", "HORA", typeof(int)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal))});
			this.DataSources.Add(this.Vendas);
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			this.DataSources.Add(this.Empresa);
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=(local)\\sqlexpress;Initial Catalog=<database>;User ID=<user>;Password=<password>", false));
			this.Vendas.Connecting += new System.EventHandler(this.GetVendas_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
		}
		#endregion StiReport Designer generated code - do not modify

		#region StiReport Designer generated code - do not modify
		/// <summary>
		/// Builds the Vendas query text just before the source connects, reading the dialog
		/// controls at that moment. Dates are written as dd/MM/yyyy. The hours become 'HH:00' to
		/// 'HH:59:59'; for example, 08 and 17 give '08:00' to '17:59:59'. Text boxes go through
		/// EscapeSqlText, and every range bound is quoted as a string literal.
		/// </summary>
		public void GetVendas_SqlCommand(object sender, System.EventArgs e)
		{
			// Besides the dialog ranges, the query keeps only uncanceled items of uncanceled sales
			// with CODMOVIMENTO 100 and TIPO at least 0. Subgroups are left-joined, so items
			// without a subgroup still appear with a null subgroup name, as long as their
			// CODSUBGRUPO passes the subgroup range.
			Vendas.SqlCommand = Convert.ToString(@"SELECT ITEM.CODBARRA,PROD.DESCRICAO AS PRODUTO,SUM(ITEM.QTDE) AS TOTALQTDE, 
	CAST(VDA.DTMOVTO AS DATE) AS DATA, DATEPART(hour, VDA.HREMISSAO) AS HORA, 
	GE.DESCRICAO AS 'GENERO', GR.GRUPO, SGR.DESCRICAO AS 'SUBGRUPO', SUM(TOTALITEM) AS TOTALITEM

FROM   VDAPDVITEM ITEM

INNER JOIN CDPRODUTOS PROD ON ITEM.CODBARRA = PROD.CODBARRA
INNER JOIN CDGENEROS GE ON ITEM.CODGENERO = GE.CODGENERO
INNER JOIN CDGRUPOS GR ON ITEM.CODGRUPO = GR.CODGRUPO AND GR.CODGENERO = GE.CODGENERO
LEFT OUTER JOIN CDSUBGRUPOS SGR ON SGR.CODSUBGRUPO = ITEM.CODSUBGRUPO AND 
	SGR.CODGENERO = ITEM.CODGENERO AND SGR.CODGRUPO = ITEM.CODGRUPO
INNER JOIN VDAPDV VDA ON VDA.IDVDAPDV = ITEM.IDVDAPDV

WHERE  ITEM.CANCELADO = 'N'

AND vda.dtmovto between '") + Convert.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"' 
AND '" + Convert.ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + @"' 
AND VDA.HREMISSAO between '" + Convert.ToString(HoraInicial.Value.ToString("HH:00")) + @"'
AND '" + Convert.ToString(HoraFinal.Value.ToString("HH:59:59")) + @"'
and vda.codpdv >= '" + Convert.ToString(EscapeSqlText(txtPdvDe.Text)) + @"'
and vda.codpdv <= '" + Convert.ToString(EscapeSqlText(txtPdvAte.Text)) + @"' 
AND ITEM.CODGENERO >= '" + Convert.ToString(EscapeSqlText(GeneroDe.Text)) + @"'
AND ITEM.CODGENERO <= '" + Convert.ToString(EscapeSqlText(GeneroAte.Text)) + @"'
AND ITEM.CODGRUPO >= '" + Convert.ToString(EscapeSqlText(GrupoDe.Text)) + @"'
AND ITEM.CODGRUPO <= '" + Convert.ToString(EscapeSqlText(GrupoAte.Text)) + @"'
AND ITEM.CODSUBGRUPO >= '" + Convert.ToString(EscapeSqlText(SubGrupoDe.Text)) + @"'
AND ITEM.CODSUBGRUPO <= '" + Convert.ToString(EscapeSqlText(SubGrupoAte.Text)) + Convert.ToString(@"'
AND VDA.CODMOVIMENTO = 100
AND VDA.CANCELADO = 'N'
AND VDA.TIPO >= 0

GROUP BY DATEPART(hour, VDA.HREMISSAO), ITEM.CODGENERO, ITEM.CODGRUPO, ITEM.CODSUBGRUPO, SGR.DESCRICAO, ITEM.CODBARRA,
ITEM.UNIDADE, PROD.DESCRICAO, PROD.UNIDADE, CAST(VDA.DTMOVTO AS DATE), GE.DESCRICAO, GR.GRUPO, SGR.DESCRICAO, TOTALITEM

ORDER BY CAST(VDA.DTMOVTO AS DATE), DATEPART(hour, VDA.HREMISSAO), ITEM.CODGENERO, ITEM.CODGRUPO, ITEM.CODSUBGRUPO,
item.CODBARRA;");
		}
		
		/// <summary>
		/// Reads every row of EMPRESA without a filter; the footer text uses whichever row Empresa
		/// is positioned on.
		/// </summary>
		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
		}
		#endregion StiReport Designer generated code - do not modify

		/// <summary>
		/// Doubles each single quote so that the text stays inside the quoted literal it is placed
		/// in. For example, O'X becomes O''X.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			// A null value is returned as null, and Convert.ToString in the caller then turns it
			// into an empty string.
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
