using teltero.BizRequest;
using teltero.BizResponse;

namespace teltero
{
    /// <summary>
    /// Sends a request to the open platform and returns its typed response.
    /// </summary>
    public interface ISuningClient
    {
        T Execute<T>(AZalroniaRequest<T> request) where T : AZalroniaResponse;
    }
}
