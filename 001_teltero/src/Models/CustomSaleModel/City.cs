using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomSaleModel
{
    /// <summary>
    /// City Data Structure.
    /// </summary>
    public class City
    {

        /// <summary>
        /// 省名称
        /// </summary>
        private string ProvinceName;
        /// <summary>
        /// 省名称
        /// </summary>
        public string provinceName { get { return this.ProvinceName; } set { this.ProvinceName = value; } }
        /// <summary>
        /// 市Code
        /// </summary>
        private string CityCode;
        /// <summary>
        /// 市Code
        /// </summary>
        public string cityCode { get { return this.CityCode; } set { this.CityCode = value; } }
        /// <summary>
        /// 区域名
        /// </summary>
        private string RegionName;
        /// <summary>
        /// 区域名
        /// </summary>
        public string regionName { get { return this.RegionName; } set { this.RegionName = value; } }
        /// <summary>
        /// 市名称
        /// </summary>
        private string CityName;
        /// <summary>
        /// 市名称
        /// </summary>
        public string cityName { get { return this.CityName; } set { this.CityName = value; } }
        /// <summary>
        /// 省Code
        /// </summary>
        private string ProvinceCode;
        /// <summary>
        /// 省Code
        /// </summary>
        public string provinceCode { get { return this.ProvinceCode; } set { this.ProvinceCode = value; } }
        /// <summary>
        /// 区县Code
        /// </summary>
        private string DistrictCoDe;
        /// <summary>
        /// 区县Code
        /// </summary>
        public string districtCode { get { return this.DistrictCoDe; } set { this.DistrictCoDe = value; } }
        /// <summary>
        /// 区县名称
        /// </summary>
        private string DistrictName;
        /// <summary>
        /// 区县名称
        /// </summary>
        public string districtName { get { return this.DistrictName; } set { this.DistrictName = value; } }
        /// <summary>
        /// 区域Code
        /// </summary>
        private string RegionCode;
        /// <summary>
        /// 区域Code
        /// </summary>
        public string regionCode { get { return this.RegionCode; } set { this.RegionCode = value; } }
    }
}
