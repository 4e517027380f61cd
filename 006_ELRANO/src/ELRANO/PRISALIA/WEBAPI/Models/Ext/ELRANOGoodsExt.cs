/*
 * Copies field values from one goods record onto another in place, assigning each listed property
 * in turn. The target is changed, nothing is returned, and any property not assigned here keeps
 * its old value.
 */
using ELRANO.Model;
using JdDatabaseModel;

namespace ELRANO.PRISALIA.WEBAPI.Models.Ext
{
    public static class ELRANOGoodsExt
    {
        /// <summary>
        /// Overwrites old with up's values; old's earlier values for these properties are lost.
        /// </summary>
        public static void CopyFrom(this ELRANOGoods old, ELRANOGoods up)
        {
            old.OperationDate=up.OperationDate;
            // The identifier is copied as well, so old takes on up's ID.
            old.ID = up.ID;
            old.GoodsNumber=up.GoodsNumber;
old.GoodsName=up.GoodsName;
old.GoodsShopNumber=up.GoodsShopNumber;
old.GoodsIsShare=up.GoodsIsShare;
old.LabelPrice=up.LabelPrice;
old.BuyPrice=up.BuyPrice;
old.SharePrice=up.SharePrice;
old.PCPhotoCount=up.PCPhotoCount;
old.MobilePhotoCount=up.MobilePhotoCount;
old.Source=up.Source;
old.SourcePerson=up.SourcePerson;
old.StockPerson=up.StockPerson;
old.StockCount=up.StockCount;
old.StockDate=up.StockDate;
old.StockLendCount=up.StockLendCount;
old.StockSaleCount=up.StockSaleCount;
old.StockAvialiableCount=up.StockAvialiableCount;
old.GoodsDescription=up.GoodsDescription;
old.GoodsCertificateNumber=up.GoodsCertificateNumber;
old.GoodsMaterial=up.GoodsMaterial;
old.GoodsStyle=up.GoodsStyle;
old.GoodsTheme=up.GoodsTheme;
old.GoodsWeight=up.GoodsWeight;
old.GoodsWidth=up.GoodsWidth;
old.GoodsThickness=up.GoodsThickness;
old.GoodsLength=up.GoodsLength;
old.GoodsRing=up.GoodsRing;
// The gem attributes are copied the same way as the goods attributes above.
old.GemSpecies=up.GemSpecies;
old.GemTransparent=up.GemTransparent;
old.GemColor=up.GemColor;
old.GemOriginalPlace=up.GemOriginalPlace;
old.GemMaterialType=up.GemMaterialType;
old.GemCutGrade=up.GemCutGrade;
        }
    }
}
