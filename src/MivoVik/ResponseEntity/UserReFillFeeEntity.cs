/*
 * Carries one account top-up record: the login name, the expiry before and after the top-up, a
 * number of months, a note and a creation time. The expiry and creation times are held as strings,
 * so this class does no date parsing or validation, and any format a caller supplies passes
 * through unchanged.
 */
using System;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// UserReFillFeeEntity
    /// <remarks>信息内容</remarks>
    /// </summary>
    [Serializable]
    public sealed class UserReFillFeeEntity
    {
        /// <summary>
        /// _uloginname
        /// 取得或设置登录账户
        /// </summary>
        public string uLoginName
        {
            set { _uloginname = value; }
            get { return _uloginname; }
        }
        /// <summary>
        /// _uoldpassouttime
        /// 取得或设置原有时间
        /// </summary>
        public string uOldPassOutTime
        {
            // Kept as text, so any comparison with uNewPassOutTime must parse both values first to
            // compare them as dates.
            set { _uoldpassouttime = value; }
            get { return _uoldpassouttime; }
        }
        /// <summary>
        /// _unewpassouttime
        /// 取得或设置新添加时间
        /// </summary>
        public string uNewPassOutTime
        {
            set { _unewpassouttime = value; }
            get { return _unewpassouttime; }
        }
        /// <summary>
        /// _imonth
        /// 取得或月数
        /// </summary>
        public int iMonth
        {
            // Defaults to 0 and accepts any int, including negatives; nothing here ties it to the
            // two expiry values.
            set { _imonth = value; }
            get { return _imonth; }
        }
        /// <summary>
        /// _memo
        /// 取得或设置充值备注
        /// </summary>
        public string Memo
        {
            set { _memo = value; }
            get { return _memo; }
        }
        /// <summary>
        /// _createtime
        /// 取得或设置时间
        /// </summary>
        public string CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        /// <summary>
        /// 内部变量
        /// </summary>
        private string _uloginname;
        private string _uoldpassouttime;
        private string _unewpassouttime;
        private int _imonth;
        private string _memo;
        private string _createtime;
    }
}
