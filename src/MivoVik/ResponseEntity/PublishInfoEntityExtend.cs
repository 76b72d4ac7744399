/*
 * Carries per-site data for one publish operation: site ID and name, task ID, a running flag, an
 * operate type, an add-or-edit flag and a list of POST parameters. The backing fields sit after
 * the properties, but they are ordinary field initializers, so their placement has no effect.
 */
using System.Collections;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// 发布信息处理扩展实体(紧结合一个发布信息实现可用)
    /// </summary>
    [System.Serializable]
    public class PublishInfoEntityExtend
    {
        /// <summary>
        /// 网站编号
        /// </summary>
        public string strWebSiteId
        {
            get { return _strwebsiteid; }
            set { _strwebsiteid = value; }
        }

        /// <summary>
        /// 网站名称
        /// </summary>
        public string strWebSiteName
        {
            get { return _strwebsitename; }
            set { _strwebsitename = value; }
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
        /// 执行中
        /// </summary>
        public bool blRuning
        {
            get { return _blruning; }
            set { _blruning = value; }
        }

        /// <summary>
        /// 发布类型
        /// </summary>
        public PublishOperateType OperateType
        {
            get { return _operatetype; }
            set { _operatetype = value; }
        }

        /// <summary>
        /// 新增或编辑
        /// </summary>
        public bool blAddNewOrEdit
        {
            get { return _bladdneworedit; }
            set { _bladdneworedit = value; }
        }

        /// <summary>
        /// Post参数列表
        /// </summary>
        public ArrayList PostArrayParam
        {
            // An ArrayList holds untyped object elements, so readers must cast each entry. The
            // setter replaces the whole list and accepts null.
            get { return _array; }
            set { _array = value; }
        }

        #region 私有变量
        private string _strwebsiteid = string.Empty;
        private string _strwebsitename = string.Empty;
        private string _strtaskid = string.Empty;
        private bool _blruning = false;
        /// <summary>
        /// A new instance defaults to Housing and to true for blAddNewOrEdit, and each instance
        /// gets its own empty list.
        /// </summary>
        private PublishOperateType _operatetype = PublishOperateType.Housing;
        private bool _bladdneworedit = true;
        private ArrayList _array = new ArrayList();
        #endregion
    }
}
