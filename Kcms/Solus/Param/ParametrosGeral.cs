using System.Data;
using Kcms.Class;
using Kcms.Database;

namespace Kcms.Solus.Param
{
    /// <summary>The general parameters, the row of PARAM_GERAL.</summary>
    public class ParametrosGeral
    {
        private readonly DatabaseConnection db;

        /// <summary>The payment form (CDFORMAPGTO) that is the cheque.</summary>
        public int CodFormaPgtoCheque { get; private set; }

        /// <summary>Decimal places of values.</summary>
        public int DigitsValor { get; private set; }

        /// <summary>Decimal places of quantities.</summary>
        public int DigitsQtde { get; private set; }

        /// <summary>Largest discount percentage given without an administrator's authorisation.</summary>
        public decimal DescontoMaximoPermitido { get; private set; }

        /// <summary>Largest surcharge percentage given without an administrator's authorisation.</summary>
        public decimal AcrescimoMaximoPermitido { get; private set; }

        public ParametrosGeral(DatabaseConnection db)
        {
            this.db = db;
        }

        public void Open()
        {
            DataSet ds = db.AsDataset("SELECT COD_FORMA_CHEQUE, DIGITOS_VALOR, DIGITOS_QTDE, DESCONTO_MAXIMO, ACRESCIMO_MAXIMO FROM PARAM_GERAL");
            CodFormaPgtoCheque = ConvertValue.ToInt("COD_FORMA_CHEQUE", ds);
            DigitsValor = ConvertValue.ToInt("DIGITOS_VALOR", ds);
            DigitsQtde = ConvertValue.ToInt("DIGITOS_QTDE", ds);
            DescontoMaximoPermitido = ConvertValue.ToDecimal("DESCONTO_MAXIMO", ds);
            AcrescimoMaximoPermitido = ConvertValue.ToDecimal("ACRESCIMO_MAXIMO", ds);
        }
    }
}
