using System.IO;

namespace Kcms.Functions
{
    public static class Files
    {
        /// <summary>Appends text to the file, creating it when it does not exist.</summary>
        public static void Write(string path, string text)
        {
            File.AppendAllText(path, text);
        }
    }
}
