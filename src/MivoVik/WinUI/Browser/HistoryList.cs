/*
 * Declares a sealed class whose only member is a static read-only path string.
 */
namespace MivoVik.WinUI.Browser
{
    /// <summary>
    /// 网址浏览记录
    /// </summary>
    public sealed class HistoryList
    {
        private static readonly string historyPath;
    }
}
