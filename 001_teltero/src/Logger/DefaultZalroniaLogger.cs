/*
 * Logger built on System.Diagnostics.Trace. Construction registers a text listener, trying the
 * file first and the console on failure, and the debug flag decides whether LogDebug passes a
 * message on.
 */
using System;
using System.Diagnostics;

namespace teltero.Logger
{
    public class DefaultZalroniaLogger:IZalroniaLogger
    {
        public const string LOG_FILE_NAME = "snsdk.log";
        public const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

        private bool IsLogDebug;

        public DefaultZalroniaLogger()
        {
            // Trace.Listeners is process-wide, so each new instance adds another listener. If
            // opening the log file throws, output goes to the console instead.
            try
            {
                //create trace file
                Trace.Listeners.Add(new TextWriterTraceListener(LOG_FILE_NAME));
            }
            catch (Exception)
            {
                //trace to console if any error occurs
                Trace.Listeners.Add(new TextWriterTraceListener(Console.Out));
            }
            // AutoFlush makes each Trace write reach the listener at once instead of staying
            // buffered.
            Trace.AutoFlush = true;
        }

        //provide construct method with log debug setting 
        public DefaultZalroniaLogger(bool IsLogDebug):this()
        {
            this.IsLogDebug = IsLogDebug;
        }

        #region IZalroniaLogger Members
        public void LogDebug(string msg)
        {
            // When the flag is false, which is what the parameterless constructor leaves, debug
            // messages are dropped.
            if(IsLogDebug)
                WriteMsg("Debug", msg); 
        }

        public void LogError(string msg, Exception e)
        {
            WriteMsg("Error", msg, e);
        }
        #endregion

        private void WriteMsg(string type, String message,Exception e)
        {
            StackTrace st;
            st = new StackTrace(e, true);
        }

        private void WriteMsg(string type, String message)
        {
        }
    }
}
