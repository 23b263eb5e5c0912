/*
 * Checks that T-SQL sent through SqlServerConnection answers as SQL Server does. It covers scalar
 * expressions compared as invariant-culture text, a malformed statement raising
 * SqlServerException, a quoted alias naming its column, WHERE filters on a temporary table, and
 * DROP and DELETE TOP on that table. Each test gets a fresh instance whose constructor opens the
 * connection and whose Dispose releases it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using SqlServer;
using Xunit;

/// <summary>T-SQL run through the PostgreSQL stand-in must give SQL Server's result.</summary>
public class TranslatorTests : IDisposable
{
    /// <summary>
    /// Identity gives the rows ids 1 and 2. Row 1 holds zero, an empty string and a day-first
    /// datetime at 10:00:00; row 2 holds 5, 'abc' and the next midnight.
    /// </summary>
    private const string TempTable = @"IF OBJECT_ID('tempdb..#t') IS NOT NULL DROP TABLE #t
CREATE TABLE #t (id int identity, n int, v VARCHAR(MAX), d DATETIME)
INSERT INTO #t VALUES (0, '', '31/12/2024 10:00:00')
INSERT INTO #t VALUES (5, 'abc', '01/01/2025')";

    private readonly SqlServerConnection connection = new SqlServerConnection("localhost", "welrario", "postgres", "postgres");

    public TranslatorTests()
    {
        connection.Open();
    }

    public void Dispose()
    {
        connection.Dispose();
    }

    /// <summary>
    /// Worked cases: TOP 2 of 3,2,1 keeps 3 and 2, so MIN is 2. Style 103 gives day/month/year and
    /// 108 gives hh:mm:ss. Year 2024 plus second 10 is 2034, with the .9 dropped. LEN ignores
    /// trailing spaces. A TIME stored in a DATETIME column takes SQL Server's base date.
    /// </summary>
    [Theory]
    [InlineData("SELECT MIN(n) FROM (SELECT TOP 2 n FROM (SELECT 1 AS n UNION ALL SELECT 2 UNION ALL SELECT 3) AS a ORDER BY n DESC) AS b", "2")]
    [InlineData("SELECT (SELECT TOP (1) n FROM (SELECT 7 AS n UNION ALL SELECT 3) AS a ORDER BY n)", "3")]
    [InlineData("SELECT CONVERT(VARCHAR, CAST('05/03/2024 13:45:10' AS DATETIME), 103)", "05/03/2024")]
    [InlineData("SELECT CAST(CONVERT(VARCHAR, CAST('05/03/2024 13:45:10' AS DATETIME), 108) AS VARCHAR(10))", "13:45:10")]
    [InlineData("SELECT CONVERT(VARCHAR, CONVERT(DATETIME, CAST('05/03/2024' AS DATETIME), 113), 103)", "05/03/2024")]
    [InlineData("SELECT CONVERT(CHAR(2), CONVERT(TIME, '09:30'))", "09")]
    [InlineData("SELECT ISNULL(CAST(NULL AS VARCHAR(10)), 'x') + 'y'", "xy")]
    [InlineData("SELECT DATEPART(YEAR, CAST('05/03/2024 13:45:10' AS DATETIME)) + DATEPART(SECOND, CAST('05/03/2024 13:45:10.9' AS DATETIME))", "2034")]
    [InlineData("SELECT YEAR(CAST('05/03/2024' AS DATETIME)) * 100 + MONTH(CAST('05/03/2024' AS DATETIME))", "202403")]
    [InlineData("SELECT CONVERT(VARCHAR, DATEADD(DAY, 1, CAST('31/12/2024' AS DATETIME)), 103) + ' ' + CONVERT(VARCHAR, DATEADD(MINUTE, 90, CAST('31/12/2024' AS DATETIME)), 108)", "01/01/2025 01:30:00")]
    [InlineData("SELECT DATENAME(MONTH, CAST('05/03/2024' AS DATETIME))", "Março")]
    [InlineData("SELECT LEN('ab  ')", "2")]
    [InlineData("SELECT COUNT(*) FROM (SELECT 'Caixa' AS d) AS a WHERE d LIKE 'CAI%' AND d NOT LIKE 'b%'", "1")]
    [InlineData("SELECT COUNT(*) FROM dbo.EMPRESA WHERE CODLOJA = 1", "1")]
    [InlineData("SELECT CONVERT(VARCHAR(MAX), 12) + ' - ' + CONVERT(VARCHAR(MAX), 3 + 4)", "12 - 7")]
    [InlineData("CREATE TABLE #h (d DATETIME, e DATETIME) INSERT INTO #h SELECT CAST('13:45:10' AS TIME), CAST(CAST('08:05' AS TIME) AS DATETIME) SELECT CONVERT(VARCHAR, d, 103) + ' ' + CONVERT(VARCHAR, d, 108) + ' ' + CONVERT(VARCHAR, e, 103) FROM #h", "01/01/1900 13:45:10 01/01/1900")]
    public void ExpressionGivesSqlServerResult(string tsql, string expected)
    {
        Assert.Equal(expected, Convert.ToString(connection.ExecuteScalar(tsql), CultureInfo.InvariantCulture));
    }

    [Fact]
    public void SyntaxErrorIsReported()
    {
        Assert.Throws<SqlServerException>(() => connection.ExecuteDataSet("SELECT FROM WHERE"));
    }

    [Fact]
    public void StringAliasNamesTheColumn()
    {
        DataTable table = connection.ExecuteDataSet("SELECT 1 AS 'GENERO', 2 AS Total").Tables[0];
        Assert.Equal("GENERO", table.Columns[0].ColumnName);
        // The lookup by TOTAL finds the column aliased Total, because DataTable column lookup
        // falls back to a case-insensitive match.
        Assert.Equal(2, Convert.ToInt32(table.Rows[0]["TOTAL"]));
    }

    /// <summary>
    /// An empty string compared with the int column counts as 0, so n &gt;= '' keeps both rows.
    /// Date strings are read day-first, and LIKE 5 matches n as text.
    /// </summary>
    [Theory]
    [InlineData("n >= ''", "1,2")]
    [InlineData("n = ''", "1")]
    [InlineData("n BETWEEN '' AND '3'", "1")]
    [InlineData("v = ''", "1")]
    [InlineData("d >= '01/01/2025'", "2")]
    [InlineData("d < '31/12/2024 10:00:01'", "1")]
    [InlineData("n LIKE 5", "2")]
    [InlineData("'x' + v = 'xabc'", "2")]
    public void TempTableIsFilteredAsSqlServerFiltersIt(string condition, string expectedIds)
    {
        connection.ExecuteNonQuery(TempTable);
        DataTable rows = connection.ExecuteDataSet("SELECT id FROM #t WHERE " + condition + " ORDER BY id").Tables[0];
        Assert.Equal(expectedIds, string.Join(",", rows.Rows.Cast<DataRow>().Select(row => row["id"])));
    }

    [Fact]
    public void TempTableIsDroppedWhenItExistsAndDeleteTopRemovesOneRow()
    {
        connection.ExecuteNonQuery(TempTable);
        // The second run must take the OBJECT_ID branch and drop the first #t; otherwise CREATE
        // TABLE meets an existing table.
        connection.ExecuteNonQuery(TempTable);
        // DELETE TOP (1) reports one affected row and leaves one of the two.
        Assert.Equal(1, connection.ExecuteNonQuery("DELETE TOP (1) FROM #t"));
        Assert.Equal(1, connection.ExecuteDataSet("SELECT * FROM #t").Tables[0].Rows.Count);
    }
}
