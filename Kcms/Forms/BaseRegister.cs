/*
 * Lays out a listing window in code and routes function keys to its buttons. InitializeComponent
 * builds the panels, the grid and four buttons, and ProcessCmdKey turns F2, F3, F5 and Esc into
 * button clicks. Setting AditionalFilter raises AditionalFilterChanged. Only Sair gets a Click
 * handler here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Database;

namespace Kcms.Forms
{
    /// <summary>
    /// The window of a Register: the rows in GridDados, a search box above them, the buttons
    /// Incluir (F2), Alterar (F3), Consultar (F5) and Sair (Esc) in pnBotoes, and pnFiltroAdicional
    /// (hidden) for a derived window's own filter controls, which set AditionalFilter; the list
    /// then reloads.
    /// </summary>
    public class BaseRegister : Form
    {
        private string aditionalFilter = "";

        protected internal Panel pnBotoes;
        protected internal Panel pnPesquisa;
        protected internal Panel pnFiltroAdicional;
        protected internal DataGridView GridDados;
        protected internal TextBox txtPesquisa;
        protected internal Button btnIncluir;
        protected internal Button btnAlterar;
        protected internal Button btnConsultar;
        protected internal Button btnSair;

        /// <summary>Raised when AditionalFilter changes.</summary>
        internal event EventHandler AditionalFilterChanged;

        public BaseRegister()
        {
            InitializeComponent();
        }

        public BaseRegister(DatabaseConnection aDatabase) : this()
        {
        }

        /// <summary>A condition (SQL) the listed rows must also meet.</summary>
        public string AditionalFilter
        {
            get { return aditionalFilter; }
            set
            {
                // A null value is stored as empty. The event fires on every set, even when the
                // value has not changed.
                aditionalFilter = value ?? "";
                AditionalFilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>F2, F3 and F5 act as Incluir, Alterar and Consultar; Esc closes.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Button button = keyData == Keys.F2 ? btnIncluir : keyData == Keys.F3 ? btnAlterar
                : keyData == Keys.F5 ? btnConsultar : keyData == Keys.Escape ? btnSair : null;
            // Unmapped keys keep their normal handling. ProcessCmdKey runs before the focused
            // control sees the key, so F2 typed in the search box still clicks Incluir.
            if (button == null)
                return base.ProcessCmdKey(ref msg, keyData);
            button.PerformClick();
            return true;
        }

        /// <summary>
        /// Buttons sit at x = 8 and their tops are passed as 8, 44, 80 and 116. Each button is 30
        /// high, which leaves 6-pixel gaps between them.
        /// </summary>
        private Button AddButton(string name, string text, int top)
        {
            Button button = new Button { Name = name, Text = text, Location = new Point(8, top), Size = new Size(86, 30) };
            pnBotoes.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Docking works in reverse order of adding. The button strip takes the right edge at full
        /// height first, then the search panel takes the top, then the hidden filter panel sits
        /// under it, and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            GridDados = new DataGridView();
            pnBotoes = new Panel { Name = "pnBotoes", Dock = DockStyle.Right, Width = 102 };
            pnPesquisa = new Panel { Name = "pnPesquisa", Dock = DockStyle.Top, Height = 34 };
            pnFiltroAdicional = new Panel { Name = "pnFiltroAdicional", Dock = DockStyle.Top, Height = 71, Visible = false };
            txtPesquisa = new TextBox { Name = "txtPesquisa", Location = new Point(75, 7), Width = 400 };
            pnPesquisa.Controls.Add(new Label { Text = "Pesquisar:", AutoSize = true, Location = new Point(8, 10) });
            pnPesquisa.Controls.Add(txtPesquisa);
            btnIncluir = AddButton("btnIncluir", "Incluir F2", 8);
            btnAlterar = AddButton("btnAlterar", "Alterar F3", 44);
            btnConsultar = AddButton("btnConsultar", "Consultar F5", 80);
            btnSair = AddButton("btnSair", "Sair Esc", 116);
            btnSair.Click += (s, e) => Close();

            GridDados.Name = "GridDados";
            GridDados.Dock = DockStyle.Fill;
            GridDados.ReadOnly = true;
            GridDados.AllowUserToAddRows = false;
            GridDados.AllowUserToDeleteRows = false;
            GridDados.RowHeadersVisible = false;
            GridDados.MultiSelect = false;
            GridDados.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            Controls.Add(GridDados);
            Controls.Add(pnFiltroAdicional);
            Controls.Add(pnPesquisa);
            Controls.Add(pnBotoes);
            ClientSize = new Size(742, 518);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
