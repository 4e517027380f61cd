/*
 * Event data naming the selected material as a string, set once by the constructor.
 */
using System;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 选中的材质
    /// </summary>
    public class PrisaliaMaterailChangedArgs : EventArgs
    {
        public PrisaliaMaterailChangedArgs(string material)
        {
            Material = material;
        }

        public string Material { get; private set; }
    }
}
