/*
 * Hooks a liveness check into a service event when the Initializer type is first used, and
 * declares web API contracts for shared-goods lookups and sales, plus two small enums.
 */
namespace Bootstrap {
    using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
internal class Initializer {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Initializer() {
            // The network probe of the services asks the web API server whether it answers.
            PriviTra.SystemService.CheckAlive += RaldaRa.PrisaliaWebAPI.CheckAlive;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Initializer() {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WarmUp() {
        }
    }
}
namespace RaldaRa
{
    using System.Collections.Generic;
    using ELRANO.Model;
    using ELRANO.Model.Request;
    using ELRANO.Model.Response;
    using ELRANO.Model.SearchView;
    using static ELRANO.Model.PrisaliaEnum;
    using ELRANO.Model.ELRANOModelView;
    public interface IShareWebApi
    {
        ELRANOGetGoodsListResponse ShareSearch(ELRANOGoodsSearchView searchview, string accesstoken);

        string GetGoodsOrgOwner(string goodsid);

        ELRANOContactInfoResponse ShareShowContactInfo(string goodsid, enumModelType modelType, int shareprice, string accesstoken);

        ELRANOGetGoodsPropertyResponse ShareGetGoodsProperty(string goodsid, enumModelType modelType, string accesstoken);
    }
    public interface IWebApiSale
    {
        ELRANOResponse SaleGoodsListByType(IList<ELRANOSaleUnit> saleUnits, OperationType optype, string mark, string Buyer, string BuyerPhone, string accesstoken);

        ELRANOResponse TransferGoodsList(List<ELRANOSaleUnit> saleUnits, string mark, string Buyer, string BuyerPhone, int shopnumber, enumModelType modelType, string accesstoken);

        ELRANOSingleGoodsResponse GetSingleGoods(string goodsid, enumModelType modelType, string uuid);
    }
    /// <summary>
    /// Each alias has the same value as its target, so Info, Data, Update and EditGoods all equal
    /// TextChanged, and a switch cannot list them as separate cases.
    /// </summary>
    public enum UploadType
    {
        TextChanged,
        ImageChanged,
        ImageCountChanged,
        Insert,
        // The edit dialogs' names (019): goods data changed, or pictures changed.
        Info = TextChanged, Data = TextChanged, Update = TextChanged, EditGoods = TextChanged,
        Image = ImageChanged, Pic = ImageChanged, AddPic = ImageChanged,
    }
    /// <summary>
    /// Members take the values 0 to 3 in order, so default(enumNextToDo) is Continue.
    /// </summary>
    public enum enumNextToDo
    {
        Continue,
        Wait,
        ReturnFalse,
        ReturnTrue
     }
}
