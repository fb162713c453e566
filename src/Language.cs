/*
 * Languages for console messages; English is value zero, the default.
 */
namespace ClientDownloader
{
    public enum Language
    {
        English,
        Russian
    }
}
