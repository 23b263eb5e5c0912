namespace Kcms.Sql_Assistant
{
    /// <summary>The code spells each operation in several ways; the spellings are aliases.</summary>
    public enum enmCrud
    {
        Insert = 0,
        Inserting = Insert,
        CrudInsert = Insert,
        crudInsert = Insert,
        INC = Insert,

        Update = 1,
        CrudUpdate = Update,
        crudUpdate = Update,
        UPD = Update
    }
}
