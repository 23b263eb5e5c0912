// STAND-IN: the driver of the non-fiscal receipt printer (namespace IT_ABS, class DLL_NF) that
// EvvitoClasses.ImprimeRecibo prints through can't be had, and no printer is attached here. This
// stand-in is a printer that prints to a text file: what it is sent is appended, as text lines, to
// recibo-<port>.txt in the temp folder (the port being the DualPorta setting), so a run can read the
// receipt. Only the members EvvitoClasses calls. It is compiled into WELRARIO.exe (WELRARIO.csproj).
// See README, "Stand-ins".
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace IT_ABS
{
    /// <summary>
    /// A receipt printer of 40 columns writing to a text file. AbrirPorta chooses the file; each
    /// call appends its lines, as paper comes out of a printer, so receipts follow one another.
    /// </summary>
    public class DLL_NF
    {
        private const int Colunas = 40;

        /// <summary>Milliseconds waited after each command, so the device keeps up (0: none).</summary>
        public static int DualTimer;

        /// <summary>Blank lines Avanca feeds.</summary>
        public int NrAvanco;

        /// <summary>The file of the port opened.</summary>
        private string Arquivo;

        public void AbrirPorta(string porta)
        {
            Arquivo = Path.Combine(Path.GetTempPath(), "recibo-" + porta + ".txt");
        }

        /// <summary>The title, centred.</summary>
        public void Titulo(string texto)
        {
            int margem = Math.Max(0, (Colunas - texto.Length) / 2);
            Imprime(new string(' ', margem) + texto);
        }

        /// <summary>Text as given; each '\n' in it ends a line.</summary>
        public void LinhaAberta(string texto)
        {
            Imprime(texto.EndsWith("\n") ? texto.Substring(0, texto.Length - 1) : texto);
        }

        /// <summary>A dashed line across the paper.</summary>
        public void Traco()
        {
            Imprime(new string('-', Colunas));
        }

        /// <summary>
        /// The total line: "TOTAL" and the amount at the right margin. Destaque asks the device for
        /// enlarged letters; a text file has one letter size, so the line reads the same.
        /// </summary>
        public void Totaliza(decimal total, bool destaque)
        {
            string valor = total.ToString("#,##0.00", CultureInfo.CurrentCulture);
            Imprime("TOTAL" + valor.PadLeft(Colunas - 5));
        }

        /// <summary>Feeds NrAvanco blank lines, so the receipt can be torn off.</summary>
        public void Avanca()
        {
            for (int i = 0; i < NrAvanco; i++)
                Imprime("");
        }

        private void Imprime(string linhas)
        {
            File.AppendAllText(Arquivo, linhas.Replace("\n", Environment.NewLine) + Environment.NewLine);
            if (DualTimer > 0)
                Thread.Sleep(DualTimer);
        }
    }
}
