/*
 * Seeds a salesperson, with genero, grupo, subgrupo, product and payment method, and one sale
 * carrying a commission discount. It runs PDV_Vda_Vend_FormasAnalit with every range pinned to one
 * code and checks the gross and net amounts. The second test opens the report's dialog the way the
 * report shows it and cancels it at once. It then checks that all eight lookup boxes were filled
 * from the seeded rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report068VendFormasAnalitTotalsTheNetSalesOfEachSalespersonLessTheCommissionDiscount()
    {
        Row("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (968001, 'VENDEDOR 068')", "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES = 968001");
        Row("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, INATIVO) VALUES (9681, 968001, 'N')", "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR = 9681");
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO, INATIVO) VALUES (9681, 'GENERO 068', 'N')", "DELETE FROM CDGENEROS WHERE CODGENERO = 9681");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO, INATIVO) VALUES (9681, 9681, 'GRUPO 068', 'N')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 9681");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO, INATIVO) VALUES (9681, 9681, 9681, 'SUBGRUPO 068', 'N')",
            "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 9681");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE) VALUES ('T068A', 'PRODUTO 068', 'UN')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T068A'");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9681, 'FORMA 068')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9681");
        // DESC_COMISSAO 10 acts as a percentage of VLRTOTAL: 10 % of 200 is the 20,00 deducted in
        // the assertions.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, CANCELADO, DTEMISSAO, VLRTOTAL, DESC_COMISSAO) VALUES (968001, 68, 1, 100, 'N', '2031-10-21', 200, 10)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 968001");
        // The two live items net 120 + 80 = 200, matching VLRTOTAL and the single payment; the 'S'
        // item (99) stays out.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDVITEM, IDVDAPDV, CODBARRA, CODVENDEDOR, CODGENERO, CODGRUPO, CODSUBGRUPO, DTEMISSAO, CANCELADO, TOTALITEM, TOTALITEMLIQ, VLRDESC, VLRACRES) VALUES " +
            "(968001, 968001, 'T068A', 9681, 9681, 9681, 9681, '2031-10-21', 'N', 130, 120, 10, 0), (968002, 968001, 'T068A', 9681, 9681, 9681, 9681, '2031-10-21', 'N', 90, 80, 10, 0), " +
            "(968003, 968001, 'T068A', 9681, 9681, 9681, 9681, '2031-10-21', 'S', 99, 99, 0, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 968001");
        Row("INSERT INTO VDAFORMAPGTO (IDVDAFORMAPGTO, IDVDAPDV, CODFORMA, VLRFORMAPGTO) VALUES (968001, 968001, 9681, 200)", "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV = 968001");

        StiReport report = Reports.Load("PDV_Vda_Vend_FormasAnalit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 10, 21));
        Set(report, "DataFinal", new DateTime(2031, 10, 21));
        // All four ranges use the same code 9681 because every seeded key was given that value.
        foreach (string range in new[] { "Vendedor", "Genero", "Grupo", "SubGrupo" })
        {
            Set(report, range + "De", "9681");
            Set(report, range + "Ate", "9681");
        }
        // Confirmation here goes through the dialog, unlike the plain Ok calls in the other tests.
        Ok(report, "ButtonControl1", throughDialog: true);

        // The sale's 10% commission discount (20,00 of 200,00) comes off its one payment method.
        Assert.Equal(new[] { "200,00" }, Printed(report, "Text12"));
        Assert.Equal(new[] { "180,00" }, Printed(report, "Text20"));
    }

    [Fact]
    public void Report068LookupsListTheirRows()
    {
        Row("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (968901, 'VENDEDOR 068')", "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES = 968901");
        Row("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, INATIVO) VALUES (9689, 968901, 'N')", "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR = 9689");
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO, INATIVO) VALUES (9689, 'GENERO 068', 'N')", "DELETE FROM CDGENEROS WHERE CODGENERO = 9689");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO, INATIVO) VALUES (9689, 9689, 'GRUPO 068', 'N')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 9689");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO, INATIVO) VALUES (9689, 9689, 9689, 'SUBGRUPO 068', 'N')",
            "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 9689");

        // The dialog, shown as the report shows it, fills its lookups; it is cancelled once shown.
        StiReport report = Reports.Load("PDV_Vda_Vend_FormasAnalit.dll", new string[0], new object[0]);
        // The callback sets DialogResult to Cancel, and the lookups are read only after the window
        // closes.
        ShowDialog(report, (StiForm)report.Pages["Form1"], window => window.DialogResult = DialogResult.Cancel);

        foreach (string range in new[] { "Vendedor", "Genero", "Grupo", "SubGrupo" })
            foreach (string lookup in new[] { "cmb" + range + "De", "cmb" + range + "Ate" })
            {
                StiLookUpBoxControl box = Control<StiLookUpBoxControl>(report, lookup);
                // The expected text is built from the range name: "SubGrupo" gives "SUBGRUPO 068",
                // and "Vendedor" matches the collaborator name that CDVENDEDORES links to code
                // 9689.
                Assert.Contains("9689 - " + range.ToUpper() + " 068", box.Items.Cast<object>().Select(Convert.ToString));
                // Keys go through Convert.ToInt32, so any boxed numeric type equal to 9689
                // matches.
                Assert.Contains(9689, box.Keys.Cast<object>().Select(Convert.ToInt32));
            }
    }
}
