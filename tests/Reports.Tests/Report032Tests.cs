using System;
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report032ResumoDiaSumsTheDaysSalesPaymentsProductsOrdersAndCancellations()
    {
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9321, 'DINHEIRO 032'), (9322, 'CARTAO 032')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9321, 9322)");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE) VALUES ('T032A', 'PRODUTO 032 A', 'UN'), ('T032B', 'PRODUTO 032 B', 'KG')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T032A', 'T032B')");
        // Two sales and a cancelled one on the day.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, HREMISSAO, CANCELADO, VLRTOTAL, VLRDESC, VLRACRES) VALUES " +
            "(932001, 32, 100, '2032-03-20', '10:15:00', 'N', 90, 10, 0), (932002, 32, 100, '2032-03-20', '14:00:00', 'N', 60, 0, 5), " +
            "(932003, 32, 100, '2032-03-20', '15:00:00', 'S', 40, 0, 0)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (932001, 932002, 932003)");
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, VLRFORMAPGTO, VLRACRES) VALUES (932001, 9321, 90, 0), (932002, 9322, 60, 5)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (932001, 932002)");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, QTDE, PRECOCUSTO, TOTALITEM, CANCELADO) VALUES " +
            "(932001, 'T032A', 3, 10, 60, 'N'), (932001, 'T032B', 1, 20, 30, 'N'), (932002, 'T032A', 2, 10, 40, 'N'), (932002, 'T032B', 1, 20, 20, 'S')",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (932001, 932002)");
        // Two closed orders (status 2) and a cancelled one (status 0).
        Row("INSERT INTO CMTCOMANDAVDA (IDPDV, CODCOMANDA, DTMOVTO, NRPESSOAS, STATUS, VLRTOTAL) VALUES " +
            "(932001, 9321, '2032-03-20', 3, 2, 90), (932002, 9322, '2032-03-20', 2, 2, 60), (0, 9323, '2032-03-20', 1, 0, 25)",
            "DELETE FROM CMTCOMANDAVDA WHERE CODCOMANDA IN (9321, 9322, 9323)");

        StiReport report = Reports.Load("PDV_ResumoDia.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2032, 3, 20));
        Ok(report, "ButtonControl1");

        // The day's figures stand under their headings.
        var texts = All(report.RenderedPages[0].Components).OfType<StiText>().OrderBy(text => text.Top).ToList();
        Func<string, string> under = heading => texts.First(text => text.Left == texts.First(h => h.Text == heading).Left && text.Top > texts.First(h => h.Text == heading).Top).Text;
        Assert.Equal(new[] { "155,00", "5,00", "10,00", "150,00" }, new[] { "Venda Bruta", "Acréscimos", "Descontos", "Venda Liq." }.Select(under));
        // The average ticket: 150,00 net over 2 coupons.
        Assert.Equal(new[] { "75,00" }, Printed(report, "Text18"));
        // Each payment method's share of the day's payments.
        Assert.Equal(new[] { "60,00", "40,00" }, Printed(report, "Text21"));
        // Each one's share of the payments less the surcharges (145,00), in two decimals.
        Assert.Equal(new[] { "62,07", "41,38" }, Printed(report, "TextPercVendliq"));
        // The products ranked by quantity sold; the cancelled item does not count.
        Assert.Equal(new[] { "PRODUTO 032 A", "PRODUTO 032 B" }, Printed(report, "Text48"));
        // The top 10's headings over their own values, on the first product's line.
        Assert.Equal(new[] { "1", "T032A", "PRODUTO 032 A", "UN", "5,000", "50,00", "100,00", "100,00", "50,00" },
            new[] { "Nº", "Código", "Descrição", "Und", "Qtde.", "Total Custo", "Total Venda", "Margem\r\nMédia%", "Lucrativ." }.Select(under));
        // The average per person from the orders batch (#temp): 150,00 over 5 people.
        Assert.Equal(new[] { "30,00" }, Printed(report, "Text81"));
        // Cancelled coupons, items and orders: 40,00 + 20,00 + 25,00.
        Assert.Equal(new[] { "85,00" }, Printed(report, "Text89"));
    }

    [Fact]
    public void Report032ResumoDiaTotalsOnlyTheSalesInTheHourlyTakings()
    {
        // A sale and, in the same hour, a movement that is not a sale.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, HREMISSAO, CANCELADO, VLRTOTAL, VLRDESC, VLRACRES) VALUES " +
            "(932004, 32, 100, '2032-03-21', '10:15:00', 'N', 90, 0, 0), (932005, 32, 200, '2032-03-21', '10:30:00', 'N', 500, 0, 0)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (932004, 932005)");

        StiReport report = Reports.Load("PDV_ResumoDia.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2032, 3, 21));
        Ok(report, "ButtonControl1");

        Assert.Equal(90m, Rows(report, "FaturamentoHora").Single()["vlrtotal"]);
    }
}
