/*
 * Holds one item line of an order-items reply as plain text. Each lower-camel-case public property
 * reads and writes the private field of the same name with a capital first letter. Nothing is
 * parsed, checked or converted, so a weight entered as "1.5" stays the string "1.5". Its unit sits
 * in a separate field that callers must read together with it. Every field is null until its
 * setter runs.
 */
namespace teltero.Models.CustomLogisticsModel
{
    /// <summary>
    /// 外部订单商品回执信息
    /// </summary>
	public class LogisticsOutsourceTaskGetOrderItemsRes
    {
        /// <summary>
        /// 商品行号
        /// </summary>
        string ItemNumber;
        /// <summary>
        /// 苏宁物流单号
        /// </summary>
        string LogisticsOrderId;
        /// <summary>
        /// 商品编号
        /// </summary>
        string GoodsCode;
        /// <summary>
        /// 商品数量
        /// </summary>
        string GoodsNumber;
        /// <summary>
        /// 商品数量单位
        /// </summary>
        string GoodsUnit;
        /// <summary>
        /// 包裹毛重
        /// </summary>
        string PackageWeight;
        /// <summary>
        /// 重量单位
        /// </summary>
        string WeightUnit;
        /// <summary>
        /// 包裹体积
        /// </summary>
        string PackageVolume;
        /// <summary>
        /// 包裹体积单位
        /// </summary>
        string VolumeUnit;
        /// <summary>
        /// 包裹长
        /// </summary>
        string PackageLength;
        /// <summary>
        /// 包裹宽
        /// </summary>
        string PackageWidth;
        /// <summary>
        /// 包裹高
        /// </summary>
        string PackageHeight;
        /// <summary>
        /// 包裹长宽高单位
        /// </summary>
        string LinearUnit;
        /// <summary>
        /// 快递单号
        /// </summary>
        string LogisticsExpressId;
        /// <summary>
        /// Pass-through accessor: the getter returns whatever was last assigned, including null or
        /// an empty string, and the setter stores it unchanged.
        /// </summary>
        public string logisticsExpressId
		{
		    get{ return LogisticsExpressId;}
		    set{ LogisticsExpressId = value;}
		}
        public string itemNumber
		{
		    get{ return ItemNumber;}
		    set{ ItemNumber = value;}
		}
        public string logisticsOrderId
		{
		    get{ return LogisticsOrderId;}
		    set{ LogisticsOrderId = value;}
		}
        public string goodsCode
		{
		    get{ return GoodsCode;}
		    set{ GoodsCode = value;}
		}
        public string goodsNumber
		{
		    get{ return GoodsNumber;}
		    set{ GoodsNumber = value;}
		}
        public string goodsUnit
		{
		    get{ return GoodsUnit;}
		    set{ GoodsUnit = value;}
		}
        /// <summary>
        /// Weight, volume and the three package sides are independent strings, and nothing here
        /// ties packageVolume to length × width × height. A volume of "6" with sides "1", "2" and
        /// "3" is consistent only because the sender made it so.
        /// </summary>
        public string packageWeight
		{
		    get{ return PackageWeight;}
		    set{ PackageWeight = value;}
		}
        public string weightUnit
		{
		    get{ return WeightUnit;}
		    set{ WeightUnit = value;}
		}
        public string packageVolume
		{
		    get{ return PackageVolume;}
		    set{ PackageVolume = value;}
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
        public string packageWidth
		{
		    get{ return PackageWidth;}
		    set{ PackageWidth = value;}
		}
        public string packageHeight
		{
		    get{ return PackageHeight;}
		    set{ PackageHeight = value;}
		}
        public string linearUnit
		{
		    get{ return LinearUnit;}
		    set{ LinearUnit = value;}
		}
        /// <summary>
        /// The parameterless constructor does nothing, so an instance starts with every field null
        /// and gets values only through the property setters.
        /// </summary>
        public LogisticsOutsourceTaskGetOrderItemsRes()
        {

        }
    }
}
