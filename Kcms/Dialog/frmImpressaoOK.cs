namespace Kcms.Dialog
{
    /// <summary>Asks whether a printout came out right; the caller prints again until it did.</summary>
    public static class frmImpressaoOK
    {
        public static bool Retorno()
        {
            return Msg.Question("A impressão foi realizada corretamente?");
        }
    }
}
