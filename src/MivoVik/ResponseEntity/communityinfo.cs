/*
 * Holds the community strings sname, sarea, ssq, their codes sareano and ssqno, saddress, stype
 * and squery. Each sits in its own region beside its backing field. The class is sealed and
 * Serializable, has no constructor logic, and stores and returns values unchanged.
 */
using System;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// 小区实体
    /// </summary>
    [Serializable]
    public sealed class communityinfo
    {
        #region sname
        /// <summary>
        /// None of the fields has an initializer, so each property reads null until assigned, and
        /// an unset value differs from an empty one.
        /// </summary>
        private string _sname;

        public string sname
        {
            get
            {
                return this._sname;
            }
            set
            {
                this._sname = value;
            }
        }
        #endregion

        #region sarea
        private string _sarea;

        public string sarea
        {
            get
            {
                return this._sarea;
            }
            set
            {
                this._sarea = value;
            }
        }
        #endregion

        #region ssq
        private string _ssq;

        public string ssq
        {
            get
            {
                return this._ssq;
            }
            set
            {
                this._ssq = value;
            }
        }
        #endregion

        #region sareano
        /// <summary>
        /// sareano and ssqno are stored apart from sarea and ssq; setting one member of a pair
        /// never updates the other.
        /// </summary>
        private string _sareano;

        public string sareano
        {
            get
            {
                return this._sareano;
            }
            set
            {
                this._sareano = value;
            }
        }
        #endregion

        #region ssqno
        private string _ssqno;

        public string ssqno
        {
            get
            {
                return this._ssqno;
            }
            set
            {
                this._ssqno = value;
            }
        }
        #endregion

        #region saddress
        private string _saddress;

        public string saddress
        {
            get
            {
                return this._saddress;
            }
            set
            {
                this._saddress = value;
            }
        }
        #endregion

        #region stype
        private string _stype;

        public string stype
        {
            get
            {
                return this._stype;
            }
            set
            {
                this._stype = value;
            }
        }
        #endregion

        #region squery
        /// <summary>
        /// squery is a string with no format check, so any text assigned is returned unchanged.
        /// </summary>
        private string _squery;

        /// <summary>
        /// 查询编码
        /// </summary>
        public string squery
        {
            get
            {
                return this._squery;
            }
            set
            {
                this._squery = value;
            }
        }
        #endregion
    }
}
