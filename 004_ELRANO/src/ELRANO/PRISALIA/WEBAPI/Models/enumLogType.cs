/*
 * Log entry categories: three severity levels, then named actions, numbered implicitly from
 * Warning = 0 upward.
 */
using ELRANO.Model.Response;

namespace ELRANO.PRISALIA.WEBAPI.Models
{
    public enum enumLogType
    {
        Warning,
        Error,
        Info,
        GetContactInfo,
        GetGoodsDetail,
        GetLeagueGoods,
        Create,
        GetGoodsList,
        BatchPrice,
        GetShopQR,
        GetGoodsQR,
        UserLogin
    }
}
