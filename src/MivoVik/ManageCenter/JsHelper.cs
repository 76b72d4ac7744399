/*
 * On first use, runs site startup and then sets its static string empty.
 */
namespace MivoVik.ManageCenter
{
    public sealed class JsHelper
    {
        private static string _str58js;

        static JsHelper()
        {
            MivoVikSiteStart.Startup();
            _str58js = string.Empty;
        }
    }
}
