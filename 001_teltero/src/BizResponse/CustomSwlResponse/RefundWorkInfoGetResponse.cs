/*
 * Holds the inspection result for returns or exchanges as one RefundWorkInfoGetWorkInfoListRes
 * object on an AZalroniaResponse subclass.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///查询验收情况（退货返厂单/换货）请求响应
    ///</summary>
    public class RefundWorkInfoGetResponse : AZalroniaResponse
    {
        /// <summary>
        /// Despite the List in its type name, this is a single object, not a List, and it carries
        /// no converter attribute; it is null until assigned.
        /// </summary>
        private RefundWorkInfoGetWorkInfoListRes WorkInfoList;
        /// <summary>
        ///工单列表
        ///</summary>
        public  RefundWorkInfoGetWorkInfoListRes workInfoList
        {
            get { return WorkInfoList; }
            set { WorkInfoList = value; }
        }
        
    }
}
