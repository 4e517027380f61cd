/*
 * Holds the shop, product, location, operation, payment and exchange enumerations as nested types
 * of one class, so callers name them as PrisaliaEnum.ShopState and so on.
 */
namespace PriteRo
{
    public class PrisaliaEnum
    {
        public enum ShopState { 未激活, 已激活, 冻结, 注销, 等待数据恢复 };
        public enum ProductState { 在库, 已售, 借出, 注销, 已删除 };
        public enum ProductWhere { 货主, 汇萃通科技, 串货商, 货主交付汇萃通科技途中, 汇萃通科技交付串货商途中, 串货商退回汇萃通科技途中, 汇萃通科技退回货主途中 };
        public enum OpetaionType { 终止, 申请, 受理, 确认};
        public enum OperationType { 借出, 出售, 退还, 调拨, 注销, 恢复, 删除 };
        public enum PaymentMethod { 信誉, 全额现金, 全额网付 };
        /// <summary>
        /// Values number from 0 in declared order, so 申请 is 0 and 终止_成交 is 10; inserting a member
        /// shifts every later number.
        /// </summary>
        public enum ExchangingState { 申请, 受理, 确认,汇萃通已取货且向货主交付押金, 串货商取货且向汇萃通交付押金, 成交_汇萃通与串货商结清, 成交_汇萃通与货主结清, 不成交_汇萃通与串货商结清, 不成交_汇萃通与货主结清, 终止_不成交, 终止_成交 };
        public enum ProductExchangeError { 记录中已经存在, 服务器错误 };
        /// <summary>
        /// 数据状态标识
        /// </summary>
        public enum RecordLoadTag { 已上传 = 1, 未上传 = 0 };
        /// <summary>
        /// 操作更新标签
        /// </summary>
        public enum UpdateTag { 正常, 插入, 修改 }; 
    }
}
