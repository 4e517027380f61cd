/*
 * Static holder that creates one DefaultZalroniaLogger on the first request and returns that same
 * instance afterward.
 */
namespace teltero.Logger
{
    public static class ZalroniaLogger
    {
        private static IZalroniaLogger snLogger;
        private static bool isLogDebug;

        public static bool IsLogDebug
        {
            get { return isLogDebug; }
            set { isLogDebug = value; }
        }

        public static IZalroniaLogger GetDefaultSNLoggerInstance()
        {
            if (snLogger == null)
            {
                // IsLogDebug is read only here, so setting it after the first call has no effect
                // on the cached logger.
                snLogger = new DefaultZalroniaLogger(isLogDebug);
            }
            return snLogger;
        }
    }
}
