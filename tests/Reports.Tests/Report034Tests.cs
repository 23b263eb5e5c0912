/*
 * Seeds two payment forms, two card administrators with PERCTAXAADM 0 and 2.5, two sales of one
 * day on register 934 and three payment rows. It then runs the administrators-and-payment-forms
 * report over just those codes and checks its discount, fee, net and time columns. Each Row call
 * pairs an INSERT with the DELETE for the same keys, and every Set comes before Ok.
 */
using System;
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report034VendasAdministradorasFormaPgtoCountsTheDiscountOfASalePaidTwoWaysOnce()
    {
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9341, 'DINHEIRO 034'), (9342, 'CARTAO 034')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9341, 9342)");
        Row("INSERT INTO CDADMINISTRADORAS (CODADMINISTRADORA, NOME, PERCTAXAADM) VALUES (9341, 'NENHUMA 034', 0), (9342, 'REDE 034', 2.5)",
            "DELETE FROM CDADMINISTRADORAS WHERE CODADMINISTRADORA IN (9341, 9342)");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, HREMISSAO, COO, CANCELADO, VLRACRES, VLRDESC) VALUES " +
            "(934001, 934, 100, '2031-08-04', '10:15:00', 341, 'N', 1, 5), (934002, 934, 100, '2031-08-04', '11:30:00', 342, 'N', 0, 2)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (934001, 934002)");
        // Sale 934001 is split 120 + 80 across the two administrators, so it gives two payment
        // rows; 934002 pays 200 through the 2.5% one.
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, CODADMINISTRADORA, VLRFORMAPGTO) VALUES " +
            "(934001, 9341, 9341, 120), (934001, 9342, 9342, 80), (934002, 9342, 9342, 200)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (934001, 934002)");

        StiReport report = Reports.Load("PDV_Vda_AdministradorasFormaPgto.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 4));
        Set(report, "DataFinal", new DateTime(2031, 8, 4));
        Set(report, "PdvInicial", "934");
        Set(report, "PdvFinal", "934");
        Set(report, "txtFormaDe", "9341");
        Set(report, "txtFormaAte", "9342");
        Set(report, "txtAdmDe", "9341");
        Set(report, "txtAdmAte", "9342");
        Ok(report, "ButtonControl1");

        // The sale paid two ways gives its 5,00 discount to one of its rows only: 5,00 + 2,00.
        Assert.Equal(new[] { "7,00" }, Printed(report, "Text39"));
        // 2,5% of 80,00 and of 200,00 taken from the 400,00 sold.
        Assert.Equal(new[] { "7,00" }, Printed(report, "Text49"));
        // 400,00 sold less 7,00 in fees gives 393,00.
        Assert.Equal(new[] { "393,00" }, Printed(report, "Text48"));
        // 10:15:00 shows twice because 934001 has two payment rows, and sorting keeps the check
        // free of print order.
        Assert.Equal(new[] { "10:15:00", "10:15:00", "11:30:00" }, Printed(report, "Text47").OrderBy(time => time));
    }
}
