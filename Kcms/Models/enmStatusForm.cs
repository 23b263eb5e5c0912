namespace Kcms.Models
{
    /// <summary>
    /// What an edit form is opened for. The program spells each state in several ways; the
    /// spellings of one state are the same value.
    /// </summary>
    public enum enmStatusForm
    {
        Insert = 0,
        Incluir = Insert,
        INC = Insert,
        Inserting = Insert,
        New = Insert,
        Add = Insert,
        ufmInsert = Insert,
        Update = 1,
        Alterar = Update,
        ALT = Update,
        Edit = Update,
        Editar = Update
    }
}
