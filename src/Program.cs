/*
 * Command-line entry point that downloads one URL into an existing folder and prints the saved
 * path. It parses the optional language first so that every message, including the usage error, is
 * translated, then validates the folder before touching the network. The file is named after the
 * last segment of the URL path.
 */
using System;
using System.IO;

namespace ClientDownloader
{
    public static class Program
    {
        /// <summary>
        /// Arguments: URL FOLDER [LANGUAGE]. Downloads URL into FOLDER under the name that ends its path.
        /// </summary>
        public static int Main(string[] args)
        {
            // A missing or unrecognised argument leaves language at default English; ignoreCase
            // lets "russian" match Russian.
            Enum.TryParse(args.Length > 2 ? args[2] : null, true, out Language language);
            // Short-circuit skips args[1] when fewer than two arguments; exit code 1 means nothing
            // was downloaded.
            if (args.Length < 2 || !Directory.Exists(args[1]))
            {
                Console.WriteLine(Translator.GetString(language, "SelectFolder") + ": " + Translator.GetString(language, "SelectFolderDesc"));
                return 1;
            }
            Console.WriteLine(Translator.GetString(language, "Downloading") + ": " + Translator.GetString(language, "DownloadingDesc"));
            Uri uri = new Uri(args[0]);
            string path = Path.Combine(args[1], Path.GetFileName(uri.AbsolutePath));
            using (MyWebClient client = new MyWebClient())
            {
                client.DownloadFile(uri, path);
            }
            // Printing the full path tells the caller where the file landed.
            Console.WriteLine(path);
            return 0;
        }
    }
}
