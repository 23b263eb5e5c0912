namespace Kcms.Forms
{
    /// <summary>Register's Incluir: the handler gives back the key of the row it added (0 for none).</summary>
    public delegate void InsertEventHandler(out int Code);

    /// <summary>Register's Alterar and Consultar: the chosen row's key (0 when none is chosen).</summary>
    public delegate void UpdateConsultEventHandler(ref int Code);
}
