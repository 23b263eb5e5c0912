using System.Collections.Generic;
using System.Data;
using Kcms.Class;
using Kcms.Solus.Structs;

namespace Kcms.Solus
{
    /// <summary>The stores' company data, read through the connection given to Sls.Inicialize.</summary>
    public static class Empresa
    {
        /// <summary>The company of store codLoja; empty fields (and CodLoja 0) when there is no such store.</summary>
        public static stcEmpresa GetEmpresa(int codLoja)
        {
            DataSet ds = Sls.DB.AsDataset("SELECT CODLOJA, RAZAOSOCIAL, FANTASIA, CNPJ FROM EMPRESA WHERE CODLOJA = @CODLOJA",
                                          new Dictionary<string, object> { { "@CODLOJA", codLoja } });
            stcEmpresa empresa = new stcEmpresa();
            empresa.CodLoja = ConvertValue.ToInt("CODLOJA", ds);
            empresa.RazaoSocial = ConvertValue.ToString("RAZAOSOCIAL", ds);
            empresa.Fantasia = ConvertValue.ToString("FANTASIA", ds);
            empresa.CNPJ = ConvertValue.ToString("CNPJ", ds);
            return empresa;
        }
    }
}
