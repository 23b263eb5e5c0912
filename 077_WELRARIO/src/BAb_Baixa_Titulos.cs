#define USALOCKBLOCO

namespace WELRARIO
{
    #region Tipo Enumerados...

    #region Baixas....

    namespace Contas.Baixas
    {
        /// <summary>
        /// Impacto da Baixa - Total Baixa.. comentario abaixo. Quando Parcial, vai a leitura com lógica de 2 baixas caso valor Integral superior as baixas... e quando total, 
        /// unica baixa de integral e outras de descontos eventuais... e/ou incorporar atualizações de valores...
        /// </summary>
        public enum enmTipoBaixa
        {
            /// <summary>
            /// Baixa Total
            /// </summary>
            Total = 0,

            /// <summary>
            /// Baixa Parcial
            /// </summary>
            Parcial = 1
        }

        /// <summary>
        /// Impacto da Baixa, Tipo de Movimentação
        /// </summary>
        public enum enmTipoTrans
        {
            /// <summary>
            /// Credito
            /// </summary>
            Credito = 0,

            /// <summary>
            /// Debito
            /// </summary>
            Debito = 1
        }
    }

    #endregion Baixas...

    #endregion Tipo Enumerados...
}
