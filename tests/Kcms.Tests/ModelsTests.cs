/*
 * Checks the base form classes through subclasses shaped like the program's own screens. An edit
 * form confirms on F3 and cancels on F4. A search screen's criterion controls filter three seeded
 * LANC_FIN rows. A main form records each menu click in USO_MENU under the logged user. Forms are
 * shown but never run modally, so key presses, button handlers and clicks are driven directly. The
 * database tests seed their own rows with fixed or random keys and delete them afterwards.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Database;
using Kcms.Models;
using Modelos.Forms_Base;
using Xunit;

// Mono's WinForms can't create windows from two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ModelsTests
{
    /// <summary>
    /// xUnit builds a new class instance for every test, so each test gets its own connection
    /// object.
    /// </summary>
    private readonly DatabaseConnection db = new DatabaseConnection("localhost", "welrario", "postgres", "postgres");

    /// <summary>An edit form as the program writes them: it saves in ToConfirm and calls base.ToConfirm only then.</summary>
    private class Cadastro : mdlBaseEdit
    {
        public TextBox txtDescricao = new TextBox();

        public Cadastro()
        {
            tbGeneral.Controls.Add(txtDescricao);
        }

        /// <summary>
        /// Only a non-empty description reaches base.ToConfirm, which the tests expect to close the
        /// form with OK. An empty one returns with the form still open and the ID untouched.
        /// </summary>
        public override void ToConfirm()
        {
            if (txtDescricao.Text != "")
            {
                ID.CentralObject = 7;
                base.ToConfirm();
            }
        }

        /// <summary>
        /// Wraps the key in a message for the form's handle and passes it to ProcessCmdKey, so the
        /// base form's shortcut handling runs as if the key had been pressed.
        /// </summary>
        public void Tecla(Keys key)
        {
            Message msg = Message.Create(Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            ProcessCmdKey(ref msg, key);
        }
    }

    [Fact]
    public void ConfirmarClosesOnlyWhenTheFormAccepts()
    {
        using (Cadastro form = new Cadastro())
        {
            form.Show();
            // With an empty description F3 runs ToConfirm, which declines, so the form must stay
            // visible with DialogResult still None.
            form.Tecla(Keys.F3);
            Assert.True(form.Visible);
            Assert.Equal(DialogResult.None, form.DialogResult);

            form.txtDescricao.Text = "AB";
            form.Tecla(Keys.F3);
            Assert.False(form.Visible);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // 7 is the value Cadastro.ToConfirm stores before calling the base, so this shows the
            // save ran before the form closed.
            Assert.Equal(7, form.ID.ToInt());
        }
    }

    [Fact]
    public void CancelarClosesWithoutConfirming()
    {
        using (Cadastro form = new Cadastro())
        {
            form.Show();
            form.txtDescricao.Text = "AB";
            // F4 must close with Cancel without going through ToConfirm, even though the
            // description would have been accepted; the ID therefore stays 0.
            form.Tecla(Keys.F4);
            Assert.False(form.Visible);
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            Assert.Equal(0, form.ID.ToInt());
        }
    }

    /// <summary>A search screen as EstornoFin sets it up.</summary>
    private class Pesquisa : BaseCadastro
    {
        public Pesquisa()
        {
            // Four column entries; the campo index passed to Buscar picks one of these, so index 3
            // is DTVENC.
            Dados = CriaDadosColuna(4);
            Dados[0].NomeCampo = "IDLANCFIN";
            Dados[1].NomeCampo = "STATUS";
            Dados[2].NomeCampo = "VLRTITULO";
            Dados[3].NomeCampo = "DTVENC";
            SQL = "SELECT IDLANCFIN, STATUS, VLRTITULO, DTVENC FROM LANC_FIN WHERE IDLANCFIN BETWEEN 970001 AND 970003 ORDER BY IDLANCFIN";
            Chave = "LANC_FIN";
            ConfiguraCampos();
        }

        /// <summary>
        /// Fills the first criterion row as a user would, runs the search click handler and reads
        /// the grid's DataSet. Returns the matched IDs joined by commas, then ';' and
        /// RetornaCampo's value for IDLANCFIN, which in every case below is the first row's ID.
        /// </summary>
        public string Buscar(int campo, string regra, string de, string ate)
        {
            cbCampo1.SelectedIndex = campo;
            cbRegra1.SelectedItem = regra;
            // The same text goes to the first and second criterion boxes, and ate to the third, so
            // whichever box the chosen rule reads holds a value.
            txtCriterio1.Text = txtCriterio2.Text = de;
            txtCriterio3.Text = ate;
            // The date column takes its range from the date pickers rather than the text boxes.
            // DateTime.Parse uses the pt-BR culture set by the test, so the day comes first.
            if (campo == 3)
            {
                DataInicio1.Value = DateTime.Parse(de);
                DataTermino1.Value = DateTime.Parse(ate);
            }
            btnBuscar_Click(this, EventArgs.Empty);
            DataSet ds = (DataSet)GridDados.DataSource;
            return string.Join(",", ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["IDLANCFIN"].ToString()))
                + ";" + RetornaCampo(ds, "IDLANCFIN");
        }
    }

    /// <summary>
    /// Cases over the seeded rows: STATUS equal to AB gives both AB rows; an ID containing 02 gives
    /// 970002; VLRTITULO of at least 100 gives 100.00 and 250.50; between 80 and 100,00 includes
    /// both ends. The date range keeps the row stamped 10:00 on its end day, so the end date covers
    /// that whole day.
    /// </summary>
    [Theory]
    [InlineData(1, "Igual a", "AB", "", "970001,970003;970001")]
    [InlineData(0, "Contém", "02", "", "970002;970002")]
    [InlineData(2, "Maior ou igual a", "100", "", "970001,970002;970001")]
    [InlineData(2, "Entre", "80", "100,00", "970001,970003;970001")]
    [InlineData(3, "Igual a", "01/02/2024", "31/03/2024", "970002,970003;970002")]
    public void ConsultarListsTheRowsMatchingTheCriterion(int campo, string regra, string de, string ate, string esperado)
    {
        // pt-BR makes '100,00' a decimal and dd/MM/yyyy the order in which the criteria dates are
        // typed.
        CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
        BaseCadastro.Conexao = db;
        // Clears leftovers from an earlier interrupted run so the search sees exactly the three
        // rows inserted below.
        db.ToModify("DELETE FROM LANC_FIN WHERE IDLANCFIN BETWEEN 970001 AND 970003");
        Assert.True(db.ToModify("INSERT INTO LANC_FIN (IDLANCFIN, STATUS, VLRTITULO, DTVENC) VALUES "
            + "(970001, 'AB', 100.00, '2024-01-10'), (970002, 'BP', 250.50, '2024-02-15'), (970003, 'AB', 80.00, '2024-03-31 10:00')"), db.LastError);
        try
        {
            using (Pesquisa form = new Pesquisa())
                Assert.Equal(esperado, form.Buscar(campo, regra, de, ate));
        }
        finally
        {
            db.ToModify("DELETE FROM LANC_FIN WHERE IDLANCFIN BETWEEN 970001 AND 970003");
        }
    }

    private class Principal : mdlMain
    {
    }

    [Fact]
    public void CollectionRecordsTheUseOfMenuItemsAtAnyDepth()
    {
        // The random suffix makes the ITEM value unique, so the lookup and delete below touch only
        // this test's row.
        string item = "Teste.Menus.Cadastro." + Guid.NewGuid().ToString("N");
        MenuStrip menu = new MenuStrip();
        ToolStripMenuItem cadastro = new ToolStripMenuItem("Cadastro");
        // AccessibleDescription carries the value USO_MENU stores in ITEM. The item sits one level
        // down to show that nested drop-down items get the handler too.
        ToolStripMenuItem clientes = new ToolStripMenuItem("Clientes") { AccessibleDescription = item };
        cadastro.DropDownItems.Add(clientes);
        menu.Items.Add(cadastro);
        using (Principal form = new Principal())
        {
            form.Controls.Add(menu);
            // The user set here is what the click must record in USUARIO.
            form.UserLogged("MARIA");
            form.SetEventHandlerDropDownItems(menu, db);
            clientes.PerformClick();
        }
        // The form is already disposed here, so the row must have been written during PerformClick
        // itself.
        Assert.Equal("MARIA", db.SQL("SELECT USUARIO FROM USO_MENU WHERE ITEM = '" + item + "'").ToString());
        db.ToModify("DELETE FROM USO_MENU WHERE ITEM = '" + item + "'");
    }
}
