namespace teltero.Models.CustomPromotesaleModel
{
    // Named by the coupon and promotion requests and replies; no caller reads a member.
    public class DireCouponAddProductListReq { }

    public class DireCouponAddCustnumListReq { }

    public class DireCouponDetailGetProductCodeListRes { }

    public class GetFreeFreightFreeFreightDetailRes { }

    public class GetFullReductionFullReductionDetailRes { }
}
