/*
 * Memberless types shared by that namespace's requests and replies; Json.NET reads any JSON object
 * into one by skipping every key it cannot match, and writes an instance as an empty object.
 */
namespace teltero.Models.CustomSelfmarketModel
{
    // Named by the self-market requests and replies; no caller reads a member.
    public class BalanceApplyAddApplyHeadReq { }

    public class BalanceApplyAddApplyDetailReq { }

    public class DiscountApplyAddApplyHeadReq { }

    public class DiscountApplyAddApplyDetailReq { }

    public class DeliveryReserveAddDeliveryHeadReq { }

    public class DeliveryReserveAddDeliveryDetailReq { }

    public class OrderDeliveryAddOrderProductListReq { }

    public class OrderReturnAddOrderProductListReq { }

    public class DeliveryReserveAddMatchDataTimeListRes { }

    /// <summary>
    /// Giving any of these a public property lets Json.NET fill it from the reply key of the same
    /// name, case ignored.
    /// </summary>
    public class Facserviceget { }

    public class GetSaleForm { }

    public class LogisticsDetailGetStepRes { }

    public class OrderDetailGetItemListRes { }

    public class OrderDetailGetJobListRes { }

    public class OrderDetailGetTmsCodeListRes { }

    public class OrderDetailQueryItemListRes { }

    public class OrderDetailQueryJobListRes { }

    public class OrderDetailQueryTmsCodeListRes { }

    public class OrderStatusQueryJobListRes { }
}
