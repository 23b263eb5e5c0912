using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Database;

namespace Kcms.Solus
{
    /// <summary>
    /// The splash window that stays on screen through the program's start: the program's picture,
    /// title, version and product, the database and company once known, and a progress bar that
    /// AddProgress moves one step with the text of the step being done. The login is shown over it.
    /// </summary>
    public class mdlLoginSolus : Form
    {
        private readonly PictureBox picSplash = new PictureBox();
        private readonly Label lblTitulo = new Label();
        private readonly Label lblVersao = new Label();
        private readonly Label lblProduto = new Label();
        private readonly Label lblBanco = new Label();
        private readonly Label lblEmpresa = new Label();
        private readonly Label lblProgresso = new Label();
        private readonly ProgressBar pbProgresso = new ProgressBar();

        public mdlLoginSolus()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = true;
            BackColor = Color.White;
            ClientSize = new Size(480, 330);
            picSplash.SetBounds(0, 0, 480, 180);
            picSplash.SizeMode = PictureBoxSizeMode.Zoom;
            lblTitulo.Font = new Font(Font.FontFamily, 14, FontStyle.Bold);
            lblTitulo.SetBounds(12, 185, 456, 28);
            lblVersao.SetBounds(12, 215, 228, 20);
            lblProduto.SetBounds(240, 215, 228, 20);
            lblProduto.TextAlign = ContentAlignment.TopRight;
            lblBanco.SetBounds(12, 240, 456, 20);
            lblEmpresa.SetBounds(12, 262, 456, 20);
            lblProgresso.Name = "lblProgresso";
            lblProgresso.SetBounds(12, 284, 456, 18);
            pbProgresso.Name = "pbProgresso";
            pbProgresso.SetBounds(12, 304, 456, 16);
            Controls.AddRange(new Control[] { picSplash, lblTitulo, lblVersao, lblProduto, lblBanco, lblEmpresa, lblProgresso, pbProgresso });
        }

        /// <summary>Shows the splash (not modal) for a start of steps steps.</summary>
        public void Exibir(int steps, string titulo, string versao, string produto, Image splash, bool exibirProgresso)
        {
            Text = titulo;
            lblTitulo.Text = titulo;
            lblVersao.Text = versao;
            lblProduto.Text = produto;
            picSplash.Image = splash;
            pbProgresso.Maximum = steps;
            pbProgresso.Value = 0;
            pbProgresso.Visible = exibirProgresso;
            Show();
        }

        /// <summary>One step more, with the text of the step being done.</summary>
        public void AddProgress(string texto)
        {
            lblProgresso.Text = texto;
            if (pbProgresso.Value < pbProgresso.Maximum)
                pbProgresso.Value++;
            Refresh();
        }

        /// <summary>Shows the database the program works on.</summary>
        public void atribuiDB(DatabaseConnection db)
        {
            DbConnectionStringBuilder conexao = new DbConnectionStringBuilder();
            conexao.ConnectionString = db.ConnectionString;
            lblBanco.Text = "Banco de dados: " + conexao["Initial Catalog"] + " em " + conexao["Data Source"];
            Refresh();
        }

        public void Empresa(string empresa)
        {
            lblEmpresa.Text = empresa;
            Refresh();
        }

        public void Esconder()
        {
            Hide();
        }
    }
}
