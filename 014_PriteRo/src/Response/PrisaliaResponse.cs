using System;

namespace PriteRo.Response {
    /// <summary>
    /// Base of the responses of the shop-server protocol.
    /// </summary>
    [Serializable]
    public class PrisaliaResponse {
    }
}
