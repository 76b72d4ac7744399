/*
 * A plain WinForms window with a message label and a picture box; MivoVikSiteStart.Startup runs
 * once for the type before InitializeComponent builds the first instance.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MivoVik.Common;

namespace MivoVik.WinUI.LoadingShow
{
    public partial class DataLoading : Form
    {
        private IContainer components = null;
        private Label messageLabel;
        private PictureBox loadingPictureBox;

        static DataLoading()
        {
            MivoVikSiteStart.Startup();
        }

        public DataLoading()
        {
            InitializeComponent();
        }

        
    }
}
