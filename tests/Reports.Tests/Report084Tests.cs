/*
 * Checks the received-titles report against five inserted titles, of which only the settled
 * receivables are printed. It fills the date, customer, payment-method and operation ranges,
 * presses OK, and reads the customer, day, period and payment-method totals along with the printed
 * payment date.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report084TitulosRecebidosTotalsTheSettledReceivablesOfThePeriod()
    {
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA) VALUES (9841, 'CLIENTE A 084', 'A 084'), (9842, 'CLIENTE B 084', 'B 084')", "DELETE FROM CDCLIENTES WHERE CODCLI IN (9841, 9842)");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9841, 'BOLETO 084')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9841");
        Row("INSERT INTO CDOPERACAOFIN (CODOPERACAO, DESCRICAO) VALUES (9841, 'VENDA 084')", "DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 9841");
        // Three settled receivables paid on one day; an open one and a settled payable stay out.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, CODFORMA, CODOPERACAO, CODSIT_TITULO, NRTITULO, DTEMISSAO, DTVENC, DTPGTO, TIPOTRANS, STATUS, VLRINICIAL, VLRTITULO, VLRJUROS, VLRPAGO) VALUES " +
            "(984001, 9841, 9841, 9841, 1, '984001', '2033-03-01', '2033-03-10', '2033-03-15', 'C', 'BT', 100, 100, 0, 100), " +
            "(984002, 9841, 9841, 9841, 1, '984002', '2033-03-01', '2033-03-10', '2033-03-15', 'C', 'BP', 50, 50, 0, 30.5), " +
            "(984003, 9842, 9841, 9841, 1, '984003', '2033-03-01', '2033-03-10', '2033-03-15', 'C', 'BT', 20, 20, 1, 21), " +
            "(984004, 9841, 9841, 9841, 1, '984004', '2033-03-01', '2033-03-10', '2033-03-15', 'C', 'AB', 70, 70, 0, 70), " +
            "(984005, 9841, 9841, 9841, 1, '984005', '2033-03-01', '2033-03-10', '2033-03-15', 'D', 'BT', 40, 40, 0, 40)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN BETWEEN 984001 AND 984005");

        StiReport report = Reports.Load("Titulos_Recebidos.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2033, 3, 1));
        Set(report, "DataFinal", new DateTime(2033, 3, 31));
        Set(report, "ClienteDe", "9841");
        // Two customers fall in the range 9841 to 9842, which gives Text26 one copy for each.
        Set(report, "ClienteAte", "9842");
        Set(report, "FormaDe", "9841");
        Set(report, "FormaAte", "9841");
        Set(report, "OpeFinDe", "9841");
        Set(report, "OpeFinAte", "9841");
        // The sums use VLRPAGO: 984002's partial payment counts as 30,50 of its 50, and 984003's
        // 21 includes its interest of 1.
        Ok(report, "ButtonControl1");

        // Paid values per customer, per payment day, in the period, and in the summary by payment method.
        Assert.Equal(new[] { "130,50", "21,00" }, Printed(report, "Text26"));
        // Customer 9841 gets 100 + 30,50 = 130,50 and customer 9842 gets 21,00. All three were
        // paid on 15 March, so that day's total is 130,50 + 21,00 = 151,50.
        Assert.Equal(new[] { "151,50" }, Printed(report, "Text3"));
        // The period holds only that payment day, so its total is the same.
        Assert.Equal(new[] { "151,50" }, Printed(report, "SystemText2"));
        // There is a single payment method, 9841, so its summary line holds all 151,50.
        Assert.Equal(new[] { "151,50" }, Printed(report, "Text70"));
        // The payment day prints as a date, without a time.
        Assert.Equal(new[] { "15/03/2033" }, Printed(report, "Text20"));
    }
}
