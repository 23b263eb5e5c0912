/*
 * Exercises receivable and payable settlement, batch settlement, discounting of cheques and
 * titles, and the later settling or reversal of discounts, checking what each writes to titles,
 * bank account entries, balances, ledger rows and the printed receipt. Preparar clears and seeds
 * one client, one supplier, a payment form, a bank account and a plan account, all keyed 87001;
 * Titulo adds open titles with their rateio, and Limpar deletes the whole 87000 range again in
 * each test's finally. Forms are opened directly or through AbrirBaixa, and the dialogs they raise
 * are answered by handlers queued with Janelas.Quando, such as LancarNaConta for the account
 * entry, or by answers queued with Janelas.Responder. Controls and handlers are reached by name
 * through Membro and Chamar.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Kcms.Controls;
using Kcms.Controls.AccessControl;
using Kcms.Solus;
using Kcms.Solus.Data;
using WELRARIO;
using WELRARIO.Contas.Baixas.Lote;
using WELRARIO.Contas.Descontos_Cheques_Boletos;
using WELRARIO.Contas.Baixas.Receber;
using Xunit;
using static Acoes;

/// <summary>
/// Financeiro › Baixa de Contas (Receber, Pagar), Baixa em Lote, Descontos de Cheques e Títulos and
/// Liquidar / Estornar Descontos. Keys 87000–87999: client and supplier 87001, payment form 87001, bank
/// account 87001, titles 87001 on.
/// </summary>
public class FinanceiroBaixaTests
{
    /// <summary>A field (control or value) of a form, as its own code reaches it.</summary>
    private static void Limpar()
    {
        // Rows that point at a title (ledger, discount, rateio and cheque rows) go before the
        // titles, and titles go before the clients, supplier and accounts they name, so no delete
        // leaves a row referring to one already gone.
        Executar("DELETE FROM LANC_CTA_CONTABIL WHERE IDREF IN (SELECT IDLANCFIN FROM LANC_FIN WHERE CODCLI = 87001 OR CODFORN = 87001)");
        Executar("DELETE FROM LANC_DESCONTOS WHERE IDLANCFIN IN (SELECT IDLANCFIN FROM LANC_FIN WHERE CODCLI = 87001 OR CODFORN = 87001)");
        Executar("DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN IN (SELECT IDLANCFIN FROM LANC_FIN WHERE CODCLI = 87001 OR CODFORN = 87001)");
        Executar("DELETE FROM LANC_CHEQUES WHERE IDLANCFIN IN (SELECT IDLANCFIN FROM LANC_FIN WHERE CODCLI = 87001 OR CODFORN = 87001)");
        Executar("DELETE FROM LANC_FIN WHERE CODCLI = 87001 OR CODFORN = 87001");
        Executar("DELETE FROM LANC_CONTAS WHERE CODCONTA = 87001");
        Executar("DELETE FROM CDCONTACORR WHERE CODCONTA = 87001");
        Executar("DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS = 87001");
        Executar("DELETE FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL BETWEEN 87001 AND 87003");
        Executar("DELETE FROM CDFORMAPGTO WHERE CODFORMA = 87001");
        Executar("DELETE FROM CDCLIENTEDEPENDENTE WHERE CODCLI = 87001");
        // The titles of the dependent client 87002 are not reached by the 87001 subqueries above
        // and must go before that client is deleted.
        Executar("DELETE FROM LANC_FIN WHERE CODCLI = 87002");
        Executar("DELETE FROM CDCLIENTES WHERE CODCLI IN (87001, 87002)");
        Executar("DELETE FROM TIPOCLIENTE WHERE TIPOCLI = 87001");
        Executar("DELETE FROM CDFORNECEDOR WHERE CODFORN = 87001");
        // The bank's rates are deleted before the bank itself.
        Executar("DELETE FROM BANCOS_TAXAS WHERE CODBANCO = '870'");
        Executar("DELETE FROM CDBANCOS WHERE CODBANCO = '870'");
    }

    /// <summary>
    /// The client and supplier, a payment form moving the account, the bank account on ledger account
    /// 87001, and the plan account 87001 debiting 87003 (expense) and crediting 87002 (revenue).
    /// </summary>
    private static void Preparar()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // Limpar runs here as well, so leftovers of a run that stopped before its finally do not
        // clash with the inserts.
        Limpar();
        Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA, SALDO) VALUES (87001, 'CLIENTE 87001', 'CLI 87001', 0)");
        Executar("INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL, FANTASIA) VALUES (87001, 'FORNECEDOR 87001', 'FORN 87001')");
        Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO, MOVI_CONTA) VALUES (87001, 'DINHEIRO 87001', 'S')");
        Executar("INSERT INTO PLANO_CTA_CONTABIL (IDPLANO_CTA_CONTABIL, CODPLANOCONTAS, DESCRICAO) VALUES (87001, '1.87001', 'BANCO'), (87002, '3.87002', 'RECEITA'), (87003, '4.87003', 'DESPESA')");
        // The account starts at 1000, the base of every balance checked below: 1100, 940, 1080,
        // 1980 and 1040.
        Executar("INSERT INTO CDCONTACORR (CODCONTA, DESCRICAO, SALDO, IDPLANO_CTA_CONTABIL) VALUES (87001, 'CONTA 87001', 1000, 87001)");
        Executar("INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, CODPLANOCONTAS, DESCRICAO, IDPLANOCTA_CONTABILDEB, IDPLANOCTA_CONTABILCRED) VALUES (87001, '9.87001', 'PLANO 87001', 87003, 87002)");
    }

    /// <summary>An open title of 'C' (client 87001) or 'D' (supplier 87001), due in dias days, with its rateio on plan 87001.</summary>
    private static void Titulo(int id, string tipo, decimal valor, int dias)
    {
        // 'C' puts 87001 in CODCLI; any other type puts it in CODFORN.
        string dono = tipo == "C" ? "CODCLI" : "CODFORN";
        // Issued ten days before today with no interest, discount or increase, store 1, and the
        // initial value equal to the title value; dias may be negative, as in Descontado's -1 for
        // a title due yesterday.
        Executar("INSERT INTO LANC_FIN (IDLANCFIN, " + dono + ", TIPOTRANS, STATUS, NRTITULO, CODFORMA, DTEMISSAO, DTVENC, VLRINICIAL, VLRTITULO, PERJUROS, PERCDESC, PERCACRES, CODLOJA) " +
                 "VALUES (" + id + ", 87001, '" + tipo + "', 'AB', 'T" + id + "', 87001, CURRENT_DATE - 10, CURRENT_DATE + " + dias + ", " +
                 valor.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + valor.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, 0, 0, 1)");
        // The whole value is placed on plan 87001, whose debit and credit ledger accounts the
        // settlements then use.
        Executar("INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDPLANOCONTAS, VLRRATEIO) VALUES (" + id + ", 87001, " + valor.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
    }

    /// <summary>Picks bank account 87001 and payment form 87001 in the account entry and confirms it.</summary>
    private static void LancarNaConta(mdfLancCtaCorrente lancamento)
    {
        // Single fails if account 87001 is missing from the combo or listed twice.
        ComboBox contas = Membro<ComboBox>(lancamento, "cmbConta");
        contas.SelectedItem = contas.Items.Cast<WELRARIO.ContasCorrentes>().Single(c => c.CodConta == 87001);
        ComboBox formas = Membro<ComboBox>(lancamento, "cmbFormaPgto");
        // The payment forms are ItemCmb entries, matched by Codigo.
        formas.SelectedItem = formas.Items.Cast<ItemCmb>().Single(f => f.Codigo == 87001);
        Membro<Button>(lancamento, "btnConfirmar").PerformClick();
    }

    /// <summary>NewBaixa as frmPrincipal's mnReceber_Click / mnPagar_Click opens it, shown, with the titles of 87001 listed.</summary>
    private static NewBaixa AbrirBaixa(bsLANC_FIN.enmTipoTrans tipo)
    {
        NewBaixa baixa;
        if (tipo == bsLANC_FIN.enmTipoTrans.eTransReceber)
        {
            // The receivable form takes an access server whose Login event hands over the
            // session's user and password, and ShowLogin runs before the server is passed to the
            // form.
            kcmAccess_Server servidor = new kcmAccess_Server { DB = Global.Dados.db };
            servidor.Login += (s, e) => { e.User = DadosLogin.Usuario; e.Password = DadosLogin.Senha; };
            servidor.ShowLogin();
            baixa = new NewBaixa(servidor);
            baixa.TipoBaixa = bsLANC_FIN.enmTipoTrans.eTransReceber;
            // The receivable window gets its title and the total's group caption; the payable
            // branch changes only the title.
            baixa.Text = "Baixa de Titulos a Receber";
            baixa.grpTotalAPagar.Text = "Total a Receber";
        }
        else
        {
            baixa = new NewBaixa();
            baixa.TipoBaixa = bsLANC_FIN.enmTipoTrans.eTransPagar;
            baixa.Text = "Baixa de Titulos a Pagar";
        }
        // The form is shown before the code is typed, and pesquisaCliFornTitulos is then called
        // directly with the code so the titles load without a key event.
        baixa.Show();
        Membro<kcmTextBox>(baixa, "txtCodCliForn").Text = "87001";
        Chamar(baixa, "pesquisaCliFornTitulos", 87001);
        return baixa;
    }

    [Fact]
    public void BaixaAReceberSettlesTheTitleIntoTheBankAccountTheLedgerTheBalanceAndTheReceipt()
    {
        Preparar();
        try
        {
            Titulo(87001, "C", 100m, 5);
            // The client's balance is recomputed to include the new 100,00 title, so the
            // settlement can be seen bringing it back to 0.
            Kcms.Solus.Financeiro.FinanceiroBL.Atualiza_Saldo_Cliente(Global.Dados.db, 87001);
            // The non-fiscal header becomes the fourth line of the receipt, checked below; finally
            // sets it back to NULL.
            Executar("UPDATE PARAM_PDV_GERAL SET CABECALHO_NAO_FISCAL = 'LOJA 87001'");
            string recibo = Path.Combine(Path.GetTempPath(), "recibo-RECIBO.txt");
            // Deleting any old receipt means the file read later can only have been written by
            // this run.
            File.Delete(recibo);
            using (NewBaixa baixa = AbrirBaixa(bsLANC_FIN.enmTipoTrans.eTransReceber))
            {
                kcmListview titulos = Membro<kcmListview>(baixa, "lstTitulos");
                Assert.Equal("T87001", titulos.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
                // Ticking the one title fills the total, 100,00 in the decimal comma format.
                titulos.Items[0].Checked = true;
                Assert.Equal("100,00", Membro<TextBox>(baixa, "txtTotalAPagar").Text);
                // Both handlers are queued before Baixar: first the settlement dialog, confirmed
                // as filled in, then the account entry on account 87001.
                Janelas.Quando<mdfBaixaReceber>(f => Membro<Button>(f, "btnConfirmar").PerformClick());
                Janelas.Quando<mdfLancCtaCorrente>(LancarNaConta);
                Membro<Button>(baixa, "btnBaixar").PerformClick();
            }

            Assert.Empty(Janelas.Mensagens);
            Assert.Equal("BT", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 87001"));
            Assert.Equal(100m, Valor("SELECT VLRPAGO FROM LANC_FIN WHERE IDLANCFIN = 87001"));
            object conta = Valor("SELECT IDLANCCONTAS FROM LANC_FIN WHERE IDLANCFIN = 87001");
            // Receiving writes a credit 'C' entry on the bank account.
            Assert.Equal("C", Valor("SELECT TIPOTRANS FROM LANC_CONTAS WHERE IDLANCCONTAS = " + conta));
            Assert.Equal(100m, Valor("SELECT VLRTOTAL FROM LANC_CONTAS WHERE IDLANCCONTAS = " + conta));
            // 1000 + 100 = 1100.
            Assert.Equal(1100m, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 87001"));
            Assert.Equal(0m, Valor("SELECT SALDO FROM CDCLIENTES WHERE CODCLI = 87001"));
            // The ledger row debits the bank's account 87001 and credits the plan's revenue 87002.
            Assert.Equal(100m, Valor("SELECT VALOR FROM LANC_CTA_CONTABIL WHERE IDREF = 87001 AND IDPLANOCTA_CONTABILDEB = 87001 AND IDPLANOCTA_CONTABILCRED = 87002"));
            string[] linhas = File.ReadAllLines(recibo);
            // Two copies are printed; line index 2 marks the first copy and index 3 is the header.
            Assert.Equal(2, linhas.Count(l => l.Contains("Comprovante de Pagamento")));
            Assert.Contains("1ª Via", linhas[2]);
            Assert.Equal("LOJA 87001", linhas[3]);
            Assert.Contains("Cliente        : 87001 - CLIENTE 87001", linhas);
            Assert.Contains("Nr. Titulo     : T87001", linhas);
            // The amount is right-aligned in 35 characters after TOTAL, a line of 40 characters.
            Assert.Contains("TOTAL" + "100,00".PadLeft(35), linhas);
        }
        finally
        {
            Executar("UPDATE PARAM_PDV_GERAL SET CABECALHO_NAO_FISCAL = NULL");
            Limpar();
        }
    }

    [Fact]
    public void BaixaAPagarWithAThirdPartyChequeSettlesTheTitleAndTheChequeOutOfTheBankAccount()
    {
        Preparar();
        try
        {
            Titulo(87002, "D", 60m, 5);
            // A client title with a cheque, due yesterday and with no rateio, is the third-party
            // cheque offered to pay the supplier.
            Executar("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, TIPOTRANS, STATUS, NRTITULO, CODFORMA, DTEMISSAO, DTVENC, VLRINICIAL, VLRTITULO) " +
                     "VALUES (87003, 87001, 'C', 'AB', 'CH87003', 87001, CURRENT_DATE - 10, CURRENT_DATE - 1, 60, 60)");
            Executar("INSERT INTO LANC_CHEQUES (IDLANCCHEQUES, IDLANCFIN, NRCHEQUE) VALUES (87003, 87003, '87003')");
            // The third-party payment form parameter is 87001, which the account entry must have
            // preselected; finally sets it back to NULL.
            Executar("UPDATE PARAM_FINANCEIRO SET COD_FORMA_PGTO_TERCEIROS = 87001");
            using (NewBaixa baixa = AbrirBaixa(bsLANC_FIN.enmTipoTrans.eTransPagar))
            {
                Membro<kcmListview>(baixa, "lstTitulos").Items[0].Checked = true;
                Janelas.Quando<mdfBaixaReceber>(f =>
                {
                    // The cheque button is pressed before confirm, so frmChequeTerceiros opens
                    // first.
                    Membro<Button>(f, "btnChequeTerc").PerformClick();
                    Membro<Button>(f, "btnConfirmar").PerformClick();
                });
                Janelas.Quando<frmChequeTerceiros>(f =>
                {
                    ListView abertos = Membro<ListView>(f, "lstChequesAB");
                    Assert.Equal("87003", abertos.Items.Cast<ListViewItem>().Single().Text);
                    abertos.Items[0].Selected = true;
                    // The selected cheque is taken by calling the list's double-click handler
                    // directly, as a user's double-click would.
                    Chamar(f, "lstChequesAB_DoubleClick", f, EventArgs.Empty);
                    Membro<Button>(f, "btnConfirmar").PerformClick();
                });
                Janelas.Quando<mdfLancCtaCorrente>(f =>
                {
                    Assert.Equal(87001, ((ItemCmb)Membro<ComboBox>(f, "cmbFormaPgto").SelectedItem).Codigo);
                    LancarNaConta(f);
                });
                Membro<Button>(baixa, "btnBaixar").PerformClick();
            }

            Assert.Empty(Janelas.Mensagens);
            object conta = Valor("SELECT IDLANCCONTAS FROM LANC_FIN WHERE IDLANCFIN = 87002");
            Assert.Equal("BT", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 87002"));
            // Paying writes a debit 'D' entry: 1000 − 60 = 940.
            Assert.Equal("D", Valor("SELECT TIPOTRANS FROM LANC_CONTAS WHERE IDLANCCONTAS = " + conta));
            Assert.Equal(940m, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 87001"));
            Assert.Equal("BT", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 87003"));
            // The cheque title is settled on the same account entry as the supplier's title.
            Assert.Equal(conta, Valor("SELECT IDLANCCONTAS FROM LANC_FIN WHERE IDLANCFIN = 87003"));
            // Here the plan's expense 87003 is debited and the bank's 87001 credited.
            Assert.Equal(60m, Valor("SELECT VALOR FROM LANC_CTA_CONTABIL WHERE IDREF = 87002 AND IDPLANOCTA_CONTABILDEB = 87003 AND IDPLANOCTA_CONTABILCRED = 87001"));
        }
        finally
        {
            Executar("UPDATE PARAM_FINANCEIRO SET COD_FORMA_PGTO_TERCEIROS = NULL");
            Limpar();
        }
    }

    [Fact]
    public void BaixaEmLoteSettlesTheTickedTitleIntoTheAccountTheLedgerAndTheBalance()
    {
        Preparar();
        try
        {
            // Due 400 days from today, so a search range of that single day reaches it.
            Titulo(87004, "C", 80m, 400);
            Kcms.Solus.Financeiro.FinanceiroBL.Atualiza_Saldo_Cliente(Global.Dados.db, 87001);
            using (BaixaLote lote = new BaixaLote())
            {
                lote.Show();
                Membro<RadioButton>(lote, "rbReceber").Checked = true;
                Membro<DateTimePicker>(lote, "dtInicio").Value = DateTime.Today.AddDays(400);
                Membro<DateTimePicker>(lote, "dtTermino").Value = DateTime.Today.AddDays(400);
                Membro<Button>(lote, "btnPesquisar").PerformClick();
                // Clearing every tick and ticking only T87004 keeps other titles due that same day
                // out of the batch.
                Membro<Button>(lote, "btnDesmarcarTodos").PerformClick();
                Membro<ListView>(lote, "lstTitulos").Items.Cast<ListViewItem>().Single(i => i.Text == "T87004").Checked = true;
                Assert.Equal("80,00", Membro<TextBox>(lote, "txtTotalAPagar").Text);
                Membro<TextBox>(lote, "txtCodConta").Text = "87001";
                // Setting Text raises no Leave event, so the Leave handlers are called to load the
                // account and the payment form.
                Chamar(lote, "txtCodConta_Leave", lote, EventArgs.Empty);
                Membro<TextBox>(lote, "txtCodFormaPGTO").Text = "87001";
                Chamar(lote, "txtCodFormaPGTO_Leave", lote, EventArgs.Empty);
                // Answers the Yes/No confirmation of the batch, which shows the total 80,00.
                Janelas.Responder(DialogResult.Yes);
                Membro<Button>(lote, "btnConfirmar").PerformClick();
            }

            Assert.Equal(new[] { "Tem certeza que deseja realizar uma baixa em lote no valor de R$ 80,00", "1 título(s) baixado(s) com sucesso!" }, Janelas.Mensagens);
            Assert.Equal("BT", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 87004"));
            Assert.Equal(80m, Valor("SELECT VLRTOTAL FROM LANC_CONTAS WHERE CODCONTA = 87001 AND IDLANCFIN = 87004 AND TIPOTRANS = 'C'"));
            // 1000 + 80 = 1080.
            Assert.Equal(1080m, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 87001"));
            Assert.Equal(0m, Valor("SELECT SALDO FROM CDCLIENTES WHERE CODCLI = 87001"));
            Assert.Equal(80m, Valor("SELECT VALOR FROM LANC_CTA_CONTABIL WHERE IDREF = 87004 AND IDPLANOCTA_CONTABILDEB = 87001 AND IDPLANOCTA_CONTABILCRED = 87002"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>
    /// A cheque of 1000,00 due in 21 days (20 whole days from now) discounted at bank 870's rate of 3% a
    /// month: 1000 × 3/100/30 × 20 = 20,00 off, 980,00 credited to the account in one entry.
    /// </summary>
    [Fact]
    public void DescontosChequesETitulosCreditsTheNetAmountAndMarksTheTitleDiscounted()
    {
        Preparar();
        try
        {
            using (DescontosChequesBoletos descontos = new DescontosChequesBoletos())
            {
                Button avancar = ChequeDescontadoAteOPasso3(descontos);
                // 20,00 off the 1000,00 face leaves the 980,00 below.
                Assert.Equal("20,00", Membro<TextBox>(descontos, "txtTotDesconto").Text);
                Assert.Equal("980,00", Membro<TextBox>(descontos, "txtTotAReceber").Text);
                Janelas.Quando<mdfLancCtaCorrente>(LancarNaConta);
                avancar.PerformClick();
            }

            Assert.Empty(Janelas.Mensagens);
            Assert.Equal("DC", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 87005"));
            // The discount row keeps the account entry it was credited on, and LIQUIDADO stays 'N'
            // until Liquidar.
            object conta = Valor("SELECT IDLANCCONTAS FROM LANC_DESCONTOS WHERE IDLANCFIN = 87005");
            Assert.Equal(20m, Valor("SELECT VLRDESC FROM LANC_DESCONTOS WHERE IDLANCFIN = 87005"));
            Assert.Equal(980m, Valor("SELECT VLRRECEBIDO FROM LANC_DESCONTOS WHERE IDLANCFIN = 87005"));
            Assert.Equal("N", Valor("SELECT LIQUIDADO FROM LANC_DESCONTOS WHERE IDLANCFIN = 87005"));
            Assert.Equal(980m, Valor("SELECT VLRTOTAL FROM LANC_CONTAS WHERE TIPOTRANS = 'C' AND IDLANCCONTAS = " + conta));
            // 1000 + 980 = 1980, from one credit.
            Assert.Equal(1980m, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 87001"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>
    /// A cheque title of 1000,00 due in 21 days at bank 870 (3% a month), ticked in step 1 and its bank in step 2, so
    /// the form stands on step 3 with the account entry still to confirm; returns the button that goes on.
    /// </summary>
    private static Button ChequeDescontadoAteOPasso3(DescontosChequesBoletos descontos)
    {
        Executar("INSERT INTO CDBANCOS (CODBANCO, DESCRICAO) VALUES ('870', 'BANCO 870')");
        // The same rate 3 in all five rate columns means the discount does not depend on which
        // column the form applies.
        Executar("INSERT INTO BANCOS_TAXAS (CODBANCO, CODFORMA, TXDESCSEG, TXDESCTER, TXDESCQUA, TXDESCQUI, TXDESCSEX) VALUES ('870', 87001, 3, 3, 3, 3, 3)");
        Titulo(87005, "C", 1000m, 21);
        Executar("INSERT INTO LANC_CHEQUES (IDLANCCHEQUES, IDLANCFIN, CODBANCO, NRCHEQUE) VALUES (87005, 87005, '870', '87005')");
        // The form has to be in Add mode before it is shown.
        descontos.StatusForm = Kcms.Models.enmStatusForm.Add;
        descontos.Show();
        Membro<TextBox>(descontos, "txtCodigo").Text = "87001";
        // SelectedValue 87001 picks the payment form that the rate row is tied to.
        Membro<ComboBox>(descontos, "cbFormaPgto").SelectedValue = 87001;
        Membro<Button>(descontos, "btnPesquisar").PerformClick();
        ListView passo1 = Membro<ListView>(descontos, "lstPasso1");
        // The cheque's row names bank 870 in its second column.
        Assert.Equal("BANCO 870", passo1.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
        passo1.Items[0].Checked = true;
        Button avancar = Membro<Button>(descontos, "btnConfirmar");
        avancar.PerformClick();
        // Bank 870 is found by its code in the third column.
        Membro<ListView>(descontos, "lstBancos").Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "870").Checked = true;
        // Pending window messages are processed before the next step is taken.
        Application.DoEvents();
        avancar.PerformClick();
        // The button is returned without its third click, so each caller can queue its own
        // account-entry handler first.
        return avancar;
    }

    /// <summary>Cancelling the account entry in step 3 discounts nothing: the title stays open.</summary>
    [Fact]
    public void DescontosCancelledAccountEntryLeavesTheTitleOpen()
    {
        Preparar();
        try
        {
            using (DescontosChequesBoletos descontos = new DescontosChequesBoletos())
            {
                Button avancar = ChequeDescontadoAteOPasso3(descontos);
                // The account entry is cancelled instead of confirmed.
                Janelas.Quando<mdfLancCtaCorrente>(l => l.ToCancel());
                avancar.PerformClick();
            }

            Assert.Equal("AB", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 87005"));
            // COUNT(*) comes back as a long, hence 0L.
            Assert.Equal(0L, Valor("SELECT COUNT(*) FROM LANC_DESCONTOS WHERE IDLANCFIN = 87005"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>A title discounted (DC) on account entry 87001 of 980,00 and due yesterday: 1000,00 face, 20,00 off.</summary>
    private static void Descontado(int id)
    {
        // Due -1 days, that is yesterday, so Liquidar lists it; the status is then moved to DC.
        Titulo(id, "C", 1000m, -1);
        Executar("UPDATE LANC_FIN SET STATUS = 'DC' WHERE IDLANCFIN = " + id);
        // 87001 is the account entry of 980,00 that the calling test inserts first.
        Executar("INSERT INTO LANC_DESCONTOS (IDLANCFIN, IDLANCCONTAS, VLRTITULO, VLRDESC, VLRRECEBIDO, LIQUIDADO) VALUES (" + id + ", 87001, 1000, 20, 980, 'N')");
    }

    [Fact]
    public void LiquidarSettlesOneDiscountedTitleAndEstornarReopensTheOtherWithAnOffsettingEntry()
    {
        Preparar();
        try
        {
            // Stands for the 980,00 credit the discount made; the reversal is later checked as a
            // matching 980,00 debit.
            Executar("INSERT INTO LANC_CONTAS (IDLANCCONTAS, CODCONTA, CODFORMA, TIPOTRANS, BAIXADO, HISTORICO, VLRTOTAL) VALUES (87001, 87001, 87001, 'C', 'S', 'Desconto de títulos', 980)");
            Descontado(87006);
            Descontado(87007);
            // 87009 stays untouched, so the list still has a row after the other two leave it.
            Descontado(87009);
            Janelas.Quando<LiquidarTitulos>(f =>
            {
                ListView titulos = Membro<ListView>(f, "lstTitulos");
                titulos.Items.Cast<ListViewItem>().Single(i => i.Text == "T87006").Checked = true;
                Membro<Button>(f, "btnConfirmar").PerformClick();
                titulos.Items.Cast<ListViewItem>().Single(i => i.Text == "T87007").Checked = true;
                // After Liquidar, T87007 is ticked and reversed.
                Membro<Button>(f, "btnEstornar").PerformClick();
                // Only T87009 is left among this test's titles; the T870 filter ignores titles
                // from other data.
                Assert.Equal(new[] { "T87009" }, titulos.Items.Cast<ListViewItem>().Select(i => i.Text).Where(t => t.StartsWith("T870")));
                Membro<Button>(f, "btnCancelar").PerformClick();
            });
            // The answers are queued in the order the dialogs appear: confirm Liquidar, the
            // success notice, confirm Estornar.
            Janelas.Responder(DialogResult.Yes);
            Janelas.Responder(DialogResult.OK);
            Janelas.Responder(DialogResult.Yes);
            using (frmPrincipal principal = new frmPrincipal())
            {
                // The menu handler opens LiquidarTitulos modally, so the queued handler runs
                // inside this call; the main window itself is never shown.
                Chamar(principal, "mnLiquidarEstornarDescontos_Click", principal, EventArgs.Empty);
            }

            Assert.Equal(new[] { "Confirma Liquidar os títulos selecionados?", "Operação realizada com sucesso!",
                                 "Confirma Estornar os títulos selecionados?", "Operação realizada com sucesso!" }, Janelas.Mensagens);
            Assert.Equal("BT", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 87006"));
            // Liquidar pays the title with 980,00, the amount received, and not the 1000,00 face
            // value.
            Assert.Equal(980m, Valor("SELECT VLRPAGO FROM LANC_FIN WHERE IDLANCFIN = 87006"));
            Assert.Equal("S", Valor("SELECT LIQUIDADO FROM LANC_DESCONTOS WHERE IDLANCFIN = 87006"));
            Assert.Equal("AB", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 87007"));
            Assert.Equal(0L, Valor("SELECT COUNT(*) FROM LANC_DESCONTOS WHERE IDLANCFIN = 87007"));
            // The reversal posts a debit of 980,00 on the account.
            Assert.Equal(980m, Valor("SELECT VLRTOTAL FROM LANC_CONTAS WHERE CODCONTA = 87001 AND TIPOTRANS = 'D'"));

            // With nothing discounted and due, the menu item only says so.
            Executar("DELETE FROM LANC_FIN WHERE IDLANCFIN = 87009");
            // Clearing leaves only this call's message for the next assertion.
            Janelas.Mensagens.Clear();
            using (frmPrincipal principal = new frmPrincipal())
            {
                Chamar(principal, "mnLiquidarEstornarDescontos_Click", principal, EventArgs.Empty);
            }
            Assert.Equal(new[] { "Não há títulos descontados com a data de vencimento menor ou igual à de hoje!" }, Janelas.Mensagens);
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>
    /// Paying 40,00 of a title of 100,00 settles that part (BP) and leaves the rest open in a copy of
    /// the title, which stays in the client's balance.
    /// </summary>
    [Fact]
    public void PartialPaymentSettlesThePartAndLeavesTheRestOpen()
    {
        Preparar();
        try
        {
            Titulo(87008, "C", 100m, 5);
            using (NewBaixa baixa = AbrirBaixa(bsLANC_FIN.enmTipoTrans.eTransReceber))
            {
                Membro<kcmListview>(baixa, "lstTitulos").Items[0].Checked = true;
                Janelas.Quando<mdfBaixaReceber>(f =>
                {
                    // 40,00 typed in the settlement dialog is less than the 100,00 due.
                    Membro<TextBox>(f, "txtValorBaixa").Text = "40,00";
                    Membro<Button>(f, "btnConfirmar").PerformClick();
                });
                Janelas.Quando<mdfLancCtaCorrente>(LancarNaConta);
                Membro<Button>(baixa, "btnBaixar").PerformClick();
            }

            Assert.Equal("BP", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 87008"));
            Assert.Equal(40m, Valor("SELECT VLRPAGO FROM LANC_FIN WHERE IDLANCFIN = 87008"));
            // The remaining 100 − 40 = 60 is a new open title with the same number.
            Assert.Equal(60m, Valor("SELECT VLRTITULO FROM LANC_FIN WHERE CODCLI = 87001 AND STATUS = 'AB' AND NRTITULO = 'T87008'"));
            Assert.Equal(60m, Valor("SELECT SALDO FROM CDCLIENTES WHERE CODCLI = 87001"));
            // 1000 + 40 = 1040.
            Assert.Equal(1040m, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 87001"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>
    /// A discount above the limit (DESCONTO_MAXIMO 0) and a payment date after today or before the
    /// title's emission close the settlement only with the administrator's login.
    /// </summary>
    [Theory]
    [InlineData(10, 0, true, "Você inseriru um desconto maior que o permitido, tem certeza que deseja continuar? ")]
    [InlineData(10, 0, false, "Você inseriru um desconto maior que o permitido, tem certeza que deseja continuar? ")]
    [InlineData(0, 1, true, "Data de pagamento não deve ser menor que a data de vencimento ou maior do que a data atual!\nInforme login de administrador para confirmar a baixa.")]
    [InlineData(0, -20, false, "Data de pagamento não deve ser menor que a data de vencimento ou maior do que a data atual!\nInforme login de administrador para confirmar a baixa.")]
    public void DiscountAboveTheLimitOrDateOutOfRangeNeedsTheAdministrator(int desconto, int dias, bool administrador, string mensagem)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // A bare title of 100,00 due today, never saved, is all the dialog needs.
        bsLANC_FIN lancamento = new bsLANC_FIN(Global.Dados.db, Global.Dados.sa);
        lancamento.Tab.VLRTITULO = 100m;
        lancamento.Tab.DTVENC = DateTime.Today;
        using (mdfBaixaReceber baixa = new mdfBaixaReceber())
        {
            baixa.Total_A_Pagar = 100m;
            baixa.Tipo_De_Baixa = "P";
            baixa.Data_Pagamento = DateTime.Today;
            // Emitted ten days back, so −20 days falls before emission and +1 after today, while
            // the discount cases keep 0 days and a valid date.
            baixa.Titulos_A_Baixar = new[] { new WELRARIO.Contas.Baixas.TiposBaixa { DtEmissao = DateTime.Today.AddDays(-10), lanc_fin = lancamento } };
            baixa.Show();
            Membro<TextBox>(baixa, "txtPercDesc").Text = desconto.ToString();
            // The Leave handler is called so the percentage is applied as it would be on leaving
            // the box.
            Chamar(baixa, "txtPercDesc_Leave", baixa, EventArgs.Empty);
            Membro<DateTimePicker>(baixa, "dtPagamento").Value = DateTime.Today.AddDays(dias);
            if (desconto != 0)
                Janelas.Responder(DialogResult.Yes);
            // The login dialog gets ADMIN with the right password and confirm, or a wrong password
            // and cancel.
            Janelas.Quando<CustomLogin>(f =>
            {
                Membro<TextBox>(f, "txtUsuario").Text = "ADMIN";
                Membro<TextBox>(f, "txtSenha").Text = administrador ? "admin" : "errada";
                Membro<Button>(f, administrador ? "btnConfirmar" : "btnCancelar").PerformClick();
            });
            Membro<Button>(baixa, "btnConfirmar").PerformClick();

            // The limit or date message is the first one shown.
            Assert.Equal(mensagem, Janelas.Mensagens.First());
            Assert.Equal(administrador, baixa.Confirmou);
            // Without the administrator the chosen date is not kept, and the payment date stays
            // today.
            Assert.Equal(administrador ? DateTime.Today.AddDays(dias) : DateTime.Today, baixa.Data_Pagamento.Date);
        }
    }

    /// <summary>
    /// Collects one column's text per row, in display order.
    /// </summary>
    private static string[] Linhas(ListView lista, int coluna)
    {
        return lista.Items.Cast<ListViewItem>().Select(i => i.SubItems[coluna].Text).ToArray();
    }

    /// <summary>
    /// The search by title number and by client type, the status filter, the dependents' tab, the
    /// totals' tab and Marcar todos. The list reloads at most once a second (NewBaixa drops a second
    /// load in the same second), so the test waits before each reload.
    /// </summary>
    [Fact]
    public void BaixaSearchesByTitleAndClientTypeFiltersByStatusAndShowsDependentsAndTotals()
    {
        Preparar();
        try
        {
            // Client 87001 gets type 87001 and dependent 87002, whose open title T87012 is due in
            // 2 days.
            Executar("INSERT INTO TIPOCLIENTE (TIPOCLI, DESCRICAO) VALUES (87001, 'TIPO 87001')");
            Executar("UPDATE CDCLIENTES SET TIPOCLI = 87001 WHERE CODCLI = 87001");
            Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (87002, 'DEPENDENTE 87002')");
            Executar("INSERT INTO CDCLIENTEDEPENDENTE (CODCLI, CODDEPENDENTES) VALUES (87001, 87002)");
            Titulo(87010, "C", 100m, 5);
            Titulo(87011, "C", 50m, 3);
            // T87011 is marked settled, so only the status filter decides whether it is listed.
            Executar("UPDATE LANC_FIN SET STATUS = 'BT', VLRPAGO = 50, DTPGTO = CURRENT_DATE WHERE IDLANCFIN = 87011");
            Executar("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, TIPOTRANS, STATUS, NRTITULO, CODFORMA, DTEMISSAO, DTVENC, VLRINICIAL, VLRTITULO) " +
                     "VALUES (87012, 87002, 'C', 'AB', 'T87012', 87001, CURRENT_DATE, CURRENT_DATE + 2, 30, 30)");
            Kcms.Solus.Financeiro.FinanceiroBL.Atualiza_Saldo_Cliente(Global.Dados.db, 87001);
            using (NewBaixa baixa = AbrirBaixa(bsLANC_FIN.enmTipoTrans.eTransReceber))
            {
                kcmListview titulos = Membro<kcmListview>(baixa, "lstTitulos");
                Assert.Equal(new[] { "T87010" }, Linhas(titulos, 1));
                // The dependent's title shows on its own tab, not in the client's list.
                Assert.Equal(new[] { "T87012" }, Linhas(Membro<kcmListview>(baixa, "lstDependentes"), 1));

                System.Threading.Thread.Sleep(1000);
                Membro<RadioButton>(baixa, "rbTodos").Checked = true;
                Assert.Equal(new[] { "T87011", "T87010" }, Linhas(titulos, 1));
                TabControl abas = Membro<TabControl>(baixa, "tcTitulos");
                // Tab index 4 holds the totals list.
                abas.SelectedIndex = 4;
                ListView totais = Membro<kcmListview>(baixa, "lstTotalizacao");
                Assert.Equal(new[] { "0,00", "100,00", "50,00", "0,00", "50,00", "0,00", "0,00", "100,00" }, Linhas(totais, 1));
                abas.SelectedIndex = 0;
                Membro<Button>(baixa, "btnMarcarTodos").PerformClick();
                // A settled title is ticked but owes nothing more.
                Assert.True(titulos.Items[0].Checked);
                Assert.Equal("100,00", Membro<TextBox>(baixa, "txtTotalAPagar").Text);

                System.Threading.Thread.Sleep(1000);
                Membro<RadioButton>(baixa, "rbAberto").Checked = true;
                ComboBox pesquisaPor = Membro<ComboBox>(baixa, "cmbPesquisaPor");
                // Index 1 searches by title number, so 0 is passed as the code while the box holds
                // T87010.
                pesquisaPor.SelectedIndex = 1;
                Membro<kcmTextBox>(baixa, "txtCodCliForn").Text = "T87010";
                System.Threading.Thread.Sleep(1000);
                Chamar(baixa, "pesquisaCliFornTitulos", 0);
                // The title number leads back to its client.
                Assert.EndsWith("CLIENTE 87001", Membro<Label>(baixa, "lblRazaoSocial").Text);
                Assert.True(titulos.Items[0].Checked);
                Assert.Equal("100,00", Membro<TextBox>(baixa, "txtTotalAPagar").Text);

                // Index 2 searches by client type, and the type's description shows in
                // lblFantasia.
                pesquisaPor.SelectedIndex = 2;
                Membro<kcmTextBox>(baixa, "txtCodCliForn").Text = "87001";
                System.Threading.Thread.Sleep(1000);
                Chamar(baixa, "pesquisaCliFornTitulos", 87001);
                Assert.Equal("TIPO 87001", Membro<Label>(baixa, "lblFantasia").Text);
                Assert.Equal(new[] { "T87010" }, Linhas(titulos, 1));
            }
            Assert.Empty(Janelas.Mensagens);
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Enter on an empty code box in the search by client type searches nothing and does not fail.</summary>
    [Fact]
    public void BaixaByClientTypeWithAnEmptyCodeDoesNotFail()
    {
        Preparar();
        try
        {
            using (NewBaixa baixa = AbrirBaixa(bsLANC_FIN.enmTipoTrans.eTransReceber))
            {
                Membro<ComboBox>(baixa, "cmbPesquisaPor").SelectedIndex = 2;
                Membro<kcmTextBox>(baixa, "txtCodCliForn").Text = "";
                // With an empty box and code 0 the search must neither throw nor show a message.
                Chamar(baixa, "pesquisaCliFornTitulos", 0);
            }
            Assert.Empty(Janelas.Mensagens);
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Baixar F2 needs a client, a ticked title, and only open ones.</summary>
    [Theory]
    [InlineData(false, null, "Informe o código do cliente")]
    [InlineData(true, null, "Selecione o titulo que deseja baixar")]
    [InlineData(true, "T87011", "É permitido baixar somente títulos abertos")]
    public void BaixarChecksTheClientAndTheTickedTitles(bool cliente, string marcado, string mensagem)
    {
        Preparar();
        try
        {
            Titulo(87010, "C", 100m, 5);
            Titulo(87011, "C", 50m, 3);
            Executar("UPDATE LANC_FIN SET STATUS = 'BT', VLRPAGO = 50, DTPGTO = CURRENT_DATE WHERE IDLANCFIN = 87011");
            // Without a client, a bare payable form is built and no search is run.
            using (NewBaixa baixa = cliente ? AbrirBaixa(bsLANC_FIN.enmTipoTrans.eTransReceber) : new NewBaixa { TipoBaixa = bsLANC_FIN.enmTipoTrans.eTransPagar })
            {
                baixa.Show();
                // The wait lets the status change reload the list.
                System.Threading.Thread.Sleep(1000);
                Membro<RadioButton>(baixa, "rbTodos").Checked = true;
                if (marcado != null)
                    Membro<kcmListview>(baixa, "lstTitulos").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == marcado).Checked = true;
                Membro<Button>(baixa, "btnBaixar").PerformClick();
            }

            Assert.Equal(new[] { mensagem }, Janelas.Mensagens);
            // None of the cases settles anything, so 87010 stays open.
            Assert.Equal("AB", Valor("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = 87010"));
        }
        finally
        {
            Limpar();
        }
    }
}
