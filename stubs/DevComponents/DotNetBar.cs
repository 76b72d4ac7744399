// Stand-in for the DevComponents DotNetBar control suite (no registry serves it): each type
// derives from the nearest Windows Forms type and has only the members that MivoVik calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
    }

    public class Balloon : Form
    {
    }

    public class ButtonX : Button
    {
    }

    public class LabelX : Label
    {
    }

    public class PanelEx : Panel
    {
    }

    public class ExpandableSplitter : Splitter
    {
    }

    public class ContextMenuBar : ContextMenuStrip
    {
    }

    public class ButtonItem : ToolStripMenuItem
    {
    }

    public class SuperTooltip : Component
    {
    }

    public class ElementStyle : Component
    {
    }

    public class StyleManager : Component
    {
    }

    public class TabControl : System.Windows.Forms.TabControl
    {
    }

    public class TabItem : TabPage
    {
    }

    public class TabControlPanel : Panel
    {
    }

    /// <summary>
    /// Tab strip whose SelectedTab is the content of the selected tab (its first control), or
    /// null when no tab is selected.
    /// </summary>
    public class SuperTabControl : System.Windows.Forms.TabControl
    {
        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        public new Control SelectedTab
        {
            get
            {
                TabPage page = base.SelectedTab;
                return page != null && page.Controls.Count > 0 ? page.Controls[0] : null;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (this.SelectedTabChanged != null)
            {
                this.SelectedTabChanged(this, new SuperTabStripSelectedTabChangedEventArgs());
            }
        }
    }

    public class SuperTabItem : TabPage
    {
    }

    public class SuperTabControlPanel : Panel
    {
    }

    public class SuperTabStripTabItemCloseEventArgs : EventArgs
    {
    }

    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
    }
}
