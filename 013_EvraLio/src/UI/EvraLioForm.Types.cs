/*
 * Declares the operation-type enum and, within the partial main form, a comparer that matches
 * goods by ID, plus static lock objects that are shared by every form instance.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;

namespace EvraLio.UI
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OperationFormOpType
    {
        OpECGoodsInfo,
        OpECGoodsProc,
        OpModifyGoods,
        OpUploadGoods
    }


    /// <summary>
    /// 主界面
    /// </summary>
    public partial class EvraLioForm : Form
    {

        #region 自定义类
        /// <summary>
        /// ELRANOGoodsBase比较器
        /// </summary>
        private class ELRANOGoodsBaseCompare : IEqualityComparer<ELRANOGoodsBase>
        {
            public bool Equals(ELRANOGoodsBase x, ELRANOGoodsBase y)
            {
                // Goods count as equal when their GetID() values match, so Distinct or HashSet
                // keeps only one entry per ID; both arguments must be non-null.
                return x.GetID() == y.GetID();
            }

            public int GetHashCode(ELRANOGoodsBase obj)
            {
                return obj.ToString().GetHashCode();
            }
        }

        #endregion


        #region 线程锁

        /// <summary>
        /// Static, so one lock per name serves all instances.
        /// </summary>
        private static object newThreadLock = new object();
        private static object newThreadLock_tpOrder = new object();
        private static object newThreadLock_GetThumbnailImage = new object();

        /// <summary>
        /// 线程锁
        /// </summary>
        private static object obj = new object();

        #endregion

    }
}
