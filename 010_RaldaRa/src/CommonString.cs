namespace RaldaRa
{
    /// <summary>
    /// Strings the client shares with the web API server: the salts folded into IntegrityToken, and the
    /// query that carries an encoded request ({0} the upper-case MD5 of the data, {1} the URL-encoded data).
    /// </summary>
    public static class CommonString
    {
        public const string IntegrityToken = "ELRANO-API-INTEGRITY";
        public const string AgentIntegrityToken = "ELRANO-API-AGENT";
        public const string SearchUrlBuilder = "?ezio={0}&key={1}";
    }
}
