/*
 * User control holding a component container, with a static constructor that calls
 * MivoVikSiteStart.Startup once before the type's first use.
 */
namespace MivoVik.WinUI.OurControl
{
    using System.Windows.Forms;

    public class uc_BrokerShopMarketList : UserControl
    {
        private System.ComponentModel.IContainer components;

        static uc_BrokerShopMarketList()
        {
            MivoVikSiteStart.Startup();
        }
    }
}
