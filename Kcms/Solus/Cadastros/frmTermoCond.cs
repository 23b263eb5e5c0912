using System.Drawing;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Database;

namespace Kcms.Solus
{
    /// <summary>The terms and conditions of use of the program, naming the licensed company (the first store of EMPRESA).</summary>
    public class frmTermoCond : Form
    {
        private readonly TextBox txtTermo = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        public frmTermoCond(DatabaseConnection db)
        {
            Text = "Termo de Condições de Uso";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(520, 380);
            string empresa = ConvertValue.ToString(db.SQL("SELECT RAZAOSOCIAL FROM EMPRESA ORDER BY CODLOJA")).Trim();
            txtTermo.Text = "TERMO DE CONDIÇÕES DE USO\r\n\r\n" +
                "Licenciada: " + (empresa == "" ? "(empresa não cadastrada)" : empresa) + "\r\n\r\n" +
                "1. O sistema é licenciado, não vendido, para uso da empresa licenciada em seus estabelecimentos.\r\n" +
                "2. A licença é pessoal e intransferível; não é permitido copiar, ceder ou alterar o sistema.\r\n" +
                "3. Os dados registrados pertencem à licenciada, que responde pela sua guarda e cópias de segurança.\r\n" +
                "4. O uso do sistema depende de licença válida, verificada a cada início.\r\n" +
                "5. A coleta de dados de utilização só ocorre com a autorização informada em Ajuda.";
            Button btnFechar = new Button { Text = "Fechar", Dock = DockStyle.Bottom, Height = 30 };
            btnFechar.Click += delegate { Close(); };
            Controls.Add(txtTermo);
            Controls.Add(btnFechar);
            CancelButton = btnFechar;
        }
    }
}
