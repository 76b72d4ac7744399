/*
 * Pairs a website ID with a flag for whether that site can currently be published to; the ID
 * starts null and the flag false until assigned.
 */
using System;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// 发布执行实体
    /// </summary>
    [Serializable]
    public class PublishExecuteEntityBody
    {
        private string _strwebsiteid;
        private bool _blsiteactive;

        /// <summary>
        /// 网站编号
        /// </summary>
        public string strWebSiteId
        {
            get { return _strwebsiteid; }
            set { _strwebsiteid = value; }
        }

        /// <summary>
        /// 可发布状态
        /// </summary>
        public bool blSiteActive
        {
            get { return _blsiteactive; }
            set { _blsiteactive = value; }
        }
    }
}
