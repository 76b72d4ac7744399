/*
 * Declares two internal types. UserItem's static constructor calls MivoVikSiteStart.Startup, reads
 * a path from OtherSiteConfig.UserATHomeDat and starts an empty list of UserItemModel. The
 * serializable UserItemModel stores a user name and a password, each set through a write-only
 * property.
 */
using System;
using System.Collections.Generic;
using MivoVik.ManageCenter;

namespace MivoVik.WinUI
{
    internal sealed class UserItem
    {
        private static readonly string userPath;

        private static List<UserItemModel> listUser;

        public UserItem()
        {
            
        }

        static UserItem()
        {
            MivoVikSiteStart.Startup();
            userPath = OtherSiteConfig.UserATHomeDat;
            listUser = new List<UserItemModel>();
        }


    }

    [Serializable]
    internal sealed class UserItemModel
    {
        private string userName;
        private string pwd;

        public string strUserName
        {
            set { userName = value; }
        }

        public string strPwd
        {
            set { pwd = value; }
        }

        static UserItemModel()
        {
            MivoVikSiteStart.Startup();
        }
    }
}
