namespace Kcms.Functions
{
    /// <summary>Display formats.</summary>
    public static class Msk
    {
        /// <summary>Money amounts in lists and grids: two decimals, up to four when there are more.</summary>
        public readonly static string mskValorRelacional = "0.00##";
    }
}
