/*
 * A settings control that shows two values read from MivoVikSiteStart when it is built. Startup
 * runs first, from the static constructor, before any instance copies those values into the
 * controls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MivoVik.Common;
namespace MivoVik.WinUI.OurControl
{
    public partial class uc_SysSet : UserControl
    {
        private IContainer components;
        private DevComponents.DotNetBar.Controls.CheckBoxX showRmbCheckBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dataModelComboBox;
        private Label dataModelLabel;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter;

        static uc_SysSet()
        {
            MivoVikSiteStart.Startup();
        }

        public uc_SysSet()
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, which creates the combo box. OpDataModel is
            // used as a zero-based item position, so the order of the items must match its
            // numbering.
            this.dataModelComboBox.SelectedIndex = MivoVikSiteStart.OpDataModel;
            this.showRmbCheckBox.Checked = MivoVikSiteStart.IsShowRMB;
        }
    }
}
