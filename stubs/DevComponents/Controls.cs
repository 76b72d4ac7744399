// Stand-in for the DevComponents DotNetBar control suite (no registry serves it): each type
// derives from the nearest Windows Forms type and has only the members that MivoVik calls.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
    }

    public class TextBoxX : TextBox
    {
    }

    public class CheckBoxX : CheckBox
    {
    }

    public class DataGridViewX : DataGridView
    {
    }

    public class DataGridViewLabelXColumn : DataGridViewTextBoxColumn
    {
    }

    public class ListViewEx : ListView
    {
    }
}
