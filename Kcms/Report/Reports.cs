using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Kcms.Database;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

[assembly: InternalsVisibleTo("Reports.Tests")]

namespace Kcms.Report
{
    /// <summary>
    /// Joins the report library to the program. Each report is a DLL in the Relatorios folder beside
    /// the program, holding one class deriving from StiReport; it runs on the program's connection.
    /// </summary>
    public static class Reports
    {
        private static DatabaseConnection db;

        private static string Folder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Relatorios"); }
        }

        /// <summary>Keeps the program's connection, which every report shown afterwards uses.</summary>
        public static void Conectar(DatabaseConnection db)
        {
            Reports.db = db;
        }

        /// <summary>
        /// Adds one item per report DLL, named after it. A click hands the DLL's file name to valida,
        /// and shows the report when valida returns true.
        /// </summary>
        public static void MontarMenu(ref ToolStripMenuItem menu, Func<string, bool> valida)
        {
            if (!Directory.Exists(Folder))
                return;
            foreach (string file in Directory.GetFiles(Folder, "*.dll").OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                string dll = Path.GetFileName(file);
                ToolStripMenuItem item = new ToolStripMenuItem(Path.GetFileNameWithoutExtension(dll));
                item.Click += delegate
                {
                    if (valida(dll))
                        Exibir(dll);
                };
                menu.DropDownItems.Add(item);
            }
        }

        public static void Exibir(string dll)
        {
            Exibir(dll, new string[0], new object[0]);
        }

        /// <summary>Shows the report of the DLL (its dialog, then the preview), with the named variables set.</summary>
        public static void Exibir(string dll, string[] names, object[] values)
        {
            Load(dll, names, values).Show();
        }

        /// <summary>
        /// Creates the report class of the DLL, sets the named variables and points every database
        /// of the report at the program's connection (never at the server written in the report).
        /// </summary>
        internal static StiReport Load(string dll, string[] names, object[] values)
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(Folder, dll));
            Type type = assembly.GetTypes().First(t => t.IsSubclassOf(typeof(StiReport)) && !t.IsAbstract);
            StiReport report = (StiReport)Activator.CreateInstance(type);
            for (int i = 0; i < names.Length; i++)
                report[names[i]] = values[i];
            foreach (StiDatabase database in report.Dictionary.Databases)
            {
                StiSqlDatabase sqlDatabase = database as StiSqlDatabase;
                if (sqlDatabase != null)
                    sqlDatabase.ConnectionString = db.ConnectionString;
            }
            return report;
        }
    }
}
