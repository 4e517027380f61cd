using System;
using EC.SDK.Model;

namespace ELRANO.DALInterface
{
    /// <summary>
    /// Filter passed to uplaoding-goods queries; combines delete and selling flags with marketplace
    /// and data-source selectors.
    /// </summary>
    public class ECSearchClass
    {
        /// <summary>
        /// whether goods is delete
        /// </summary>
        public bool isDelete { get; set; }
        /// <summary>
        /// whether goods is on sale
        /// </summary>
        public bool isSelling { get; set; }

        /// <summary>
        /// 要获取的商品类型，为上线的商品还是没有上线的商品,上下架商品
        /// </summary>
        public ECGetType OpType { get; set; }

        /// <summary>
        /// 商品种类
        /// </summary>
        public ECDataSource DbSrcType { get; set; }

        /// <summary>
        /// EC Type
        /// </summary>
        public ECType EcType { get; set; }
    }
}
