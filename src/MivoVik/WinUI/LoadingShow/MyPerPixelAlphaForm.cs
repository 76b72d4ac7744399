/*
 * Adds to PerPixelAlphaForm only a static constructor, which runs MivoVikSiteStart.Startup once
 * before the type is first used.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;
using MivoVik.Common;
using MivoVik.WinUI.Transparent;

namespace MivoVik.WinUI.LoadingShow
{
    public class MyPerPixelAlphaForm : PerPixelAlphaForm
    {
        static MyPerPixelAlphaForm()
        {
            MivoVikSiteStart.Startup();
        }
    }
}
