namespace PriviTra
{
    /// <summary>
    /// 价格显示模式, held by Common.PriceViewModel. The callers use two modes under several names:
    /// the customer mode (label or sale price, no share price or contact) and the trade mode
    /// (share or purchase price, with the partner's contact). Each check box switches between the
    /// two (Sale/Purchase, DefaltPrice/NoPrice).
    /// </summary>
    public enum ePriceViewModel
    {
        /// <summary>顾客模式：标价</summary>
        Customer = 0,
        Label = Customer,
        Sale = Customer,
        NoPrice = Customer,
        ePriceView = Customer,

        /// <summary>同行模式：共享价</summary>
        Share = 1,
        共享价 = Share,
        SharePrice = Share,
        Trade = Share,
        Purchase = Share,
        DefaltPrice = Share,
    }
}
