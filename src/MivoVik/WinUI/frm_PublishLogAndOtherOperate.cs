/*
 * Office2007-styled form that declares an AdvTree with nine columns, a node connector and an
 * element style. It also has a select-all check box, four buttons, five panels, a tooltip and
 * three BackgroundWorkers. The only logic shown is the static constructor, which calls
 * MivoVikSiteStart.Startup before the type is first used.
 */
namespace MivoVik.WinUI
{
    using DevComponents.AdvTree;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using MivoVik.Common;
    using MivoVik.RequestEntity;
    using MivoVik.ResponseEntity;
    using MivoVik.Service;
    using MivoVik.WinUI.OurControl;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frm_PublishLogAndOtherOperate : Office2007Form
    {
        private NodeConnector nodeConnector;
        private ElementStyle elementStyle;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread. When started from a Forms UI
        /// thread, it raises ProgressChanged and RunWorkerCompleted back on that thread.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// A public field that callers can set on an instance before showing the form. It is null
        /// until set.
        /// </summary>
        public string strInfoId;
        private BackgroundWorker backgroundWorker2;
        private BackgroundWorker backgroundWorker3;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private IContainer components;
        private DevComponents.AdvTree.ColumnHeader columnHeader1;
        private DevComponents.AdvTree.ColumnHeader columnHeader2;
        private DevComponents.AdvTree.ColumnHeader columnHeader3;
        private DevComponents.AdvTree.ColumnHeader columnHeader4;
        private DevComponents.AdvTree.ColumnHeader columnHeader5;
        private DevComponents.AdvTree.ColumnHeader columnHeader6;
        private DevComponents.AdvTree.ColumnHeader columnHeader7;
        private DevComponents.AdvTree.ColumnHeader columnHeader8;
        private DevComponents.AdvTree.ColumnHeader columnHeader9;
        /// <summary>
        /// Column headers one to nine are separate fields.
        /// </summary>
        private DevComponents.AdvTree.AdvTree advTree;
        private Panel panel4;
        /// <summary>
        /// Starts unchecked unless set elsewhere on the instance.
        /// </summary>
        private CheckBoxX chkSelectAll;
        private Panel panel5;
        private ButtonX button1;
        private ButtonX button2;
        private ButtonX button3;
        private ButtonX button4;
        private SuperTooltip superTooltip;

        static frm_PublishLogAndOtherOperate()
        {
            MivoVikSiteStart.Startup();
        }
    }
}
