/*
 * Holds coupontype and sharelimit as strings. The Sharelimit field is declared after the property
 * that uses it, which C# allows because member order does not affect access.
 */
namespace teltero.Models.CustomTransactionModel
{
    public class CouponList
    {
        private string Coupontype;
        public string sharelimit
        {
            get { return Sharelimit; }
            set { Sharelimit = value; }
        }

        /// <summary>
        /// 【必填】无
        ///优惠券类型；有效长度[1,10]
        /// </summary>
        public string coupontype
        {
            get { return Coupontype; }
            set { Coupontype = value; }
        }

        private string Sharelimit;
    }
}
