/*
 * Tracks whether the network is reachable and runs keep-alive work while it is. The static
 * constructor starts two loops: one polls the CheckAlive handler every 5 seconds and, on a change,
 * notifies callbacks registered with AddNetChangeProc; the other runs the KeepAlive handler every
 * 15 seconds but blocks on a manual-reset event while the last known status is offline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Management;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

namespace PriviTra
{
    public static class SystemService
    {
        /// <summary>
        /// Runs once, on first use of any static member, after the field initializers, so
        /// networkStatus starts true. If that first use is subscribing to CheckAlive, no handler
        /// exists yet: the check returns false and networkStatus becomes false, while the event
        /// stays set.
        /// </summary>
        static SystemService()
        {
            //watch network
            #region watch 
            bool status = false;
            try
            {
                status = OnKeepAlive();
            }
            catch
            {
                status = false;
            }
            ManualReset();
            if (status != networkStatus)
            {
                networkStatus = status;
                OnNetStatusChanged(status);
            }
            mainService = MainService();
            checkRT = CheckRT();
            checkRT.Start();
            mainService.Start();
            #endregion
        }

        static bool networkStatus = true;
        static Task mainService, checkRT;
        /// <summary>
        /// Only one handler is kept: adding replaces the earlier one, removing clears it whatever
        /// is passed.
        /// </summary>
        public static event Func<bool> KeepAlive
        {
            add
            {
                OnKeepAliveDelegate = value;
            }
            remove
            {
                OnKeepAliveDelegate = null;
            }
        }
        public static event Func<bool> CheckAlive
        {
            add
            {
                OnCheckAliveDelegate = value;
            }
            remove
            {
                OnCheckAliveDelegate = null;
            }
        }
        /// <summary>
        /// Invokes the CheckAlive handler, not the KeepAlive one; with none registered the network
        /// counts as down.
        /// </summary>
        static bool OnKeepAlive() 
        {
            if (OnCheckAliveDelegate != null)
            {
                return OnCheckAliveDelegate();
            }
            return false;
        }

        static Func<bool> OnKeepAliveDelegate;
        static Func<bool> OnCheckAliveDelegate;
        static Dictionary<string, Action<bool>> OnNetStatusChangedActs=new Dictionary<string,Action<bool>>();

        public static void AddNetChangeProc(string id, Action<bool> onNetStatusChangedAct)
        {
            // The lock is shared with OnNetStatusChanged, so the dictionary is never changed while
            // another thread enumerates callbacks; reusing an id replaces its callback.
            lock (sync)
            {
                if (OnNetStatusChangedActs.ContainsKey(id))
                {
                    OnNetStatusChangedActs[id] = onNetStatusChangedAct;
                }
                else
                {
                    OnNetStatusChangedActs.Add(id, onNetStatusChangedAct);
                }
            }
        }

        private static void OnNetStatusChanged(bool a)
        {
            lock (sync)
            {
                foreach (var act in OnNetStatusChangedActs.Values)
                {
                    act(a);
                }
            }
        }

        static Object sync = new Object();

        static Task MainService()
        {
            return new Task(() =>
            {
                while (true)
                {
                    bool status = true;
                    try
                    {
                        status = OnKeepAlive();
                    }
                    catch
                    {
                        status = false;
                    }
					NetworkIsOk();
                    // ManualReset reads networkStatus before it is updated below, so the
                    // keep-alive loop follows a status change one 5-second cycle later.
                    ManualReset();
                    if (status != networkStatus)
                    {
                        OnNetStatusChanged(status);
                        networkStatus = status;
                    }
                    Thread.Sleep(5000);
                }
            });
        }

        private static void ManualReset()
        {
            if (networkStatus)
            {
                connectionManualResetEvent.Set();
            }
            else
            {
                connectionManualResetEvent.Reset();
            }
        }

        private static Task CheckRT()
        {
            return new Task(() =>
            {
                while (true)
                {
                    // Waiting on the single event blocks this loop while offline and lets it
                    // through at once while online; the handler's result is ignored.
                    WaitHandle.WaitAny(new WaitHandle[] { connectionManualResetEvent });
                    if (OnKeepAliveDelegate != null)
                    {
                        OnKeepAliveDelegate();
                    }
                    Thread.Sleep(15000);
                }
            });
        }

        static ManualResetEvent connectionManualResetEvent = new ManualResetEvent(true);
        public static int SystemStatus =-1;

        /// <summary>
        /// 判断网络是否正常
        /// </summary>
        public static bool NetworkIsOk()
        {
            return networkStatus;
        }
		
        public static string GetCPUNumber()
        {
            try
            {
                ManagementClass managementClass = new ManagementClass("Win32_Processor");
                ManagementObjectCollection managementCollection = managementClass.GetInstances();
                string cpuId = null;
                foreach (ManagementObject managementObj in managementCollection)
                {
                    // Only the first processor instance is read; with none, null is returned, and
                    // any WMI failure is logged and yields an empty string.
                    cpuId = managementObj.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                return cpuId;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(typeof(SystemService), e);
                return "";
            }
        }

        /// <summary>
        /// 获取授权号
        /// </summary>
        public static string GetConfirmCodes(int shopNumber)
        {
            string shop = shopNumber + "";
            // Pads on the right to ten characters, e.g. 123 becomes "1230000000", then inserts it
            // after the third character of the processor id; a null or shorter id makes this
            // throw.
            while (shop.Length < 10)
            {
                shop = shop + "0";
            }
           return  GetCPUNumber().Trim().Insert(3,shop);
        }

        /// <summary>
        /// 序列化
        /// </summary>
        public static byte[] SerializableObject(object obj)
        {
            // BinaryFormatter writes the whole object graph, so obj and everything it references
            // must be serializable or a SerializationException is thrown.
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            MemoryStream memoryStream = new MemoryStream();
            //将数据对象序列化到内存流中
            binaryFormatter.Serialize(memoryStream, obj);
            //把内存流中的数据对象输出到字节数组中
            byte[] buffer = memoryStream.ToArray();
            return buffer;
        }
    }
}
