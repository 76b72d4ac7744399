/*
 * Tracks one publish run for one website and one info item: site ID and name, info ID, publish
 * interface type, source type, title, task ID, and running and completed flags. It is a
 * Serializable bag of get/set properties with no logic, and unlike several sibling entities it is
 * not sealed.
 */
namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// 发布信息执行中信息汇总
    /// </summary>
    [System.Serializable]
    public class PublishExecuteEntity
    {
        #region 私有变量
        /// <summary>
        /// No field has an initializer. Strings start null, both flags start false, and the two
        /// enum fields start at underlying value zero.
        /// </summary>
        private string _strwebsiteid;
        private string _strwebsitename;
        private string _strinfoid;
        private PublishExecuteType _executetype;
        private PublishOperateType _inforesourcetype;
        private string _strinfotitle;
        private string _strtaskid;
        /// <summary>
        /// blRunning and blComplete are stored independently, and nothing here keeps them mutually
        /// exclusive, so a caller can set both or neither.
        /// </summary>
        private bool _blruning;
        private bool _blcomplete;
        #endregion

        /// <summary>
        /// 网站编号
        /// </summary>
        public string strSiteId
        {
            get { return _strwebsiteid; }
            set { _strwebsiteid = value; }
        }

        /// <summary>
        /// 网站名称
        /// </summary>
        public string strSiteName
        {
            get { return _strwebsitename; }
            set { _strwebsitename = value; }
        }

        /// <summary>
        /// 信息ID
        /// </summary>
        public string strInfoId
        {
            get { return _strinfoid; }
            set { _strinfoid = value; }
        }

        /// <summary>
        /// 发布接口类型
        /// </summary>
        public PublishExecuteType ExecuteType
        {
            get { return _executetype; }
            set { _executetype = value; }
        }

        /// <summary>
        /// 来源方式
        /// </summary>
        public PublishOperateType infoSourceType
        {
            // The property is named infoSourceType but its type is PublishOperateType, the same
            // enum PublishInfoEntityExtend uses for OperateType.
            get { return _inforesourcetype; }
            set { _inforesourcetype = value; }
        }

        /// <summary>
        /// 批量发布采用的标题
        /// </summary>
        public string strInfoTitle
        {
            get { return _strinfotitle; }
            set { _strinfotitle = value; }
        }

        /// <summary>
        /// 任务号
        /// </summary>
        public string strTaskId
        {
            get { return _strtaskid; }
            set { _strtaskid = value; }
        }

        /// <summary>
        /// 执行过程
        /// </summary>
        public bool blRunning
        {
            get { return _blruning; }
            set { _blruning = value; }
        }

        /// <summary>
        /// 是否完成
        /// </summary>
        public bool blComplete
        {
            get { return _blcomplete; }
            set { _blcomplete = value; }
        }
    }
}
