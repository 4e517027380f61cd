/*
 * Appends log text to files: exception reports to a daily file under Log\ErrorLog, free-form lines
 * to a daily file, and debug messages to a named file under Log\Debug. All three methods lock on
 * the same object, so lines written from different threads of this process do not interleave.
 */
using System;
using System.IO;
using System.Text;
namespace PriviTra
{
    public class LogHelper
    {
        private static readonly object obj = new object();
        /// <summary>
        /// 将异常信息写入log文件
        /// </summary>
        public static void WriteLog(Type t, Exception ex)
        {


            lock (obj)
            {
                try
                {
                    //获取目录,如果没有该目录则创建
                    string path = AppDomain.CurrentDomain.BaseDirectory + "Log\\ErrorLog";
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    //文件名称，按天
                    string filename = path + @"/" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
                    // Appends to the day's file, named from the date in yyyy-MM-dd form. Any
                    // failure, including a null ex, is swallowed by the empty catch, so this
                    // overload never throws to its caller.
                    StreamWriter sw = new StreamWriter(filename, true, Encoding.UTF8);
                    sw.WriteLine("################################################");
                    sw.WriteLine("发生时间 : " + DateTime.Now.ToString());
                    sw.WriteLine("异常信息 : " + ex.ToString());
                    sw.WriteLine("################################################");
                    sw.WriteLine();
                    sw.Flush();
                    //关闭流
                    sw.Close();
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// 记录日志信息
        /// </summary>
        /// <param name="arr"></param>
        public static void WriteLog(params string[] arr)
        {
            lock (obj)
            {
                if (arr != null)
                {
                    // The path is relative, so this file lands in the current working directory
                    // rather than the base directory. Unlike the exception log, IO errors here
                    // reach the caller. Parts are joined with "-----", so ("save","42") writes
                    // "<time>-----save-----42".
                    using (FileStream fs = new FileStream(DateTime.Now.ToString("yyyy-MM-dd") + "-log.txt", FileMode.Append, FileAccess.Write, FileShare.Write))
                    {
                        using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                        {
                            sw.WriteLine(DateTime.Now.ToString() + "-----" + String.Join("-----", arr));
                            sw.Flush();
                            sw.Dispose();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// debug调试相关
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="msg"></param>
        public static void WriteDebugInfo(string filename, string msg)
        {
            lock (obj)
            {
                // A null msg writes nothing. filename is combined with the Debug folder as given,
                // and IO errors reach the caller.
                if (msg != null)
                {
                    //获取目录,如果没有该目录则创建
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log\\Debug");
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    using (FileStream fs = new FileStream(Path.Combine(path, filename), FileMode.Append, FileAccess.Write, FileShare.Write))
                    {
                        using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                        {
                            sw.WriteLine("[{0}]{1}", DateTime.Now.ToString(), msg);
                        }
                    }
                }
            }
        }
    }

}
