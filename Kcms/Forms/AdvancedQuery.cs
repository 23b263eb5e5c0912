using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Database;
using Kcms.Models;

namespace Kcms.Forms
{
    /// <summary>
    /// Search window over a SQL text: lists its rows (with AditionalFilter added to its WHERE) in
    /// the columns added, narrows them to those containing what is typed in the search box, and
    /// on Confirmar (Enter, double click) gives the chosen row: ID is its first column's value,
    /// RetornaCampo any of its fields. Confirmed() shows the window and tells whether a row was chosen.
    /// </summary>
    public class AdvancedQuery : Form
    {
        private readonly DatabaseConnection db;
        private readonly QueryGrid query = new QueryGrid();
        private DataRow chosen;
        private readonly TextBox txtPesquisa = new TextBox();
        private readonly DataGridView grid = new DataGridView();
        private readonly Button btnConfirmar = new Button();
        private readonly Button btnCancelar = new Button();

        /// <summary>The SQL text listed; when empty, every column of Table.</summary>
        public string Sql { get; set; } = "";

        /// <summary>A condition (SQL) the rows must also meet.</summary>
        public string AditionalFilter { get; set; } = "";

        public string Table { get; set; } = "";

        /// <summary>formName and queryName name the search (queryName is the default title).</summary>
        public AdvancedQuery(DatabaseConnection db, string formName, string queryName)
        {
            this.db = db;
            Name = formName + "_" + queryName;
            Text = "Pesquisa - " + queryName;
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;

            Label lblPesquisa = new Label { Text = "Pesquisar:", AutoSize = true, Location = new Point(8, 11) };
            txtPesquisa.Name = "txtPesquisa";
            txtPesquisa.Location = new Point(75, 8);
            txtPesquisa.Width = 400;
            txtPesquisa.TextChanged += (s, e) => query.Show(grid, txtPesquisa.Text);
            Panel pnTopo = new Panel { Dock = DockStyle.Top, Height = 36 };
            pnTopo.Controls.Add(lblPesquisa);
            pnTopo.Controls.Add(txtPesquisa);

            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Text = "Confirmar";
            btnConfirmar.Location = new Point(460, 6);
            btnConfirmar.Click += (s, e) => Choose();
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Text = "Cancelar";
            btnCancelar.Location = new Point(550, 6);
            btnCancelar.DialogResult = DialogResult.Cancel;
            Panel pnBotoes = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            pnBotoes.Controls.Add(btnConfirmar);
            pnBotoes.Controls.Add(btnCancelar);

            grid.Name = "grid";
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.DoubleClick += (s, e) => Choose();

            Controls.Add(grid);
            Controls.Add(pnTopo);
            Controls.Add(pnBotoes);
            AcceptButton = btnConfirmar;
            CancelButton = btnCancelar;
        }

        public void AddColumn(string caption, string field, int width)
        {
            query.AddColumn(caption, field, width, HorizontalAlignment.Left, "");
        }

        public void AddColumn(string caption, string field, int width, HorizontalAlignment alignment)
        {
            query.AddColumn(caption, field, width, alignment, "");
        }

        /// <summary>format is a .NET format for the field's values (#,##0.00).</summary>
        public void AddColumn(string caption, string field, int width, HorizontalAlignment alignment, string format)
        {
            query.AddColumn(caption, field, width, alignment, format);
        }

        /// <summary>The chosen row's first column; "" before a row is chosen.</summary>
        public CentralValue ID
        {
            get { return new CentralValue { CentralObject = chosen == null ? "" : query.FirstColumnValue(chosen) }; }
        }

        /// <summary>The chosen row's field as text; "" when there is no chosen row or no such field.</summary>
        public string RetornaCampo(string field)
        {
            DataColumn column = query.DataColumnOf(field);
            return chosen == null || column == null ? "" : ConvertValue.ToString(chosen[column]);
        }

        /// <summary>Lists the rows, shows the window and returns whether a row was chosen.</summary>
        public bool Confirmed()
        {
            chosen = null;
            query.Load(db, Sql != "" ? Sql : "SELECT * FROM " + Table, AditionalFilter);
            query.Show(grid, txtPesquisa.Text);
            txtPesquisa.Select();
            ShowDialog();
            return chosen != null;
        }

        private void Choose()
        {
            chosen = query.Current(grid);
            if (chosen != null)
                DialogResult = DialogResult.OK;
        }
    }
}
