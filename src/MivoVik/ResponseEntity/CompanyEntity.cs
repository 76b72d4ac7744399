/*
 * Holds a company's ID, full and short names, province and city with their codes, and an address
 * as independent string properties with no validation. It is Serializable and does nothing beyond
 * storing and returning what callers assign.
 */
using System;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// Company用户信息;
    /// </summary>
    [Serializable]
    public sealed class CompanyEntity
    {
        #region 字段
        /// <summary>
        /// None of the fields has an initializer, so every property reads null until it is
        /// assigned.
        /// </summary>
        private string _companyid;
        private string _companyname;
        private string _companyshortname;
        private string _companyprovince;
        private string _companycity;
        /// <summary>
        /// The code fields are stored separately from CompanyProvince and CompanyCity. Setting a
        /// name never updates its code, or the reverse, so callers must keep each pair consistent
        /// themselves.
        /// </summary>
        private string _companyprovinceno;
        private string _companycityno;
        private string _companyaddress;
        #endregion

        #region 构造函数

        public CompanyEntity() { }
        #endregion

        #region Public Properties

        /// <summary>
        /// CompanyID is a plain string, so the class imposes no format or uniqueness on it.
        /// </summary>
        public string CompanyID
        {
            get
            {
                return this._companyid;
            }
            set
            {
                this._companyid = value;
            }
        }

        public string CompanyName
        {
            get
            {
                return this._companyname;
            }
            set
            {
                this._companyname = value;
            }
        }

        public string CompanyShortName
        {
            get
            {
                return this._companyshortname;
            }
            set
            {
                this._companyshortname = value;
            }
        }

        public string CompanyProvince
        {
            get
            {
                return this._companyprovince;
            }
            set
            {
                this._companyprovince = value;
            }
        }

        public string CompanyCity
        {
            get
            {
                return this._companycity;
            }
            set
            {
                this._companycity = value;
            }
        }

        public string CompanyProvinceNo
        {
            get
            {
                return this._companyprovinceno;
            }
            set
            {
                this._companyprovinceno = value;
            }
        }

        public string CompanyCityNo
        {
            get
            {
                return this._companycityno;
            }
            set
            {
                this._companycityno = value;
            }
        }

        /// <summary>
        /// The address is free text stored whole; it is not composed from the province and city
        /// properties.
        /// </summary>
        public string CompanyAddress
        {
            get
            {
                return this._companyaddress;
            }
            set
            {
                this._companyaddress = value;
            }
        }
        #endregion

    }
}
