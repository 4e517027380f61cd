/*
 * Holds three strings plus provinceCity, a list of WareSaleQueryProvinceCityRes rows read and
 * written through JNListConverter. The list stays null until set, so callers must tell an unset
 * list apart from an empty one.
 */
using System.Collections.Generic;

namespace teltero.Models.CustomSwlModel
{
    public class QueryWareSale
    {
        private string BigAreaName;
        public string bigAreaName
        {
            get { return BigAreaName; }
            set { BigAreaName = value; }
        }
        private string LogisticsCenter;
        public string logisticsCenter
        {
            get { return LogisticsCenter; }
            set { LogisticsCenter = value; }
        }
        private string WarehouseCode;
        public string warehouseCode
        {
            get { return WarehouseCode; }
            set { WarehouseCode = value; }
        }
        private List<WareSaleQueryProvinceCityRes> ProvinceCity;
        [Newtonsoft.Json.JsonConverterAttribute(typeof(teltero.Parsers.JNListConverter))]
        public List<WareSaleQueryProvinceCityRes> provinceCity
        {
            get { return ProvinceCity; }
            set { ProvinceCity = value; }
        }
    }
}
