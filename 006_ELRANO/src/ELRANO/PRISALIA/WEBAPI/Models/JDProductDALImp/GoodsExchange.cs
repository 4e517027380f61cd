/*
 * Converts goods records from the JdDatabaseModel shape into the ELRANO model shape. The
 * single-record overload copies every member by hand. The list overload runs it over each element
 * in turn. TransformType gives a generic route instead: it serializes to JSON with Newtonsoft.Json
 * and reads that JSON back as the target type, so members are matched by their JSON names.
 */
using ELRANO.Model.ELRANOModel;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp
{
    /// <summary>
    /// Holds no state; every member is static and can be called in any order.
    /// </summary>
    public class GoodsExchange
    {
        /// <summary>
        /// JdDatabaseModel.ELRANOGoods --> ELRANO.Goods
        /// </summary>
        /// <param name="good"></param>
        /// <returns></returns>
        public static ELRANOGoods Exchange(JdDatabaseModel.ELRANOGoods good)
        {
            // Each member is copied by plain assignment, so reference-typed values such as strings
            // end up shared with the source record. Any member added to ELRANOGoods must also be
            // added here.
            ELRANOGoods temp = new ELRANOGoods();
            temp.BuyPrice = good.BuyPrice;
            temp.GemColor = good.GemColor;
            temp.GemCutGrade = good.GemCutGrade;
            temp.GemDiameter = good.GemDiameter;
            temp.GemGoldenWeight = good.GemGoldenWeight;
            temp.GemMainWeight = good.GemMainWeight;
            temp.GemMaterialType = good.GemMaterialType;
            temp.GemMateWeight = good.GemMateWeight;
            temp.GemNeatness = good.GemNeatness;
            temp.GemOriginalPlace = good.GemOriginalPlace;
            temp.GemSpecies = good.GemSpecies;
            temp.GemTransparent = good.GemTransparent;
            temp.GoodsCertificateNumber = good.GoodsCertificateNumber;
            temp.GoodsDescription = good.GoodsDescription;
            temp.GoodsIsShare = good.GoodsIsShare;
            temp.GoodsLength = good.GoodsLength;
            temp.GoodsMaterial = good.GoodsMaterial;
            temp.GoodsName = good.GoodsName;
            temp.GoodsNumber = good.GoodsNumber;
            temp.GoodsRing = good.GoodsRing;
            temp.GoodsShopNumber = good.GoodsShopNumber;
            temp.GoodsSort = good.GoodsSort;
            temp.GoodsStyle = good.GoodsStyle;
            temp.GoodsTheme = good.GoodsTheme;
            temp.GoodsThickness = good.GoodsThickness;
            temp.GoodsWeight = good.GoodsWeight;
            temp.GoodsWidth = good.GoodsWidth;
            temp.ID = good.ID;
            temp.LabelPrice = good.LabelPrice;
            temp.MobilePhotoCount = good.MobilePhotoCount;
            temp.OperationDate = good.OperationDate;
            temp.PCPhotoCount = good.PCPhotoCount;
            temp.SharePrice = good.SharePrice;
            temp.Source = good.Source;
            temp.SourcePerson = good.SourcePerson;
            temp.StockCount = good.StockCount;
            temp.StockAvialiableCount = good.StockAvialiableCount;
            temp.StockDate = good.StockDate;
            temp.StockLendCount = good.StockLendCount;
            temp.StockPerson = good.StockPerson;
            temp.StockSaleCount = good.StockSaleCount;
            return temp;
        }

        /// <summary>
        /// Keeps count and order, so result[i] comes from list[i]. An empty list yields a new empty
        /// list. A null list or a null element throws NullReferenceException, from the foreach or
        /// from the member reads in Exchange.
        /// </summary>
        public static List<ELRANOGoods> Exchange(List<JdDatabaseModel.ELRANOGoods> list)
        {
            // This names the same type as the return type. Qualifying it keeps it apart from
            // JdDatabaseModel.ELRANOGoods, which has the same class name.
            List<Model.ELRANOModel.ELRANOGoods> result = new List<Model.ELRANOModel.ELRANOGoods>();
            foreach (var item in list)
            {
                result.Add(Exchange(item));
            }
            return result;
        }

        /// <summary>
        /// 可支持任意类型的转换
        /// </summary>
        /// <typeparam name="TIN"></typeparam>
        /// <typeparam name="TOUT"></typeparam>
        /// <param name="tIn"></param>
        /// <returns></returns>
        public static TOUT TransformType<TIN, TOUT>(TIN tIn)
        {
            // The JSON round trip drops members of TIN that TOUT lacks, and TOUT members with no
            // matching name keep their defaults. The result is a fresh object graph, whereas
            // Exchange shares string references with its source. A null tIn becomes "null", which
            // deserializes to default(TOUT).
            string jsonStr = "";
            jsonStr = JsonConvert.SerializeObject(tIn);
            return JsonConvert.DeserializeObject<TOUT>(jsonStr);
        }
    }
}
