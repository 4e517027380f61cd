/*
 * Holds the reply to an order declaration request as a list of AddSeaOrderJoin entries, on a class
 * derived from AZalroniaResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSupplyModel;

namespace teltero.BizResponse.CustomSupplyResponse
{
    /// <summary>
    ///提交订单申报申请响应
    ///</summary>
    public class SeaOrderJoinAddResponse : AZalroniaResponse
    {
        /// <summary>
        /// The list is null until assigned, and Json.NET passes this member to JNListConverter
        /// because of the attribute on its property.
        /// </summary>
        private List<AddSeaOrderJoin> AddSeaOrderJoin;
        /// <summary>
        ///返回数据
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<AddSeaOrderJoin> addSeaOrderJoin
        {
            get { return AddSeaOrderJoin; }
            set { AddSeaOrderJoin = value; }
        }
        
    }
}
