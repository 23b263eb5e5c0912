/*
 * Checks the ConvertValue helpers and their extension methods on strings, tables and DBNull under
 * pt-BR, which the constructor sets on the thread. In pt-BR, ',' is the decimal separator and '.'
 * groups thousands.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Kcms.Class;
using Xunit;

public class ConvertValueTests
{
    public ConvertValueTests()
    {
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
    }

    [Theory]
    [InlineData("S", true)]
    [InlineData("s", true)]
    [InlineData("1", true)]
    [InlineData("True", true)]
    [InlineData("T", true)]
    [InlineData("Y", true)]
    [InlineData("N", false)]
    [InlineData("", false)]
    [InlineData(null, false)]
    public void ToBoolReadsFlags(string value, bool expected)
    {
        Assert.Equal(expected, ConvertValue.ToBool(value));
    }

    /// <summary>
    /// Attributes cannot hold decimal, so the expected values are doubles cast at the assert.
    /// '1.234,56' reads as 1234.56 only under pt-BR, and unreadable text gives 0.
    /// </summary>
    [Theory]
    [InlineData("1.234,56", 1234.56)]
    [InlineData(" 12 ", 12)]
    [InlineData("", 0)]
    [InlineData("abc", 0)]
    public void ToDecimalReadsTypedText(string value, double expected)
    {
        Assert.Equal((decimal)expected, value.ToDecimal());
    }

    [Fact]
    public void MissingValuesGiveDefaults()
    {
        DataTable table = new DataTable();
        table.Columns.Add("SALDO", typeof(decimal));
        table.Columns.Add("DTVENC", typeof(DateTime));
        table.Rows.Add(DBNull.Value, DBNull.Value);
        DataSet ds = new DataSet();
        ds.Tables.Add(table);

        // A null cell and a missing column both give the type's empty value instead of throwing:
        // 0, DateTime.MinValue, '' or '\0'.
        Assert.Equal(0, ConvertValue.ToInt("SALDO", ds));
        Assert.Equal(0, ConvertValue.ToInt("NOCOLUMN", ds));
        Assert.Equal(0m, ConvertValue.ToDecimal("SALDO", 1, ds));
        Assert.Equal(DateTime.MinValue, ConvertValue.ToDateTime("DTVENC", ds));
        Assert.Equal("", ConvertValue.ToString("DTVENC", ds));
        Assert.Equal('\0', ConvertValue.ToChar("DTVENC", ds));
        Assert.Equal(0m, table.ToDecimal());
        Assert.Equal(0, DBNull.Value.ToInt());
    }

    [Fact]
    public void TextIsReadDayFirstAndFirstCellOfATable()
    {
        // '31/12/2024' can only be read day first, since a month-first reading has no month 31.
        Assert.Equal(new DateTime(2024, 12, 31), ConvertValue.ToDateTime("31/12/2024"));
        DataTable table = new DataTable();
        table.Columns.Add("SALDO", typeof(decimal));
        table.Rows.Add(12.5m);
        Assert.Equal(12.5m, table.ToDecimal());
        // '2,4' is 2.4 here and gives 2, not 24, so the comma is read as the decimal separator
        // rather than dropped.
        Assert.Equal(2, "2,4".ToInt());
    }
}
