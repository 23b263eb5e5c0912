using Kcms.Class;

namespace Kcms.Models
{
    /// <summary>
    /// The key a form works on (mdlBaseEdit.ID): the caller sets it before opening the form, the
    /// form sets the saved record's key, and the caller reads it back with ToInt().
    /// </summary>
    public class CentralValue
    {
        public object CentralObject { get; set; }

        public int ToInt() { return ConvertValue.ToInt(CentralObject); }

        public decimal ToDecimal() { return ConvertValue.ToDecimal(CentralObject); }

        public bool ToBool() { return ConvertValue.ToBool(CentralObject); }

        public override string ToString() { return ConvertValue.ToString(CentralObject); }
    }
}
