/*
 * Exercises SqlAssistant, dbUtils and DatabaseConnection against the PostgreSQL server on
 * localhost. Each test creates its own row in a program table and deletes it at the end. A failed
 * insert or update passes db.LastError as the assert message, so the database's error shows in the
 * test output.
 */
using System;
using System.Data;
using Kcms.Class;
using Kcms.Database;
using Kcms.Sql_Assistant;
using Xunit;

public class DataLayerTests
{
    private readonly DatabaseConnection db = new DatabaseConnection("localhost", "welrario", "postgres", "postgres");

    [Fact]
    public void SqlAssistantInsertsUpdatesAndDeletesARow()
    {
        // Reads the next key before inserting; the insert must then give this same value,
        // MAX(CODMOEDA) + 1.
        int expected = new dbUtils(db).GeneratorID("CDMOEDA", "CODMOEDA");
        Assert.Equal(db.SQL("SELECT MAX(CODMOEDA) FROM CDMOEDA").ToInt() + 1, expected);

        SqlAssistant sa = new SqlAssistant(db, "CDMOEDA");
        // The apostrophe checks that text is quoted. The count query below also checks that the
        // null string is stored as SQL NULL and true as 'S'.
        sa.AddField("DESCRICAO", "D'OURO");
        sa.AddField("CIFRAOMOEDA", (string)null);
        sa.AddField("VLRMOEDA", 1234.5678m);
        sa.AddField("INATIVO", true);
        int id;
        Assert.True(sa.Insert(out id, "CODMOEDA"), db.LastError);
        Assert.Equal(expected, id);
        Assert.Equal(1, db.SQL("SELECT COUNT(*) FROM CDMOEDA WHERE INATIVO = 'S' AND CIFRAOMOEDA IS NULL AND CODMOEDA = " + id).ToInt());

        // Clear drops the fields added above, so the update sets only INATIVO. The description and
        // the value stay as inserted, the value with all four decimals.
        sa.Clear();
        sa.AddField("INATIVO", false);
        Assert.True(sa.Update(" where CODMOEDA = " + id), db.LastError);
        DataSet ds = db.AsDataset("SELECT * FROM CDMOEDA WHERE CODMOEDA = " + id);
        Assert.Equal("D'OURO", ConvertValue.ToString("DESCRICAO", ds));
        Assert.Equal(1234.5678m, ConvertValue.ToDecimal("VLRMOEDA", ds));
        Assert.False(ConvertValue.ToBool("INATIVO", ds));

        Assert.True(sa.Delete(" where CODMOEDA = " + id), db.LastError);
        // With the row gone the query has no result, and SQL gives empty text.
        Assert.Equal("", db.SQL("SELECT DESCRICAO FROM CDMOEDA WHERE CODMOEDA = " + id).ToString());
    }

    [Fact]
    public void InsertGivesAZeroKeyMaxPlusOneAndWritesDatesAndTimes()
    {
        DateTime moment = new DateTime(2024, 3, 5, 14, 25, 36);
        int expected = new dbUtils(db).GeneratorID("CDALIQUOTA", "CODALIQ", enmTypeGenerator.Write);
        SqlAssistant sa = new SqlAssistant(db, "CDALIQUOTA");
        // A zero key is replaced on insert by the generated one.
        sa.AddField("CODALIQ", 0m);
        sa.AddField("DTALTER", enmTypeDateField.IsDate, moment);
        // TimeOnly stores the time on the date 1900-01-01, as the HRALTER condition expects.
        // DTALTER < moment shows that IsDate kept no time of day.
        sa.AddField("HRALTER", enmTypeDateField.TimeOnly, moment);
        int id;
        Assert.True(sa.Insert(out id, "CODALIQ"), db.LastError);
        Assert.Equal(expected, id);

        dbUtils dbu = new dbUtils(db);
        string where = " WHERE CODALIQ = " + id +
                       " AND DTALTER = " + dbu.QuotedStr(db.getDbDateValue(enmTypeDateField.Date, moment.Date)) +
                       " AND HRALTER = " + dbu.QuotedStr("1900-01-01 14:25:36") +
                       " AND DTALTER < " + dbu.QuotedStr(db.getDbDateValue(enmTypeDateField.DateTime, moment));
        Assert.Equal(1, db.SQL("SELECT COUNT(*) FROM CDALIQUOTA" + where).ToInt());
        Assert.True(db.ToModify("DELETE FROM CDALIQUOTA WHERE CODALIQ = " + id));
    }

    [Fact]
    public void AFailedCommandKeepsItsErrorAndGivesAnEmptyResult()
    {
        string sql = "SELECT NOCOLUMN FROM CDMOEDA";
        // A failing query gives a dataset without tables, SQL gives '' and ToModify gives false.
        // The failed command and its error stay in LastSql and LastError.
        Assert.Equal(0, db.AsDataset(sql).Tables.Count);
        Assert.Equal("", db.SQL(sql).ToString());
        Assert.False(db.ToModify("DELETE FROM NOTABLE"));
        Assert.Equal("DELETE FROM NOTABLE", db.LastSql);
        Assert.NotEqual("", db.LastError);
    }
}
