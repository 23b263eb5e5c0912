using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RelatorioPlanoContas
{
    /// <summary>
    /// Shows the report's HTML page. Mono's WebBrowser has no engine here (it needs libgluezilla,
    /// which no package serves), so the page is shown as text in a read-only box: each table cell
    /// ends with a tab, each row, heading, paragraph and line break with a new line, and the other
    /// tags are dropped.
    /// </summary>
    internal class frmBrowser : Form
    {
        private TextBox txtPagina;

        public frmBrowser(string html)
        {
            InitializeComponent();
            string texto = Regex.Replace(html, @"\r|\n", "");
            texto = Regex.Replace(texto, @"</t[dh]>", "\t", RegexOptions.IgnoreCase);
            texto = Regex.Replace(texto, @"</tr>|</h\d>|</p>|<br\s*/?>", "\r\n", RegexOptions.IgnoreCase);
            txtPagina.Text = WebUtility.HtmlDecode(Regex.Replace(texto, @"<[^>]*>", ""));
        }

        private void InitializeComponent()
        {
            this.txtPagina = new TextBox();
            this.SuspendLayout();
            // 
            // txtPagina
            // 
            this.txtPagina.Dock = DockStyle.Fill;
            this.txtPagina.Font = new Font(FontFamily.GenericMonospace, 9F);
            this.txtPagina.Multiline = true;
            this.txtPagina.Name = "txtPagina";
            this.txtPagina.ReadOnly = true;
            this.txtPagina.ScrollBars = ScrollBars.Both;
            this.txtPagina.WordWrap = false;
            // 
            // frmBrowser
            // 
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.txtPagina);
            this.Name = "frmBrowser";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Resultado Financeiro por Plano de Contas";
            this.ResumeLayout(false);
        }
    }
}
