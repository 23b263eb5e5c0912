// STAND-IN: the outside CMC7 library (namespace Cmc7, class clsCmc7) that mdfLancFin uses to read a
// scanned cheque line can't be had. This stand-in reads the line itself, by the public CMC7 layout of
// Brazilian cheques, with only the members mdfLancFin calls. It is compiled into WELRARIO.exe
// (WELRARIO.csproj). See README, "Stand-ins".
namespace Cmc7
{
    /// <summary>
    /// The fields of a cheque's CMC7 line: 30 digits in three groups, once the separators
    /// '&lt;', '&gt;' and ':' are taken out (as mdfLancFin does):
    ///   group 1 (8 digits):  bank (3), agency (4), check digit of group 2;
    ///   group 2 (10 digits): compensation (3), cheque number (6), type (1);
    ///   group 3 (12 digits): check digit of group 1, account (10), check digit of group 3.
    /// Each check digit is the modulo 10 digit of its group. startCmc7 fills Banco, Agencia, Conta
    /// and Cheque; they all stay "" when the line is not 30 digits or a check digit does not match
    /// (a misread line).
    /// </summary>
    public class clsCmc7
    {
        private readonly string Linha;

        public string Banco { get; private set; } = "";

        public string Agencia { get; private set; } = "";

        public string Conta { get; private set; } = "";

        public string Cheque { get; private set; } = "";

        public clsCmc7(string linha)
        {
            Linha = linha ?? "";
        }

        public void startCmc7()
        {
            Banco = Agencia = Conta = Cheque = "";
            if (Linha.Length != 30)
                return;
            foreach (char digito in Linha)
                if (digito < '0' || digito > '9')
                    return;

            string grupo1 = Linha.Substring(0, 7);
            string grupo2 = Linha.Substring(8, 10);
            string grupo3 = Linha.Substring(19, 10);
            if (DigitoModulo10(grupo1) != Linha[18] || DigitoModulo10(grupo2) != Linha[7] || DigitoModulo10(grupo3) != Linha[29])
                return;

            Banco = grupo1.Substring(0, 3);
            Agencia = grupo1.Substring(3, 4);
            Cheque = grupo2.Substring(3, 6);
            Conta = grupo3;
        }

        /// <summary>
        /// Weights 2, 1, 2, 1 ... from the rightmost digit; the digits of each product are added;
        /// the check digit is what takes the sum to the next multiple of 10.
        /// </summary>
        private static char DigitoModulo10(string campo)
        {
            int soma = 0;
            int peso = 2;
            for (int i = campo.Length - 1; i >= 0; i--)
            {
                int produto = (campo[i] - '0') * peso;
                soma += produto / 10 + produto % 10;
                peso = peso == 2 ? 1 : 2;
            }
            return (char)('0' + (10 - soma % 10) % 10);
        }
    }
}
