/*
 * Describes a query for sale area templates that declares no properties of its own. It derives
 * from ASelectZalroniaRequest rather than AZalroniaRequest, returns
 * "zalronia.custom.saleareatemplate.query" as its method name, and has an empty Validate.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSaleResponse;


namespace teltero.BizRequest.CustomSaleRequest
{
    /// <summary>
    /// 查询区域模板
    /// </summary>
    [JsonObject(Title = "saleAreaTemplate")]
    public class SaleareatemplateQueryRequest: ASelectZalroniaRequest<SaleareatemplateQueryResponse>
    {

        public override string GetAppMethod()
        {
            return "zalronia.custom.saleareatemplate.query";
        }

        public override void Validate() {
        }

    }
}
