/*
 * A TextWriter that sends WriteLine text to LogHelper.WriteDebugInfo under a year-month-day key
 * built from the local clock. Only the overridden WriteLine overloads reach the log; other members
 * keep TextWriter's base behaviour.
 */
using System;

namespace PriviTra.Common
{
    public class LoggerTextWriter : System.IO.TextWriter
    {
        public override System.Text.Encoding Encoding { get { return System.Text.Encoding.UTF8; } }

        public override void WriteLine(string format, params object[] arg)
        {
            WriteLog(format, arg);
        }

        private void WriteLog(string format, params object[] arg)
        {
            string logTmpStr = String.Format(format, arg);
            if (arg != null)
            {
                logTmpStr = string.Format(format, arg);
            }
            DateTime dt = DateTime.Now;
            // The key has no zero padding, so months and days below ten appear as one digit.
            LogHelper.WriteDebugInfo(string.Format("{0}-{1}-{2}", dt.Year, dt.Month, dt.Day), logTmpStr);
        }

        public override void WriteLine(string value)
        {
            // Passing the text as an argument to "{0}" keeps braces inside it from being read as
            // format placeholders, and a null value becomes an empty string.
            WriteLog("{0}", new object[] { value });
        }

        public override void WriteLine(object value)
        {
            WriteLog("{0}", new object[] { value });
        }

        public override void WriteLine(string format, object arg0)
        {
            WriteLog(format, new object[] { arg0 });
        }

        public override void WriteLine(string format, object arg0, object arg1, object arg2)
        {
            WriteLog(format, new object[] { arg0, arg1, arg2 });
        }

        public override void WriteLine(string format, object arg0, object arg1)
        {
            WriteLog(format, new object[] { arg0, arg1 });
        }
    }
}
