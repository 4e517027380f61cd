/*
 * Sends text from WriteLine calls to a log file under the application base folder. Each overload
 * funnels into writeToLog, which formats the message, picks a file named after the current local
 * date and appends one timestamped line, opening and closing the file on each call.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace ELRANO.PRISALIA.WEBAPI.Models
{
    public class LoggerTextWriter : TextWriter
    {
        void writeToLog(string format, params object[] arg)
        {
            string message = format;
            // A null argument array from the params overload leaves the format text unformatted,
            // so braces in it are not parsed, while the fixed-argument overloads always pass an
            // array.
            if (arg != null)
            {
                message = string.Format(format, arg);
            }
            var today = DateTime.Now;
            // One file per local calendar day, with month and day not zero-padded.
            string logName = string.Format("{0}年{1}月{2}日_错了就发这个.log", today.Year, today.Month, today.Day);

            if (message != null)
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "运行信息");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // FileMode.Append creates the file if it is absent and writes at its end.
                using (FileStream fs = new FileStream(Path.Combine(path, logName), FileMode.Append, FileAccess.Write,
                    FileShare.Write, 8, FileOptions.Asynchronous))
                {
                    using (StreamWriter w = new StreamWriter(fs, Encoding.UTF8))
                    {
                        w.WriteLine("{0}：{1} ", DateTime.Now.ToString(), message);
                    }
                }
            }
        }

        public override void WriteLine(string format, params object[] arg)
        {
            writeToLog(format, arg);
        }

        public override void WriteLine(string value)
        {
            writeToLog("{0}", value);
        }

        public override void WriteLine(object value)
        {
            writeToLog("{0}", value);
        }

        public override void WriteLine(string format, object arg0)
        {
            writeToLog(format, arg0);
        }

        public override void WriteLine(string format, object arg0, object arg1, object arg2)
        {
            writeToLog(format, arg0, arg1, arg2);
        }

        public override void WriteLine(string format, object arg0, object arg1)
        {
            writeToLog(format, arg0, arg1);
        }

        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
