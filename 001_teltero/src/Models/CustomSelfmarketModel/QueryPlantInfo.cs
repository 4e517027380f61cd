/*
 * Holds basic information on one plant as eight strings covering codes, names, city, address,
 * postal code and type. Values are stored and returned unchanged, with no validation and no link
 * between the plant and company fields.
 */
namespace teltero.Models.CustomSelfmarketModel
{
    /// <summary>
    /// QueryPlantInfo 查询工厂基本信息
    /// </summary>
    public class QueryPlantInfo
    {

        private string PlantCode;

        private string PlantName;

        /// <summary>
        /// Company code and description are independent; setting the code does not fill the
        /// description.
        /// </summary>
        private string CoCode;

        private string CoDesc;

        private string CityName;

        /// <summary>
        /// The streetCode summary describes an address; the field accepts any text of any length.
        /// </summary>
        private string StreetCode;

        /// <summary>
        /// Postal code is a string, so a leading zero is kept, which an integer would drop.
        /// </summary>
        private string PostCode;

        /// <summary>
        /// Plant type is stored as given; no list of allowed types is checked.
        /// </summary>
        private string PlantTypeCode;

        /// <summary>
        /// 工厂编码
        /// </summary>
        public string plantCode
        {
            set
            {
                // Plain assignment; null and empty strings are accepted.
                PlantCode = value;
            }
            get
            {
                // Returns the stored string, or null if never set.
                return PlantCode;
            }
        }

        /// <summary>
        /// 工厂名称
        /// </summary>
        public string plantName
        {
            set
            {
                PlantName = value;
            }
            get
            {
                return PlantName;
            }
        }

        /// <summary>
        /// 往来公司编码
        /// </summary>
        public string coCode
        {
            set
            {
                CoCode = value;
            }
            get
            {
                return CoCode;
            }
        }

        /// <summary>
        /// 往来公司描述
        /// </summary>
        public string coDesc
        {
            set
            {
                CoDesc = value;
            }
            get
            {
                return CoDesc;
            }
        }

        /// <summary>
        /// 仓库所在城市
        /// </summary>
        public string cityName
        {
            set
            {
                CityName = value;
            }
            get
            {
                return CityName;
            }
        }

        /// <summary>
        /// 仓库地址
        /// </summary>
        public string streetCode
        {
            set
            {
                StreetCode = value;
            }
            get
            {
                return StreetCode;
            }
        }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string postCode
        {
            set
            {
                PostCode = value;
            }
            get
            {
                return PostCode;
            }
        }

        /// <summary>
        /// 工厂类别
        /// </summary>
        public string plantTypeCode
        {
            set
            {
                PlantTypeCode = value;
            }
            get
            {
                return PlantTypeCode;
            }
        }

    }
}
