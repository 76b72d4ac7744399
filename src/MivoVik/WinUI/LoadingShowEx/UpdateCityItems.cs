using System.ComponentModel;
using System.Windows.Forms;
using MivoVik.Common;

namespace MivoVik.WinUI.LoadingShowEx
{
    public partial class UpdateCityItems : Form
    {
        /// <summary>
        /// Designer-owned container, disposed together with the form's components.
        /// </summary>
        private IContainer components;
        private Label messageLabel;
        private PictureBox loadingPictureBox;

        /// <summary>
        /// Runs once for this type, before the first instance is built, so MivoVikSiteStart.Startup
        /// always precedes InitializeComponent.
        /// </summary>
        static UpdateCityItems()
        {
            MivoVikSiteStart.Startup();
        }

        #region Constructors (1) 
        public UpdateCityItems()
        {
            InitializeComponent();
        }

        #endregion Constructors 
    }
}
