/*
 * Lets the user pay a title amount with open third-party cheques that are due on or before now.
 * The amount comes from lblVlrTitulo, a public label, and lblRestante holds that amount minus the
 * total of the chosen cheques. PreencheLstChequesAB loads the open cheques from the database into
 * Cheques and into the upper list in the same order, leaving out any cheque already in
 * Selecionados. SelecionaCheques moves a cheque into Selecionados and the lower list if it fits in
 * the remaining amount, and ExcluirCheques moves it back by reloading the upper list. On confirm,
 * VlrBaixa takes the selected total.
 */
using Kcms.Class;
using Kcms.Controls;
using Kcms.Dialog;
using Kcms.Forms;
using Kcms.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WELRARIO
{
    public partial class frmChequeTerceiros : mdlBaseEdit
    {
        /// <summary>
        /// Open cheques shown in lstChequesAB, kept in the same order as its rows; SelecionaCheques
        /// finds the chosen row's data by matching the row index to this list.
        /// </summary>
        private List<ChequeTerceiros> _Cheques = new List<ChequeTerceiros>();
        /// <summary>
        /// Cheques moved to the lower list, in the same order as lstChequesSelecionados rows,
        /// because ExcluirCheques removes from both by the same index.
        /// </summary>
        private List<SelecionadosTerceiros> _Selecionados = new List<SelecionadosTerceiros>();
        /// <summary>
        /// Set only in ToConfirm, from the text of lblTotalSelecionado.
        /// </summary>
        private decimal _VlrBaixa = 0;



            public List<ChequeTerceiros> Cheques
        {
            get { return _Cheques; }
            set { _Cheques = value; }
        }

        public List<SelecionadosTerceiros> Selecionados
        {
            get { return _Selecionados; }
            set { _Selecionados = value; }
        }

        public decimal VlrBaixa
        {
            get { return _VlrBaixa; }
            set { _VlrBaixa = value; }
        }

        public frmChequeTerceiros()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rebuilds Cheques and lstChequesAB from scratch, then adds the four columns again, so it
        /// can be called repeatedly after searches, removals and resets.
        /// </summary>
        private void PreencheLstChequesAB()
        {
            this.Cheques.Clear();
            lstChequesAB.Clear();
            DataSet ds = null;

            // The current date and time, formatted by the database layer; only cheques with dtvenc
            // up to this moment are listed.
            string d = Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.FieldIsDateTime, DateTime.Now);

            this.lstChequesAB.AddColumn("NumCheque", "NRCHEQUE", 100);
            this.lstChequesAB.AddColumn("NomeCliente", "RAZAOSOCIAL", 190);
            this.lstChequesAB.AddColumn("ValorCheque", "VLRTITULO", 90, "#,##0.00");
            this.lstChequesAB.AddColumn("Vencimento", "DTVENC", 70, "dd/MM/yyyy");

            // An empty search lists every open ('AB') due cheque; otherwise the text is matched
            // anywhere inside the fantasia column, while the list itself shows razaosocial.
            if (txtPesquisaRapida.Text == "")
            {
                ds = Global.Dados.db.AsDataset("select f.idlancfin, dtvenc, nrcheque, razaosocial, vlrtitulo from lanc_fin f inner join lanc_cheques c on(f.idlancfin = c.idlancfin) inner join cdclientes j on(j.codcli = f.codcli) where status = 'AB' and dtvenc <= " + Global.Dados.dbu.QuotedStr(d));
            }
            else
            {
                ds = Global.Dados.db.AsDataset("select f.idlancfin, dtvenc, nrcheque, razaosocial, vlrtitulo from lanc_fin f inner join lanc_cheques c on(f.idlancfin = c.idlancfin) inner join cdclientes j on(j.codcli = f.codcli) where fantasia like " + Global.Dados.dbu.QuotedStr("%" + txtPesquisaRapida.Text + "%") + " and status = 'AB' and dtvenc <= " + Global.Dados.dbu.QuotedStr(d));
            }

            // Each row whose idlancfin is already in Selecionados is skipped, so a cheque that was
            // moved down is not offered again when the list reloads.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Boolean existeCliente = false;
                if (this.Selecionados.Count>0)
                {
                    for (int x = 0; x < this.Selecionados.Count; x++)
                    {
                        if (ConvertValue.ToInt("IDLANCFIN", i, ds) == this.Selecionados[x].idlancfin)
                        {
                            existeCliente = true;
                            break;
                        }
                    }
                }

                if (existeCliente)
                {
                    continue;
                }
                ChequeTerceiros ct = new ChequeTerceiros();
                ct.dtvenc = ConvertValue.ToDateTime("DTVENC", i, ds);
                ct.idlancfin = ConvertValue.ToInt("IDLANCFIN", i, ds);
                ct.nomecliente = ConvertValue.ToString("RAZAOSOCIAL", i, ds);
                ct.numcheque = ConvertValue.ToInt("NRCHEQUE", i, ds);
                ct.vlrCheques = ConvertValue.ToDecimal("VLRTITULO", i, ds);
                this._Cheques.Add(ct);
            }

            for (int x = 0; x < this.Cheques.Count; x++)
            {
                // The values and dates go in as plain ToString text; CalculaValores later parses
                // column 2 of the lower list back into a decimal.
                string[] cheques = { this.Cheques[x].numcheque.ToString(), this.Cheques[x].nomecliente, this.Cheques[x].vlrCheques.ToString(), this.Cheques[x].dtvenc.ToString() };
                lstChequesAB.AddItems(cheques);
            }
        }


        /// <summary>
        /// The first selected row's value (column 2) is checked against the remaining amount. For
        /// example, with 500 remaining a 300 cheque leaves 200 ≥ 0 and is moved, while a 600 cheque
        /// gives -100 and shows the message. MultiSelect is off, so at most one row matches the
        /// loop.
        /// </summary>
        private void SelecionaCheques()
        {
            if (lstChequesAB.SelectedItems.Count < 1)
            {
                return;
            }

            if (ConvertValue.ToDecimal(lblRestante.Text) - ConvertValue.ToDecimal(lstChequesAB.SelectedItems[0].SubItems[2].Text) >= 0)
            {
                for (int i = 0; i < this.Cheques.Count; i++)
                {
                    // The selected row is copied from Cheques at the same index, and then removed
                    // from both the list view and Cheques so that the two stay aligned.
                    if (lstChequesAB.Items[i].Selected)
                    {
                        SelecionadosTerceiros slc = new SelecionadosTerceiros();
                        slc.idlancfin = this.Cheques[i].idlancfin;
                        slc.nomecliente = Cheques[i].nomecliente;
                        slc.numcheque = Cheques[i].numcheque;
                        slc.vlrCheques = Cheques[i].vlrCheques;
                        slc.dtvenc = Cheques[i].dtvenc;
                        this._Selecionados.Add(slc);
                        this.lstChequesSelecionados.AddColumn("NumCheque", "NRCHEQUE", 100);
                        this.lstChequesSelecionados.AddColumn("NomeCliente", "RAZAOSOCIAL", 190);
                        this.lstChequesSelecionados.AddColumn("ValorCheque", "VLRTITULO", 90, "#,##0.00");
                        this.lstChequesSelecionados.AddColumn("Vencimento", "DTVENC", 70, "dd/MM/yyyy");
                        string[] cheques = { slc.numcheque.ToString(), slc.nomecliente, slc.vlrCheques.ToString(), slc.dtvenc.ToString("dd/MM/yyyy") };
                        this.lstChequesSelecionados.AddItems(cheques);
                        lstChequesAB.Items.RemoveAt(i);
                        this.Cheques.RemoveAt(i);
                    }
                    
                }
                // Refreshes the total and remaining labels after the move.
                CalculaValores();
            }
            else if(ConvertValue.ToDecimal(lblRestante.Text) - ConvertValue.ToDecimal(lstChequesAB.SelectedItems[0].SubItems[2].Text) < 0)
            {
                Msg.Information("Não é possivel adicionar Cheques com valor Maior que o Restante");
            }
        }

        /// <summary>
        /// Adds up column 2 of every row in the lower list. For example, with a title of 1000 and
        /// rows of 300 and 250, the total is 550 and the remaining amount is 450. The labels are
        /// set only inside the loop, so with no rows they keep their old values, and ExcluirCheques
        /// and btnRefazer_Click reset them for that case.
        /// </summary>
        private void CalculaValores()
        {
            decimal total = 0;
            for (int i = 0; i < this.lstChequesSelecionados.Items.Count; i++)
            {
                total += ConvertValue.ToDecimal(this.lstChequesSelecionados.Items[i].SubItems[2].Text);
                this.lblTotalSelecionado.Text = total.ToString();
                this.lblRestante.Text = ConvertValue.ToString(ConvertValue.ToDecimal(lblVlrTitulo.Text)-total);
            }
        }

        /// <summary>
        /// Removes the selected row from Selecionados and the lower list at the same index. The
        /// reload at the end brings that cheque back into the upper list, since it is no longer in
        /// Selecionados.
        /// </summary>
        private void ExcluirCheques()
        {
            for (int i = 0; i < this.lstChequesSelecionados.Items.Count; i++)
            {
                if (this.lstChequesSelecionados.Items[i].Selected)
                {
                    this.Selecionados.RemoveAt(i);
                    this.lstChequesSelecionados.Items.RemoveAt(i);
                }
            }
            // CalculaValores does not touch the labels when the list is empty, so they are reset
            // here to the title amount and zero.
            if (this.lstChequesSelecionados.Items.Count == 0)
            {
                this.lblRestante.Text = this.lblVlrTitulo.Text;
                this.lblTotalSelecionado.Text = "0";
            }
            PreencheLstChequesAB();
        }


        /// <summary>
        /// The remaining amount must start at the title amount before any selection, because
        /// SelecionaCheques compares against lblRestante.
        /// </summary>
        private void frmChequeTerceiros_Load(object sender, EventArgs e)
        {
            this.lblRestante.Text = lblVlrTitulo.Text;
            PreencheLstChequesAB();
        }

        private void lstChequesAB_DoubleClick(object sender, EventArgs e)
        {
            this.SelecionaCheques();
        }

        /// <summary>
        /// Removes the cheque, then recalculates the totals from the rows that are left.
        /// </summary>
        private void lstChequesSelecionados_DoubleClick(object sender, EventArgs e)
        {
            this.ExcluirCheques();
            this.CalculaValores();
        }

        /// <summary>
        /// Acts only when something is selected. It clears the search text so that the reload shows
        /// every due cheque, and resets the labels the same way as for an empty list.
        /// </summary>
        private void btnRefazer_Click(object sender, EventArgs e)
        {
            if(lstChequesSelecionados.Items.Count > 0){
            this.txtPesquisaRapida.Text = "";
            this.lstChequesSelecionados.Clear();
            this._Selecionados.Clear();
            this.lblRestante.Text = this.lblVlrTitulo.Text;
            this.lblTotalSelecionado.Text = "0";
            this.PreencheLstChequesAB();
            }
        }

        /// <summary>
        /// Enter selects a cheque, just as a double-click does.
        /// </summary>
        private void lstChequesAB_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Enter))
            {
                this.SelecionaCheques();
            }
        }

        /// <summary>
        /// Delete removes a cheque, just as a double-click on the lower list does.
        /// </summary>
        private void lstChequesSelecionados_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Delete))
            {
                this.ExcluirCheques();
                this.CalculaValores();
            }
        }

        /// <summary>
        /// Empties Cheques before the base cancel; Selecionados is left as it is.
        /// </summary>
        public override void ToCancel()
        {
            this.Cheques.Clear();
            base.ToCancel();
        }
        /// <summary>
        /// VlrBaixa is parsed from the label text, so it equals the last total computed by
        /// CalculaValores.
        /// </summary>
        public override void ToConfirm()
        {
            this._VlrBaixa = ConvertValue.ToDecimal(lblTotalSelecionado.Text);
            base.ToConfirm();
        }
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            this.PreencheLstChequesAB();
        }


        }
        /// <summary>
        /// One open cheque row read by PreencheLstChequesAB: its financial entry id, cheque number,
        /// client name, amount and due date.
        /// </summary>
        public class ChequeTerceiros
        {
            int _idlancfin;
            int _numcheque;
            string _nomecliente;
            decimal _vlrCheques;
            DateTime _dtvenc;

            public ChequeTerceiros() { }
            public int idlancfin
            {
                get { return _idlancfin; }
                set { _idlancfin = value; }
            }
            public int numcheque
            {
                get { return _numcheque; }
                set { _numcheque = value; }
            }
            public string nomecliente
            {
                get { return _nomecliente; }
                set { _nomecliente = value; }
            }
            public decimal vlrCheques
            {
                get { return _vlrCheques; }
                set { _vlrCheques = value; }
            }
            public DateTime dtvenc
            {
                get { return _dtvenc; }
                set { _dtvenc = value; }
            }
        }

        /// <summary>
        /// Holds the same five fields as ChequeTerceiros for a cheque the user has chosen;
        /// SelecionaCheques copies them over one field at a time.
        /// </summary>
        public class SelecionadosTerceiros
        {
            int _idlancfin;
            int _numcheque;
            string _nomecliente;
            decimal _vlrCheques;
            DateTime _dtvenc;

            public SelecionadosTerceiros() { }
            public int idlancfin
            {
                get { return _idlancfin; }
                set { _idlancfin = value; }
            }
            public int numcheque
            {
                get { return _numcheque; }
                set { _numcheque = value; }
            }
            public string nomecliente
            {
                get { return _nomecliente; }
                set { _nomecliente = value; }
            }
            public decimal vlrCheques
            {
                get { return _vlrCheques; }
                set { _vlrCheques = value; }
            }
            public DateTime dtvenc
            {
                get { return _dtvenc; }
                set { _dtvenc = value; }
            }

        }


    }
