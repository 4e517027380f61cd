/*
 * Holds goods data on the view side and turns it into typed goods models. It also describes a sale
 * line that can produce an MD5 hex fingerprint of itself, and records one sale operation.
 * ConvertToELRANOGoods picks the concrete model from ModelType and copies the shared fields
 * across. ELRANOSaleUnit.ToString hashes its goods id, price and count joined as text, and
 * SaleOpRecord is a plain record with no behaviour.
 */
using ELRANO.Model.Request;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ELRANO.Model.ELRANOModelView
{
    public class ELRANOGoodsView
    {
        public virtual enumModelType ModelType { get; set; }
        public virtual string ID { get; set; }
        public virtual string GoodsNumber { get; set; }
        public virtual string GoodsName { get; set; }
        public virtual int GoodsShopNumber { get; set; }
        public virtual float LabelPrice { get; set; }
        public virtual float SharePrice { get; set; }
        public virtual string ImageNames { get; set; }
        public virtual int StockAvialiableCount { get; set; }

        /// <summary>
        /// Picks the concrete goods type by ModelType and returns null for any other value. For
        /// ELRANOGoods the float prices are cast to int, dropping the fraction toward zero (a
        /// LabelPrice of 199.9 becomes 199), and ImageNames goes into PCPhotoCount. The diamond and
        /// metal cases keep the floats and put ImageNames into PicNames.
        /// </summary>
        public ELRANOModel.ELRANOGoodsBase ConvertToELRANOGoods()
        {
            switch (ModelType)
            {
                case ELRANO.Model.Request.enumModelType.ELRANOGoods:
                    return new ELRANOModel.ELRANOGoods
                    {
                        ID=ID,
                        GoodsName=GoodsName,
                        GoodsNumber=GoodsNumber,
                        GoodsShopNumber=GoodsShopNumber,
                        LabelPrice=(int)LabelPrice,
                        SharePrice=(int)SharePrice,
                        StockAvialiableCount= StockAvialiableCount,
                        PCPhotoCount=ImageNames
                    };
                case ELRANO.Model.Request.enumModelType.ELRANODiamond:
                    return new ELRANOModel.ELRANODiamond
                    {
                        ID=ID,
                        GoodsName=GoodsName,
                        GoodsNumber=GoodsNumber,
                        GoodsShopNumber=GoodsShopNumber,
                        SharePrice=SharePrice,
                        LabelPrice=LabelPrice,
                        StockAvialiableCount= StockAvialiableCount,
                         PicNames=ImageNames
                    };
                case ELRANO.Model.Request.enumModelType.ELRANOMetal:
                    return new ELRANOModel.ELRANOMetal
                    {
                        ID=ID,
                        GoodsName=GoodsName,
                        GoodsNumber=GoodsNumber,
                        GoodsShopNumber=GoodsShopNumber,
                        LabelPrice=LabelPrice,
                        SharePrice=SharePrice,
                        StockAvialiableCount= StockAvialiableCount,
                        PicNames=ImageNames
                    };
                default:
                    return null;
            }
        }
    }
    public class ELRANOSaleUnit
    {
       /// <summary>
       /// Each instance holds its own MD5 provider, used only by ToString.
       /// </summary>
       private System.Security.Cryptography.MD5 md5 = new MD5CryptoServiceProvider();
        public string GoodsID { get; set; }
        public int UnitPrice { get; set; }

        public int UnitCount { get; set; }

        public enumModelType ModelType { get; set; }

        /// <summary>
        /// Returns an uppercase 32-character hex MD5 of GoodsID, UnitPrice and UnitCount joined
        /// with no separator; ModelType is not part of it. GoodsID "A1", price 25 and count 3 hash
        /// the UTF-8 text "A1253", the same text that "A12", 5, 3 gives.
        /// </summary>
        public override string ToString()
        {
            var src = GoodsID + UnitPrice + UnitCount;
            var result = md5.ComputeHash(Encoding.UTF8.GetBytes(src));
            var sb = BitConverter.ToString(result);

            return string.Join("",sb.Split('-'));

        }


    }

    public class SaleOpRecord
    {
        public virtual string OrderNumber { get; set; }
        public virtual string GoodsID { get; set; }
        public virtual int OperationType { get; set; }
        public virtual int Seller { get; set; }
        public virtual string Buyer { get; set; }
        public virtual string BuyerPhone { get; set; }
        public virtual int SalePrice { get; set; }
        public virtual int BuyPrice { get; set; }
        public virtual int SaleCount { get; set; }
        public virtual string Remark { get; set; }
        public virtual DateTime Date { get; set; }
    }

}
