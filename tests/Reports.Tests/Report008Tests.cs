using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    /// <summary>
    /// A PDV sale of 200,00 whose items are 150,00 of salesperson A at 10% and 50,00 of B at 5% (plus a
    /// cancelled item), paid through two titles of 100,00 and 60,00 on the day (and one still open). Keys:
    /// report * 1000 + n for rows, report * 10 + n for the salespeople.
    /// </summary>
    private void ComissaoVendedorRows(int report)
    {
        int key = report * 1000, seller = report * 10;
        Row(string.Format("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES ({0}1, 'VENDEDOR {1} A'), ({0}2, 'VENDEDOR {1} B')", key / 10, report),
            string.Format("DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES IN ({0}1, {0}2)", key / 10));
        Row(string.Format("INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, INATIVO) VALUES ({0}, {1}1, 'N'), ({2}, {1}2, 'N')", seller + 1, key / 10, seller + 2),
            string.Format("DELETE FROM CDVENDEDORES WHERE CODVENDEDOR IN ({0}, {1})", seller + 1, seller + 2));
        Row(string.Format("INSERT INTO CDCLIENTES (CODCLI, FANTASIA) VALUES ({0}, 'CLIENTE {1}')", key + 1, report), "DELETE FROM CDCLIENTES WHERE CODCLI = " + (key + 1));
        Row(string.Format("INSERT INTO VDAPDV (IDVDAPDV, CODCLI, COO, VLRCOMPRA, VLRTOTAL, CANCELADO) VALUES ({0}, {0}, {1}, 200, 200, 'N')", key + 1, report),
            "DELETE FROM VDAPDV WHERE IDVDAPDV = " + (key + 1));
        Row(string.Format("INSERT INTO VDAPDVITEM (IDVDAPDV, CODVENDEDOR, CANCELADO, TOTALITEM, COMISSAO) VALUES " +
            "({0}, {1}, 'N', 100, 10), ({0}, {1}, 'N', 50, 10), ({0}, {2}, 'N', 50, 5), ({0}, {2}, 'S', 30, 5)", key + 1, seller + 1, seller + 2),
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = " + (key + 1));
        Row(string.Format("INSERT INTO LANC_FIN (IDLANCFIN, IDREF, IDLANCTELAS, TIPOTRANS, STATUS, CODCLI, NRTITULO, DTEMISSAO, DTPGTO, VLRTITULO) VALUES " +
            "({0}1, {1}, 'C', 'C', 'BT', {1}, 'T{0}1', '2031-09-01', '2031-09-10', 100), ({0}2, {1}, 'C', 'C', 'BP', {1}, 'T{0}2', '2031-09-01', '2031-09-10', 60), " +
            "({0}3, {1}, 'C', 'C', 'AB', {1}, 'T{0}3', '2031-09-01', NULL, 40)", key / 10, key + 1),
            string.Format("DELETE FROM LANC_FIN WHERE IDLANCFIN IN ({0}1, {0}2, {0}3)", key / 10));
    }

    [Fact]
    public void Report008ComissaoVendedorAnaliticoSplitsEachPaidTitleByTheSellersShareOfTheSale()
    {
        ComissaoVendedorRows(908);

        StiReport report = Reports.Load("Fin_ComisVend_Analit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 9, 10));
        Set(report, "DataFinal", new DateTime(2031, 9, 10));
        Set(report, "VendedorDe", "9081");
        Set(report, "VendedorAte", "9082");
        Ok(report, "ButtonControl1");

        // A has 75% of the sale, so 75,00 and 45,00 of the two paid titles at 10%; B 25% at 5%.
        Assert.Equal(new[] { "75,00 %", "75,00 %", "25,00 %", "25,00 %" }, Printed(report, "Text40"));
        Assert.Equal(new[] { "7,50", "4,50", "1,25", "0,75" }, Printed(report, "txtVlrComissao"));
        Assert.Equal(new[] { "12,00", "2,00" }, Printed(report, "Text29"));
        Assert.Equal(new[] { "14,00" }, Printed(report, "Text30"));
        Assert.Equal(new[] { "160,00" }, Printed(report, "Text23"));
        // The issue and payment dates print without a time.
        Assert.Equal("01/09/2031", Printed(report, "Text19")[0]);
        Assert.Equal("10/09/2031", Printed(report, "Text20")[0]);
    }
}
