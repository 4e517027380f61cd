using teltero.Models;

namespace teltero.BizResponse
{
    /// <summary>
    /// Base of the paged responses: respHead carries the page number, page count and total.
    /// </summary>
    public abstract class ASelectZalroniaResponse : AZalroniaResponse
    {
        public ResponseHead respHead { get; set; }
    }
}
