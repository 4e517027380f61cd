using teltero.Exceptions;

namespace teltero.Validators
{
    /// <summary>
    /// Checks run by the requests' Validate before anything is sent.
    /// </summary>
    public static class ApiValidator
    {
        /// <summary>
        /// Throws when a required parameter is null or an empty string.
        /// </summary>
        public static void checkIsNull(string apiName, string paramName, object value)
        {
            if (value == null || value as string == "")
            {
                throw new ZalroniaArgsException(apiName + ": the required parameter " + paramName + " is empty");
            }
        }
    }
}
