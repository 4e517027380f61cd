/*
 * Builds a sale form lookup for one device, keyed by brand code and IMEI, typed to
 * SaleFormGetResponse through AZalroniaRequest. Validate hands both values to
 * ApiValidator.checkIsNull.
 */
using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    [JsonObject(Title="getSaleForm")]
    public class SaleFormGetRequest : AZalroniaRequest<SaleFormGetResponse>
    {
        /// <summary>
        /// 品牌代码编码 参考【附录-13】品牌编码对应表
        /// </summary>
        private string BrandCode;
        /// <summary>
        /// IMEI
        /// </summary>
        private string Imei;
        
        public String brandCode {
            get { return BrandCode; }
            set { this.BrandCode = value; }
        }
        
        public String imei {
            get { return Imei; }
            set { this.Imei = value; }
        }
        
        public override string GetAppMethod()
        {
            // This method name adds "selfmarket", unlike the other zalronia methods in this
            // folder.
            return "zalronia.selfmarket.saleform.get";
        }

        /// <summary>
        /// Both checks use the tag "selfmarket.getsaleform". The IMEI is a string, so its length
        /// and digits are not checked here.
        /// </summary>
        public override void Validate()
        {
            ApiValidator.checkIsNull("selfmarket.getsaleform","brandCode", brandCode);
            ApiValidator.checkIsNull("selfmarket.getsaleform","imei", imei);
        }
    }
}
