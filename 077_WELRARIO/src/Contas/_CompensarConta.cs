using Kcms.Class;
using Kcms.Dialog;
using Kcms.Models;
using System.Windows.Forms;

namespace WELRARIO.Contas
{
    /// <summary>
    /// Classe para passar parametros de compensar conta para tabela Compensado pelo form de teleconsulta
    /// </summary>
    public class _CompensarConta
    {
        /// <summary>
        /// Carries settlement data for one posting between screens. It has no behaviour or checks.
        /// </summary>
        public int idLancConta;
        public bool Compensar;
        public decimal Valor;
        public string tipoTrans;
        public int idConta;
    }
}
