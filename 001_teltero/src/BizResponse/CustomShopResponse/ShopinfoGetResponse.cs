/*
 * Holds the shop profile returned by the my-shop-info query as six independent strings on an
 * AZalroniaResponse subclass. Each public camelCase property reads and writes its private
 * PascalCase field directly, with no checks, conversions or defaults.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomShopModel;

namespace teltero.BizResponse.CustomShopResponse
{
    /// <summary>
    ///查询我的店铺信息响应
    ///</summary>
    public class ShopinfoGetResponse : AZalroniaResponse
    {
        private string ShopName;
        /// <summary>
        ///店铺名称
        ///</summary>
        public  string shopName
        {
            get { return ShopName; }
            set { ShopName = value; }
        }
        
        /// <summary>
        /// The type is free text here, and nothing in the class restricts it to a set of values or
        /// links it to other fields.
        /// </summary>
        private string ShopType;
        /// <summary>
        ///店铺类型
        ///</summary>
        public  string shopType
        {
            get { return ShopType; }
            set { ShopType = value; }
        }
        
        /// <summary>
        /// The logo location is kept as a plain string; the class does not check that it is a
        /// well-formed URL.
        /// </summary>
        private string Logo;
        /// <summary>
        ///店铺LOGO，返回店铺LOGO的URL地址
        ///</summary>
        public  string logo
        {
            get { return Logo; }
            set { Logo = value; }
        }
        
        /// <summary>
        /// Nothing here ties this value to shopType. A caller that needs a brand name should check
        /// the shop type itself, because the property returns whatever was set, including null.
        /// </summary>
        private string BrandName;
        /// <summary>
        ///如果店铺类型为品牌店铺返回品牌名称
        ///</summary>
        public  string brandName
        {
            get { return BrandName; }
            set { BrandName = value; }
        }
        
        private string Placard;
        /// <summary>
        ///店铺公告
        ///</summary>
        public  string placard
        {
            get { return Placard; }
            set { Placard = value; }
        }
        
        /// <summary>
        /// The phone number is text, so leading zeros and separators survive as given.
        /// </summary>
        private string Telphone;
        /// <summary>
        ///电话
        ///</summary>
        public  string telphone
        {
            get { return Telphone; }
            set { Telphone = value; }
        }
        
    }
}
