/*
 * Event data pairing a goods record with the stock operation chosen for it from the context menu;
 * both values are set once in the constructor and are read-only afterwards.
 */
using System;
using ELRANO.Model;
using ELRANO.Model.ELRANOModel;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 右键菜单操作：产品和操作类型
    /// </summary>
    public class PrisaliaOperationEventArgs : EventArgs
    {
        public PrisaliaOperationEventArgs(ELRANOGoodsBase goodsBase, PrisaliaEnum.OperationOfStock operationOfStock)
        {
            GoodsBase = goodsBase;
            OperationOfStock = operationOfStock;
        }

        public ELRANOGoodsBase GoodsBase { get; private set; }

        public PrisaliaEnum.OperationOfStock OperationOfStock { get; private set; }
    }
}
