/*
 * Lists the ledger accounts once, in the constructor, with each item's Tag holding its id. Every
 * way of confirming goes through ToConfirm, which lets the dialog close only when RetIdPlanoContas
 * reads a selected id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Models;
using Kcms.Solus.Financeiro.DO;
using Modelos.Forms_Base;

namespace Kcms.Solus.Financeiro.UI
{
    /// <summary>
    /// Picks an active account of the ledger chart (PLANO_CTA_CONTABIL); with somenteGeraMovto
    /// only the accounts that take postings are listed. Confirmar, Enter or a double click return
    /// DialogResult.OK and RetIdPlanoContas gives the account's id.
    /// </summary>
    public class frmRetPlanoContasContabil : mdlBaseDialog
    {
        private readonly ListView lstContas = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, Location = new Point(8, 8), Size = new Size(480, 320) };

        public frmRetPlanoContasContabil(TipoTransEnum tp, bool somenteGeraMovto)
        {
            // tp is used only in the caption, for example "Plano de Contas Contábil - Pagar". It
            // does not filter the query.
            Text = "Plano de Contas Contábil - " + tp;
            ClientSize = new Size(496, 372);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            lstContas.Columns.Add("Código", 130);
            lstContas.Columns.Add("Descrição", 320);
            // A double click and Enter share the checks of the Confirmar button.
            lstContas.DoubleClick += (sender, e) => ToConfirm();
            lstContas.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) ToConfirm(); };
            Controls.Add(lstContas);
            btnConfirmar.Location = new Point(292, 336);
            btnCancelar.Location = new Point(393, 336);

            // Without somenteGeraMovto, summary accounts that take no postings are listed too.
            DataSet ds = BaseCadastro.Conexao.AsDataset("SELECT IDPLANO_CTA_CONTABIL, CODPLANOCONTAS, DESCRICAO FROM PLANO_CTA_CONTABIL WHERE INATIVO = 'N'"
                                                       + (somenteGeraMovto ? " AND GERA_MOVTO = 'S'" : "") + " ORDER BY CODPLANOCONTAS");
            if (ds.Tables.Count > 0)
                foreach (DataRow linha in ds.Tables[0].Rows)
                    lstContas.Items.Add(new ListViewItem(new[] { ConvertValue.ToString(linha["CODPLANOCONTAS"]), ConvertValue.ToString(linha["DESCRICAO"]) })
                                        { Tag = ConvertValue.ToInt(linha["IDPLANO_CTA_CONTABIL"]) });
        }

        /// <summary>The chosen account's id; 0 when none is selected.</summary>
        public int RetIdPlanoContas()
        {
            // MultiSelect is off, so at most one item is selected.
            return lstContas.SelectedItems.Count > 0 ? (int)lstContas.SelectedItems[0].Tag : 0;
        }

        public override void ToConfirm()
        {
            // With nothing selected, the dialog stays open and the call does nothing.
            if (RetIdPlanoContas() != 0)
                base.ToConfirm();
        }
    }
}
