/*
 * Holds two strings, coupontype and sharelimit, as one element of couponList on
 * SupplyOrderGetOrderDetailRes. Both start as null and are stored without checks.
 */
namespace teltero.Models.CustomSupplyModel
{
    public class SupplyOrderGetCouponListRes
    {
        private string Coupontype;
        public string coupontype
        {
            get { return Coupontype; }
            set { Coupontype = value; }
        }
        private string Sharelimit;
        public string sharelimit
        {
            get { return Sharelimit; }
            set { Sharelimit = value; }
        }
    }
}
