namespace Kcms.Database
{
    public enum enmDatabaseStatus
    {
        Disconnected,
        Connected
    }

    /// <summary>
    /// How getDbDateValue and SqlAssistant.AddField write a DateTime. The code spells each kind in
    /// several ways; the spellings are aliases of the same value.
    /// </summary>
    public enum enmTypeDateField
    {
        /// <summary>Date only: yyyy-MM-dd.</summary>
        Date = 0,
        IsDate = Date,
        TypeDate = Date,
        fldDate = Date,
        DateOnly = Date,
        date = Date,
        dbData = Date,
        YMD = Date,
        enmDateAtual = Date,
        /// <summary>frmBloqAutoCli compares a due date with it to list titles due before a day.</summary>
        Abs = Date,

        /// <summary>Time only, as SQL Server keeps it in a datetime column: 1900-01-01 HH:mm:ss.</summary>
        Time = 1,
        TypeTime = Time,
        fldTime = Time,
        TimeOnly = Time,
        Hour = Time,
        enmHourAtual = Time,

        /// <summary>Date and time: yyyy-MM-dd HH:mm:ss.</summary>
        DateTime = 2,
        DateTimeField = DateTime,
        FieldIsDateTime = DateTime
    }

    /// <summary>Spellings the code passes to dbUtils.GeneratorID; every one gives MAX + 1.</summary>
    public enum enmTypeGenerator
    {
        Before,
        LanguageControl,
        LastID,
        Output,
        Post,
        SEQL_GENERATOR,
        WhithOut,
        Write
    }
}
