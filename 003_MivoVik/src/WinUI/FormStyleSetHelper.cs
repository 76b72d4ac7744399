using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace MivoVik.WinUI
{
    public class FormStyleSetHelper
    {
    }
}
