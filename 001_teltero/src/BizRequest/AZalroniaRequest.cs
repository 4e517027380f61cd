namespace teltero.BizRequest
{
    /// <summary>
    /// Base of every request: the remote method it calls and the check run before it is sent.
    /// The public properties of a subclass are the fields sent under the node named by its
    /// [JsonObject(Title = ...)].
    /// </summary>
    public abstract class AZalroniaRequest<T> where T : teltero.BizResponse.IZalroniaResponse
    {
        public abstract string GetAppMethod();

        public abstract void Validate();
    }
}
