/*
 * A site list control made up of a list view, a context menu, three buttons and a background
 * worker. The static constructor runs the shared start-up once for the type before any instance
 * exists. The instance constructor then lays out the controls through InitializeComponent.
 */
namespace MivoVik.WinUI.OurControl
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using MivoVik.Common;
    using MivoVik.RequestEntity;
    using MivoVik.ResponseEntity;
    using MivoVik.Service;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class uc_PublishListExtended : UserControl
    {
        /// <summary>
        /// A Hashtable is untyped, so keys and values come back as object and need a cast. Setting
        /// an existing key replaces its value.
        /// </summary>
        private Hashtable siteTable;
        private IContainer components;
        private ImageList imageList;
        private Panel panelList;
        private ListViewEx listView;
        private ContextMenuBar contextMenuBar;
        private ButtonItem menuItem1;
        private ButtonItem menuItem2;
        private ButtonItem menuItem3;
        private ButtonItem menuItem4;
        private ButtonItem menuItem5;
        private ButtonItem menuItem6;
        private Panel panelButtons;
        private ButtonX button1;
        private ButtonX button2;
        private ButtonX button3;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private BackgroundWorker backgroundWorker;

        public uc_PublishListExtended()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The runtime runs this once, before first use. Start-up comes before the list, menu and
        /// worker get built.
        /// </summary>
        static uc_PublishListExtended()
        {
            // The same routine runs from other screens' static constructors.
            MivoVikSiteStart.Startup();
        }
    }
}
