/*
 * Lists optimization groups without taking any parameters of its own. It derives from
 * ASelectZalroniaRequest, returns "zalronia.custom.saleareatemplateitemgroup.query", and leaves
 * Validate empty.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSaleResponse;


namespace teltero.BizRequest.CustomSaleRequest
{
    /// <summary>
    /// 查询优化组<br />描述：获得区域所有优化组列表
    /// </summary>
    [JsonObject(Title = "saleAreaTemplateItemGroup")]
    public class SaleareatemplateitemgroupQueryRequest: ASelectZalroniaRequest<SaleareatemplateitemgroupQueryResponse>
    {

        public override string GetAppMethod()
        {
            return "zalronia.custom.saleareatemplateitemgroup.query";
        }

        public override void Validate() {
        }

    }
}
