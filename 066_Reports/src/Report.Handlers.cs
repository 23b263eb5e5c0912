/*
 * Keeps three levels of running totals and runs the sort dialog. The grupo band
 * (GroupHeaderBand2), the gênero band (GroupHeaderBand1) and the data band, whose totals cover the
 * whole report, each follow the same cycle. BeginRender resets that level's aggregators and blanks
 * their texts, Rendering feeds Produtos values into them, and EndRender gives each text a delegate
 * that reads the finished totals. The dialog handlers move StiDataColumn items between
 * lbAvailableColumns and lbSortingColumns. ButtonControl1_Click then turns the chosen list into
 * DataBand1.Sort.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;

    public partial class Report : StiReport
    {
        // The handlers that InitializeComponent2 wires and no file of the folder holds. A group's BeginRender
        // starts the totals that its Rendering (once per subgrupo row) feeds, and its EndRender gives the texts
        // printed with those totals their values; the data band does the same for the report's totals.
        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            // Resetting here starts every grupo at zero, and blanking TextValue keeps a text from
            // showing the previous grupo's figure until its end value is set.
            this.Text51_Sum.Init();
            this.Text51.TextValue = "";
            this.Text35_Sum.Init();
            this.Text35.TextValue = "";
            this.Text36_Sum.Init();
            this.Text36.TextValue = "";
            this.Text39_Count.Init();
            this.Text39.TextValue = "";
            this.Text43_Sum1.Init();
            this.Text43_Sum2.Init();
            this.Text43.TextValue = "";
            this.Text53_Sum1.Init();
            this.Text53_Sum2.Init();
            this.Text53_Sum3.Init();
            this.Text53.TextValue = "";
        }

        public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
        {
            // Text51 and Text36 both sum TOTALVENDA but keep separate aggregators, so each text
            // has its own running sum; resetting or reading one leaves the other untouched.
            this.Text51_Sum.CalcItem(this.Produtos.TOTALVENDA);
            this.Text35_Sum.CalcItem(this.Produtos.TOTALCUSTO);
            this.Text36_Sum.CalcItem(this.Produtos.TOTALVENDA);
            // CalcItem(null) still counts the call, so this counts rendered items rather than
            // summing a column.
            this.Text39_Count.CalcItem(null);
            // Text43 is fed from two sums and Text53 from three, mixing TOTALVENDA and TOTALCUSTO;
            // its _GetValue_End handler combines them into the one figure it prints.
            this.Text43_Sum1.CalcItem(this.Produtos.TOTALVENDA);
            this.Text43_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
            this.Text53_Sum1.CalcItem(this.Produtos.TOTALVENDA);
            this.Text53_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
            this.Text53_Sum3.CalcItem(this.Produtos.TOTALVENDA);
        }

        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            // SetText hands over a delegate instead of a string, so each text takes its value once
            // this level's totals are complete, even if the text prints before the last item is
            // fed.
            this.Text51.SetText(new StiGetValue(this.Text51_GetValue_End));
            this.Text35.SetText(new StiGetValue(this.Text35_GetValue_End));
            this.Text36.SetText(new StiGetValue(this.Text36_GetValue_End));
            this.Text39.SetText(new StiGetValue(this.Text39_GetValue_End));
            this.Text43.SetText(new StiGetValue(this.Text43_GetValue_End));
            this.Text53.SetText(new StiGetValue(this.Text53_GetValue_End));
        }

        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            // Same cycle as the grupo band, one level out, so these totals accumulate across every
            // grupo of a gênero before being reset for the next.
            this.Text40_Sum.Init();
            this.Text40.TextValue = "";
            this.Text41_Sum.Init();
            this.Text41.TextValue = "";
            this.Text44_Count.Init();
            this.Text44.TextValue = "";
            this.Text1_Sum1.Init();
            this.Text1_Sum2.Init();
            this.Text1.TextValue = "";
            this.Text21_Sum1.Init();
            this.Text21_Sum2.Init();
            this.Text21_Sum3.Init();
            this.Text21.TextValue = "";
        }

        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            this.Text40_Sum.CalcItem(this.Produtos.TOTALCUSTO);
            this.Text41_Sum.CalcItem(this.Produtos.TOTALVENDA);
            this.Text44_Count.CalcItem(null);
            this.Text1_Sum1.CalcItem(this.Produtos.TOTALVENDA);
            this.Text1_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
            this.Text21_Sum1.CalcItem(this.Produtos.TOTALVENDA);
            this.Text21_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
            this.Text21_Sum3.CalcItem(this.Produtos.TOTALVENDA);
        }

        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            this.Text40.SetText(new StiGetValue(this.Text40_GetValue_End));
            this.Text41.SetText(new StiGetValue(this.Text41_GetValue_End));
            this.Text44.SetText(new StiGetValue(this.Text44_GetValue_End));
            this.Text1.SetText(new StiGetValue(this.Text1_GetValue_End));
            this.Text21.SetText(new StiGetValue(this.Text21_GetValue_End));
        }

        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            // Reset when the data band starts, these aggregators run over every row of Produtos
            // and give the report's grand totals.
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.SystemText1_Sum.Init();
            this.SystemText1.TextValue = "";
            this.SystemText2_Sum.Init();
            this.SystemText2.TextValue = "";
            this.Text11_Sum1.Init();
            this.Text11_Sum2.Init();
            this.Text11.TextValue = "";
            this.Text24_Sum1.Init();
            this.Text24_Sum2.Init();
            this.Text24_Sum3.Init();
            this.Text24.TextValue = "";
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            this.Text12_Count.CalcItem(null);
            this.SystemText1_Sum.CalcItem(this.Produtos.TOTALCUSTO);
            this.SystemText2_Sum.CalcItem(this.Produtos.TOTALVENDA);
            this.Text11_Sum1.CalcItem(this.Produtos.TOTALVENDA);
            this.Text11_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
            this.Text24_Sum1.CalcItem(this.Produtos.TOTALVENDA);
            this.Text24_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
            this.Text24_Sum3.CalcItem(this.Produtos.TOTALVENDA);
        }

        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
            this.SystemText1.SetText(new StiGetValue(this.SystemText1_GetValue_End));
            this.SystemText2.SetText(new StiGetValue(this.SystemText2_GetValue_End));
            this.Text11.SetText(new StiGetValue(this.Text11_GetValue_End));
            this.Text24.SetText(new StiGetValue(this.Text24_GetValue_End));
        }

        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Only Text6, in the page footer, gets its value this way, at the end of rendering.
            this.Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
        }

        // The criteria dialog: OK connects the sources (their Connecting handlers build the SQL from the dialog)
        // and sorts the subgrupo lines of each grupo by the chosen columns.
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            // Connecting comes first so the sources are filled using the dialog's criteria before
            // the band sorts and renders them.
            this.Dictionary.Connect();
            if (this.lbSortingColumns.Items.Count > 0)
            {
                // Sort holds pairs of direction then column name. For example, CODGRUPO and
                // TOTALVENDA with Ascending give {"ASC", "CODGRUPO", "ASC", "TOTALVENDA"}, length
                // 4. With no columns chosen, Sort is left as it was.
                this.DataBand1.Sort = new string[this.lbSortingColumns.Items.Count * 2];
                int index = 0;
                foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in this.lbSortingColumns.Items)
                {
                    // One radio button sets the direction for every chosen column; columns cannot
                    // mix ascending and descending.
                    this.DataBand1.Sort[index++] = this.rbAscending.Checked ? "ASC" : "DESC";
                    this.DataBand1.Sort[index++] = column.Name;
                }
            }
        }

        public void Form1_LoadForm(object sender, EventArgs e)
        {
            // Offers every column of DataBand1's data source; the sorting list starts from
            // whatever it already holds.
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in this.DataBand1.DataSource.Columns)
                this.lbAvailableColumns.Items.Add(column);
        }

        public void btLeftAll_Click(object sender, EventArgs e)
        {
            // Copies before clearing, because clearing first would leave nothing to copy.
            this.lbSortingColumns.Items.AddRange(this.lbAvailableColumns.Items);
            this.lbAvailableColumns.Items.Clear();
        }

        public void btLeft_Click(object sender, EventArgs e)
        {
            if ((this.lbAvailableColumns.SelectedItem != null) && (this.lbAvailableColumns.Items.Count > 0))
            {
                this.lbSortingColumns.Items.Add(this.lbAvailableColumns.SelectedItem);
                // The index is read before removal so the selection stays at the same place. For
                // example, removing index 2 of 3 items leaves 2, so Min(2, 1) selects index 1, the
                // new last item.
                int selectedIndex = this.lbAvailableColumns.SelectedIndex;
                this.lbAvailableColumns.Items.Remove(this.lbAvailableColumns.SelectedItem);
                if (this.lbAvailableColumns.Items.Count > 0)
                    this.lbAvailableColumns.SelectedIndex = Math.Min(selectedIndex, this.lbAvailableColumns.Items.Count - 1);
            }
        }

        public void btRight_Click(object sender, EventArgs e)
        {
            if ((this.lbSortingColumns.SelectedItem != null) && (this.lbSortingColumns.Items.Count > 0))
            {
                this.lbAvailableColumns.Items.Add(this.lbSortingColumns.SelectedItem);
                // Mirrors btLeft_Click: the column goes back to the available list and the
                // selection moves to the neighbouring item.
                int selectedIndex = this.lbSortingColumns.SelectedIndex;
                this.lbSortingColumns.Items.Remove(this.lbSortingColumns.SelectedItem);
                if (this.lbSortingColumns.Items.Count > 0)
                    this.lbSortingColumns.SelectedIndex = Math.Min(selectedIndex, this.lbSortingColumns.Items.Count - 1);
            }
        }

        public void btRightAll_Click(object sender, EventArgs e)
        {
            // Returns every chosen column to the available list, which leaves the sort order empty
            // until columns are chosen again.
            this.lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
            this.lbSortingColumns.Items.Clear();
        }
    }
}
