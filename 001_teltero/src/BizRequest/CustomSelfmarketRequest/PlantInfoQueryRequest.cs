/*
 * Builds a plant lookup for the remote method zalronia.plantinfo.query under the JSON title
 * "queryPlantInfo", typed to PlantInfoQueryResponse through ASelectZalroniaRequest. Only
 * plantTypeCode goes to the validator, so cityName and plantCode may stay null.
 */
using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    [JsonObject(Title="queryPlantInfo")]
    public class PlantInfoQueryRequest : ASelectZalroniaRequest<PlantInfoQueryResponse>
    {
        /// <summary>
        /// 【物流类型=10】 平台物流； 【物流类型=15】 APP自建送货物流商； 【物流类型=20】 第三方服务物流商；如果【物流类型=20】  ，就取【物流类型=20】 的对应配置信息
        /// </summary>
        private string PlantTypeCode;
        /// <summary>
        /// 工厂对应的城市
        /// </summary>
        private string CityName;
        /// <summary>
        /// 工厂编码
        /// </summary>
        private string PlantCode;
        
        public String plantTypeCode {
            get { return PlantTypeCode; }
            set { this.PlantTypeCode = value; }
        }
        
        public String cityName {
            get { return CityName; }
            set { this.CityName = value; }
        }
        
        public String plantCode {
            get { return PlantCode; }
            set { this.PlantCode = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.plantinfo.query";
        }

        /// <summary>
        /// plantTypeCode goes to checkIsNull with no check that it is one of the codes 10, 15 or 20
        /// listed on its field, so any other string reaches the request unchanged.
        /// </summary>
        public override void Validate()
        {
            ApiValidator.checkIsNull("selfmarket.queryplantinfo","plantTypeCode", plantTypeCode);
        }
    }
}
