/*
 * Holds one shop's rating summary from the shop-rating query, as a plain data object derived from
 * AZalroniaResponse. Each value sits in a private PascalCase field behind a public camelCase
 * property with a bare get and set, so nothing is checked, converted or defaulted, and an unset
 * value stays null. Apart from supplierCode and shopStar, the ratings come in three parallel
 * blocks of seven strings each: item quality, service attitude and delivery speed. Each block has
 * a star value, an above-peers figure and five per-score shares.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomShopModel;

namespace teltero.BizResponse.CustomShopResponse
{
    /// <summary>
    ///查询店铺动态评分信息响应
    ///</summary>
    public class DsrInfoGetResponse : AZalroniaResponse
    {
        /// <summary>
        /// Every value in this class is a string, stars and percentages included, so a caller must
        /// parse it before doing arithmetic; a value that was never assigned reaches the caller as
        /// null.
        /// </summary>
        private string SupplierCode;
        /// <summary>
        ///供应商编码
        ///</summary>
        public  string supplierCode
        {
            // The getter returns the stored reference as it is, with no trimming, formatting or
            // fallback between what was assigned and what the caller reads.
            get { return SupplierCode; }
            set { SupplierCode = value; }
        }
        
        /// <summary>
        /// A shop-wide star value kept apart from the three per-block star values below; the class
        /// does not derive it from them or check it against them.
        /// </summary>
        private string ShopStar;
        /// <summary>
        ///店铺星级
        ///</summary>
        public  string shopStar
        {
            get { return ShopStar; }
            set { ShopStar = value; }
        }
        
        private string QualityStar;
        /// <summary>
        ///宝贝质量星级
        ///</summary>
        public  string qualityStar
        {
            get { return QualityStar; }
            set { QualityStar = value; }
        }
        
        /// <summary>
        /// The above-peers figure is text, so a value such as "85" must be parsed to a number
        /// before it is compared with another shop's figure.
        /// </summary>
        private string QualitySup;
        /// <summary>
        ///宝贝质量超过同行XX%
        ///</summary>
        public  string qualitySup
        {
            get { return QualitySup; }
            set { QualitySup = value; }
        }
        
        /// <summary>
        /// The five share fields run from score 5 down to score 1. To get, say, the share of scores
        /// of 4 or more, parse both strings and add them: "60" and "25" give 85.
        /// </summary>
        private string QualityHeadCnt5;
        /// <summary>
        ///宝贝质量5分占比（比如20%，那么该值为20）
        ///</summary>
        public  string qualityHeadCnt5
        {
            get { return QualityHeadCnt5; }
            set { QualityHeadCnt5 = value; }
        }
        
        private string QualityHeadCnt4;
        /// <summary>
        ///宝贝质量4分占比（比如20%，那么该值为20）
        ///</summary>
        public  string qualityHeadCnt4
        {
            get { return QualityHeadCnt4; }
            set { QualityHeadCnt4 = value; }
        }
        
        private string QualityHeadCnt3;
        /// <summary>
        ///宝贝质量3分占比（比如20%，那么该值为20）
        ///</summary>
        public  string qualityHeadCnt3
        {
            get { return QualityHeadCnt3; }
            set { QualityHeadCnt3 = value; }
        }
        
        private string QualityHeadCnt2;
        /// <summary>
        ///宝贝质量2分占比（比如20%，那么该值为20）
        ///</summary>
        public  string qualityHeadCnt2
        {
            get { return QualityHeadCnt2; }
            set { QualityHeadCnt2 = value; }
        }
        
        /// <summary>
        /// Score 1 ends the quality block. The attitude and delivery blocks below repeat the same
        /// seven-field layout, so code that reads one block can read the others by swapping the
        /// prefix.
        /// </summary>
        private string QualityHeadCnt1;
        /// <summary>
        ///宝贝质量1分占比（比如20%，那么该值为20）
        ///</summary>
        public  string qualityHeadCnt1
        {
            get { return QualityHeadCnt1; }
            set { QualityHeadCnt1 = value; }
        }
        
        /// <summary>
        /// The attitude block has the quality block's layout: the star value first, then the
        /// above-peers figure, then shares for scores 5 to 1.
        /// </summary>
        private string AttitudeStar;
        /// <summary>
        ///服务态度星级
        ///</summary>
        public  string attitudeStar
        {
            get { return AttitudeStar; }
            set { AttitudeStar = value; }
        }
        
        private string AttitudeSup;
        /// <summary>
        ///服务态度超过同行
        ///</summary>
        public  string attitudeSup
        {
            get { return AttitudeSup; }
            set { AttitudeSup = value; }
        }
        
        private string AttitudeHeadCnt5;
        /// <summary>
        ///服务态度5分占比（比如20%，那么该值为20）
        ///</summary>
        public  string attitudeHeadCnt5
        {
            get { return AttitudeHeadCnt5; }
            set { AttitudeHeadCnt5 = value; }
        }
        
        private string AttitudeHeadCnt4;
        /// <summary>
        ///服务态度4分占比（比如20%，那么该值为20）
        ///</summary>
        public  string attitudeHeadCnt4
        {
            get { return AttitudeHeadCnt4; }
            set { AttitudeHeadCnt4 = value; }
        }
        
        private string AttitudeHeadCnt3;
        /// <summary>
        ///服务态度3分占比（比如20%，那么该值为20）
        ///</summary>
        public  string attitudeHeadCnt3
        {
            get { return AttitudeHeadCnt3; }
            set { AttitudeHeadCnt3 = value; }
        }
        
        private string AttitudeHeadCnt2;
        /// <summary>
        ///服务态度2分占比（比如20%，那么该值为20）
        ///</summary>
        public  string attitudeHeadCnt2
        {
            get { return AttitudeHeadCnt2; }
            set { AttitudeHeadCnt2 = value; }
        }
        
        private string AttitudeHeadCnt1;
        /// <summary>
        ///服务态度1分占比（比如20%，那么该值为20）
        ///</summary>
        public  string attitudeHeadCnt1
        {
            get { return AttitudeHeadCnt1; }
            set { AttitudeHeadCnt1 = value; }
        }
        
        /// <summary>
        /// The delivery-speed block is the last of the three parallel groups and keeps the same
        /// seven-field layout.
        /// </summary>
        private string DeliverySpeedStar;
        /// <summary>
        ///发货速度星级
        ///</summary>
        public  string deliverySpeedStar
        {
            get { return DeliverySpeedStar; }
            set { DeliverySpeedStar = value; }
        }
        
        private string DeliverySpeedSup;
        /// <summary>
        ///发货速度超过同行
        ///</summary>
        public  string deliverySpeedSup
        {
            get { return DeliverySpeedSup; }
            set { DeliverySpeedSup = value; }
        }
        
        private string DeliverySpeedHeadCnt5;
        /// <summary>
        ///发货速度5分占比（比如20%，那么该值为20）
        ///</summary>
        public  string deliverySpeedHeadCnt5
        {
            get { return DeliverySpeedHeadCnt5; }
            set { DeliverySpeedHeadCnt5 = value; }
        }
        
        private string DeliverySpeedHeadCnt4;
        /// <summary>
        ///发货速度4分占比（比如20%，那么该值为20）
        ///</summary>
        public  string deliverySpeedHeadCnt4
        {
            get { return DeliverySpeedHeadCnt4; }
            set { DeliverySpeedHeadCnt4 = value; }
        }
        
        private string DeliverySpeedHeadCnt3;
        /// <summary>
        ///发货速度3分占比（比如20%，那么该值为20）
        ///</summary>
        public  string deliverySpeedHeadCnt3
        {
            get { return DeliverySpeedHeadCnt3; }
            set { DeliverySpeedHeadCnt3 = value; }
        }
        
        private string DeliverySpeedHeadCnt2;
        /// <summary>
        ///发货速度2分占比（比如20%，那么该值为20）
        ///</summary>
        public  string deliverySpeedHeadCnt2
        {
            get { return DeliverySpeedHeadCnt2; }
            set { DeliverySpeedHeadCnt2 = value; }
        }
        
        private string DeliverySpeedHeadCnt1;
        /// <summary>
        ///发货速度1分占比（比如20%，那么该值为20）
        ///</summary>
        public  string deliverySpeedHeadCnt1
        {
            get { return DeliverySpeedHeadCnt1; }
            set { DeliverySpeedHeadCnt1 = value; }
        }
        
    }
}
