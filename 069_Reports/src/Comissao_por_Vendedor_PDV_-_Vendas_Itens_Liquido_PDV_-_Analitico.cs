/*
 * Handles a Stimulsoft report's dialog and the running totals of its bands. The confirm handler
 * reads the columns the user moved into lbSortingColumns and writes DataBand1.Sort as
 * direction/field pairs, always led by CODVENDEDOR. It also fills colunasOrdenacao and
 * tipoOrdenacao with text describing that choice. The combo handlers copy the selected keys into
 * the From/To text boxes of each filter range. For each header band and DataBand1, BeginRender
 * resets its aggregate accumulators, the band's Rendering handlers (shown for two of them) feed
 * values into them, and EndRender binds each total's text to a getter that reads the finished
 * accumulator.
 */
namespace Reports
{
	using System;
	using System.Windows.Forms;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Components;
	using Stimulsoft.Report.Dialogs;
	
	public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Moves every available column into the sort list at once; the add has to come before the
		/// clear, otherwise nothing is carried across.
		/// </summary>
		public void btLeftAll_Click(object sender, EventArgs e)
		{
			lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
			lbAvailableColumns.Items.Clear();
		}
		/// <summary>
		/// Moves only the selected available column to the end of the sort list, then moves the
		/// selection to the item that took its place so repeated clicks walk down the list.
		/// </summary>
		public void btLeft_Click(object sender, EventArgs e)
		{
			if (lbAvailableColumns.SelectedItem != null && lbAvailableColumns.Items.Count > 0)
			{
				lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
				// The index is read before the removal, because afterwards SelectedIndex no longer
				// points at the moved item.
				int lastSelected = lbAvailableColumns.SelectedIndex;
				lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
				if (lbAvailableColumns.Items.Count > 0)
				{
					// Worked case: with three items and index 2 moved, two remain, 2 < 2 fails,
					// and index 1 (the new last item) is selected; with index 0 moved, index 0 is
					// selected again.
					if (lastSelected < lbAvailableColumns.Items.Count)
						lbAvailableColumns.SelectedIndex = lastSelected;
					else lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
				}
			}

		}
		/// <summary>
		/// Mirror of btLeft_Click: returns the selected sort column to the available list and keeps
		/// a selection on the sort list by the same index rule.
		/// </summary>
		public void btRight_Click(object sender, EventArgs e)
		{
			if (lbSortingColumns.SelectedItem != null && lbSortingColumns.Items.Count > 0)
			{
				lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
				int lastSelected = lbSortingColumns.SelectedIndex;
				lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
				if (lbSortingColumns.Items.Count > 0)
				{
					if (lastSelected < lbSortingColumns.Items.Count)
						lbSortingColumns.SelectedIndex = lastSelected;
					else lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
				}
			}
		}
		/// <summary>
		/// Returns every chosen sort column to the available list; adding before clearing is what
		/// carries them across.
		/// </summary>
		public void btRightAll_Click(object sender, EventArgs e)
		{
			lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
			lbSortingColumns.Items.Clear();
		}
		/// <summary>
		/// Confirm handler: turns the user's sort choices into DataBand1.Sort and the two
		/// descriptive strings for the chosen order.
		/// </summary>
		public void ButtonControl1_Click(object sender, EventArgs e)
		{
			// The report dictionary is connected before the sort array is written.
			Dictionary.Connect();
			
			int count = 0;
				
			if (lbSortingColumns.Items.Count > 0)
			{
				int lbCount = lbSortingColumns.Items.Count;
				
				// The array holds one direction and one field per entry, so its length is two
				// slots per chosen column plus two for the leading CODVENDEDOR pair; two chosen
				// columns give 2*2+2 = 6 slots.
				DataBand1.Sort = new string[(lbCount * 2) + 2];
				// In this branch the salesperson key is always ascending, whatever the radio
				// button says; only the chosen columns follow it.
				DataBand1.Sort[count++] = "ASC";
				DataBand1.Sort[count++] = "CODVENDEDOR";

				
				foreach (string coluna in lbSortingColumns.Items)
				{
					// The direction slot starts as ASC and is overwritten with DESC inside the
					// matching case when rbAscending is unchecked.
					DataBand1.Sort[count] = "ASC";

					// Each case writes the direction slot and then the field slot, advancing count
					// by two. Worked case: Data then Valor Pago with descending chosen gives
					// {"ASC","CODVENDEDOR","DESC","DTEMISSAO","DESC","TOTVENDALIQ_PROPORCAO"}. The
					// case labels must match the strings added in Form1_LoadForm exactly.
					switch (coluna) 
					{
						case "Data": 
							if (!rbAscending.Checked)
								DataBand1.Sort[count] = "DESC"; 
							count++;
							DataBand1.Sort[count++] = "DTEMISSAO"; 
							break;
						case "Forma de Pagamento": 
							if (!rbAscending.Checked)
								DataBand1.Sort[count] = "DESC"; 
							count++;
							DataBand1.Sort[count++] = "DESCRICAO"; 
							break;
						case "Valor Acréscimo": 
							if (!rbAscending.Checked)
								DataBand1.Sort[count] = "DESC"; 
							count++;
							DataBand1.Sort[count++] = "TOTACRESCIMO_PROPORCAO"; 
							break;
						case "Valor Desconto": 
							if (!rbAscending.Checked)
								DataBand1.Sort[count] = "DESC"; 
							count++;
							DataBand1.Sort[count++] = "TOTDESCONTO_PROPORCAO"; 
							break;
						case "Valor Pago": 
							if (!rbAscending.Checked)
								DataBand1.Sort[count] = "DESC"; 
							count++;
							DataBand1.Sort[count++] = "TOTVENDALIQ_PROPORCAO"; 
							break;
						case "Desconto Forma": 
							if (!rbAscending.Checked)
								DataBand1.Sort[count] = "DESC"; 
							count++;
							DataBand1.Sort[count++] = "TOTVLRDESC_COMISSAO_PROPORCAO"; 
							break;
						case "Valor Líquido": 
							if (!rbAscending.Checked)
								DataBand1.Sort[count] = "DESC"; 
							count++;
							DataBand1.Sort[count++] = "TOTVLRFORMALIQUIDA_PROPORCAO"; 
							break;
					}
					// Each column label, followed by ", ", is appended onto the current value of
					// colunasOrdenacao.
					colunasOrdenacao = colunasOrdenacao + coluna + ", ";
				}
				// Removes the final ", ". For Data then Valor Pago, "Data, Valor Pago, " becomes
				// "Data, Valor Pago".
				colunasOrdenacao = colunasOrdenacao.Substring(0, colunasOrdenacao.Length - 2);
			}
			else
			{
				// With no column chosen, the sort falls back to salesperson then emission date,
				// and here both pairs take the radio button's direction.
				DataBand1.Sort = new string[] {rbAscending.Checked ? "ASC" : "DESC", "CODVENDEDOR", rbAscending.Checked ? "ASC" : "DESC", "DTEMISSAO"};
				// The fallback is reported as a sort by Data, which matches the DTEMISSAO field
				// used above.
				colunasOrdenacao = "Data";
			}
			
			
			// Set on both branches, so the direction text reflects the radio button even when only
			// the fallback sort is used.
			tipoOrdenacao = rbAscending.Checked ? "Ascendente" : "Descendente";
		}
		
		/// <summary>
		/// The lower bound takes the selected key unchanged; only the upper-bound handlers remap a
		/// key of "0".
		/// </summary>
		public void cmbVendedorDe_SelectedIndexChanged(object sender, EventArgs e)
		{
			VendedorDe.Text = cmbVendedorDe.SelectedKey.ToString();
		}
		public void cmbVendedorAte_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A key of "0" becomes 999, so the upper salesperson bound reaches code 999.
			VendedorAte.Text = (cmbVendedorAte.SelectedKey.ToString() == "0" ? "999" : cmbVendedorAte.SelectedKey.ToString());
		}
		public void cmbGeneroDe_SelectedIndexChanged(object sender, EventArgs e)
		{
			GeneroDe.Text = cmbGeneroDe.SelectedKey.ToString();
		}
		/// <summary>
		/// Same rule as the salesperson upper bound: a key of "0" becomes 999.
		/// </summary>
		public void cmbGeneroAte_SelectedIndexChanged(object sender, EventArgs e)
		{
			GeneroAte.Text = (cmbGeneroAte.SelectedKey.ToString() == "0" ? "999" : cmbGeneroAte.SelectedKey.ToString());
		}
		public void cmbGrupoDe_SelectedIndexChanged(object sender, EventArgs e)
		{
			GrupoDe.Text = cmbGrupoDe.SelectedKey.ToString();
		}
		public void cmbGrupoAte_SelectedIndexChanged(object sender, EventArgs e)
		{
			GrupoAte.Text = (cmbGrupoAte.SelectedKey.ToString() == "0" ? "999" : cmbGrupoAte.SelectedKey.ToString());
		}
		public void cmbSubGrupoDe_SelectedIndexChanged(object sender, EventArgs e)
		{
			SubGrupoDe.Text = cmbSubGrupoDe.SelectedKey.ToString();
		}
		public void cmbSubGrupoAte_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Unlike the other upper bounds, a key of "0" here becomes 9999.
			SubGrupoAte.Text = (cmbSubGrupoAte.SelectedKey.ToString() == "0" ? "9999" : cmbSubGrupoAte.SelectedKey.ToString());
		}
		/// <summary>
		/// Refills the available list with the fixed sortable column labels each time the form
		/// loads. The confirm handler maps these labels to fields by exact text, so a changed label
		/// must also change its case there.
		/// </summary>
		public void Form1_LoadForm(object sender, EventArgs e)
		{
			lbAvailableColumns.Items.Clear();
			lbAvailableColumns.Items.Add("Data");
			lbAvailableColumns.Items.Add("Forma de Pagamento");
			lbAvailableColumns.Items.Add("Valor Acréscimo");
			lbAvailableColumns.Items.Add("Valor Desconto");
			lbAvailableColumns.Items.Add("Valor Pago");
			lbAvailableColumns.Items.Add("Desconto Forma");
			lbAvailableColumns.Items.Add("Valor Líquido");
		}
		/// <summary>
		/// Reset before the band renders: each Init zeroes an accumulator and the cleared text
		/// keeps no earlier group's total. Every band below follows the same BeginRender,
		/// Rendering, EndRender order.
		/// </summary>
		public void CabecalhoForma__BeginRender(object sender, EventArgs e)
		{
			Text95_Sum.Init();
			Text95.TextValue = "";
			Text98_Sum.Init();
			Text98.TextValue = "";
			Text99_Sum.Init();
			Text99.TextValue = "";
			Text101_Sum.Init();
			Text101.TextValue = "";
			Text102_Sum.Init();
			Text102.TextValue = "";
			Text109_Sum.Init();
			Text109.TextValue = "";
			Text107_Sum.Init();
			Text107.TextValue = "";
			// Text39 has two accumulators, Sum1 and Sum2, so both are reset and its text is
			// cleared once for each.
			Text39_Sum1.Init();
			Text39.TextValue = "";
			Text39_Sum2.Init();
			Text39.TextValue = "";
			Text97_Sum.Init();
			Text97.TextValue = "";
		}
		/// <summary>
		/// The texts are bound to getter delegates instead of being given values now, so each total
		/// is read from its accumulator only after the band's rows have been fed in.
		/// </summary>
		public void CabecalhoForma__EndRender(object sender, EventArgs e)
		{
			Text95.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text95_GetValue_End));
			Text98.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text98_GetValue_End));
			Text99.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text99_GetValue_End));
			Text101.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text101_GetValue_End));
			Text102.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text102_GetValue_End));
			Text109.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text109_GetValue_End));
			Text107.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text107_GetValue_End));
			Text39.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text39_GetValue_End));
			Text97.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text97_GetValue_End));
		}
		public void CabecalhoSubGrupo__BeginRender(object sender, EventArgs e)
		{
			Text40_Sum.Init();
			Text40.TextValue = "";
			Text46_Sum.Init();
			Text46.TextValue = "";
			Text52_Sum.Init();
			Text52.TextValue = "";
			Text61_Sum.Init();
			Text61.TextValue = "";
			Text64_Sum.Init();
			Text64.TextValue = "";
			Text62_Sum.Init();
			Text62.TextValue = "";
			// Text87 uses a counting accumulator rather than a sum, but it is reset the same way.
			Text87_Count.Init();
			Text87.TextValue = "";
			Text11_Sum.Init();
			Text11.TextValue = "";
		}
		public void CabecalhoSubGrupo__EndRender(object sender, EventArgs e)
		{
			Text40.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text40_GetValue_End));
			Text46.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text46_GetValue_End));
			Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text52_GetValue_End));
			Text61.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text61_GetValue_End));
			Text64.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text64_GetValue_End));
			Text62.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text62_GetValue_End));
			Text87.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text87_GetValue_End));
			Text11.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text11_GetValue_End));
		}
		public void CabecalhoGrupo__BeginRender(object sender, EventArgs e)
		{
			Text18_Sum.Init();
			Text18.TextValue = "";
			Text36_Sum.Init();
			Text36.TextValue = "";
			Text43_Sum.Init();
			Text43.TextValue = "";
			Text47_Sum.Init();
			Text47.TextValue = "";
			Text58_Sum.Init();
			Text58.TextValue = "";
			Text70_Sum.Init();
			Text70.TextValue = "";
			Text34_Count.Init();
			Text34.TextValue = "";
			Text19_Sum.Init();
			Text19.TextValue = "";
		}
		public void CabecalhoGrupo__EndRender(object sender, EventArgs e)
		{
			Text18.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text18_GetValue_End));
			Text36.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text36_GetValue_End));
			Text43.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text43_GetValue_End));
			Text47.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text47_GetValue_End));
			Text58.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text58_GetValue_End));
			Text70.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text70_GetValue_End));
			Text34.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text34_GetValue_End));
			Text19.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text19_GetValue_End));
		}
		public void CabecalhoGenero__BeginRender(object sender, EventArgs e)
		{
			Text71_Sum.Init();
			Text71.TextValue = "";
			Text73_Sum.Init();
			Text73.TextValue = "";
			Text74_Sum.Init();
			Text74.TextValue = "";
			Text75_Sum.Init();
			Text75.TextValue = "";
			Text77_Sum.Init();
			Text77.TextValue = "";
			Text80_Sum.Init();
			Text80.TextValue = "";
			Text88_Count.Init();
			Text88.TextValue = "";
			Text41_Sum.Init();
			Text41.TextValue = "";
		}
		public void CabecalhoGenero__EndRender(object sender, EventArgs e)
		{
			Text71.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text71_GetValue_End));
			Text73.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text73_GetValue_End));
			Text74.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text74_GetValue_End));
			Text75.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text75_GetValue_End));
			Text77.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text77_GetValue_End));
			Text80.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text80_GetValue_End));
			Text88.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text88_GetValue_End));
			Text41.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text41_GetValue_End));
		}
		public void CabecalhoVendedor__BeginRender(object sender, EventArgs e)
		{
			Text12_Sum.Init();
			Text12.TextValue = "";
			Text20_Sum.Init();
			Text20.TextValue = "";
			Text28_Sum.Init();
			Text28.TextValue = "";
			Text42_Sum.Init();
			Text42.TextValue = "";
			Text81_Sum.Init();
			Text81.TextValue = "";
			Text84_Sum.Init();
			Text84.TextValue = "";
			Text89_Count.Init();
			Text89.TextValue = "";
			Text48_Sum.Init();
			Text48.TextValue = "";
		}
		public void CabecalhoVendedor__EndRender(object sender, EventArgs e)
		{
			Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
			Text20.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text20_GetValue_End));
			Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text28_GetValue_End));
			Text42.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text42_GetValue_End));
			Text81.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text81_GetValue_End));
			Text84.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text84_GetValue_End));
			Text89.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text89_GetValue_End));
			Text48.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text48_GetValue_End));
		}
		/// <summary>
		/// DataBand1 carries a distinct count, Text90, next to its sums, and all of them are reset
		/// before the band renders.
		/// </summary>
		public void DataBand1__BeginRender(object sender, EventArgs e)
		{
			Text17_Sum.Init();
			Text17.TextValue = "";
			Text26_Sum.Init();
			Text26.TextValue = "";
			Text32_Sum.Init();
			Text32.TextValue = "";
			Text38_Sum.Init();
			Text38.TextValue = "";
			Text45_Sum.Init();
			Text45.TextValue = "";
			Text86_Sum.Init();
			Text86.TextValue = "";
			Text90_CountDistinct.Init();
			Text90.TextValue = "";
			Text2_Sum.Init();
			Text2.TextValue = "";
			Text49_Sum.Init();
			Text49.TextValue = "";
		}
		public void DataBand1__EndRender(object sender, EventArgs e)
		{
			Text17.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text17_GetValue_End));
			Text26.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text26_GetValue_End));
			Text32.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text32_GetValue_End));
			Text38.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text38_GetValue_End));
			Text45.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text45_GetValue_End));
			Text86.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text86_GetValue_End));
			Text90.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text90_GetValue_End));
			Text2.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text2_GetValue_End));
			Text49.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text49_GetValue_End));
		}
		/// <summary>
		/// Each time this band's Rendering event fires, the current row's values are added to the
		/// accumulators that BeginRender reset.
		/// </summary>
		public void CabecalhoForma__Rendering(object sender, EventArgs e)
		{
			Text95_Sum.CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
			Text98_Sum.CalcItem(Produtos.TOTDESCONTO_PROPORCAO);
			Text99_Sum.CalcItem(Produtos.TOTBRUTO_PROPORCAO);
			Text101_Sum.CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
			Text102_Sum.CalcItem(Produtos.TOTACRESCIMO_PROPORCAO);
			Text109_Sum.CalcItem(Produtos.VLRTOTAL);
			// The quantity comes from the row related through Produtos.Pagamentos, not from a
			// Produtos column.
			Text107_Sum.CalcItem(Produtos.Pagamentos.TOTALQTDE);
			Text39_Sum1.CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
			Text39_Sum2.CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
			// Text97 is fed TOTVLRFORMALIQUIDA, not the _PROPORCAO field that the sort option
			// Valor Líquido uses.
			Text97_Sum.CalcItem(Produtos.TOTVLRFORMALIQUIDA);
		}
		/// <summary>
		/// Feeds seven of the subgroup band's accumulators; Text87_Count, reset in
		/// CabecalhoSubGrupo__BeginRender, gets no CalcItem call in this handler.
		/// </summary>
		public void CabecalhoSubGrupo__Rendering(object sender, EventArgs e)
		{
			Text40_Sum.CalcItem(Produtos.TOTVENDALIQ_PROPORCAO);
			Text46_Sum.CalcItem(Produtos.TOTVLRFORMALIQUIDA);
			Text52_Sum.CalcItem(Produtos.TOTDESCONTO_PROPORCAO);
			Text61_Sum.CalcItem(Produtos.TOTBRUTO_PROPORCAO);
			Text64_Sum.CalcItem(Produtos.TOTVLRDESC_COMISSAO_PROPORCAO);
			Text62_Sum.CalcItem(Produtos.TOTACRESCIMO_PROPORCAO);
			Text11_Sum.CalcItem(Produtos.Pagamentos.TOTALQTDE);
		}
	}
}
