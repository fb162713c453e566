/*
 * Checks Translator lookups: Russian text by key, English for undefined language values, and null
 * for unknown keys. The second test keeps the two tables' keys aligned.
 */
using Xunit;

namespace ClientDownloader
{
    public class TranslatorTests
    {
        [Fact]
        public void GivesTextByLanguageFallingBackToEnglish()
        {
            Assert.Equal("Скачивание", Translator.GetString(Language.Russian, "Downloading"));
            Assert.Equal("Select folder", Translator.GetString(Language.English, "SelectFolder"));
            // 99 matches no Language member, yet English text is expected.
            Assert.Equal("Select folder", Translator.GetString((Language)99, "SelectFolder"));
            Assert.Null(Translator.GetString(Language.Russian, "Unknown"));
        }

        [Fact]
        public void BothTablesHoldTheSameKeys()
        {
            // The key sequences are compared element by element, so order matters too.
            Assert.Equal(Translator.english.Keys, Translator.russian.Keys);
        }
    }
}
