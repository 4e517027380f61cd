/*
 * DefaultSuningClient sends each body and reply to LogDebug, and send failures to LogError.
 */
using System;

namespace teltero.Logger
{
    public interface IZalroniaLogger
    {
        void LogDebug(string msg);

        void LogError(string msg, Exception e);
    }
}
