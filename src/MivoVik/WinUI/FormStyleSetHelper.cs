/*
 * Declares an empty public helper class with no members and no behavior.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MivoVik.WinUI
{
    public class FormStyleSetHelper
    {
    }
}
