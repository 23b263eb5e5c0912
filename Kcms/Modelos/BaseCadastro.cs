using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Database;

namespace Modelos.Forms_Base
{
    /// <summary>
    /// Search screen over one query: the subclass gives the columns (Dados), the query (SQL) and
    /// the table name (Chave), then calls ConfiguraCampos. The user picks a column (cbCampo1), a
    /// rule (cbRegra1) and a value (txtCriterio1; txtCriterio2..txtCriterio3 for "Entre"; the
    /// dates DataInicio1..DataTermino1 for a date column) and Consultar (btnBuscar) lists the
    /// matching rows in GridDados. The buttons Incluir, Alterar and Excluir get their actions from
    /// the subclass; Sair (Esc) closes.
    /// </summary>
    public class BaseCadastro : Form
    {
        private const string RegraIgual = "Igual a";
        private const string RegraComeca = "Começa com";
        private const string RegraContem = "Contém";
        private const string RegraMaior = "Maior ou igual a";
        private const string RegraMenor = "Menor ou igual a";
        private const string RegraEntre = "Entre";

        /// <summary>The program's connection, given once at start by the framework (Kcms.Solus.Sls.Inicialize).</summary>
        public static DatabaseConnection Conexao;

        protected DadosColuna[] Dados = new DadosColuna[0];
        protected string SQL = "";
        protected string Chave = "";
        /// <summary>When the grid last got a mouse-down; a click on a cell's text box soon after it is a double click.</summary>
        protected DateTime gridMouseDownTime = DateTime.MinValue;

        protected Panel pnTopo;
        protected Panel pnBotoes;
        protected Panel pnPrincipal;
        protected Panel pnDados;
        protected Panel pnFiltroAdicional;
        protected Panel pnGrid;
        protected DataGrid GridDados;
        protected Button btnIncluir;
        protected Button btnAlterar;
        protected Button btnExcluir;
        protected Button btnSair;
        protected Button btnBuscar;
        protected Label label1;
        protected Label label2;
        protected Label label3;
        protected Label label4;
        protected Label lblCriterio;
        protected Label lblAte1;
        protected TextBox txtCriterio1;
        protected TextBox txtCriterio2;
        protected TextBox txtCriterio3;
        protected ComboBox cbCampo1;
        protected ComboBox cbRegra1;
        protected DateTimePicker DataInicio1;
        protected DateTimePicker DataTermino1;

        public BaseCadastro()
        {
            pnTopo = new Panel();
            pnBotoes = new Panel();
            pnPrincipal = new Panel();
            pnDados = new Panel();
            pnFiltroAdicional = new Panel();
            pnGrid = new Panel();
            GridDados = new DataGrid();
            btnIncluir = NewButton("btnIncluir", "Incluir F2", 0);
            btnAlterar = NewButton("btnAlterar", "Alterar F3", 1);
            btnExcluir = NewButton("btnExcluir", "Excluir F4", 2);
            btnSair = NewButton("btnSair", "Sair Esc", 3);
            btnBuscar = new Button();
            label1 = NewLabel("label1", "Campo", 8);
            label3 = NewLabel("label3", "Regra", 136);
            lblCriterio = NewLabel("lblCriterio", "Critério", 228);
            label2 = NewLabel("label2", "De", 228);
            label4 = NewLabel("label4", "Até", 330);
            cbCampo1 = new ComboBox();
            cbRegra1 = new ComboBox();
            txtCriterio1 = new TextBox();
            txtCriterio2 = new TextBox();
            txtCriterio3 = new TextBox();
            DataInicio1 = new DateTimePicker();
            DataTermino1 = new DateTimePicker();
            lblAte1 = new Label();
            GridDados.BeginInit();
            SuspendLayout();

            cbCampo1.Name = "cbCampo1";
            cbCampo1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCampo1.SetBounds(8, 24, 121, 21);
            cbCampo1.SelectedIndexChanged += new EventHandler(Criterio_Changed);
            cbRegra1.Name = "cbRegra1";
            cbRegra1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRegra1.SetBounds(136, 24, 85, 21);
            cbRegra1.Items.AddRange(new object[] { RegraIgual, RegraComeca, RegraContem, RegraMaior, RegraMenor, RegraEntre });
            cbRegra1.SelectedIndexChanged += new EventHandler(Criterio_Changed);
            txtCriterio1.Name = "txtCriterio1";
            txtCriterio1.SetBounds(228, 24, 200, 20);
            txtCriterio2.Name = "txtCriterio2";
            txtCriterio2.SetBounds(252, 24, 74, 20);
            txtCriterio3.Name = "txtCriterio3";
            txtCriterio3.SetBounds(354, 24, 74, 20);
            DataInicio1.Name = "DataInicio1";
            DataInicio1.Format = DateTimePickerFormat.Short;
            DataInicio1.SetBounds(228, 24, 90, 20);
            lblAte1.Name = "lblAte1";
            lblAte1.Text = "até";
            lblAte1.AutoSize = true;
            lblAte1.Location = new Point(322, 28);
            DataTermino1.Name = "DataTermino1";
            DataTermino1.Format = DateTimePickerFormat.Short;
            DataTermino1.SetBounds(348, 24, 90, 20);
            btnBuscar.Name = "btnBuscar";
            btnBuscar.Text = "Consultar F7";
            btnBuscar.SetBounds(440, 20, 100, 28);
            btnBuscar.Click += new EventHandler(btnBuscar_Click);
            pnTopo.Name = "pnTopo";
            pnTopo.Dock = DockStyle.Top;
            pnTopo.Height = 56;
            pnTopo.Controls.AddRange(new Control[] { label1, label3, lblCriterio, label2, label4, cbCampo1, cbRegra1,
                txtCriterio1, txtCriterio2, txtCriterio3, DataInicio1, lblAte1, DataTermino1, btnBuscar });

            pnBotoes.Name = "pnBotoes";
            pnBotoes.Dock = DockStyle.Right;
            pnBotoes.Width = 102;
            pnBotoes.Controls.AddRange(new Control[] { btnIncluir, btnAlterar, btnExcluir, btnSair });
            btnSair.Click += new EventHandler(btnSair_Click);

            GridDados.Name = "GridDados";
            GridDados.Dock = DockStyle.Fill;
            GridDados.ReadOnly = true;
            GridDados.MouseDown += new MouseEventHandler(GridDados_MouseDown);
            pnGrid.Name = "pnGrid";
            pnGrid.Dock = DockStyle.Fill;
            pnGrid.Controls.Add(GridDados);
            pnFiltroAdicional.Name = "pnFiltroAdicional";
            pnFiltroAdicional.Dock = DockStyle.Top;
            pnFiltroAdicional.Visible = false;
            pnDados.Name = "pnDados";
            pnDados.Dock = DockStyle.Fill;
            pnDados.Controls.Add(pnGrid);
            pnDados.Controls.Add(pnFiltroAdicional);
            pnPrincipal.Name = "pnPrincipal";
            pnPrincipal.Dock = DockStyle.Fill;
            pnPrincipal.Controls.Add(pnDados);
            pnPrincipal.Controls.Add(pnTopo);

            Controls.Add(pnPrincipal);
            Controls.Add(pnBotoes);
            CancelButton = btnSair;
            GridDados.EndInit();
            ResumeLayout(false);
            Criterio_Changed(this, EventArgs.Empty);
        }

        private Button NewButton(string name, string text, int position)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.SetBounds(6, 8 + position * 34, 90, 28);
            return button;
        }

        private Label NewLabel(string name, string text, int left)
        {
            Label label = new Label();
            label.Name = name;
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(left, 6);
            return label;
        }

        /// <summary>count empty column descriptions, to be filled by the subclass.</summary>
        protected DadosColuna[] CriaDadosColuna(int count)
        {
            DadosColuna[] dados = new DadosColuna[count];
            for (int i = 0; i < count; i++)
                dados[i] = new DadosColuna();
            return dados;
        }

        /// <summary>Lists the columns of Dados in cbCampo1 and lists every row of SQL.</summary>
        protected void ConfiguraCampos()
        {
            cbCampo1.Items.Clear();
            foreach (DadosColuna coluna in Dados)
                cbCampo1.Items.Add(coluna.Titulo);
            if (cbCampo1.Items.Count > 0)
                cbCampo1.SelectedIndex = 0;
            cbRegra1.SelectedIndex = 0;
            PreencheGrid(ref GridDados, SQL, Chave, ref Dados);
            Criterio_Changed(this, EventArgs.Empty);
        }

        /// <summary>Runs SQL into the grid and keeps only the rows that match the criterion shown.</summary>
        protected void btnBuscar_Click(object sender, EventArgs e)
        {
            PreencheGrid(ref GridDados, SQL, Chave, ref Dados);
            DataSet ds = (DataSet)GridDados.DataSource;
            string filtro = Filtro(ds.Tables[0]);
            if (filtro == "")
                return;
            HashSet<DataRow> ficam = new HashSet<DataRow>(ds.Tables[0].Select(filtro));
            foreach (DataRow row in new List<DataRow>(ds.Tables[0].Select()))
                if (!ficam.Contains(row))
                    ds.Tables[0].Rows.Remove(row);
        }

        /// <summary>
        /// Fills grid with the rows of sql (the DataSet is its DataSource, its table named table),
        /// one column per item of dados.
        /// </summary>
        protected void PreencheGrid(ref DataGrid grid, string sql, string table, ref DadosColuna[] dados)
        {
            DataSet ds = Conexao.AsDataset(sql, table);
            if (ds.Tables.Count == 0)
                ds.Tables.Add(table);
            DataGridTableStyle style = new DataGridTableStyle();
            style.MappingName = table;
            foreach (DadosColuna coluna in dados)
            {
                DataGridTextBoxColumn column = new DataGridTextBoxColumn();
                column.HeaderText = coluna.Titulo;
                column.MappingName = coluna.NomeCampo;
                column.Width = coluna.Largura;
                column.Format = coluna.Formato;
                column.Alignment = coluna.Alinhamento == 'R' ? HorizontalAlignment.Right
                    : coluna.Alinhamento == 'C' ? HorizontalAlignment.Center : HorizontalAlignment.Left;
                column.TextBox.MouseDown += new MouseEventHandler(TextBox_MouseDown);
                column.TextBox.DoubleClick += new EventHandler(TextBox_DoubleClick);
                style.GridColumnStyles.Add(column);
            }
            grid.TableStyles.Clear();
            grid.TableStyles.Add(style);
            grid.SetDataBinding(ds, table);
        }

        /// <summary>The field's value in the grid's current row; null when no row is selected.</summary>
        protected object RetornaCampo(DataSet ds, string campo)
        {
            if (ds == null || ds.Tables.Count == 0 || !ds.Tables[0].Columns.Contains(campo))
                return null;
            CurrencyManager manager = (CurrencyManager)BindingContext[ds, ds.Tables[0].TableName];
            if (manager.Count == 0 || manager.Position < 0)
                return null;
            return ((DataRowView)manager.Current)[campo];
        }

        /// <summary>The criterion as a DataTable filter expression; "" when there is none.</summary>
        private string Filtro(DataTable table)
        {
            if (cbCampo1.SelectedIndex < 0 || cbCampo1.SelectedIndex >= Dados.Length
                || !table.Columns.Contains(Dados[cbCampo1.SelectedIndex].NomeCampo))
                return "";
            DataColumn column = table.Columns[Dados[cbCampo1.SelectedIndex].NomeCampo];
            string campo = "[" + column.ColumnName + "]";
            if (column.DataType == typeof(DateTime))
                return campo + " >= " + Data(DataInicio1.Value.Date) + " AND " + campo + " < " + Data(DataTermino1.Value.Date.AddDays(1));
            string regra = (string)cbRegra1.SelectedItem;
            if (regra == RegraEntre)
                return txtCriterio2.Text == "" || txtCriterio3.Text == "" ? ""
                    : campo + " >= " + Valor(column, txtCriterio2.Text) + " AND " + campo + " <= " + Valor(column, txtCriterio3.Text);
            if (txtCriterio1.Text == "")
                return "";
            string texto = "Convert(" + campo + ", 'System.String')";
            string padrao = txtCriterio1.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            switch (regra)
            {
                case RegraComeca:
                    return texto + " LIKE '" + padrao + "*'";
                case RegraContem:
                    return texto + " LIKE '*" + padrao + "*'";
                case RegraMaior:
                    return campo + " >= " + Valor(column, txtCriterio1.Text);
                case RegraMenor:
                    return campo + " <= " + Valor(column, txtCriterio1.Text);
                default:
                    return campo + " = " + Valor(column, txtCriterio1.Text);
            }
        }

        /// <summary>The typed value as a literal of the column's type (numbers typed as the program's culture writes them).</summary>
        private static string Valor(DataColumn column, string text)
        {
            if (column.DataType == typeof(string) || column.DataType == typeof(char))
                return "'" + text.Replace("'", "''") + "'";
            return ConvertValue.ToDecimal(text).ToString(CultureInfo.InvariantCulture);
        }

        private static string Data(DateTime value)
        {
            return "#" + value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
        }

        /// <summary>Shows the criterion controls that suit the chosen column and rule.</summary>
        private void Criterio_Changed(object sender, EventArgs e)
        {
            DataSet ds = GridDados.DataSource as DataSet;
            bool data = false;
            if (ds != null && ds.Tables.Count > 0 && cbCampo1.SelectedIndex >= 0 && cbCampo1.SelectedIndex < Dados.Length)
            {
                DataColumn column = ds.Tables[0].Columns[Dados[cbCampo1.SelectedIndex].NomeCampo];
                data = column != null && column.DataType == typeof(DateTime);
            }
            bool entre = !data && RegraEntre.Equals(cbRegra1.SelectedItem);
            cbRegra1.Enabled = !data;
            DataInicio1.Visible = lblAte1.Visible = DataTermino1.Visible = data;
            label2.Visible = txtCriterio2.Visible = label4.Visible = txtCriterio3.Visible = entre;
            lblCriterio.Visible = txtCriterio1.Visible = !data && !entre;
        }

        private void GridDados_MouseDown(object sender, MouseEventArgs e)
        {
            gridMouseDownTime = DateTime.Now;
        }

        /// <summary>Mouse-down on the text box of a grid cell.</summary>
        protected virtual void TextBox_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>Double click on the text box of a grid cell.</summary>
        protected virtual void TextBox_DoubleClick(object sender, EventArgs e)
        {
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
