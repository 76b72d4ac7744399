/*
 * User control that declares a recommendation grid with six label columns and a pager in its own
 * panel. It also has title and button panels, two buttons, a Forms timer, a tooltip and a
 * BackgroundWorker. The only logic shown is the static constructor, which calls
 * MivoVikSiteStart.Startup.
 */
namespace MivoVik.WinUI.OurControl
{
    using DevComponents.DotNetBar.Controls;
    using Pagerrrr;
    using MivoVik.Common;
    using MivoVik.RequestEntity;
    using MivoVik.ResponseEntity;
    using MivoVik.Service;
    using MivoVik.WinUI;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class uc_RecommendList : UserControl
    {
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Starts as false.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Starts as null until some row is assigned.
        /// </summary>
        private DataGridViewRow currentRow;
        private IContainer components;
        private Panel panelPager;
        private Pager pager;
        private Panel panelTop;
        private Label lblTitle;
        private Panel panelButtons;
        private DataGridViewX dgvRecommend;
        private DevComponents.DotNetBar.ButtonX button1;
        private DevComponents.DotNetBar.ButtonX button2;
        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread, so Tick handlers can touch
        /// controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private DevComponents.DotNetBar.SuperTooltip superTooltip;
        private DataGridViewLabelXColumn column1;
        private DataGridViewLabelXColumn column2;
        private DataGridViewLabelXColumn column3;
        private DataGridViewLabelXColumn column4;
        private DataGridViewLabelXColumn column5;
        private DataGridViewLabelXColumn column6;

        static uc_RecommendList()
        {
            MivoVikSiteStart.Startup();
        }
    }
}
