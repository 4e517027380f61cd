using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// QueryPromotion Data Structure.
    /// </summary>
    public class QueryPromotion
    {

        /// <summary>
        /// 活动编码
        /// </summary>
        private string ActivityCode;
        /// <summary>
        /// 活动编码
        /// </summary>
        public string activityCode { get { return this.ActivityCode; } set { this.ActivityCode = value; } }
        /// <summary>
        /// 活动类型：                                 
        ///R025  每满订单金额减免，如满1000减300
        ///R024  第n件额外折扣
        ///R026  商品折扣，如8.8折
        ///R027  第二件半价
        ///R028  赠致礼伴侣豪礼
        ///R029  每满订单金额减免，如满1000减300,享节能补贴
        ///R030  每满订单金额减免，如满1000减300,限购5件
        ///R031  直接降价，降价后每人限购
        ///R034  直接降价，降价后限购5件
        ///R032  满N元包邮
        ///R033  直接降价，降价后不限购
        ///R035  直接降价，降价后限购15件  
        ///R036 满赠 
        ///R0370单品满减
        ///R038拼团
        ///R043满减活动
        ///R060新品推广
        ///R061单品限售包邮
        ///R062满返（交易成功后赠送）
        ///R063限时折扣
        ///R064自动赠券
        ///F016 直营券
        ///品类优惠券不支持查询
        ///电子券不支持查询  
        ///需要特别标明的优惠活动：
        ///1、R028赠礼伴侣豪礼：赠品由赠礼伴侣自行配送；
        ///2、F016 直营券非平台补贴券（品类优惠券、第三方电子券），在商品促销中标列
        /// </summary>
        private string ActivityType;
        /// <summary>
        /// 活动类型：                                 
        ///R025  每满订单金额减免，如满1000减300
        ///R024  第n件额外折扣
        ///R026  商品折扣，如8.8折
        ///R027  第二件半价
        ///R028  赠致礼伴侣豪礼
        ///R029  每满订单金额减免，如满1000减300,享节能补贴
        ///R030  每满订单金额减免，如满1000减300,限购5件
        ///R031  直接降价，降价后每人限购
        ///R034  直接降价，降价后限购5件
        ///R032  满N元包邮
        ///R033  直接降价，降价后不限购
        ///R035  直接降价，降价后限购15件  
        ///R036 满赠 
        ///R0370单品满减
        ///R038拼团
        ///R043满减活动
        ///R060新品推广
        ///R061单品限售包邮
        ///R062满返（交易成功后赠送）
        ///R063限时折扣
        ///R064自动赠券
        ///F016 直营券
        ///品类优惠券不支持查询
        ///电子券不支持查询  
        ///需要特别标明的优惠活动：
        ///1、R028赠礼伴侣豪礼：赠品由赠礼伴侣自行配送；
        ///2、F016 直营券非平台补贴券（品类优惠券、第三方电子券），在商品促销中标列
        /// </summary>
        public string activityType { get { return this.ActivityType; } set { this.ActivityType = value; } }
        /// <summary>
        /// 查询开始时间：
        ///必填，最大365天
        /// </summary>
        private string StartTime;
        /// <summary>
        /// 查询开始时间：
        ///必填，最大365天
        /// </summary>
        public string startTime { get { return this.StartTime; } set { this.StartTime = value; } }
        /// <summary>
        /// 查询截止时间
        ///必填，最大365天
        /// </summary>
        private string EndTime;
        /// <summary>
        /// 查询截止时间
        ///必填，最大365天
        /// </summary>
        public string endTime { get { return this.EndTime; } set { this.EndTime = value; } }
    }
}
