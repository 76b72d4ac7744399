/*
 * User control that declares a DataGridViewX grid with five label columns, a top panel holding a
 * title label and a refresh button, and a BackgroundWorker. The only logic shown is the static
 * constructor, which calls MivoVikSiteStart.Startup.
 */
namespace MivoVik.WinUI.OurControl
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using MivoVik.Common;
    using MivoVik.RequestEntity;
    using MivoVik.ResponseEntity;
    using MivoVik.Service;
    using MivoVik.WinUI;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class uc_PayFeeList : UserControl
    {
        private BackgroundWorker backgroundWorker;
        private IContainer components;
        private DataGridViewX dgvPayFee;
        private Panel panelTop;
        private Label lblTitle;
        private ButtonX btnRefresh;
        private DataGridViewLabelXColumn column1;
        private DataGridViewLabelXColumn column2;
        private DataGridViewLabelXColumn column3;
        private DataGridViewLabelXColumn column4;
        private DataGridViewLabelXColumn column5;

        /// <summary>
        /// The runtime runs a static constructor at most once per application domain, before the
        /// first instance is created or any static member is accessed.
        /// </summary>
        static uc_PayFeeList()
        {
            MivoVikSiteStart.Startup();
        }
    }
}
