using System;
using System.Diagnostics;
using System.IO;
using Kcms.Dialog;

namespace Kcms.Help
{
    /// <summary>The program's help pages: HTML files in the folder Path beside the program, shown in the browser.</summary>
    public static class WebHelp
    {
        public static string Path { get; set; } = "";

        public static void ShowHelp(string topic)
        {
            string page = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path, topic);
            if (File.Exists(page))
                Process.Start(page);
            else
                Msg.Warning("Página de ajuda não encontrada: " + page);
        }
    }
}
