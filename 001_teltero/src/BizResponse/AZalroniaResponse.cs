using Newtonsoft.Json;
using teltero.Models;

namespace teltero.BizResponse
{
    /// <summary>
    /// Base of every response. respError stays null when the call succeeded.
    /// </summary>
    public abstract class AZalroniaResponse : IZalroniaResponse
    {
        public ResponseError respError { get; set; }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
