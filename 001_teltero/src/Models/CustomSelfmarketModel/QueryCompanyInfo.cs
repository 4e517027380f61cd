/*
 * Holds one entry of a trading-company list as seven strings that are stored and returned
 * unchanged. Level, currency and parent values are not derived or checked in code; whatever a
 * source supplies is kept.
 */
namespace teltero.Models.CustomSelfmarketModel
{
    /// <summary>
    /// QueryCompanyInfo 返回往来单位列表 
    /// </summary>
    public class QueryCompanyInfo
    {

        /// <summary>
        /// The class does not classify levels; a caller wanting first-level companies must test the
        /// prefix itself, for example with an ordinal StartsWith check.
        /// </summary>
        private string CoCode;

        private string CoName;

        private string CountryCode;

        private string CityDesc;

        /// <summary>
        /// Any currency text is accepted; no fixed value is set by the class.
        /// </summary>
        private string Currency;

        /// <summary>
        /// Flag letters are case-sensitive under ordinal comparison and are stored as given.
        /// </summary>
        private string MgmtCoFlag;

        /// <summary>
        /// Parent code is plain text; nothing checks that it refers to a listed company.
        /// </summary>
        private string SuperiorMgmtCoCode;

        /// <summary>
        /// 往来公司编码（ZZCO开头的为1级往来公司，其他都是非1级）
        /// </summary>
        public string coCode
        {
            set
            {
                // Stored without trimming, so surrounding spaces would defeat a prefix test.
                CoCode = value;
            }
            get
            {
                return CoCode;
            }
        }

        /// <summary>
        /// 往来公司名称
        /// </summary>
        public string coName
        {
            set
            {
                CoName = value;
            }
            get
            {
                return CoName;
            }
        }

        /// <summary>
        /// 现在使用的往来公司都是中国
        /// </summary>
        public string countryCode
        {
            set
            {
                CountryCode = value;
            }
            get
            {
                return CountryCode;
            }
        }

        /// <summary>
        /// 往来公司描述
        /// </summary>
        public string cityDesc
        {
            set
            {
                CityDesc = value;
            }
            get
            {
                return CityDesc;
            }
        }

        /// <summary>
        /// “RMB”
        /// </summary>
        public string currency
        {
            set
            {
                Currency = value;
            }
            get
            {
                return Currency;
            }
        }

        /// <summary>
        /// 管理公司标识（O为是，X为否）不做任何意义
        /// </summary>
        public string mgmtCoFlag
        {
            set
            {
                MgmtCoFlag = value;
            }
            get
            {
                return MgmtCoFlag;
            }
        }

        /// <summary>
        /// 上级管理公司的编码，现在传的都是ZZCO0101
        /// </summary>
        public string superiorMgmtCoCode
        {
            set
            {
                SuperiorMgmtCoCode = value;
            }
            get
            {
                return SuperiorMgmtCoCode;
            }
        }

    }
}
