/*
 * Shows the apportionment dialog. On Load it fills both lists from the database and selects the
 * ids already in Tb. On confirm it checks the choices and the value, then writes them back into
 * Tb. Each combo item's position matches the same position in centros or contas, and that is how a
 * selected index becomes a database id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Dialog;
using Kcms.Models;
using Kcms.Solus.Financeiro.DO;
using Modelos.Forms_Base;

namespace Kcms.Solus.Financeiro.UI
{
    /// <summary>
    /// Asks for one apportionment of a title: a cost centre, an account of PLANO_CONTAS that takes
    /// postings on the title's side (Receber: credit accounts, Pagar: debit accounts) and a value
    /// from 0 up to VlrMaximo. The caller fills Tb and reads it back when Confirmed() is true.
    /// </summary>
    public class DadosRateios : mdlBaseDialog
    {
        private readonly ComboBox cmbCentroCusto = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 12), Width = 300 };
        private readonly ComboBox cmbPlanoContas = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 44), Width = 300 };
        private readonly TextBox txtValor = new TextBox { Location = new Point(110, 76), Width = 120, TextAlign = HorizontalAlignment.Right };
        /// <summary>
        /// The ids in combo order: centros[i] is the id of cmbCentroCusto item i. Preenche adds to
        /// a list and to its combo together, so the two stay aligned.
        /// </summary>
        private readonly List<int> centros = new List<int>();
        private readonly List<int> contas = new List<int>();

        public LANC_FIN_RATEIOS Tb { get; } = new LANC_FIN_RATEIOS();

        public decimal VlrMaximo { get; set; }

        public TipoTransEnum tp { get; set; } = TipoTransEnum.Receber;

        public DadosRateios()
        {
            Text = "Rateio";
            ClientSize = new Size(424, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "Centro de custo", Location = new Point(8, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Plano de contas", Location = new Point(8, 47), AutoSize = true });
            Controls.Add(new Label { Text = "Valor", Location = new Point(8, 79), AutoSize = true });
            Controls.Add(cmbCentroCusto);
            Controls.Add(cmbPlanoContas);
            Controls.Add(txtValor);
            btnConfirmar.Location = new Point(214, 112);
            btnCancelar.Location = new Point(315, 112);
            Load += DadosRateios_Load;
        }

        private void DadosRateios_Load(object sender, EventArgs e)
        {
            // This runs at Load, not in the constructor, so the Tb values and tp that the caller
            // sets before showing the dialog are the ones used.
            Preenche(cmbCentroCusto, centros, "SELECT IDCENTROCUSTO, DESCRICAO FROM CDCENTROCUSTO WHERE INATIVO = 'N' ORDER BY DESCRICAO", Tb.IDCUSTO);
            // Pagar and Debitar list debit accounts (TIPO_DC 'D'), while Receber and Creditar list
            // credit ones. For example, tp Receber gives TIPO_DC = 'C'.
            Preenche(cmbPlanoContas, contas, "SELECT IDPLANOCONTAS, CODPLANOCONTAS + ' - ' + DESCRICAO FROM PLANO_CONTAS WHERE INATIVO = 'N' AND GERA_MOVTO = 'S' AND TIPO_DC = '"
                     + (tp == TipoTransEnum.Pagar || tp == TipoTransEnum.Debitar ? "D" : "C") + "' ORDER BY CODPLANOCONTAS", Tb.IDPLANOCONTAS);
            txtValor.Text = Tb.VLRRATEIO.ToString("#,##0.00");
        }

        private static void Preenche(ComboBox combo, List<int> codigos, string sql, int atual)
        {
            DataSet ds = BaseCadastro.Conexao.AsDataset(sql);
            // With no table the combo stays empty and unselected, so ToConfirm will warn about it.
            if (ds.Tables.Count == 0)
                return;
            foreach (DataRow linha in ds.Tables[0].Rows)
            {
                codigos.Add(ConvertValue.ToInt(linha[0]));
                combo.Items.Add(ConvertValue.ToString(linha[1]));
            }
            // IndexOf gives -1 when atual is not in the list, for example 0 for a new
            // apportionment, and that leaves nothing selected.
            combo.SelectedIndex = codigos.IndexOf(atual);
        }

        public override void ToConfirm()
        {
            decimal valor = ConvertValue.ToDecimal(txtValor.Text);
            // Checks run in order and only the first failure is warned about. With VlrMaximo 100,
            // the value 100 passes, while 0 and 100.01 fail. If VlrMaximo is left at 0, no value
            // passes.
            if (cmbCentroCusto.SelectedIndex < 0)
                Msg.Warning("Informe o centro de custo");
            else if (cmbPlanoContas.SelectedIndex < 0)
                Msg.Warning("Informe o plano de contas");
            else if (valor <= 0 || valor > VlrMaximo)
                Msg.Warning("O valor do rateio deve ser maior que zero e no máximo " + VlrMaximo.ToString("#,##0.00"));
            else
            {
                // Tb is changed only after every check passes, so after a warning it keeps the
                // values the caller gave.
                Tb.IDCUSTO = centros[cmbCentroCusto.SelectedIndex];
                Tb.IDPLANOCONTAS = contas[cmbPlanoContas.SelectedIndex];
                Tb.VLRRATEIO = valor;
                // Only this branch calls base.ToConfirm.
                base.ToConfirm();
            }
        }
    }
}
