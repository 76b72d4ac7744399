/*
 * Derives from PerPixelAlphaForm without adding behaviour; its constructor is empty.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace MivoVik.WinUI.Transparent
{
    internal class MyPerPixelAlphaForm: MivoVik.WinUI.Transparent.PerPixelAlphaForm
    {
        public MyPerPixelAlphaForm()
        {

        }
    }
}
