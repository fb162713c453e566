/*
 * Looks up interface text by key for a chosen language from two static tables, Russian and
 * English, which hold the same eight keys. Any language other than Russian reads the English
 * table, and a key absent from the chosen table yields null instead of an exception.
 */
using System.Collections.Generic;

namespace ClientDownloader
{
    public static class Translator
    {

        public static string GetString(Language language, string name)
        {
            try
            {
                switch (language)
                {
                    case Language.Russian: return russian[name];                    
                    case Language.English:
                    default: return english[name];
                }

            } catch (KeyNotFoundException)
            {
                // A null name is not caught here, because the dictionary indexer throws
                // ArgumentNullException rather than KeyNotFoundException.
                return null;
            }
        }

        public static Dictionary<string, string> russian = new Dictionary<string, string>
        {
            {"SelectFolder", "Выберите папку"},
            {"SelectFolderDesc", "Выберите папку для скачивания установщика клиента"},
            {"Downloading", "Скачивание"},
            {"DownloadingDesc", "Пожалуйста, подождите пока скачается клиент."},
            {"Extracting", "Распаковка"},
            {"ExtractingDesc", "Распаковка архивов."},
            {"SetupStarting", "Запуск установщика"},
            {"SetupStartingDesc", "Установщик запускается"}
        };

        /// <summary>
        /// Keys must match the Russian table, since a key missing here returns null for every
        /// non-Russian language.
        /// </summary>
        public static Dictionary<string, string> english = new Dictionary<string, string>
        {
            {"SelectFolder", "Select folder"},
            {"SelectFolderDesc", "Please select folder"},
            {"Downloading", "Downloading"},
            {"DownloadingDesc", "Please wait when game download. Setup start automatically"},
            {"Extracting", "Extracting"},
            {"ExtractingDesc", "Please wait when game extracted. Setup start automatically"},
            {"SetupStarting", "Setup is starting"},
            {"SetupStartingDesc", "Setup is starting now, window display automatic"}
        };

    }
}
