/*
 * Drives the program's own controls and forms as a user would, by raising key presses, clicking
 * buttons and reading pixels off the screen. The constructor sets pt-BR as both culture and UI
 * culture, so numbers use a decimal comma and dates read day first. The database tests first
 * delete any rows with their negative codes, insert their own, and delete them again in finally.
 * Because of this, they need the PostgreSQL server on localhost.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Kcms.Controls;
using Kcms.Database;
using Kcms.Forms;
using Xunit;

public class ControlsAndFormsTests
{
    private readonly DatabaseConnection db = new DatabaseConnection("localhost", "welrario", "postgres", "postgres");

    public ControlsAndFormsTests()
    {
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("pt-BR");
    }

    /// <summary>
    /// Subclass only to reach the protected OnKeyPress and OnLeave of kcmTextBox.
    /// </summary>
    private class TypedBox : kcmTextBox
    {
        /// <summary>Types each key as the keyboard does: a key the box refuses is not added.</summary>
        public void Type(string keys)
        {
            foreach (char key in keys)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                OnKeyPress(e);
                // The box refuses a key by setting Handled, so only unrefused keys reach the text.
                if (!e.Handled)
                    Text += e.KeyChar;
                // Keeps the caret at the end, so the box judges each key as typed after the text
                // so far, e.g. a second comma after '-1234,5'.
                SelectionStart = Text.Length;
            }
            // The shown column holds the text after leaving, so formatting done on leave, such as
            // the thousands dot in '-1.234,56', is checked too.
            OnLeave(EventArgs.Empty);
        }
    }

    /// <summary>
    /// Traced keys: in the AINT row '-' and 'a' are dropped. In the Monetario row 'a' and the
    /// second comma are dropped. In the Data row 'x' is dropped. In the StateBrasil row '1' and 'x'
    /// are dropped and the letters come out upper case. In the Alphanumeric row '-' is dropped and
    /// the space is kept.
    /// </summary>
    [Theory]
    [InlineData(enmAutoTypeValue.AINT, "1a2-3", "123", "123")]
    [InlineData(enmAutoTypeValue.Monetario, "-12a34,5,6", "-1.234,56", "-1234.56")]
    [InlineData(enmAutoTypeValue.Data, "0503x2024", "05/03/2024", "2024-03-05")]
    [InlineData(enmAutoTypeValue.StateBrasil, "s1px", "SP", "SP")]
    [InlineData(enmAutoTypeValue.Alphanumeric, "AB-12 c", "AB12 c", "AB12 c")]
    public void TextBoxTakesOnlyWhatItsTypeAcceptsAndReadsItBack(enmAutoTypeValue type, string keys, string shown, string read)
    {
        TypedBox box = new TypedBox { AutoTypeValue = type };
        box.Type(keys);
        Assert.Equal(shown, box.Text);
        // The typed readers are formatted without culture (invariant decimal point, yyyy-MM-dd),
        // so the read column, e.g. -1234.56, does not depend on pt-BR. Other types compare Text.
        string value = type == enmAutoTypeValue.Integer ? box.AsInt.ToString()
            : type == enmAutoTypeValue.Decimal ? box.AsDecimal.ToString(CultureInfo.InvariantCulture)
            : type == enmAutoTypeValue.Date ? box.AsDateTime.ToString("yyyy-MM-dd") : box.Text;
        Assert.Equal(read, value);
    }

    [Fact]
    public void DesignerValuesLeaveTheBoxEmpty()
    {
        // As InitializeComponent sets them: AsDateTime and AsDecimal before AutoTypeValue.
        kcmTextBox box = new kcmTextBox();
        // Neither designer value may appear as text before a type is set.
        box.AsDateTime = new DateTime(2009, 3, 13, 14, 49, 59);
        box.AsDecimal = 0m;
        Assert.Equal("", box.Text);
        box.AsDecimal = 187.62278746754852m;
        // Setting the type after a nonzero AsDecimal must not bring that value into the text
        // either.
        box.AutoTypeValue = enmAutoTypeValue.Codigo;
        Assert.Equal("", box.Text);
    }

    [Fact]
    public void RegisterRaisesItsEventsWithTheChosenRowsKey()
    {
        // Removes rows left by an earlier failed run, so the insert starts from a table without
        // them.
        db.ToModify("DELETE FROM CDMOEDA WHERE CODMOEDA IN (-9101, -9102)");
        db.ToModify("INSERT INTO CDMOEDA (CODMOEDA, DESCRICAO) VALUES (-9101, 'KCMSREG A')");
        Register rg = new Register(db);
        try
        {
            rg.AddColumn("Código", "M.CODMOEDA", 60);
            rg.AddColumn("Descrição", "DESCRICAO", 200);
            rg.SQL = "SELECT M.CODMOEDA, M.DESCRICAO FROM CDMOEDA M";
            rg.PrimaryKey = "M.CODMOEDA";
            int updated = 0;
            rg.OnUpdate += (ref int code) => updated = code;
            rg.OnInsert += (out int code) =>
            {
                db.ToModify("INSERT INTO CDMOEDA (CODMOEDA, DESCRICAO) VALUES (-9102, 'KCMSREG B')");
                code = -9102;
            };
            rg.Show();
            // The lower-case search must find the upper-case description, leaving -9101 as the
            // only matching row at first.
            rg.FormConsult.Controls.Find("txtPesquisa", true)[0].Text = "kcmsreg";
            Button alterar = (Button)rg.FormConsult.Controls.Find("btnAlterar", true)[0];

            alterar.PerformClick();
            Assert.Equal(-9101, updated);

            ((Button)rg.FormConsult.Controls.Find("btnIncluir", true)[0]).PerformClick();
            // After Incluir, the row that OnInsert added is expected to be the chosen one, so
            // Alterar now reports -9102.
            alterar.PerformClick();
            Assert.Equal(-9102, updated);
        }
        finally
        {
            // Closes the consult form that Show opened, then removes the test rows.
            rg.FormConsult.Close();
            db.ToModify("DELETE FROM CDMOEDA WHERE CODMOEDA IN (-9101, -9102)");
        }
    }

    [Fact]
    public void AdvancedQueryReturnsTheChosenRowOfItsFilteredSql()
    {
        db.ToModify("DELETE FROM CDMOEDA WHERE CODMOEDA IN (-9103, -9104)");
        db.ToModify("INSERT INTO CDMOEDA (CODMOEDA, DESCRICAO, INATIVO) VALUES (-9103, 'KCMSAQ ATIVA', 'N')");
        db.ToModify("INSERT INTO CDMOEDA (CODMOEDA, DESCRICAO, INATIVO) VALUES (-9104, 'KCMSAQ INATIVA', 'S')");
        try
        {
            using (AdvancedQuery aq = new AdvancedQuery(db, "Tests", "MOEDA"))
            {
                // The caller's own WHERE has an OR: the additional condition must hold for both sides.
                aq.Sql = "SELECT CODMOEDA, DESCRICAO FROM CDMOEDA WHERE CODMOEDA = -9104 OR CODMOEDA = -9103 ORDER BY DESCRICAO";
                aq.AditionalFilter = "INATIVO = 'N'";
                aq.AddColumn("Código", "CODMOEDA", 60, HorizontalAlignment.Right);
                aq.AddColumn("Descrição", "DESCRICAO", 200);
                int listed = -1;
                // Confirmed is expected to show the form and raise Shown. The handler searches,
                // counts the grid rows and confirms. If the handler never ran, listed stays -1 and
                // the count check fails.
                aq.Shown += (s, e) =>
                {
                    aq.Controls.Find("txtPesquisa", true)[0].Text = "kcmsaq";
                    listed = ((DataGridView)aq.Controls.Find("grid", true)[0]).Rows.Count;
                    ((Button)aq.Controls.Find("btnConfirmar", true)[0]).PerformClick();
                };

                Assert.True(aq.Confirmed());
                // Only one row may be listed: the inactive -9104 matches the OR and must still be
                // dropped by AditionalFilter.
                Assert.Equal(1, listed);
                Assert.Equal(-9103, aq.ID.ToInt());
                Assert.Equal("KCMSAQ ATIVA", aq.RetornaCampo("DESCRICAO"));
            }
        }
        finally
        {
            db.ToModify("DELETE FROM CDMOEDA WHERE CODMOEDA IN (-9103, -9104)");
        }
    }

    [Fact]
    public void OwnerDrawnListPaintsItsRows()
    {
        // The program's forms set OwnerDraw with no drawing handler of their own.
        kcmListview list = new kcmListview { Dock = DockStyle.Fill, OwnerDraw = true, ItemBackColor = Color.Red };
        list.AddColumn("Título", 200);
        list.AddItems(new[] { "1001" });
        // The form is placed at the screen's origin, and DoEvents lets the list paint before the
        // screen is copied.
        using (Form form = new Form { StartPosition = FormStartPosition.Manual, Location = Point.Empty })
        {
            form.Controls.Add(list);
            form.Show();
            Application.DoEvents();
            Rectangle row = list.RectangleToScreen(list.Items[0].Bounds);
            using (Bitmap shot = new Bitmap(row.Width, row.Height))
            {
                using (Graphics graphics = Graphics.FromImage(shot))
                    graphics.CopyFromScreen(row.Location, Point.Empty, row.Size);
                // Samples a pixel two from the row's right edge at mid-height, away from the text
                // '1001', so it shows the row background, which must be ItemBackColor. This needs
                // a visible, uncovered desktop.
                Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(row.Width - 2, row.Height / 2).ToArgb());
            }
        }
    }
}
