/*
 * Plain Windows Forms subclass whose static constructor calls MivoVikSiteStart.Startup once,
 * before the type is first used.
 */
namespace MivoVik.WinUI.LoadingShowEx
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class PerPixelAlphaForm : Form
    {
        static PerPixelAlphaForm()
        {
            MivoVikSiteStart.Startup();
        }
    }
}
