/*
 * Defines a splash form that implements ISplashForm. Its explicit SetStatusInfo replaces lbInfo's
 * text with the given string, and callers can reach it only through an ISplashForm reference. The
 * static constructor calls MivoVikSiteStart.Startup once.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MivoVik.ManageCenter;

namespace ServerSide.SplashScreen
{
    public partial class frmSplash : Form, ISplashForm
    {
        private IContainer components;
        private System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        public frmSplash()
        {
            InitializeComponent();
        }

        void ISplashForm.SetStatusInfo(string InfoStatus)
        {
            this.lbInfo.Text = InfoStatus;
            

        }

        static frmSplash()
        {
            MivoVikSiteStart.Startup();
        }
    }
}
