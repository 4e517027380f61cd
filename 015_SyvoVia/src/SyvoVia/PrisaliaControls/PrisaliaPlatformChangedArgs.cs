/*
 * Event data carrying the e-commerce platform that was switched to; the value is fixed at
 * construction.
 */
using System;
using EC.SDK.Model;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 电商平台切换
    /// </summary>
    public class PrisaliaPlatformChangedArgs : EventArgs
    {
        public PrisaliaPlatformChangedArgs(ECType platform)
        {
            Platform = platform;
        }

        public ECType Platform { get; private set; }
    }
}
