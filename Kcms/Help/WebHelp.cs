using System;
using System.Diagnostics;
using System.IO;
using Kcms.Dialog;

namespace Kcms.Help
{
    /// <summary>The program's help pages: HTML files in the folder Path beside the program, shown in the browser (on Linux through the desktop's xdg-open).</summary>
    public static class WebHelp
    {
        public static string Path { get; set; } = "";

        public static void ShowHelp(string topic)
        {
            string page = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path, topic);
            if (!File.Exists(page))
                Msg.Warning("Página de ajuda não encontrada: " + page);
            else if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + page + "\"");   // Mono opens no document itself: the desktop's opener shows it
            else
                Process.Start(page);
        }
    }
}
