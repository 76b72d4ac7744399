/*
 * Subclass of PerPixelAlphaForm whose static constructor calls MivoVikSiteStart.Startup before the
 * type is first used.
 */
namespace MivoVik.WinUI.LoadingShowEx
{
    public class MyPerPixelAlphaForm : PerPixelAlphaForm
    {
        static MyPerPixelAlphaForm()
        {
            MivoVikSiteStart.Startup();
        }
    }
}
