/*
 * Shows the titles being settled and lets the user set a payment date, a discount or an increase
 * (as a percentage or an amount) and the settlement amount, then checks them and confirms.
 * Changing the date asks each title's lanc_fin to recalculate what is due and sums the results
 * into Total_A_Pagar, which is the base for every percentage and amount conversion; the amount box
 * and the list are then refreshed. Discount and increase exclude each other: editing one clears
 * the other, and a settlement amount that no longer equals total minus discount plus increase
 * clears both. Load reads Titulos_A_Baixar, Tipo_De_Baixa, Data_Pagamento and PagarTerceiros, so
 * they must be set before the form is shown; confirmation leaves its results in Confirmou,
 * ValorBaixado, Data_Pagamento and lstCheque.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Kcms.Solus;
using Kcms.Models;
using Kcms.Solus.Data;
using Kcms.Class;
using Kcms.Dialog;

namespace WELRARIO.Contas.Baixas.Receber
{
    public partial class mdfBaixaReceber :  mdlBaseEdit
    {
        /// <summary>
        /// Cheque selection dialog, created once in Load and reused by every press of the cheque
        /// button or F5, so it keeps its state between uses while this form is open.
        /// </summary>
        frmChequeTerceiros terc;
        /// <summary>
        /// Titles to settle; Load, the date change handler and ToConfirm all iterate or query this
        /// array, so it must be assigned before the form is shown.
        /// </summary>
        public TiposBaixa[] Titulos_A_Baixar = null;
        /// <summary>
        /// Set to true only just before the base confirmation runs; it stays false on cancel and on
        /// every failed check.
        /// </summary>
        public bool Confirmou = false;
        /// <summary>
        /// Enables the cheque button and the F5 shortcut, and even then only when exactly one title
        /// is listed.
        /// </summary>
        public bool PagarTerceiros = false;
        /// <summary>
        /// Guards the cheque alert so it is shown at most once per form instance.
        /// </summary>
        public bool JaMostrouAlertaPagarTerceiros = false;
        /// <summary>
        /// Last discount percentage applied; each leave handler compares the box with this value
        /// and recalculates only when the user changed it.
        /// </summary>
        public decimal PercDesconto = 0;
        /// <summary>
        /// Discount amount derived from the percentage or typed directly, kept in step with
        /// txtVlrDesc; txtValorBaixa_Leave uses it to decide whether the adjustments still hold.
        /// </summary>
        public decimal TotalDesconto = 0;
        /// <summary>
        /// Last increase percentage applied, compared the same way as PercDesconto.
        /// </summary>
        public decimal PercAcrescimo = 0;
        /// <summary>
        /// Increase amount kept in step with txtVlrAcres; added back when checking the typed
        /// settlement amount.
        /// </summary>
        public decimal TotalAcrescimo = 0;
        /// <summary>
        /// Amount due before any discount or increase; rebuilt from the titles whenever the payment
        /// date changes and used as the base of every conversion.
        /// </summary>
        public decimal Total_A_Pagar = 0;
        /// <summary>
        /// When "T", the amount is shown in the read-only label; any other value shows the editable
        /// box.
        /// </summary>
        public string Tipo_De_Baixa = "";
        /// <summary>
        /// Pushed into the picker on load; written back from the picker on confirmation and on
        /// cancel.
        /// </summary>
        public DateTime Data_Pagamento = DateTime.Now;
        /// <summary>
        /// Settlement amount accepted on confirmation, or the total of the chosen cheques when they
        /// were selected.
        /// </summary>
        public decimal ValorBaixado = 0;
        public int Qtde_Selecionados = 0;
        /// <summary>
        /// Cheques chosen for payment; reset to an empty list on each load and replaced by the
        /// dialog's selection when the user confirms cheques.
        /// </summary>
        public List<SelecionadosTerceiros> lstCheque
        {
            get
            {
                return _lstCheque;
            }
            set
            {
                _lstCheque = value;
            }
        }
        private List<SelecionadosTerceiros> _lstCheque;

        public mdfBaixaReceber()
        {
            InitializeComponent();
        }

        public override void ToConfirm()
        {

            // Runs the amount box's leave logic first so its formatting and the clearing of stale
            // adjustments happen even when focus never left the box before confirming.
            this.txtValorBaixa_Leave(this.btnConfirmar, new EventArgs());

            // A blank or non-positive amount falls to the else branch, which restores the
            // suggested total.
            if (ConvertValue.ToDecimal(txtValorBaixa.Text) > 0)
            {
                this.ValorBaixado = ConvertValue.ToDecimal(txtValorBaixa.Text);
                // The amount plus discount minus increase must not exceed the total due. With a
                // total of 200 and a discount of 10, an amount of 190 gives exactly 200 and
                // passes, while 195 gives 205 and is rejected.
                if (this.ValorBaixado + ConvertValue.ToDecimal(txtVlrDesc.Text) - ConvertValue.ToDecimal(txtVlrAcres.Text) > this.Total_A_Pagar)
                {
                    Msg.Information("O valor a ser baixado deve ser menor ou igual ao valor da baixa sugerido pelo sistema");
                    txtValorBaixa.Text = Total_A_Pagar.ToString();
                    // After rejection every adjustment is reset to zero and the full total is
                    // restored, so the user starts again from the suggested value.
                    FNC.FormataNumero(txtValorBaixa, Global.Dados.par.Geral.DigitsValor, true);
                    txtPercAcres.Text = "0,0000";
                    txtVlrAcres.Text = "0,00";
                    txtPercDesc.Text = "0,0000";
                    txtVlrDesc.Text = "0,00";

                    txtValorBaixa.Select();
                    txtValorBaixa.SelectAll();
                    return;
                }

                decimal percentualDesconto = ConvertValue.ToDecimal(txtPercDesc.Text);
                bool permitirBaixa = true;

                // A discount above the configured maximum needs two steps: the user must agree to
                // continue and an administrator login must then succeed; failing either leaves
                // permitirBaixa false and the form open.
                if (percentualDesconto > Global.Dados.par.Geral.DescontoMaximoPermitido)
                {
                    if (Msg.Question("Você inseriru um desconto maior que o permitido, tem certeza que deseja continuar? "))
                    {
                        if (!((CustomLogin)Global.Dados.lgAdm).Show())
                        {
                            permitirBaixa = false;
                        }
                    }
                    else
                    {
                        permitirBaixa = false;
                    }
                }
                if (permitirBaixa)
                {
                    bool bBaixa = true;
                    // Earliest emission date among the titles; a payment date before it, or after
                    // today, is allowed only after an administrator login.
                    var minVenc = Titulos_A_Baixar.Min(t => t.DtEmissao);

                    if ((dtPagamento.Value.Date < minVenc.Date) || (dtPagamento.Value.Date > DateTime.Now.Date))
                    {
                        Msg.Warning("Data de pagamento não deve ser menor que a data de vencimento ou maior do que a data atual!\nInforme login de administrador para confirmar a baixa.");

                        if (((CustomLogin)Global.Dados.lgAdm).Show())
                        {
                            Data_Pagamento = dtPagamento.Value;
                        }
                        else
                        {
                            bBaixa = false;
                        }
                    }
                    else
                    {
                        // In the normal range the picker value is stored without asking for a
                        // login.
                        Data_Pagamento = dtPagamento.Value;
                    }

                    if (bBaixa)
                    {
                        // Confirmou is set before closing so the caller can tell an accepted
                        // settlement from a closed dialog; the base confirmation closes with OK, so
                        // Confirmed() is true and the caller takes the chosen cheques.
                        Confirmou = true;
                        base.ToConfirm();
                    }
                    else
                    {
                        return;
                    }
                }

            }
            else
            {
                // Picks the message by whether the box is empty or holds a value that converted to
                // zero or less.
                string s = "";

                if (txtValorBaixa.Text == "")
                    s = "O Valor da baixa não pode ser nulo!!! Favor verificar!!!";
                else
                    s = "O Valor da baixa não pode ser menor ou igual a zero!!! Favor verificar!!!";

                Msg.Information(s);
                // Restores the full total as the suggested amount and selects it so the user can
                // type over it.
                txtValorBaixa.Text = Total_A_Pagar.ToString(Msk.mskValorRelacional);
                txtValorBaixa.Select();
                txtValorBaixa.SelectAll();
            }
        }

        public override void ToCancel()
        {
            // Resetting the picker may fire dtPagamento_ValueChanged, which recalculates the
            // totals for today before the date is copied and the base cancel runs.
            dtPagamento.Value = DateTime.Now;
            Data_Pagamento = this.dtPagamento.Value;
            base.ToCancel();
        }

        #region FUNÇÕES AUXILIARES
        /// <summary>
        /// Selects the whole text on entry so the first keystroke replaces the current value.
        /// </summary>
        protected void EnterGenerico(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Called first by each adjustment leave handler; it has no body, so it changes nothing.
        /// </summary>
        protected void LeaveGenerico(object sender, EventArgs e)
        {

        }

        //só aceita digitos numericos
        protected void KeyPressGenerico(object sender, KeyPressEventArgs e)
        {
            // Percentage boxes accept four decimal places and amount boxes two, matching the
            // "0,0000" and "0,00" texts they start with; the handler marks the key handled
            // according to the result of FNC.SomenteNumero.
            int decimais = (sender.Equals(this.txtPercAcres) || sender.Equals(this.txtPercDesc)) ? 4 : 2;
            e.Handled = FNC.SomenteNumero(((TextBox)sender), e.KeyChar, decimais);
        }

        protected void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            // Enter is consumed and turned into Tab, so the user moves through the adjustment
            // boxes in tab order.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        #endregion

        /// <summary>
        /// Fills the amount box from Total_A_Pagar and copies its formatted text to the label, so
        /// both display modes show the same value. The date is written only when setaDtPgto is
        /// true; the date handler passes false because writing the picker from inside its own
        /// handler could fire it again.
        /// </summary>
        private void CarregaValores(bool setaDtPgto)
        {
            // Preenche os valores no formulário
            if (setaDtPgto)
            {
                dtPagamento.Value = this.Data_Pagamento;
            }
            txtValorBaixa.Text = Total_A_Pagar.ToString();
            FNC.FormataNumero(txtValorBaixa, Global.Dados.par.Geral.DigitsValor, true);
            this.lblValorBaixa.Text = txtValorBaixa.Text;
        }

        private void mdfBaixaReceber_Load(object sender, EventArgs e)
        {
            // A new dialog and an empty cheque list per load, so no selection carries over from an
            // earlier use of this form.
            terc = new frmChequeTerceiros();
            lstCheque = new List<SelecionadosTerceiros>();

            if (Tipo_De_Baixa == "T")
            {
                this.lblValorBaixa.Visible = true;
                txtValorBaixa.Visible = false;
                this.lblValorBaixa.Height = 25;
            }
            else
            {
                this.lblValorBaixa.Visible = false;
                txtValorBaixa.Visible = true;
            }

            // Setting the picker to Data_Pagamento may fire dtPagamento_ValueChanged, which
            // recalculates each title and Total_A_Pagar before the values and the list are filled
            // here.
            CarregaValores(true);
            AtualizaListview();

            if (txtValorBaixa.Visible)
            {
                txtValorBaixa.Select();
                txtValorBaixa.SelectAll();
            }
            

            if (PagarTerceiros)
            {
                btnChequeTerc.Visible = true;
            }
            else
            {
                btnChequeTerc.Visible = false;
            }

            // Overrides the PagarTerceiros choice: the cheque button is hidden unless exactly one
            // title is listed, the same rule F5 checks.
            if (lstTitulos.Items.Count != 1)
                btnChequeTerc.Visible = false;
        }

        /// <summary>
        /// Columns are cleared and rebuilt on every refresh, so repeated calls from the date
        /// handler do not add duplicate columns.
        /// </summary>
        private void ConfiguraColunasList()
        {
            lstTitulos.Columns.Clear();
            lstTitulos.Columns.Add("Nr. Título", 115, HorizontalAlignment.Left);
            lstTitulos.Columns.Add("Emissão", 70, HorizontalAlignment.Center);
            lstTitulos.Columns.Add("Venc.", 70, HorizontalAlignment.Center);
            lstTitulos.Columns.Add("Vlr Inicial", 85, HorizontalAlignment.Right);
            lstTitulos.Columns.Add("Vlr Título", 85, HorizontalAlignment.Right);
            lstTitulos.Columns.Add("Vlr Juros", 85, HorizontalAlignment.Right);
            lstTitulos.Columns.Add("Vlr Baixa", 85, HorizontalAlignment.Right);
        }

        /// <summary>
        /// Builds the six sub-item texts that follow the title number: emission, due date, initial
        /// value, title value, interest and settlement value, matching the columns after the first.
        /// Index 6 of the loop matches no case and writes nothing.
        /// </summary>
        private void ConfiguraSubItens(TiposBaixa tb, ref string[] str, int Qtde)
        {
            str = new string[Qtde];
            for (int subI = 0; subI <= Qtde; subI++)
            {
                switch (subI)
                {
                    case 0:
                        str[subI] = tb.DtEmissao.ToString("dd/MM/yyyy");
                        break;
                    case 1:
                        str[subI] = tb.DtVenc.ToString("dd/MM/yyyy");
                        break;
                    case 2:
                        str[subI] = tb.VlrInicial.ToString(Msk.mskValorRelacional);
                        break;
                    case 3:
                        str[subI] = tb.VlrTitulo.ToString(Msk.mskValorRelacional);
                        break;
                    case 4:
                        str[subI] = tb.VlrJuros.ToString(Msk.mskValorRelacional);
                        break;
                    case 5:
                        str[subI] = tb.ValorBaixa.ToString(Msk.mskValorRelacional);
                        break;
                    default:
                        break;
                }
            }
        }

        private void AtualizaListview()
        {
            // Rebuilds the list from Titulos_A_Baixar each time, so recalculated values after a
            // date change replace the old rows; with an empty array only the columns are set.
            lstTitulos.Items.Clear();
            ConfiguraColunasList();

            if (this.Titulos_A_Baixar.Length > 0)
            {
                if (lstTitulos.View == View.LargeIcon)
                {
                    lstTitulos.View = View.Details;
                }

                int iListCount = 1;
                // BeginUpdate and EndUpdate hold back redrawing while all rows are added.
                lstTitulos.BeginUpdate();
                foreach (TiposBaixa t in Titulos_A_Baixar)
                {
                    string[] items = null;
                    ConfiguraSubItens(t, ref items, 6);
                    ListViewItem litem = new ListViewItem(t.NrTitulo);
                    // Without this, WinForms would draw every sub-item with the item's own colors
                    // and the per-cell colors set below would not show.
                    litem.UseItemStyleForSubItems = false;
                    litem.SubItems.AddRange(items);

                    // Row counter starts at 1, so the first, third and other odd rows get the
                    // light gray background and even rows the blue-gray one.
                    double dd1 = iListCount % 2;

                    if (dd1 < 0)
                        dd1 *= -1;

                    string sStatus = t.Status;
                    DateTime dtVenc = t.DtVenc;

                    if (dd1 == 0)
                    {
                        for (int subItemCount = 0; subItemCount <= litem.SubItems.Count - 1; subItemCount++)
                        {
                            litem.SubItems[subItemCount].BackColor = Color.FromArgb(190, 205, 213);

                            // Text color depends on the status: "AB" is red when the due date is
                            // before the server date, otherwise salmon when IdPrevisoes is
                            // non-zero and blue when it is zero; "BT" is green and "BP" purple;
                            // any other status keeps the default color.
                            if (sStatus == "AB")
                            {
                                if (dtVenc < FNC.DataServidor)
                                {
                                    litem.SubItems[subItemCount].ForeColor = Color.Red;
                                }
                                else
                                {
                                    if (t.IdPrevisoes != 0)
                                    {
                                        litem.SubItems[subItemCount].ForeColor = Color.Salmon;
                                    }
                                    else
                                    {
                                        litem.SubItems[subItemCount].ForeColor = Color.Blue;
                                    }
                                }
                            }
                            else if (sStatus == "BT")
                            {
                                litem.SubItems[subItemCount].ForeColor = Color.Green;
                            }
                            else if (sStatus == "BP")
                            {
                                litem.SubItems[subItemCount].ForeColor = Color.Purple;
                            }
                        }
                    }
                    else
                    {
                        for (int subItemCount = 0; subItemCount <= litem.SubItems.Count - 1; subItemCount++)
                        {
                            litem.SubItems[subItemCount].BackColor = Color.FromArgb(232, 232, 232);

                            if (sStatus == "AB")
                            {
                                if (dtVenc < FNC.DataServidor)
                                {
                                    litem.SubItems[subItemCount].ForeColor = Color.Red;
                                }
                                else
                                {
                                    if (t.IdPrevisoes != 0)
                                    {
                                        litem.SubItems[subItemCount].ForeColor = Color.Salmon;
                                    }
                                    else
                                    {
                                        litem.SubItems[subItemCount].ForeColor = Color.Blue;
                                    }
                                }
                            }
                            else if (sStatus == "BT")
                            {
                                litem.SubItems[subItemCount].ForeColor = Color.Green;
                            }
                            else if (sStatus == "BP")
                            {
                                litem.SubItems[subItemCount].ForeColor = Color.Purple;
                            }
                        }
                    }
                    iListCount++;
                    lstTitulos.Items.Add(litem);
                }
                lstTitulos.EndUpdate();
            }
        }

        protected override bool ProcessCmdKey(ref  Message msg, Keys keyData)
        {
            // F5 is detected from the message's WParam. With exactly one title and PagarTerceiros
            // set it opens the cheque dialog and consumes the key; otherwise it shows a message
            // and the key still goes on to the base handler.
            if (msg.WParam.ToInt32() == (int)Keys.F5)
            {
                if(lstTitulos.Items.Count == 1 && PagarTerceiros)
                {
                    btnChequeTerc_Click(this, new EventArgs());
                    return true;
                }
                else
                {
                    Msg.Information("Não é possivel efetuar operação 'Cheques de Terceiros'");
                }
            }
            
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Also called from ToConfirm. After formatting, if the typed amount differs from total
        /// minus discount plus increase, both adjustments are cleared. For example, with a total of
        /// 200 and a discount of 10, typing 190 keeps the discount and typing 180 drops it.
        /// </summary>
        private void txtValorBaixa_Leave(object sender, System.EventArgs e)
        {
            txtValorBaixa.BackColor = SystemColors.Window;

            FNC.FormataNumero(txtValorBaixa, Global.Dados.par.Geral.DigitsValor, true);

            if (Total_A_Pagar - TotalDesconto + TotalAcrescimo != ConvertValue.ToDecimal(txtValorBaixa.Text))
            {
                CancelaAcrescimo();
                CancelaDesconto();
            }
        }

        private void txtValorBaixa_Enter(object sender, EventArgs e)
        {
            // Highlights the box while it has focus; the leave handler restores the normal
            // background.
            txtValorBaixa.BackColor = SystemColors.Info;
        }

        private void txtValorBaixa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Decimal places allowed follow the configured DigitsValor instead of the fixed 2 used
            // by the adjustment boxes.
            e.Handled = FNC.SomenteNumero(txtValorBaixa, e.KeyChar, Global.Dados.par.Geral.DigitsValor);
        }

        private void txtValorBaixa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter here goes straight to the confirm button instead of tabbing on.
                btnConfirmar.Select();
            }
        }

        private void mdfBaixaReceber_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+B matches the "Valor &Baixa" label and works from any control because KeyPreview
            // is set on the form.
            if (e.KeyCode == Keys.B && e.Alt)
            {
                e.Handled = true;
                txtValorBaixa.Select();
                txtValorBaixa.SelectAll();
            }
        }

        private void cbPagarTerceiros_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter moves to the amount box when it is visible, otherwise to the confirm
                // button.
                if (txtValorBaixa.Visible)
                    txtValorBaixa.Select();
                else
                    btnConfirmar.Select();
            }
        }

        private void cbPagarTerceiros_CheckedChanged(object sender, EventArgs e)
        {
            // The alert is shown only on the first change; later changes in the same form instance
            // pass silently.
            if (!JaMostrouAlertaPagarTerceiros)
            {
                JaMostrouAlertaPagarTerceiros = true;
                Msg.Information("Só serão apresentados os cheques cujos valores sejam menores ou igual ao valor do lançamento!");
            }
        }

        private void txtPercDesc_Leave(object sender, EventArgs e)
        {
            LeaveGenerico(sender, e);

            try
            {
                // Recalculates only when the percentage differs from the stored one, so tabbing
                // through without editing does not clear the increase. With a total of 200 and 5%,
                // the discount becomes 10.00 and the amount 190.00.
                if (PercDesconto != ConvertValue.ToDecimal(txtPercDesc.Text))
                {
                    txtVlrDesc.Text = (Total_A_Pagar * (ConvertValue.ToDecimal(txtPercDesc.Text) / 100)).ToString("#,##0.00");
                    txtPercDesc.Text = ConvertValue.ToDecimal(txtPercDesc.Text).ToString("#,##0.0000");
                    txtValorBaixa.Text = (Total_A_Pagar - ConvertValue.ToDecimal(txtVlrDesc.Text)).ToString("#,##0.00");
                    this.lblValorBaixa.Text = (this.txtValorBaixa.Text);
                    TotalDesconto = ConvertValue.ToDecimal(txtVlrDesc.Text);
                    PercDesconto = ConvertValue.ToDecimal(txtPercDesc.Text);
                    // A discount and an increase are never kept together; applying a discount
                    // resets the increase to zero.
                    CancelaAcrescimo();
                }
            }
            catch
            {
                // If any step throws, only the amount box of the discount is reset; the stored
                // totals keep their previous values.
                txtVlrDesc.Text = "0";
            }
        }

        private void txtPercAcres_Leave(object sender, EventArgs e)
        {
            LeaveGenerico(sender, e);

            try
            {

                // Same pattern as the discount percentage but capped by AcrescimoMaximoPermitido.
                // With a total of 200 and 2%, the increase becomes 4.00 and the amount 204.00.
                if (PercAcrescimo != ConvertValue.ToDecimal(txtPercAcres.Text))
                {
                    if (ConvertValue.ToDecimal(txtPercAcres.Text) > Global.Dados.par.Geral.AcrescimoMaximoPermitido)
                    {
                        Msg.Information("Ultrapassou o limite máximo para acréscimo");
                        txtVlrAcres.Text = "0,00";
                        txtPercAcres.Text = "0,0000";
                    }
                    else
                    {
                        txtVlrAcres.Text = (Total_A_Pagar * (ConvertValue.ToDecimal(txtPercAcres.Text) / 100)).ToString("#,##0.00");
                        txtPercAcres.Text = ConvertValue.ToDecimal(txtPercAcres.Text).ToString("#,##0.0000");
                    }

                    // Runs after the cap check as well, so an increase over the limit leaves the
                    // amount at the plain total, since the increase box was reset to zero.
                    txtValorBaixa.Text = (Total_A_Pagar + ConvertValue.ToDecimal(txtVlrAcres.Text)).ToString("#,##0.00");
                    this.lblValorBaixa.Text = (this.txtValorBaixa.Text);
                    TotalAcrescimo = ConvertValue.ToDecimal(txtVlrAcres.Text);
                    PercAcrescimo = ConvertValue.ToDecimal(txtPercAcres.Text);

                    // Applying an increase resets any discount to zero.
                    CancelaDesconto();
                }
            }
            catch
            {
                txtVlrAcres.Text = "0";

            }

        }

        private void txtVlrDesc_Leave(object sender, EventArgs e)
        {
            LeaveGenerico(sender, e);

            try
            {
                // Converts the typed discount amount back into a percentage of the total: 10 of
                // 200 gives 5.0000. With Total_A_Pagar at zero the division throws and the catch
                // clears the percentage box.
                if (TotalDesconto != ConvertValue.ToDecimal(txtVlrDesc.Text))
                {
                    txtPercDesc.Text = (ConvertValue.ToDecimal(txtVlrDesc.Text) / Total_A_Pagar * 100).ToString("#,##0.0000");
                    txtVlrDesc.Text = ConvertValue.ToDecimal(txtVlrDesc.Text).ToString("#,##0.00");
                    txtValorBaixa.Text = (Total_A_Pagar - ConvertValue.ToDecimal(txtVlrDesc.Text)).ToString("#,##0.00");
                    this.lblValorBaixa.Text = (this.txtValorBaixa.Text);
                    TotalDesconto = ConvertValue.ToDecimal(txtVlrDesc.Text);
                    PercDesconto = ConvertValue.ToDecimal(txtPercDesc.Text);
                    CancelaAcrescimo();
                }
            }
            catch
            {
                txtPercDesc.Text = "";
            }

        }

        private void txtVlrAcres_Leave(object sender, EventArgs e)
        {

            LeaveGenerico(sender, e);

            try
            {

                // The typed increase is first converted to a percentage (4 of 200 gives 2.0000) so
                // the same percentage cap applies to amounts typed directly.
                if (TotalAcrescimo != ConvertValue.ToDecimal(txtVlrAcres.Text))
                {
                    txtPercAcres.Text = (ConvertValue.ToDecimal(txtVlrAcres.Text) / Total_A_Pagar * 100).ToString("#,##0.0000");

                    if (ConvertValue.ToDecimal(txtPercAcres.Text) > Global.Dados.par.Geral.AcrescimoMaximoPermitido)
                    {
                        Msg.Information("Ultrapassou o limite máximo para acréscimo");
                        txtVlrAcres.Text = "0,00";
                        txtPercAcres.Text = "0,0000";
                    }
                    else
                    {
                        txtVlrAcres.Text = ConvertValue.ToDecimal(txtVlrAcres.Text).ToString("#,##0.00");
                    }

                    txtValorBaixa.Text = (Total_A_Pagar + ConvertValue.ToDecimal(txtVlrAcres.Text)).ToString("#,##0.00");
                    this.lblValorBaixa.Text = (this.txtValorBaixa.Text);
                    TotalAcrescimo = ConvertValue.ToDecimal(txtVlrAcres.Text);
                    PercAcrescimo = ConvertValue.ToDecimal(txtPercAcres.Text);
                    CancelaDesconto();
                }
            }
            catch
            {
                txtPercAcres.Text = "";
            }

        }

        /// <summary>
        /// Resets both the stored discount and its boxes, so a later comparison in the leave
        /// handlers treats the next entry as a change.
        /// </summary>
        private void CancelaDesconto()
        {
            TotalDesconto = 0; PercDesconto = 0;
            txtVlrDesc.Text = "0,00";
            txtPercDesc.Text = "0,0000";
        }

        /// <summary>
        /// Resets both the stored increase and its boxes.
        /// </summary>
        private void CancelaAcrescimo()
        {
            TotalAcrescimo = 0; PercAcrescimo = 0;
            txtVlrAcres.Text = "0,00";
            txtPercAcres.Text = "0,0000";
        }

        private void btnChequeTerc_Click(object sender, EventArgs e)
        {

            // Passes the current amount to the dialog before asking it to confirm.
            this.terc.lblVlrTitulo.Text = txtValorBaixa.Text;
            if (((mdlBase)this.terc).Confirmed())
            {
                // When cheques were chosen, their total becomes the settlement amount and every
                // value control plus this button is disabled, so the amount cannot drift away from
                // the chosen cheques. Confirming with no cheques changes nothing.
                if (this.terc.Selecionados.Count > 0)
                {
                    this.lstCheque = this.terc.Selecionados;
                    txtValorBaixa.Text = this.terc.VlrBaixa.ToString("#,##0.00");
                    this.ValorBaixado = this.terc.VlrBaixa;

                    btnChequeTerc.Enabled = false;
                    txtValorBaixa.Enabled = false;
                    txtVlrAcres.Enabled = false;
                    txtVlrDesc.Enabled = false;
                    txtPercAcres.Enabled = false;
                    txtPercDesc.Enabled = false;
                }
            }
        }

        private void dtPagamento_ValueChanged(object sender, EventArgs e)
        {
            // limpa o total a pagar
            this.Total_A_Pagar = 0;
            // Each title is recalculated by its lanc_fin for the chosen date with the configured
            // grace days, then its title value, interest and settlement value are copied from the
            // result.
            for (int i = 0; i < Titulos_A_Baixar.Count(); i++)
            {
                // The type passed to CalcBaixa is the opposite of the title's own: a Pagar title
                // is passed as Receber and any other title as Pagar.
                bsLANC_FIN.enmTipoTrans tt = bsLANC_FIN.enmTipoTrans.Pagar;
                if ((bsLANC_FIN.enmTipoTrans)Titulos_A_Baixar[i].TipoTrans == bsLANC_FIN.enmTipoTrans.Pagar)
                {
                    tt = bsLANC_FIN.enmTipoTrans.Receber;
                }

                Titulos_A_Baixar[i].lanc_fin.CalcBaixa(Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosPagar,
                     Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosReceber,
                         tt, dtPagamento.Value);

                Titulos_A_Baixar[i].VlrTitulo = Titulos_A_Baixar[i].lanc_fin.Tab.VLRTITULO;
                Titulos_A_Baixar[i].VlrJuros = Titulos_A_Baixar[i].lanc_fin.Tab.VLRJUROS;
                Titulos_A_Baixar[i].ValorBaixa = Titulos_A_Baixar[i].lanc_fin.VlrPagar;

                // soma os valores a pagar dos títulos
                this.Total_A_Pagar += Titulos_A_Baixar[i].ValorBaixa;
            }

            // False keeps CarregaValores from writing the picker again while this handler is
            // running.
            CarregaValores(false);
            AtualizaListview();
        }
    }
}
