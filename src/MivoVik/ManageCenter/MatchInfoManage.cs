/*
 * When first used, the class runs site startup, then loads every row and column of
 * chroot_aircodematch and chroot_aircode_buildmatch into two static DataTables and creates an
 * empty list.
 */
using System.Collections.Generic;
using System.Data;

namespace MivoVik.ManageCenter
{
    public sealed class MatchInfoManage
    {
        private static DataTable dtOurInfo;
        private static DataTable dtTargetInfo;
        private static List<string> list;

        static MatchInfoManage()
        {
            MivoVikSiteStart.Startup();
            // These tables are loaded only once per application domain and shared by all callers.
            dtOurInfo = MivoVikSiteStart.GetComp("F0F9A9AF4560761C").Query("select * from chroot_aircodematch");
            dtTargetInfo = MivoVikSiteStart.GetComp("F0F9A9AF4560761C").Query("select * from chroot_aircode_buildmatch");
            list = new List<string>();
        }
    }
}
