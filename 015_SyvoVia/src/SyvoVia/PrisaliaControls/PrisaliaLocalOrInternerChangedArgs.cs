using System;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 本地/网络切换
    /// </summary>
    public class PrisaliaLocalOrInternerChangedArgs : EventArgs
    {
    }
}
