using System.Data;
using Kcms.Class;
using Kcms.Database;

namespace Kcms.Solus.Param
{
    /// <summary>The finance parameters, the row of PARAM_FINANCEIRO.</summary>
    public class ParametrosFinanceiro
    {
        private readonly DatabaseConnection db;

        /// <summary>Days after the due date before interest is charged on a payable title.</summary>
        public int DiasCarenciaCobrarJurosPagar { get; private set; }

        /// <summary>Days after the due date before interest is charged on a receivable title.</summary>
        public int DiasCarenciaCobrarJurosReceber { get; private set; }

        /// <summary>Interest percentage; 0 turns interest off.</summary>
        public decimal PercentualJuros { get; private set; }

        /// <summary>Discount percentage; 0 turns discounts off.</summary>
        public decimal PercentualDesconto { get; private set; }

        /// <summary>Days a receivable may be overdue before its client is blocked.</summary>
        public int NrDiasBloqClienteAtrazo { get; private set; }

        /// <summary>The report file printed after a settlement.</summary>
        public string ArqReport_Baixatitulos { get; private set; }

        /// <summary>The arguments given to that report before the client and titles.</summary>
        public string ParametrosReportAWR { get; private set; }

        public ParametrosFinanceiro(DatabaseConnection db)
        {
            this.db = db;
        }

        public void Open()
        {
            DataSet ds = db.AsDataset("SELECT DIAS_CARENCIA_JUROS_PAGAR, DIAS_CARENCIA_JUROS_RECEBER, PERC_JUROS, PERC_DESCONTO, " +
                                      "NRDIAS_BLOQ_CLIENTE, ARQREPORT_BAIXATITULOS, PARAMETROS_REPORT_AWR FROM PARAM_FINANCEIRO");
            DiasCarenciaCobrarJurosPagar = ConvertValue.ToInt("DIAS_CARENCIA_JUROS_PAGAR", ds);
            DiasCarenciaCobrarJurosReceber = ConvertValue.ToInt("DIAS_CARENCIA_JUROS_RECEBER", ds);
            PercentualJuros = ConvertValue.ToDecimal("PERC_JUROS", ds);
            PercentualDesconto = ConvertValue.ToDecimal("PERC_DESCONTO", ds);
            NrDiasBloqClienteAtrazo = ConvertValue.ToInt("NRDIAS_BLOQ_CLIENTE", ds);
            ArqReport_Baixatitulos = ConvertValue.ToString("ARQREPORT_BAIXATITULOS", ds);
            ParametrosReportAWR = ConvertValue.ToString("PARAMETROS_REPORT_AWR", ds);
        }
    }
}
