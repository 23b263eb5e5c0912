#region Usings
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
#endregion Usings

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// This event only supplies the design-time expression. The printed figure comes from
        /// Text38_GetValue_End, which DataBand1__EndRender attaches once every row of the band has
        /// gone into Text38_Sum.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
        
        public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Text38_Sum holds TOTALVENDA. Its object result is converted to decimal before
            // formatting.
            return Text38.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text38_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // When the cost sum is zero, the expression yields 100 instead of dividing by zero.
            e.Value = @"#%#{ Sum(Produtos.TOTALCUSTO) != 0 ? Sum(Produtos.TOTALVENDA)/
Sum(Produtos.TOTALCUSTO)- 1 * 100 : 100
}";
            e.StoreToPrinted = true;
        }
        
        public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Sum1 and Sum3 are both fed TOTALCUSTO in DataBand1__Rendering, and Sum2 is fed
            // TOTALVENDA. The zero test on Sum1 therefore guards the divisor Sum3. Keep the feeds
            // in that order, or the guard stops covering the division.
            return Text41.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text41_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((decimal)StiReport.ChangeType(Text41_Sum2.GetValue(), typeof(decimal), true) / (decimal)StiReport.ChangeType(Text41_Sum3.GetValue(), typeof(decimal), true) - 1) * 100 : 100)));
        }
        
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Produtos.TOTALVENDA) - 
 Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text54_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Sum1 holds TOTALVENDA and Sum2 holds TOTALCUSTO. Sales of 150 against a cost of 100
            // print 50.
            return Text54.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text54_Sum1.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text54_Sum2.GetValue(), typeof(decimal), true))));
        }
        
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The result is a string in both branches: the number formatted with "N", or the
            // literal "0".
            e.Value = @"#%#{Produtos.TOTALCUSTO != 0 ? 
  (((Sum(Produtos.TOTALVENDA) - 
     Sum(Produtos.TOTALCUSTO)) / 
     Sum(Produtos.TOTALVENDA)) * 
     100).ToString(""N"") : ""0""}";
            e.StoreToPrinted = true;
        }
        
        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Sum1 and Sum3 hold TOTALVENDA and Sum2 holds TOTALCUSTO, giving (sales - cost) /
            // sales * 100. Sales of 200 against a cost of 150 give 25, formatted with the current
            // culture's number format before TextFormat is applied.
            return Text40.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text40_Sum3.GetValue(), typeof(decimal), true) != 0 ? (((decimal)StiReport.ChangeType(Text40_Sum1.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text40_Sum2.GetValue(), typeof(decimal), true)) / (decimal)StiReport.ChangeType(Text40_Sum3.GetValue(), typeof(decimal), true) * 100).ToString("N") : "0")));
        }
        
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }
        
        public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Text33_Sum holds TOTALQTDE. A band with no rows prints whatever the reset
            // accumulator returns.
            return Text33.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text33_Sum.GetValue(), typeof(decimal), true)));
        }

        #region ButtonEvents

        /// <summary>
        /// Builds DataBand1.Sort as pairs of direction then column. CODGENERO is always the first
        /// key, so rows stay ordered by it ahead of the user's columns.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // The dictionary is connected here, before the sort is set and the dialog closes.
            this.Dictionary.Connect();
            
            // Cria a matriz de ordenacao
            DataBand1.Sort = new string[lbSortingColumns.Items.Count * 2 + 2];
    
            // The array holds two slots per chosen column plus two for the leading CODGENERO pair.
            // For example, [PRODUTO, CODGENERO] with descending selected gives DESC, CODGENERO,
            // DESC, PRODUTO, DESC, CODGENERO, which is six slots.
            int i = 0;
            int n = 0;
            // This pass writes only the direction for the leading CODGENERO key. It does so when
            // the user also chose CODGENERO, so that key follows the selected direction.
            foreach (string colunas in lbSortingColumns.Items)
            {
                if (colunas == "CODGENERO")
                {
                    if (rbAscending.Checked)
                        DataBand1.Sort[i++] = "ASC";
                    else
                        DataBand1.Sort[i++] = "DESC";
                    
                    n = n + 1;
                }
            }
            // If CODGENERO was not chosen, the leading key defaults to ascending.
            if (n == 0)
            {
                DataBand1.Sort[i++] = "ASC";
            }
            
            DataBand1.Sort[i++] = "CODGENERO";
            // A single radio button sets the direction for every chosen column. There is no
            // per-column direction.
            foreach (string colunas in lbSortingColumns.Items)
            {
                if (rbAscending.Checked)
                    DataBand1.Sort[i++] = "ASC";
                else
                    DataBand1.Sort[i++] = "DESC";
                
                DataBand1.Sort[i++] = colunas;
            }
            // Setting DialogResult to OK before closing tells the caller the dialog was confirmed.
            Form1.DialogResult = DialogResult.OK;
            Form1.Close();
        }

        public void LkpCodGenDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected lookup key is copied into the CodGeneroDe text, which then carries the
            // chosen key.
            CodGeneroDe.Text = LkpCodGenDe.SelectedKey.ToString();
        }

        public void LkpCodGenAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected lookup key is copied into the CodGeneroAte text, which then carries the
            // chosen key.
            CodGeneroAte.Text = LkpCodGenAte.SelectedKey.ToString();
        }

        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // The items are copied before the source list is cleared. Clearing first would leave
            // nothing to copy.
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }

        public void btLeft_Click(object sender, System.EventArgs e)
        {
            // Nothing happens when no item is selected.
            if ((lbAvailableColumns.SelectedItem != null) && (lbAvailableColumns.Items.Count > 0))
            {
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is read before Remove, because removing the item clears the selection.
                int ind = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                // The selection moves to the item that took the removed one's place, or to the
                // last item if the removed one was last. This lets repeated clicks move items in
                // sequence.
                if (lbAvailableColumns.Items.Count > 0)
                {
                    if (ind < lbAvailableColumns.Items.Count)
                        lbAvailableColumns.SelectedIndex = ind;
                    else
                        lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                }
            }
        }

        public void btRight_Click(object sender, System.EventArgs e)
        {
            if ((lbSortingColumns.SelectedItem != null) && (lbSortingColumns.Items.Count > 0))
            {
                lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
                // The index is read before Remove, because removing the item clears the selection.
                int ind = lbSortingColumns.SelectedIndex;
                lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                // The selection moves to the same position, or to the last item, so repeated
                // clicks keep working.
                if (lbSortingColumns.Items.Count > 0)
                {
                    if (ind < lbSortingColumns.Items.Count)
                        lbSortingColumns.SelectedIndex = ind;
                    else
                        lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
                }
            }
        }

        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            // The items are copied before the sort list is cleared. Clearing first would leave
            // nothing to copy.
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }

        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // The available list is rebuilt from scratch on every load. These names go straight
            // into DataBand1.Sort. CODGENERO is also matched by string in ButtonControl1_Click, so
            // a rename must be made in both places.
            lbAvailableColumns.Items.Clear();
            lbAvailableColumns.Items.Add("CODGENERO");
            lbAvailableColumns.Items.Add("CODBARRA");
            lbAvailableColumns.Items.Add("PRODUTO");
            lbAvailableColumns.Items.Add("TOTALCUSTO");
            lbAvailableColumns.Items.Add("TOTALVENDA");
            lbAvailableColumns.Items.Add("TOTALQTDE");
        }

        #endregion
        
        /// <summary>
        /// Primeiro passo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            /// Inicio do Grupo
            Text51_Sum.Init();
            // Group totals follow three steps. BeginRender resets each accumulator and clears its
            // text. Rendering feeds one value per row. EndRender attaches the GetValue_End
            // delegate that prints the result. Resetting here keeps one group's totals from
            // carrying into the next.
            Text51.TextValue = "";
            /// Inicio do Grupo
            Text1_Count.Init();
            Text1.TextValue = "";
            /// Inicio do Grupo
            Text11_Sum.Init();
            Text11.TextValue = "";
            /// Inicio do Grupo
            Text21_Sum.Init();
            Text21.TextValue = "";
            /// Inicio do Grupo
            Text53_Sum1.Init();
            Text53.TextValue = "";
            /// Inicio do Grupo
            Text53_Sum2.Init();
            Text53.TextValue = "";
            /// Inicio do Grupo
            Text53_Sum3.Init();
            Text53.TextValue = "";
            /// Inicio do Grupo
            Text24_Sum1.Init();
            Text24.TextValue = "";
            /// Inicio do Grupo
            Text24_Sum2.Init();
            Text24.TextValue = "";
            /// Inicio do Grupo
            Text24_Sum3.Init();
            Text24.TextValue = "";
            /// Inicio do Grupo
            Text47_Sum1.Init();
            Text47.TextValue = "";
            /// Inicio do Grupo
            Text47_Sum2.Init();
            Text47.TextValue = "";
            /// Inicio do Grupo
            Text14_Sum.Init();
            Text14.TextValue = "";
        }

        /// <summary>
        /// Segundo Passo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            /// Fim do grupo
            Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(Text51_GetValue_End));
            /// Fim do grupo 
            Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(Text1_GetValue_End));
            /// Fim do grupo
            Text11.SetText(new Stimulsoft.Report.Components.StiGetValue(Text11_GetValue_End));
            /// Fim do grupo
            Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(Text21_GetValue_End));
            /// Fim do grupo
            Text53.SetText(new Stimulsoft.Report.Components.StiGetValue(Text53_GetValue_End));
            /// Fim do grupo
            Text24.SetText(new Stimulsoft.Report.Components.StiGetValue(Text24_GetValue_End));
            /// Fim do grupo 
            Text47.SetText(new Stimulsoft.Report.Components.StiGetValue(Text47_GetValue_End));
            /// Fim do grupo
            Text14.SetText(new Stimulsoft.Report.Components.StiGetValue(Text14_GetValue_End));
        }

        /// <summary>
        /// Primeiro passo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void __BeginRender(object sender, System.EventArgs e)
        {
            /// Inicio do Relatório
            Text35_Sum.Init();
            // Report totals follow the same three steps, but are reset once for the whole report.
            // They therefore sum every row across all groups.
            Text35.TextValue = "";
            /// Inicio do Relatório
            Text36_Sum.Init();
            Text36.TextValue = "";
            /// Inicio do Relatório
            Text39_Sum1.Init();
            Text39.TextValue = "";
            /// Inicio do Relatório
            Text39_Sum2.Init();
            Text39.TextValue = "";
            /// Inicio do Relatório
            Text39_Sum3.Init();
            Text39.TextValue = "";
            /// Inicio do Relatório
            Text48_Sum1.Init();
            Text48.TextValue = "";
            /// Inicio do Relatório
            Text48_Sum2.Init();
            Text48.TextValue = "";
            /// Inicio do Relatório
            Text25_Sum1.Init();
            Text25.TextValue = "";
            /// Inicio do Relatório
            Text25_Sum2.Init();
            Text25.TextValue = "";
            /// Inicio do Relatório
            Text25_Sum3.Init();
            Text25.TextValue = "";
            /// Inicio do Relatório
            Text15_Sum.Init();
            Text15.TextValue = "";
        }

        /// <summary>
        /// Segundo Passo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void __EndRender(object sender, System.EventArgs e)
        {
            /// Fim do relatório
            Text35.SetText(new Stimulsoft.Report.Components.StiGetValue(Text35_GetValue_End));
            /// Fim do relatório
            Text36.SetText(new Stimulsoft.Report.Components.StiGetValue(Text36_GetValue_End));
            /// Fim do relatório
            Text39.SetText(new Stimulsoft.Report.Components.StiGetValue(Text39_GetValue_End));
            /// Fim do relatório
            Text48.SetText(new Stimulsoft.Report.Components.StiGetValue(Text48_GetValue_End));
            /// Fim do relatório
            Text25.SetText(new Stimulsoft.Report.Components.StiGetValue(Text25_GetValue_End));
            /// Fim do relatório
            Text15.SetText(new Stimulsoft.Report.Components.StiGetValue(Text15_GetValue_End));
        }

        /// <summary>
        /// Primeiro passo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            /// Inicio do Datasource
            Text12_Count.Init();
            // Band totals follow the same three steps at the DataBand1 level. Each _SumN
            // accumulator is fed in __Rendering in the order its GetValue_End reads Sum1, Sum2 and
            // Sum3. Counts pass null because they take no column value.
            Text12.TextValue = "";
            /// Inicio do Datasource
            Text30_Sum.Init();
            Text30.TextValue = "";
            /// Inicio do Datasource
            Text38_Sum.Init();
            Text38.TextValue = "";
            /// Inicio do Datasource
            Text41_Sum1.Init();
            Text41.TextValue = "";
            /// Inicio do Datasource
            Text41_Sum2.Init();
            Text41.TextValue = "";
            /// Inicio do Datasource
            Text41_Sum3.Init();
            Text41.TextValue = "";
            /// Inicio do Datasource
            Text54_Sum1.Init();
            Text54.TextValue = "";
            /// Inicio do Datasource
            Text54_Sum2.Init();
            Text54.TextValue = "";
            /// Inicio do Datasource
            Text40_Sum1.Init();
            Text40.TextValue = "";
            /// Inicio do Datasource
            Text40_Sum2.Init();
            Text40.TextValue = "";
            /// Inicio do Datasource
            Text40_Sum3.Init();
            Text40.TextValue = "";
            /// Inicio do Datasource
            Text33_Sum.Init();
            Text33.TextValue = "";
        }

        /// <summary>
        /// Segundo Passo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            /// Fim do Datasource
            Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
            /// Fim do Datasource
            Text30.SetText(new Stimulsoft.Report.Components.StiGetValue(Text30_GetValue_End));
            /// Fim do Datasource
            Text38.SetText(new Stimulsoft.Report.Components.StiGetValue(Text38_GetValue_End));
            /// Fim do Datasource
            Text41.SetText(new Stimulsoft.Report.Components.StiGetValue(Text41_GetValue_End));
            /// Fim do Datasource
            Text54.SetText(new Stimulsoft.Report.Components.StiGetValue(Text54_GetValue_End));
            /// Fim do Datasource
            Text40.SetText(new Stimulsoft.Report.Components.StiGetValue(Text40_GetValue_End));
            /// Fim do Datasource
            Text33.SetText(new Stimulsoft.Report.Components.StiGetValue(Text33_GetValue_End));
        }

        /// <summary>
        /// Terceiro passo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            /// Durante o Grupo
            Text51_Sum.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Grupo
            Text1_Count.CalcItem(null);
            /// Durante o Grupo
            Text11_Sum.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Grupo
            Text21_Sum.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Grupo
            Text53_Sum1.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Grupo
            Text53_Sum2.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Grupo
            Text53_Sum3.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Grupo
            Text24_Sum1.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Grupo
            Text24_Sum2.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Grupo
            Text24_Sum3.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Grupo
            Text47_Sum1.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Grupo
            Text47_Sum2.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Grupo
            Text14_Sum.CalcItem(Produtos.TOTALQTDE);
        }

        /// <summary>
        /// Terceiro Passo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void __Rendering(object sender, System.EventArgs e)
        {
            /// Durante o Relatório
            Text35_Sum.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Relatório
            Text36_Sum.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Relatório
            Text39_Sum1.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Relatório
            Text39_Sum2.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Relatório
            Text39_Sum3.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Relatório
            Text48_Sum1.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Relatório
            Text48_Sum2.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Relatório
            Text25_Sum1.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Relatório
            Text25_Sum2.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Relatório
            Text25_Sum3.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Relatório
            Text15_Sum.CalcItem(Produtos.TOTALQTDE);
        }

        /// <summary>
        /// Terceiro passo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            /// Durante o Datasource
            Text12_Count.CalcItem(null);
            /// Durante o Datasource
            Text30_Sum.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Datasource
            Text38_Sum.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Datasource
            Text41_Sum1.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Datasource
            Text41_Sum2.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Datasource
            Text41_Sum3.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Datasource
            Text54_Sum1.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Datasource
            Text54_Sum2.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Datasource
            Text40_Sum1.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Datasource
            Text40_Sum2.CalcItem(Produtos.TOTALCUSTO);
            /// Durante o Datasource
            Text40_Sum3.CalcItem(Produtos.TOTALVENDA);
            /// Durante o Datasource
            Text33_Sum.CalcItem(Produtos.TOTALQTDE);
        }

        /// <summary>
        /// Quarto Passo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            /// Fim do Subreport
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }
    }
}
