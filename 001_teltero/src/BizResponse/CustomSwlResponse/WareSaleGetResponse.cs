/*
 * Holds the sales coverage of goods for one region: the region code, logistics centre,
 * larger-region name and a list of province-city entries. It derives from AZalroniaResponse, and
 * only provinceCity is routed through JNListConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///查询商品经营范围响应
    ///</summary>
    public class WareSaleGetResponse : AZalroniaResponse
    {
        /// <summary>
        /// The field is named for a warehouse but holds a region code, so its value is not the same
        /// kind of key as the warehouse codes in the warehouse info classes.
        /// </summary>
        private string WarehouseCode;
        /// <summary>
        ///地区编码
        ///</summary>
        public  string warehouseCode
        {
            get { return WarehouseCode; }
            set { WarehouseCode = value; }
        }
        
        /// <summary>
        /// The logistics centre kind is free text; the class enforces no set of values.
        /// </summary>
        private string LogisticsCenter;
        /// <summary>
        ///物流中心（旗舰店/NP/三方）
        ///</summary>
        public  string logisticsCenter
        {
            get { return LogisticsCenter; }
            set { LogisticsCenter = value; }
        }
        
        private string BigAreaName;
        /// <summary>
        ///大区名称
        ///</summary>
        public  string bigAreaName
        {
            get { return BigAreaName; }
            set { BigAreaName = value; }
        }
        
        /// <summary>
        /// The covered provinces and cities. The attribute makes Json.NET use JNListConverter for
        /// this member, and the list stays null if never set.
        /// </summary>
        private List<WareSaleGetProvinceCityRes> ProvinceCity;
        /// <summary>
        ///省市
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<WareSaleGetProvinceCityRes> provinceCity
        {
            get { return ProvinceCity; }
            set { ProvinceCity = value; }
        }
        
    }
}
