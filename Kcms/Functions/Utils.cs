using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Kcms.Functions
{
    public static class Utils
    {
        /// <summary>
        /// True when another copy of this program is running. Under Mono every program runs as the
        /// runtime (mono-sgen), so there a copy is known by the program file on its command line.
        /// </summary>
        public static bool RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            string program = Path.GetFileName(Assembly.GetEntryAssembly().Location);
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    if (process.Id != current.Id && (process.ProcessName == current.ProcessName || CommandLine(process.Id).Any(arg => Path.GetFileName(arg) == program)))
                        return true;
                }
                catch (InvalidOperationException)
                {
                    // The process has ended since the listing.
                }
            }
            return false;
        }

        private static string[] CommandLine(int processId)
        {
            try
            {
                return File.ReadAllText("/proc/" + processId + "/cmdline").Split('\0');
            }
            catch (Exception)
            {
                // No /proc (Windows), or the process has ended.
                return new string[0];
            }
        }

        /// <summary>The value of key in the appSettings of the program's config file; "" when it is not there.</summary>
        public static string GetAppConfig(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }

        /// <summary>The program's name (its assembly name, e.g. WELRARIO).</summary>
        public static string AppName()
        {
            Assembly program = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return program.GetName().Name;
        }

        /// <summary>CNPJ check digits; the text may carry the mask's dots, slash and dash.</summary>
        public static bool ValidCNPJ(string cnpj)
        {
            return CheckDigitsValid(cnpj, 14, new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 });
        }

        /// <summary>CPF check digits; the text may carry the mask's dots and dash.</summary>
        public static bool ValidCPF(string cpf)
        {
            return CheckDigitsValid(cpf, 11, new[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 });
        }

        /// <summary>
        /// The last two digits are modulo-11 check digits: each is 11 minus the remainder of the
        /// weighted sum of the digits before it (0 when the remainder is below 2). The weights of the
        /// second digit are given; the first uses the same ones without the leading weight. A number
        /// of one repeated digit passes the sums but is not valid.
        /// </summary>
        private static bool CheckDigitsValid(string text, int length, int[] weights)
        {
            int[] digits = (text ?? "").Where(char.IsDigit).Select(c => c - '0').ToArray();
            if (digits.Length != length || digits.All(d => d == digits[0]))
                return false;
            for (int position = length - 2; position < length; position++)
            {
                int sum = 0;
                for (int i = 0; i < position; i++)
                    sum += digits[i] * weights[i + length - 1 - position];
                int remainder = sum % 11;
                if (digits[position] != (remainder < 2 ? 0 : 11 - remainder))
                    return false;
            }
            return true;
        }
    }
}
