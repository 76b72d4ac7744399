/*
 * A DevComponents Balloon with a single LabelX. Its static constructor runs
 * MivoVikSiteStart.Startup once, before InitializeComponent builds the first instance.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using DevComponents.DotNetBar;
using MivoVik.RequestEntity;
using MivoVik.Common;

namespace MivoVik.WinUI
{
    public partial class frm_Popu :Balloon
    {
        private IContainer components;
        private LabelX messageLabel;

        static frm_Popu()
        {
            MivoVikSiteStart.Startup();
        }
      
        #region constructer
        public frm_Popu()
        {
            InitializeComponent();
        }

        #endregion
    }
}
