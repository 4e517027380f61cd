/*
 * Event data carrying the list of goods selected when a check state changes; the list is stored as
 * given, not copied.
 */
using System;
using System.Collections.Generic;
using ELRANO.Model.ELRANOModel;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 选中的产品集合
    /// </summary>
    public class PrisaliaCheckChandedArgs : EventArgs
    {
        public PrisaliaCheckChandedArgs(List<ELRANOGoodsBase> selectedList)
        {
            SelectedList = selectedList;
        }

        public List<ELRANOGoodsBase> SelectedList { get; private set; }
    }
}
