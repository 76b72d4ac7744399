// Stand-in for the DevComponents DotNetBar control suite (no registry serves it): each type
// derives from the nearest Windows Forms type and has only the members that MivoVik calls.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class AdvTree : TreeView
    {
    }

    public class NodeConnector : Component
    {
    }

    public class ColumnHeader : Component
    {
    }
}
