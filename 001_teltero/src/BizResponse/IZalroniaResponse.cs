namespace teltero.BizResponse
{
    /// <summary>
    /// Marks the types a request may name as its response.
    /// </summary>
    public interface IZalroniaResponse
    {
    }
}
