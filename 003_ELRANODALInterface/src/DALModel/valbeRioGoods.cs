/*
 * Data record for one goods entry: an identifier, creation and update timestamps, and an integer
 * priority, with no behavior.
 */
using System;

namespace ELRANO.DALInterface.DALModel
{
    public class valbeRioGoods
    {
        public string GoodsId { get; set; }
        public DateTime createTime { get; set; }
        public DateTime updateTime { get; set; }

        /// <summary>
        /// 决定控货的优先级，数字越大，优先级越高
        /// </summary>
        public int corePriority { get; set; }
    }
}
