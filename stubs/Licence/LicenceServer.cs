// STAND-IN: the maker's licence server can't be had. This stand-in takes the licence request as
// ReleaseVersion.Release sends it (the company's CNPJ and the program) and refuses it, always: no
// licence can be released here, and nothing (key, setting, date) makes it answer otherwise.
// It is compiled into Kcms.dll (Kcms.csproj). See README, "Stand-ins".
namespace Licence
{
    /// <summary>The server's answer to a licence request.</summary>
    public class LicenceAnswer
    {
        public bool Released { get; private set; }

        public string Message { get; private set; }

        public LicenceAnswer(bool released, string message)
        {
            Released = released;
            Message = message;
        }
    }

    public static class LicenceServer
    {
        public static LicenceAnswer Ask(string cnpj, string program)
        {
            return new LicenceAnswer(false, "A licença do " + program + " para o CNPJ " + (cnpj == "" ? "(não informado)" : cnpj) +
                                            " não foi liberada: o servidor de licenças não pôde ser consultado.");
        }
    }
}
