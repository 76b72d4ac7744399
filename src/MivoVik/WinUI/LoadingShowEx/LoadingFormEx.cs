/*
 * Holds shared static instances. The static constructor runs MivoVikSiteStart.Startup and then
 * creates one MyPerPixelAlphaForm as TestForm, while box is left null.
 */
using MivoVik.WinUI;

namespace MivoVik.WinUI.LoadingShowEx
{
    #region
    public class LoadingFormEx
    {
        public static MyPerPixelAlphaForm TestForm;
        public static UpdateCityItems box;

        static LoadingFormEx()
        {
            MivoVikSiteStart.Startup();
            TestForm = new MyPerPixelAlphaForm();
        }
    }
    #endregion
}
