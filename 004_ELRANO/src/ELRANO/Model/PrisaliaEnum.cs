namespace ELRANO.Model
{
    public class PrisaliaEnum
    {
        public enum EmployeeOperationType
        {
            删除,
            修改,
            添加,
            查看权限,
        }

        public enum ExchangingState
        {
            申请,
            受理,
            确认,
            汇萃通已取货且向货主交付押金,
            串货商取货且向汇萃通交付押金,
            成交_汇萃通与串货商结清,
            成交_汇萃通与货主结清,
            不成交_汇萃通与串货商结清,
            不成交_汇萃通与货主结清,
            终止_不成交,
            终止_成交
        }

        public enum GemMaterial
        {
            翡翠,
            和田玉,
            彩宝,
            其它
        }

        public enum GoodsIsShare
        {
            不共享,
            共享,
        }

        public enum GoodsSource
        {
            经销,
            代销,
        }

        public enum HasVideo
        {
            HasNot,
            Has
        }

        public enum LocalOrInternet
        {
            本地, 网络,
            Local = 本地, Internet = 网络,
        }

        public enum OperationOfStock
        {
            查看, 修改, 删除, 修改文字,
            // The stock page's names (019 StockForm): view, edit, delete, edit the text only.
            Look = 查看, Update = 修改, Delete = 删除, Simple = 修改文字
        }

        public enum OperationType
        {
            借出,
            出售,
            退还,
            调拨,
            注销,
            恢复,
            删除,
            退货,
            // the goods changes after which 006 DBHelper.ECSyncStock sets a marketplace's stock
            AddGoods, UpdateGoods, RemoveGoods, ReviseStock,
            // the record kinds 012 Dealings names beside these: sale and loan to a client, making
            StockOutClient, BorrowClient, Making,
        }

        public enum OpetaionType
        {
            终止,
            申请,
            受理,
            确认
        }

        /// <summary>
        /// 0：订单刚创建，为提交到平台
        /// 1：订单已经在平台提交支付；
        /// 2：订单已经支付完毕，且平台已确认收款；
        /// </summary>
        public enum OrderState
        {
            Begin,
            Proccesing,
            Success,
        }

        public enum OrderType
        {
            SaleOrder,
            ECOrderSuning,
        }

        public enum PaymentMethod
        {
            信誉,
            全额现金,
            全额网付,
        }

        /// <summary>
        /// 货主调价格方式
        /// </summary>
        public enum PriceModifyType
        {
            BaseLabel,
            BaseSharePriceDown,
            BaseSharePriceUp,
            // 019 BatchModifyForm's names: a discount on the label price, the share price down or up.
            ByLabel = BaseLabel, ByShare = BaseSharePriceDown, ByShareDownOrPlus = BaseSharePriceUp,
        }

        /// <summary>
        /// 定价方法0：简单模式；1：详细计算方法
        /// </summary>
        public enum PriceType
        {
            Simple,
            Calculation,
        }

        public enum ProductExchangeError
        {
            记录中已经存在,
            服务器错误,
        }

        /// <summary>
        /// "在库，已售, 借出, 注销"
        /// </summary>
        public enum ProductState
        {
            在库, 已售, 借出, 注销, 已删除
        }

        
        public enum ProductWhere
        {
            货主, 汇萃通科技, 串货商, 货主交付汇萃通科技途中, 汇萃通科技交付串货商途中, 串货商退回汇萃通科技途中, 汇萃通科技退回货主途中
        }

        /// <summary>
        /// 是否为新创建的，刚上传到服务器上的
        /// </summary>
        public enum RecordLoadTag
        {
            已上传 = 1,
            未上传 = 0,
        }

        public enum ShopState
        {
            未激活,已激活,冻结,注销,等待数据恢复,
        }

        public enum StockGroupType
        {
            All, Ava, Lend,
        }

        public enum TakePicOrViewPic
        {
            查看模式, 拍照模式,
            // The pages' names for the two modes: the live picture for taking, or a still picture shown.
            Pic = 拍照模式, TakePic = 拍照模式, Taking = 拍照模式,
            Video = 查看模式, View = 查看模式, ViewPic = 查看模式, 静态截图 = 查看模式,
        }

        public enum TakePictrueMode
        {
            /// <summary>
            /// These numbers are explicit values carried by each mode rather than sequence
            /// positions, so they must not be renumbered.
            /// </summary>
            近景 = 600, 远景 = 1200,
            // The pages' names: small pieces are taken close up, the rest from a distance.
            JadeWenJian = 近景, diamond = 近景, 每批一张 = 近景,
            AutoCamera = 远景, Pic1200 = 远景, OtherSizeWithOut = 远景,
        }

        /// <summary>
        /// 用于服务器上插入，修改操作
        /// </summary>
        public enum UpdateTag
        {
            正常 = 0,
            插入 = 1,
            修改 = 2,
        }

        /// <summary>
        /// These are bit flags, so one int can hold several states at once. Combine and test them
        /// through the orderEXT helpers.
        /// </summary>
        public enum ecOrderState
        {
            保存订单 = 1,
            已通知商户 = 2,
            已付款给商户 = 4,

            已发货 = 8,
            已从商户处取货 = 0x0010,
            客户已收到货 = 0x0020,

            客户申请退货 = 0x40,
            已同意退货 = 0x80,
            已拒绝退货 = 0x0100,

            客户申请退款 = 0x200,
            已同意退款 = 0x0400,
            已拒绝退款 = 0x0800,
            // the returns page's states that none of the above stands for (013)
            买家已发货 = 0x1000,
            用户终止申请 = 0x2000,
        }

        public enum enumBoolean
        {
            No, Yes
        }

        public enum enumClient
        {
            Windows, Android, IOS
        }

        public enum enumScoreType
        {
            SystemInit, AddLeague, ShowContactInfo, ExchangeGoods,
        }

        /// <summary>
        /// 货主用户状态
        /// </summary>
        public enum enumUserRole
        {
            /// <summary>
            /// SimpleUser is 0, so it carries no bit. A role counts as simple only by having none
            /// of the other flags set.
            /// </summary>
            SimpleUser = 0, //初始用户，只能进行联盟操作
            ShopOwner = 1,  //货主用户

            Tester = 2,     //测试用户

            ShopEmployee = 1073741824,

            StockAll = 4,
            Sale_Sale = 8,
            Sale_Lend = 16,
            Sale_Return = 32,
            Sale_Calcle = 64,
            Sale_Transfer = 128,
            Sale_Record = 256,
            Statistic_Stock = 512,
            Statistic_EmpSale = 1024,
            Statistic_Sale =  2048,
            League =4096,
            Share = 8192
        }

        /// <summary>
        /// 货主用户状态
        /// </summary>
        public enum enumUserState
        {
            Avaliable, Frozen
        }
    }
}
