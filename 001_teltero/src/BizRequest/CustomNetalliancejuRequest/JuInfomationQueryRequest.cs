/*
 * Query request with no fields of its own: it only supplies the method name. Its Validate is
 * empty, so nothing is checked at this level.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomNetalliancejuModel;
using teltero.BizResponse.CustomNetalliancejuResponse;

namespace teltero.BizRequest.CustomNetalliancejuRequest
{
    /// <summary>
    /// JuInfomationQueryRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "queryJuInfomation")]
    public class JuInfomationQueryRequest : ASelectZalroniaRequest<JuInfomationQueryResponse>
    {
        /// <summary>
        /// Constant method name; this is the only behaviour the class adds.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.netalliance.juinfomation.query";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
