/*
 * Holds the basic data of several warehouses as a list of WarehouseInfoQueryWarehouseInfoRes.
 * Although it is a batch result, it derives from AZalroniaResponse, not ASelectZalroniaResponse.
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
    ///批量查询仓库基础信息响应
    ///</summary>
    public class WarehouseInfoQueryResponse : AZalroniaResponse
    {
        /// <summary>
        /// The list is null until assigned; Json.NET passes this member to JNListConverter because
        /// of the attribute on its property.
        /// </summary>
        private List<WarehouseInfoQueryWarehouseInfoRes> WarehouseInfo;
        /// <summary>
        ///返回结果集
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<WarehouseInfoQueryWarehouseInfoRes> warehouseInfo
        {
            get { return WarehouseInfo; }
            set { WarehouseInfo = value; }
        }
        
    }
}
