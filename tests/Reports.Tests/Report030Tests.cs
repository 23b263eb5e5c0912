/*
 * Checks the cash-closing report with top-ups over a DTMOVTO range. The 5th of December lies
 * outside the range. The closings of one day are summed together across their payment methods, and
 * their counted items are listed.
 */
using System;
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report030FechamentoCaixaRecargaSumsEachClosingDayInItsSubReports()
    {
        Row("INSERT INTO FECHAMENTOCAIXA (IDFECHAMENTO, DTMOVTO, VLRTOTALBAIXATITULO, VLRTOTALCONTRAVALE) VALUES " +
            "(930001, '2031-12-03', 50, 10), (930002, '2031-12-03', 20, 5), (930003, '2031-12-04', 0, 0), (930004, '2031-12-05', 0, 0)",
            "DELETE FROM FECHAMENTOCAIXA WHERE IDFECHAMENTO IN (930001, 930002, 930003, 930004)");
        // On the 3rd the calculated values are 1000 + 500 + 250 = 1750. Only closing 930001 has
        // withdrawals of 400, supplies of 100 and top-ups of 200.
        Row("INSERT INTO FORMASFECHAMENTOCAIXA (IDFECHAMENTO, DESCRICAO, VLRFORMA, VLR_TOTAL_VENDA_FORMA, VLRINFORMADO, VLRSANGRIAFORMA, VLRSUPRIMENTOFORMA, VLRRECARGA) VALUES " +
            "(930001, 'DINHEIRO', 1000, 1000, 990, 400, 100, 200), (930002, 'DINHEIRO', 500, 500, 500, 0, 0, 0), " +
            "(930002, 'CARTAO', 250, 250, 260, 0, 0, 0), (930003, 'DINHEIRO', 80, 80, 80, 0, 0, 0), (930004, 'DINHEIRO', 999, 999, 999, 0, 0, 0)",
            "DELETE FROM FORMASFECHAMENTOCAIXA WHERE IDFECHAMENTO IN (930001, 930002, 930003, 930004)");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, CODPROD, DESCRICAO) VALUES ('T030', 930001, 'PRODUTO 030')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T030'");
        Row("INSERT INTO CDTIPOFECHAMENTO (IDTIPOFECHAMENTO, DESCRICAO) VALUES (9301, 'TIPO 030')", "DELETE FROM CDTIPOFECHAMENTO WHERE IDTIPOFECHAMENTO = 9301");
        Row("INSERT INTO ITEMFECHAMENTOCAIXA (IDFECHAMENTO, TIPOFECHAMENTO, IDREF, QTDEVENDIDO, QTDEINFORMADO) VALUES " +
            "(930001, 'P', 930001, 10, 8), (930001, 'T', 9301, 3, 3)",
            "DELETE FROM ITEMFECHAMENTOCAIXA WHERE IDFECHAMENTO IN (930001, 930002, 930003, 930004)");

        StiReport report = Reports.Load("PDV_FechCaixa_RecargaCelular.dll", new string[0], new object[0]);
        Set(report, "DtMovtoDe", new DateTime(2031, 12, 3));
        Set(report, "DtMovtoAte", new DateTime(2031, 12, 4));
        // On the 3rd, total caixa is 1750 plus bill payments 50 + 20 plus vouchers 10 + 5, giving
        // 1835. Total de vendas is 1750 - 200 + 400 - 100 = 1850. The 4th gives 80 for both.
        Ok(report, "ButtonControl1");

        // Total caixa of each day: its methods' calculated values plus the day's bill payments and vouchers.
        Assert.Equal(new[] { "03/12/2031 1.835,00", "04/12/2031 80,00" },
            Printed(report, "Text31").Zip(Printed(report, "Text19"), (day, total) => day + " " + total).OrderBy(line => line));
        // Total de Vendas: calculated less top-ups plus withdrawals less supplies.
        Assert.Equal(new[] { "1.850,00", "80,00" }, Printed(report, "Text8").OrderByDescending(total => total.Length));
        // Zip pairs the two texts by position, so both must print in the same order. The
        // difference is sold less informed: 10 - 8 = 2 for the product and 3 - 3 = 0 for the type.
        Assert.Equal(new[] { "PRODUTO 030 2,00", "TIPO 030 0,00" },
            Printed(report, "Text18").Zip(Printed(report, "Text12"), (item, difference) => item + " " + difference).OrderBy(line => line));
    }
}
