using Newtonsoft.Json;

namespace teltero.BizRequest
{
    /// <summary>
    /// Base of the paged requests. The page travels beside the business node, not inside it.
    /// </summary>
    public abstract class ASelectZalroniaRequest<T> : AZalroniaRequest<T> where T : teltero.BizResponse.IZalroniaResponse
    {
        [JsonIgnore]
        public int pageNo { get; set; }

        [JsonIgnore]
        public int pageSize { get; set; }
    }
}
