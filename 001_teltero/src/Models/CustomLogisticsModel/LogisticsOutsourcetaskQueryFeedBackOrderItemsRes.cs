/*
 * Holds one item line of a query-feedback reply: quantities, package measures and their units,
 * tracking and order numbers, remarks and a related task number. Each is a string reached through
 * a plain property over a private field of the same name with a capital first letter. Values are
 * neither parsed nor checked, and each measure only makes sense when read with its matching unit
 * field.
 */
namespace teltero.Models.CustomLogisticsModel
{
    public class LogisticsOutsourcetaskQueryFeedBackOrderItemsRes
    {
        /// <summary>
        /// 快递单号
        /// </summary>
        string LogisticsExpressId;
        /// <summary>
        /// 重量单位
        /// </summary>
        string WeightUnit;
        /// <summary>
        /// 商品数量
        /// </summary>
        string GoodsNumber;
        /// <summary>
        /// 苏宁物流单号
        /// </summary>
        string LogisticsOrderId;
        /// <summary>
        /// 备注
        /// </summary>
        string Remarks;
        /// <summary>
        /// 长宽高单位
        /// </summary>
        string LinearUnit;
        /// <summary>
        /// 单品号
        /// </summary>
        string GoodsCode;
        /// <summary>
        /// 包裹毛重
        /// </summary>
        string PackageWeight;
        /// <summary>
        /// 体积单位
        /// </summary>
        string VolumeUnit;
        /// <summary>
        /// 包裹长
        /// </summary>
        string PackageLength;
        /// <summary>
        /// 包裹高
        /// </summary>
        string PackageHeight;
        /// <summary>
        /// 包裹体积
        /// </summary>
        string PackageVolume;
        /// <summary>
        /// 商品行号
        /// </summary>
        string ItemNumber;
        /// <summary>
        /// 包裹宽
        /// </summary>
        string PackageWidth;
        /// <summary>
        /// 商品数量单位
        /// </summary>
        string GoodsUnit;
        /// <summary>
        /// 关联任务号
        /// </summary>
        string RelationTaskId;
        /// <summary>
        /// logisticsExpressId and logisticsOrderId are independent strings. An item line may carry
        /// both, and nothing here requires either to be set.
        /// </summary>
        public string logisticsExpressId
		{
		    get{ return LogisticsExpressId;}
		    set{ LogisticsExpressId = value;}
		}
        /// <summary>
        /// weightUnit goes with packageWeight, volumeUnit with packageVolume, and linearUnit with
        /// the three package sides. A packageWeight of "2" means nothing until weightUnit is read
        /// with it.
        /// </summary>
        public string weightUnit
		{
		    get{ return WeightUnit;}
		    set{ WeightUnit = value;}
		}
        /// <summary>
        /// goodsNumber is a quantity held as text. Adding quantities across lines needs parsing
        /// first, and the caller must handle an empty or null value.
        /// </summary>
        public string goodsNumber
		{
		    get{ return GoodsNumber;}
		    set{ GoodsNumber = value;}
		}
        public string logisticsOrderId
		{
		    get{ return LogisticsOrderId;}
		    set{ LogisticsOrderId = value;}
		}
        public string remarks
		{
		    get{ return Remarks;}
		    set{ Remarks = value;}
		}
        public string linearUnit
		{
		    get{ return LinearUnit;}
		    set{ LinearUnit = value;}
		}
        public string goodsCode
		{
		    get{ return GoodsCode;}
		    set{ GoodsCode = value;}
		}
        public string packageWeight
		{
		    get{ return PackageWeight;}
		    set{ PackageWeight = value;}
		}
        public string volumeUnit
		{
		    get{ return VolumeUnit;}
		    set{ VolumeUnit = value;}
		}
        public string packageLength
		{
		    get{ return PackageLength;}
		    set{ PackageLength = value;}
		}
        public string packageHeight
		{
		    get{ return PackageHeight;}
		    set{ PackageHeight = value;}
		}
        public string packageVolume
		{
		    get{ return PackageVolume;}
		    set{ PackageVolume = value;}
		}
        public string itemNumber
		{
		    get{ return ItemNumber;}
		    set{ ItemNumber = value;}
		}
        public string packageWidth
		{
		    get{ return PackageWidth;}
		    set{ PackageWidth = value;}
		}
        public string goodsUnit
		{
		    get{ return GoodsUnit;}
		    set{ GoodsUnit = value;}
		}
        /// <summary>
        /// relationTaskId is stored alongside itemNumber and logisticsOrderId, but no link between
        /// them is enforced.
        /// </summary>
        public string relationTaskId
		{
		    get{ return RelationTaskId;}
		    set{ RelationTaskId = value;}
		}
        /// <summary>
        /// The empty constructor leaves every field null until it is set.
        /// </summary>
        public LogisticsOutsourcetaskQueryFeedBackOrderItemsRes()
        {
        }
    }
}
