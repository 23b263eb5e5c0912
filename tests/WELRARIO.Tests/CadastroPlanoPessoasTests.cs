/*
 * Drives the two account trees (PLANO_CONTAS and PLANO_CTA_CONTABIL) and the people register
 * (CDPESSOAS with its phones and phone types) through the forms' own handlers and buttons. It then
 * checks both the database rows and what the windows show. Each test calls Programa.Iniciar and
 * Janelas.Iniciar first. Before a handler opens a dialog, the steps for that dialog go to
 * Janelas.Quando; a Yes answer is set with Janelas.Responder, and the shown messages are compared
 * through Janelas.Mensagens. Rows made here carry codes, ids or names starting with 83, which the
 * cleanup helpers delete before a test and, in NaArvore and the register tests, again in a finally
 * block.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Kcms.Forms;
using WELRARIO;
using WELRARIO.Plano_de_Contas;
using Xunit;
using static Acoes;

/// <summary>
/// Cadastro › Plano de Contas, Plano de Contas Contábil and Pessoas. The trees are opened as their menu handlers
/// open them (shown here without a modal loop) and driven through their F-key/menu handlers; rows use codes 83….
/// </summary>
public class CadastroPlanoPessoasTests
{
    /// <summary>
    /// Returns the first row of the first table, or null when the query yields no table or no rows;
    /// tests use the null to assert that a row is gone.
    /// </summary>
    private static DataRow Linha(string sql)
    {
        DataSet ds = Global.Dados.db.AsDataset(sql);
        return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
    }

    /// <summary>Runs a private handler of the form (a menu item's or a key's), as a click would.</summary>
    private static void Acionar(object form, string handler, object sender = null, EventArgs e = null)
    {
        // Handlers take (object, EventArgs), so the form is passed as sender and EventArgs.Empty
        // as e unless a test gives its own, as the drag test does with a DragEventArgs.
        Chamar(form, handler, sender ?? form, e ?? EventArgs.Empty);
    }

    /// <summary>
    /// Searches the whole tree, each parent before its children, for the first node whose text
    /// starts with inicio. A prefix such as "83-Raiz" therefore also finds "83-Raiz 83" or "83-Raiz
    /// *". First throws when nothing matches, which makes a missing node fail the test.
    /// </summary>
    private static TreeNode No(TreeView arvore, string inicio)
    {
        return Nos(arvore.Nodes).First(n => n.Text.StartsWith(inicio));
    }

    /// <summary>
    /// Lazily yields every node in pre-order: a node, then its whole subtree, then its next
    /// sibling.
    /// </summary>
    private static System.Collections.Generic.IEnumerable<TreeNode> Nos(TreeNodeCollection nos)
    {
        foreach (TreeNode no in nos)
        {
            yield return no;
            foreach (TreeNode filho in Nos(no.Nodes))
                yield return filho;
        }
    }

    private static void Confirmar(Form f)
    {
        Campo<Button>(f, "btnConfirmar").PerformClick();
    }

    /// <summary>
    /// A null codigo keeps the code the form suggests, which the child-inclusion test reads first.
    /// Nature index 0 is what makes the saved COD_NATUREZA "01" in that test.
    /// </summary>
    private static void PreencherPlano(mdfCadPlanoContas f, string codigo, string descricao)
    {
        if (codigo != null)
            Campo<TextBox>(f, "txtCodigoPlanoConta").Text = codigo;
        Campo<TextBox>(f, "txtDescricao").Text = descricao;
        Campo<ComboBox>(f, "cmbCodNaturezaConta").SelectedIndex = 0;
        Campo<ComboBox>(f, "cmbIndTipoConta").SelectedIndex = 1;
    }

    /// <summary>
    /// LIKE '83%' catches the roots and every child code, such as 83.1 or 83.1.1, in both trees.
    /// </summary>
    private static void LimparPlanos()
    {
        Executar("DELETE FROM PLANO_CONTAS WHERE CODPLANOCONTAS LIKE '83%'");
        Executar("DELETE FROM PLANO_CTA_CONTABIL WHERE CODPLANOCONTAS LIKE '83%'");
    }

    /// <summary>Inserts the rows, shows the tree as its menu item does (without a modal loop), runs teste on it, then closes it and removes the rows.</summary>
    private static void NaArvore(Func<Form> abrir, string linhas, Action<Form, TreeView> teste)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // Cleaning first removes rows a broken earlier run left behind, which would otherwise
        // clash with the fixed ids 83000… inserted next.
        LimparPlanos();
        if (linhas != null)
            Executar(linhas);
        Form tela = abrir();
        // Show, unlike ShowDialog, raises the form's Load and returns at once, so teste can drive
        // the form from this thread.
        tela.Show();
        try
        {
            // Both tree forms name their TreeView tvPlanosContas.
            teste(tela, Campo<TreeView>(tela, "tvPlanosContas"));
        }
        finally
        {
            // Runs even when an assertion in teste fails, so the window is closed and the 83 rows
            // are removed.
            tela.Close();
            LimparPlanos();
        }
    }

    [Fact]
    public void PlanoDeContasNovaRaizIncluiAlteraAtualizaEExcluiFolha()
    {
        // The contábil account 83.9 (id 83009) is inserted so the debit-account picker has a row
        // to choose.
        NaArvore(() => new CadPlano_Contas(), "INSERT INTO PLANO_CTA_CONTABIL (IDPLANO_CTA_CONTABIL, IDSUP, CODPLANOCONTAS, DESCRICAO, GERA_MOVTO, INATIVO) VALUES (83009, 0, '83.9', 'Caixa', 'S', 'N')", (tela, arvore) =>
        {
            string sugerido = null;
            // Registered before btnNew_Click, which opens the mdfCadPlanoContas that this fills
            // with code 83 and confirms.
            Janelas.Quando<mdfCadPlanoContas>(f => { PreencherPlano(f, "83", "Raiz 83"); Confirmar(f); });
            Acionar(tela, "btnNew_Click");
            DataRow raiz = Linha("SELECT * FROM PLANO_CONTAS WHERE CODPLANOCONTAS = '83'");
            // On failure the message lists the shown messages and the database's last error.
            Assert.True(raiz != null, string.Join("|", Janelas.Mensagens) + Global.Dados.db.LastError);
            // A root made by btnNew has no parent, so SUP_ID is NULL here; the contábil tree
            // stores 0 in IDSUP instead.
            Assert.Equal(DBNull.Value, raiz["SUP_ID"]);

            // Selecting the root makes btnIncluir add the new account under it.
            arvore.SelectedNode = No(arvore, "83-Raiz 83");
            Janelas.Quando<mdfCadPlanoContas>(f =>
            {
                // Read before PreencherPlano, which keeps the suggested code when given null; the
                // root's first child is offered 83.1.
                sugerido = Campo<TextBox>(f, "txtCodigoPlanoConta").Text;
                PreencherPlano(f, null, "Filha");
                // This button opens frmRetPlanoContasContabil, whose steps are registered just
                // below, before btnIncluir_Click starts the whole chain.
                Campo<Button>(f, "btnPlanoContabilDeb").PerformClick();
                Confirmar(f);
            });
            Janelas.Quando<Kcms.Solus.Financeiro.UI.frmRetPlanoContasContabil>(f =>
            {
                // Single throws unless the picker has exactly one ListView holding exactly one
                // item 83.9.
                f.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(i => i.Text == "83.9").Selected = true;
                Confirmar(f);
            });
            Acionar(tela, "btnIncluir_Click");
            Assert.Equal("83.1", sugerido);
            DataRow filha = Linha("SELECT * FROM PLANO_CONTAS WHERE CODPLANOCONTAS = '83.1'");
            // The child links to the root's id, sits one level below it, takes nature 01 from
            // index 0, and stores the picked debit account by its id, 83009.
            Assert.Equal(raiz["IDPLANOCONTAS"], filha["SUP_ID"]);
            Assert.Equal(2, filha["NIVEL"]);
            Assert.Equal("01", filha["COD_NATUREZA"]);
            Assert.Equal(83009, filha["IDPLANOCTA_CONTABILDEB"]);

            arvore.SelectedNode = No(arvore, "83.1-Filha");
            string contabilDebito = null;
            Janelas.Quando<mdfCadPlanoContas>(f =>
            {
                // The edit form shows the stored debit id 83009 as its code, 83.9.
                contabilDebito = Campo<TextBox>(f, "txtCodContabilDeb").Text;
                Campo<TextBox>(f, "txtDescricao").Text = "Filha alterada";
                Confirmar(f);
            });
            Acionar(tela, "btnAlterar_Click");
            Assert.Equal("83.9", contabilDebito);
            Assert.Equal("Filha alterada", Linha("SELECT DESCRICAO FROM PLANO_CONTAS WHERE CODPLANOCONTAS = '83.1'")[0]);
            // The selected node's text follows the code-description pattern and updates after
            // Alterar.
            Assert.Equal("83.1-Filha alterada", arvore.SelectedNode.Text);

            // The row is changed outside the form; No throws unless btnAtualizar reloads the tree
            // with the new description.
            Executar("UPDATE PLANO_CONTAS SET DESCRICAO = 'Filha lida' WHERE CODPLANOCONTAS = '83.1'");
            Acionar(tela, "btnAtualizar_Click");
            arvore.SelectedNode = No(arvore, "83.1-Filha lida");

            // Answers Yes to the confirmation btnExcluir asks, which is the only message expected
            // below.
            Janelas.Responder(DialogResult.Yes);
            Acionar(tela, "btnExcluir_Click");
            Assert.Null(Linha("SELECT * FROM PLANO_CONTAS WHERE CODPLANOCONTAS = '83.1'"));
            Assert.Empty(No(arvore, "83-Raiz 83").Nodes);
            Assert.Equal(new[] { "Tem certeza que deseja excluir este plano de contas ?" }, Janelas.Mensagens);
        });
    }

    [Fact]
    public void PlanoContabilNovaRaizIncluiAlteraAtualizaEExcluiFolha()
    {
        NaArvore(() => new CadPlano_ContasContabil(), null, (tela, arvore) =>
        {
            string sugerido = null;
            Janelas.Quando<mdfCadPlanoContasContabil>(f =>
            {
                Campo<TextBox>(f, "txtCodigoPlanoConta").Text = "83";
                Campo<TextBox>(f, "txtDescricao").Text = "Raiz 83";
                Confirmar(f);
            });
            Acionar(tela, "btnNew_Click");
            DataRow raiz = Linha("SELECT * FROM PLANO_CTA_CONTABIL WHERE CODPLANOCONTAS = '83'");
            Assert.True(raiz != null, string.Join("|", Janelas.Mensagens) + Global.Dados.db.LastError);
            // A contábil root stores 0, not NULL, in IDSUP.
            Assert.Equal(0, raiz["IDSUP"]);

            arvore.SelectedNode = No(arvore, "83-Raiz 83");
            Janelas.Quando<mdfCadPlanoContasContabil>(f =>
            {
                sugerido = Campo<TextBox>(f, "txtCodigoPlanoConta").Text;
                Campo<TextBox>(f, "txtDescricao").Text = "Filha";
                // Checking cbGeraMovto stores GERA_MOVTO 'S' and makes the node text end in " *",
                // as the asserts below show.
                Campo<CheckBox>(f, "cbGeraMovto").Checked = true;
                Confirmar(f);
            });
            Acionar(tela, "btnIncluir_Click");
            Assert.Equal("83.1", sugerido);
            DataRow filha = Linha("SELECT * FROM PLANO_CTA_CONTABIL WHERE CODPLANOCONTAS = '83.1'");
            Assert.Equal(raiz["IDPLANO_CTA_CONTABIL"], filha["IDSUP"]);
            Assert.Equal("S", filha["GERA_MOVTO"]);
            // The new account is the root's only child, Nodes[0].
            Assert.Equal("83.1-Filha *", No(arvore, "83-Raiz 83").Nodes[0].Text);

            arvore.SelectedNode = No(arvore, "83.1-Filha");
            Janelas.Quando<mdfCadPlanoContasContabil>(f => { Campo<TextBox>(f, "txtDescricao").Text = "Filha alterada"; Confirmar(f); });
            Acionar(tela, "btnAlterar_Click");
            Assert.Equal("Filha alterada", Linha("SELECT DESCRICAO FROM PLANO_CTA_CONTABIL WHERE CODPLANOCONTAS = '83.1'")[0]);
            // The " *" mark stays after the description changes.
            Assert.Equal("83.1-Filha alterada *", arvore.SelectedNode.Text);

            Executar("UPDATE PLANO_CTA_CONTABIL SET DESCRICAO = 'Filha lida' WHERE CODPLANOCONTAS = '83.1'");
            // No below throws unless the refresh shows the description set outside the form.
            Acionar(tela, "btnAtualizar_Click");
            arvore.SelectedNode = No(arvore, "83.1-Filha lida");

            Janelas.Responder(DialogResult.Yes);
            Acionar(tela, "btnExcluir_Click");
            Assert.Null(Linha("SELECT * FROM PLANO_CTA_CONTABIL WHERE CODPLANOCONTAS = '83.1'"));
            Assert.Empty(No(arvore, "83-Raiz 83").Nodes);
            Assert.Equal(new[] { "Tem certeza que deseja excluir este plano de contas ?" }, Janelas.Mensagens);
        });
    }

    /// <summary>Alterar keeps the account's creation time (DHCADAST).</summary>
    [Fact]
    public void PlanoContabilAlterarMantemADataDeCadastro()
    {
        // DHCADAST is given a fixed past value so the check can tell whether Alterar rewrote it.
        NaArvore(() => new CadPlano_ContasContabil(), "INSERT INTO PLANO_CTA_CONTABIL (IDPLANO_CTA_CONTABIL, IDSUP, CODPLANOCONTAS, DESCRICAO, DHCADAST) VALUES (83000, 0, '83', 'Raiz', '2001-02-03 04:05:06')", (tela, arvore) =>
        {
            arvore.SelectedNode = No(arvore, "83-Raiz");
            Janelas.Quando<mdfCadPlanoContasContabil>(f => { Campo<TextBox>(f, "txtDescricao").Text = "Raiz alterada"; Confirmar(f); });
            Acionar(tela, "btnAlterar_Click");
            // ItemArray compares the new description and the unchanged DHCADAST together, in
            // column order.
            Assert.Equal(new object[] { "Raiz alterada", new DateTime(2001, 2, 3, 4, 5, 6) }, Linha("SELECT DESCRICAO, DHCADAST FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL = 83000").ItemArray);
        });
    }

    [Fact]
    public void PlanoContabilArrastarUmaContaMudaOPaiMasNaoParaDentroDeSiMesma()
    {
        // A root with two children gives a sibling to drop onto and a descendant of the root to
        // refuse a drop onto.
        NaArvore(() => new CadPlano_ContasContabil(), "INSERT INTO PLANO_CTA_CONTABIL (IDPLANO_CTA_CONTABIL, IDSUP, CODPLANOCONTAS, DESCRICAO) VALUES " +
                "(83000, 0, '83', 'Raiz'), (83001, 83000, '83.1', 'Um'), (83002, 83000, '83.2', 'Dois')", (tela, arvore) =>
        {
            // Drops node de onto node para. The DataObject carries the dragged TreeNode. The
            // point, 2 pixels inside the target's left edge at half its height, is converted to
            // screen coordinates, as DragEventArgs carries them. Move is both the allowed and the
            // chosen effect.
            Action<string, string> arrastar = (de, para) =>
            {
                TreeNode alvo = No(arvore, para);
                Point ponto = arvore.PointToScreen(new Point(alvo.Bounds.X + 2, alvo.Bounds.Y + alvo.Bounds.Height / 2));
                Acionar(tela, "tvPlanosContas_DragDrop", arvore,
                        new DragEventArgs(new DataObject(No(arvore, de)), 0, ponto.X, ponto.Y, DragDropEffects.Move, DragDropEffects.Move));
            };
            // Expanding the root shows its children, so their Bounds describe real rows on screen
            // to drop on.
            No(arvore, "83-Raiz").Expand();
            arrastar("83.2-Dois", "83.1-Um");
            // Dropping Dois on Um makes Um (83001) its parent both in the table and in the tree.
            Assert.Equal(83001, Linha("SELECT IDSUP FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL = 83002")[0]);
            Assert.Equal("83.2-Dois", No(arvore, "83.1-Um").Nodes[0].Text);

            // Dropping the root onto its own child is refused: IDSUP stays 0 and the node stays at
            // the top level.
            arrastar("83-Raiz", "83.2-Dois");
            Assert.Equal(0, Linha("SELECT IDSUP FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL = 83000")[0]);
            Assert.Contains(No(arvore, "83-Raiz"), arvore.Nodes.Cast<TreeNode>());
        });
    }

    private static void LimparPessoas()
    {
        // Phones go first because they are found through the people's CODPESSOA; deleting the
        // people first would empty the subquery and leave the phones behind.
        Executar("DELETE FROM CDTELEFONE WHERE CODPESSOA IN (SELECT CODPESSOA FROM CDPESSOAS WHERE RAZAOSOCIAL LIKE 'Pessoa 83%')");
        Executar("DELETE FROM CDPESSOAS WHERE RAZAOSOCIAL LIKE 'Pessoa 83%'");
        // The phone type goes last, after the phones that use it.
        Executar("DELETE FROM CDTELEFONETIPO WHERE DESCRICAO = 'Tipo 83'");
    }

    [Fact]
    public void PessoasIncluiComTelefoneDeUmTipoNovoEAlteraMantendoOTelefone()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        LimparPessoas();
        // Cadastrar opens the people list, and the last open BaseRegister is taken as that window.
        CadPessoas.Cadastrar();
        BaseRegister lista = Application.OpenForms.OfType<BaseRegister>().Last();
        try
        {
            // Three dialogs are scripted before the click: the person form, whose btnAdicionar
            // opens the phone dialog, whose btnNovoTipo opens the phone-type dialog. Each one
            // fills its fields and confirms.
            Janelas.Quando<frmCadPessoas>(f =>
            {
                Campo<TextBox>(f, "txtRazaoSocial").Text = "Pessoa 83";
                Campo<TextBox>(f, "txtRG").Text = "8383";
                // Eleven bare digits are typed; the row stores them with the CPF mask's dots and
                // dash.
                Campo<MaskedTextBox>(f, "txtcpf").Text = "52998224725";
                // The date is read day-first, as the expected DTNASC shows.
                Campo<TextBox>(f, "txtDtNasc").Text = "05/03/1990";
                Campo<Button>(f, "btnAdicionar").PerformClick();
                Confirmar(f);
            });
            Janelas.Quando<frmAdicionaTelefones>(f =>
            {
                Campo<TextBox>(f, "txtContato").Text = "Ana";
                Campo<TextBox>(f, "txtNrTel").Text = "8383-8383";
                Campo<Button>(f, "btnNovoTipo").PerformClick();
                Confirmar(f);
            });
            Janelas.Quando<frmCadTipoTelefone>(f => { Campo<TextBox>(f, "txtDescricao").Text = "Tipo 83"; Confirmar(f); });
            // btnIncluir on the list starts the whole scripted chain.
            Campo<Button>(lista, "btnIncluir").PerformClick();

            DataRow pessoa = Linha("SELECT * FROM CDPESSOAS WHERE RAZAOSOCIAL = 'Pessoa 83'");
            Assert.True(pessoa != null, string.Join("|", Janelas.Mensagens) + Global.Dados.db.LastError);
            // cbPessoa is left untouched, and the person is saved as 'F'.
            Assert.Equal("F", pessoa["TIPOJURFIS"]);
            Assert.Equal("529.982.247-25", pessoa["CPF"]);
            Assert.Equal(new DateTime(1990, 3, 5), pessoa["DTNASC"]);
            // Joins each phone to its type, so the check also proves the type made in the dialog
            // was saved and linked.
            string telefones = "SELECT T.CONTATO, T.NRTEL, P.DESCRICAO FROM CDTELEFONE T JOIN CDTELEFONETIPO P ON P.CODTELEFONETIPO = T.CODTELEFONETIPO WHERE T.CODPESSOA = " + pessoa["CODPESSOA"];
            Assert.Equal(new object[] { "Ana", "8383-8383", "Tipo 83" }, Linha(telefones).ItemArray);
            // After saving, the grid's current row is the new person.
            Assert.Contains("Pessoa 83", Campo<DataGridView>(lista, "GridDados").CurrentRow.Cells.Cast<DataGridViewCell>().Select(c => c.Value));

            // The -1 start value shows whether the scripted action ran at all.
            int listados = -1;
            Janelas.Quando<frmCadPessoas>(f =>
            {
                listados = Campo<ListView>(f, "lstTelefone").Items.Count;
                Campo<TextBox>(f, "txtObs").Text = "alterada";
                Confirmar(f);
            });
            Campo<Button>(lista, "btnAlterar").PerformClick();
            // Alterar loads the one saved phone into lstTelefone.
            Assert.Equal(1, listados);
            Assert.Equal("alterada", Linha("SELECT OBS FROM CDPESSOAS WHERE RAZAOSOCIAL = 'Pessoa 83'")[0]);
            // Saving the edit leaves the phone row as it was.
            Assert.Equal(new object[] { "Ana", "8383-8383", "Tipo 83" }, Linha(telefones).ItemArray);
            // No message was shown in either save.
            Assert.Empty(Janelas.Mensagens);
        }
        finally
        {
            // Closed in finally, so a failing assert does not leave the list open.
            lista.Close();
            LimparPessoas();
        }
    }

    /// <summary>Alterar opens a Jurídica person as Jurídica with its CNPJ and IE, and Confirmar keeps them.</summary>
    [Fact]
    public void PessoasAlteraUmaJuridicaComOCnpjEAIe()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        LimparPessoas();
        // A Jurídica person is inserted directly, with CNPJ, IE and inactive flag N.
        Executar("INSERT INTO CDPESSOAS (CODPESSOA, RAZAOSOCIAL, FANTASIA, TIPOJURFIS, CNPJ, IE, INATIVO) VALUES (83000, 'Pessoa 83 Juridica', 'Pessoa 83', 'J', '11.222.333/0001-81', '8383', 'N')");
        CadPessoas.Cadastrar();
        BaseRegister lista = Application.OpenForms.OfType<BaseRegister>().Last();
        try
        {
            string[] mostrado = null;
            Janelas.Quando<frmCadPessoas>(f =>
            {
                mostrado = new[] { Campo<ComboBox>(f, "cbPessoa").Text, Campo<TextBox>(f, "txtIE").Text };
                Campo<TextBox>(f, "txtObs").Text = "alterada";
                Confirmar(f);
            });
            // Typing in the search box filters the list, so Alterar opens this person.
            Campo<TextBox>(lista, "txtPesquisa").Text = "Pessoa 83 Juridica";
            Campo<Button>(lista, "btnAlterar").PerformClick();

            // The form shows the Jurídica option and the stored IE.
            Assert.Equal(new[] { "Jurídica", "8383" }, mostrado);
            Assert.Empty(Janelas.Mensagens);
            // After Confirmar the kind, CNPJ and IE are unchanged, and only OBS is new.
            Assert.Equal(new object[] { "J", "11.222.333/0001-81", "8383", "alterada" }, Linha("SELECT TIPOJURFIS, CNPJ, IE, OBS FROM CDPESSOAS WHERE CODPESSOA = 83000").ItemArray);
        }
        finally
        {
            lista.Close();
            LimparPessoas();
        }
    }

    [Theory]
    [InlineData("PLANO_CONTAS")]
    [InlineData("PLANO_CTA_CONTABIL")]
    public void ExcluirSoApagaUmaContaSemSubContas(string tabela)
    {
        // The same check runs on both trees. PLANO_CONTAS marks its root with SUP_ID NULL and a
        // NIVEL; the contábil table marks its root with IDSUP 0.
        NaArvore(() => tabela == "PLANO_CTA_CONTABIL" ? (Form)new CadPlano_ContasContabil() : new CadPlano_Contas(),
            tabela == "PLANO_CTA_CONTABIL"
                ? "INSERT INTO PLANO_CTA_CONTABIL (IDPLANO_CTA_CONTABIL, IDSUP, CODPLANOCONTAS, DESCRICAO) VALUES (83000, 0, '83', 'Raiz'), (83001, 83000, '83.1', 'Um')"
                : "INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, SUP_ID, CODPLANOCONTAS, DESCRICAO, NIVEL) VALUES (83000, NULL, '83', 'Raiz', 1), (83001, 83000, '83.1', 'Um', 2)", (tela, arvore) =>
        {
            arvore.SelectedNode = No(arvore, "83-Raiz");
            // Yes is set so that any refusal comes from the rule and not from a No answer.
            Janelas.Responder(DialogResult.Yes);
            Acionar(tela, "btnExcluir_Click");
            // Last is used, so the check holds whatever messages come before the refusal.
            Assert.Equal("Não é permitido excluir um plano de contas que possui sub planos de contas", Janelas.Mensagens.Last());
            Assert.NotNull(Linha("SELECT * FROM " + tabela + " WHERE CODPLANOCONTAS = '83'"));
            // The root stays in the tree and stays selected.
            Assert.Same(arvore.SelectedNode, No(arvore, "83-Raiz"));
        });
    }

    /// <summary>
    /// The suggestion is the parent's code plus one more than the largest child number, compared as
    /// numbers. With 83.9 and 83.10 it gives 83.11, where a text comparison would pick 83.9 and
    /// offer 83.10. Each child's last field, INDPLANOCONTAS, holds that same number.
    /// </summary>
    [Theory]
    [InlineData("", "83.1")]
    [InlineData("(83001, 83000, '83.1', 'Um', 2, 1), (83002, 83000, '83.2', 'Dois', 2, 2)", "83.3")]
    [InlineData("(83001, 83000, '83.9', 'Nove', 2, 9), (83002, 83000, '83.10', 'Dez', 2, 10)", "83.11")]
    public void IncluirSugereOCodigoSeguinteAoMaiorDosFilhos(string filhos, string sugestao)
    {
        NaArvore(() => new CadPlano_Contas(), "INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, SUP_ID, CODPLANOCONTAS, DESCRICAO, NIVEL, INDPLANOCONTAS) VALUES (83000, NULL, '83', 'Raiz', 1, 83)"
                + (filhos == "" ? "" : ", " + filhos), (tela, arvore) =>
        {
            arvore.SelectedNode = No(arvore, "83-Raiz");
            string sugerido = null;
            // Reads the suggestion and cancels, so nothing is saved.
            Janelas.Quando<mdfCadPlanoContas>(f => { sugerido = Campo<TextBox>(f, "txtCodigoPlanoConta").Text; Campo<Button>(f, "btnCancelar").PerformClick(); });
            Acionar(tela, "btnIncluir_Click");
            Assert.Equal(sugestao, sugerido);
        });
    }

    [Fact]
    public void ContaQueGeraMovimentoNaoRecebeSubConta()
    {
        NaArvore(() => new CadPlano_Contas(), "INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, SUP_ID, CODPLANOCONTAS, DESCRICAO, NIVEL, GERA_MOVTO) VALUES (83000, NULL, '83', 'Raiz', 1, 'S')", (tela, arvore) =>
        {
            // The node text ends in " *" because the root generates movement.
            arvore.SelectedNode = No(arvore, "83-Raiz *");
            Acionar(tela, "btnIncluir_Click");
            Assert.Equal(new[] { "Não é permitido criar um sub plano de contas para um plano que gera movimento!" }, Janelas.Mensagens);
            // COUNT(*) comes back as a long, hence 1L; only the root exists.
            Assert.Equal(1L, Linha("SELECT COUNT(*) FROM PLANO_CONTAS WHERE CODPLANOCONTAS LIKE '83%'")[0]);
        });
    }

    /// <summary>
    /// Cases under parent 83.1, whose child 83.1.1 already exists: a repeated code, a code with no
    /// extra level, an empty level, a code outside the parent's prefix, and an empty description.
    /// Each gives exactly one message.
    /// </summary>
    [Theory]
    [InlineData("83.1.1", "Sub", "Já existe outro plano de contas com este código!")]
    [InlineData("83.1", "Sub", "O formato do código do plano de contas deve ser \"000.000.000\"")]
    [InlineData("83..1", "Sub", "O código do plano de contas é inválido")]
    [InlineData("83.2.1", "Sub", "O código do plano de contas deverá iniciar com 83.1")]
    [InlineData("83.1.2", "", "Falta preencher: \n - Descrição;")]
    public void PlanoDeContasNaoGravaCodigoRepetidoOuForaDoFormato(string codigo, string descricao, string mensagem)
    {
        NaArvore(() => new CadPlano_Contas(), "INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, SUP_ID, CODPLANOCONTAS, DESCRICAO, NIVEL, INDPLANOCONTAS) VALUES " +
                "(83000, NULL, '83', 'Raiz', 1, 83), (83001, 83000, '83.1', 'Um', 2, 1), (83002, 83001, '83.1.1', 'Um um', 3, 1)", (tela, arvore) =>
        {
            arvore.SelectedNode = No(arvore, "83.1-Um");
            Janelas.Quando<mdfCadPlanoContas>(f =>
            {
                PreencherPlano(f, codigo, descricao);
                Confirmar(f);
                // Cancelar follows the refused Confirmar; the count below shows nothing was added
                // to the three inserted rows.
                Campo<Button>(f, "btnCancelar").PerformClick();
            });
            Acionar(tela, "btnIncluir_Click");
            Assert.Equal(new[] { mensagem }, Janelas.Mensagens);
            Assert.Equal(3L, Linha("SELECT COUNT(*) FROM PLANO_CONTAS WHERE CODPLANOCONTAS LIKE '83%'")[0]);
        });
    }

    /// <summary>
    /// Here the contábil form refuses a repeated code and an empty description; each case expects
    /// its message alone and the two rows unchanged.
    /// </summary>
    [Theory]
    [InlineData("83.1", "Outra", "Já existe outro plano de contas com este código!")]
    [InlineData("83.2", "", "A Descrição deve ser preencida!")]
    public void PlanoContabilNaoGravaCodigoRepetidoNemSemDescricao(string codigo, string descricao, string mensagem)
    {
        NaArvore(() => new CadPlano_ContasContabil(), "INSERT INTO PLANO_CTA_CONTABIL (IDPLANO_CTA_CONTABIL, IDSUP, CODPLANOCONTAS, DESCRICAO) VALUES (83000, 0, '83', 'Raiz'), (83001, 83000, '83.1', 'Um')", (tela, arvore) =>
        {
            arvore.SelectedNode = No(arvore, "83-Raiz");
            Janelas.Quando<mdfCadPlanoContasContabil>(f =>
            {
                Campo<TextBox>(f, "txtCodigoPlanoConta").Text = codigo;
                Campo<TextBox>(f, "txtDescricao").Text = descricao;
                Confirmar(f);
                Campo<Button>(f, "btnCancelar").PerformClick();
            });
            Acionar(tela, "btnIncluir_Click");
            Assert.Equal(new[] { mensagem }, Janelas.Mensagens);
            Assert.Equal(2L, Linha("SELECT COUNT(*) FROM PLANO_CTA_CONTABIL WHERE CODPLANOCONTAS LIKE '83%'")[0]);
        });
    }

    /// <summary>
    /// CPF 52998224725 has correct check digits, and changing its last digit breaks them.
    /// 11111111111 also has correct check digits (both work out to 1), so its rejection comes from
    /// the repeated digits. The CNPJ pair works the same way.
    /// </summary>
    [Theory]
    [InlineData(false, "52998224725", true)]
    [InlineData(false, "52998224724", false)]
    [InlineData(false, "11111111111", false)]
    [InlineData(true, "11222333000181", true)]
    [InlineData(true, "11222333000180", false)]
    public void AoSairDoCpfOuDoCnpjUmNumeroInvalidoEAvisadoEApagado(bool juridica, string numero, bool valido)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        using (frmCadPessoas f = new frmCadPessoas())
        {
            f.Show();
            Campo<ComboBox>(f, "cbPessoa").SelectedIndex = juridica ? 1 : 0;
            MaskedTextBox caixa = Campo<MaskedTextBox>(f, juridica ? "txtCNPJ" : "txtcpf");
            caixa.Text = numero;
            // Read back after the mask has applied its literals, for the comparison below.
            string digitado = caixa.Text;
            // Calls the Leave handler directly with the box as sender, as leaving the field would.
            Acionar(f, juridica ? "txtCNPJ_Leave" : "txtcpf_Leave", caixa);
            Assert.Equal(valido ? new string[0] : new[] { juridica ? "CNPJ inválido!" : "CPF inválido!" }, Janelas.Mensagens);
            // Trimming spaces and mask punctuation turns an erased box into "", while a kept
            // entry, which starts and ends with digits, stays as it was typed.
            Assert.Equal(valido ? digitado : "", caixa.Text.Trim(' ', '.', '/', '-'));
            f.Close();
        }
    }

    /// <summary>
    /// Each case leaves out one thing: the name, the CPF for a Física, or the CNPJ for a Jurídica.
    /// RG or IE is filled every time, so the document line comes from the empty number alone.
    /// </summary>
    [Theory]
    [InlineData(false, "", "52998224725", "8383", " -Nome \n")]
    [InlineData(false, "Pessoa 83", "", "8383", " -CPF e/ou Rg \n")]
    [InlineData(true, "Pessoa 83", "", "8383", " -CNPJ e/ou IE \n")]
    public void PessoasNaoGravaSemNomeOuSemDocumento(bool juridica, string nome, string documento, string registro, string falta)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        LimparPessoas();
        using (frmCadPessoas f = new frmCadPessoas())
        {
            f.Show();
            Campo<ComboBox>(f, "cbPessoa").SelectedIndex = juridica ? 1 : 0;
            Campo<TextBox>(f, "txtRazaoSocial").Text = nome;
            Campo<MaskedTextBox>(f, juridica ? "txtCNPJ" : "txtcpf").Text = documento;
            Campo<TextBox>(f, juridica ? "txtIE" : "txtRG").Text = registro;
            Confirmar(f);
            // The message starts with "Falta preencher : \n" and lists only the missing item.
            Assert.Equal(new[] { "Falta preencher : \n" + falta }, Janelas.Mensagens);
            // Nothing was saved.
            Assert.Null(Linha("SELECT * FROM CDPESSOAS WHERE RAZAOSOCIAL LIKE 'Pessoa 83%'"));
            f.Close();
        }
    }

    /// <summary>Cadastro › Tipos de Telefone opens the phone types' register, which lists their rows.</summary>
    [Fact]
    public void TiposDeTelefoneAbreOCadastroPeloMenu()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        LimparPessoas();
        Executar("INSERT INTO CDTELEFONETIPO (CODTELEFONETIPO, DESCRICAO) VALUES (83000, 'Tipo 83')");
        // The main window is built only to run its menu handler and is disposed right after; the
        // register it opens stays open and is found below by its title.
        using (frmPrincipal principal = new frmPrincipal())
            Acionar(principal, "mnTipoTelefone_Click");
        BaseRegister lista = Application.OpenForms.OfType<BaseRegister>().Last(f => f.Text.Contains("Tipos de Telefone"));
        try
        {
            Campo<TextBox>(lista, "txtPesquisa").Text = "Tipo 83";
            // Single throws unless the search leaves exactly one row; that row's first cell holds
            // the code as text.
            Assert.Equal("83000", Campo<DataGridView>(lista, "GridDados").Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
        }
        finally
        {
            lista.Close();
            LimparPessoas();
        }
    }
}
