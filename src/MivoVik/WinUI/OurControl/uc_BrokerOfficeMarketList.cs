/*
 * A user control with no constructor of its own. Its static constructor runs
 * MivoVikSiteStart.Startup once, and FormReleaseAll has an empty body, so a call to it has no
 * effect.
 */
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using MivoVik.Common;
namespace MivoVik.WinUI.OurControl
{
    public class uc_BrokerOfficeMarketList : UserControl
    {
        private IContainer components;

        static uc_BrokerOfficeMarketList()
        {
            MivoVikSiteStart.Startup();
        }

        #region 方法
        public void FormReleaseAll()
        {
        }
        #endregion
    }
}
