namespace Kcms.Controls
{
    /// <summary>
    /// What a kcmTextBox accepts from the keyboard and how it formats its text. The files spell
    /// several members in more than one way; those spellings are aliases of one value.
    /// </summary>
    public enum enmAutoTypeValue
    {
        /// <summary>Any text (the default).</summary>
        None = 0,

        /// <summary>Letters, digits and spaces.</summary>
        Alphanumeric,

        /// <summary>Digits only; read with AsInt.</summary>
        Integer,
        AINT = Integer,
        INT = Integer,
        Inteiro = Integer,
        Codigo = Integer,

        /// <summary>A number with AmountOfDecimals decimals, shown as 1.234,56; read with AsDecimal.</summary>
        Decimal,
        Monetario = Decimal,
        AMONEY = Decimal,
        DOUBLE = Decimal,
        Decimal2Spaces = Decimal,
        Numeric = Decimal,

        /// <summary>A date dd/MM/yyyy; read with AsDateTime.</summary>
        Date,
        Data = Date,

        /// <summary>The two capital letters of a Brazilian state (SP, RJ, ...).</summary>
        StateBrasil
    }
}
