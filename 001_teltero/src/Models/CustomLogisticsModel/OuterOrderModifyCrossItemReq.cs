namespace teltero.Models.CustomLogisticsModel
{
    /// <summary>
    /// A goods line in a modify request, identified only by its item number, which must match a
    /// line on the existing order.
    /// </summary>
    public class OuterOrderModifyCrossItemReq
    {
        /// <summary>
        /// 商品行号
        /// </summary>
        string ItemNumber;
        /// <summary>
        /// 发货数量
        /// </summary>
        string DeliNumber;
        /// <summary>
        /// 发货数量单位
        /// </summary>
        string DeliUnit;
        /// <summary>
        /// 体积
        /// </summary>
        string Volume;
        /// <summary>
        /// 体积单位
        /// </summary>
        string VolumeUnit;
        /// <summary>
        /// 毛重
        /// </summary>
        string CrossWeight;
        /// <summary>
        /// 重量单位
        /// </summary>
        string WeightUnit;
        /// <summary>
        /// 备注
        /// </summary>
        string Remarks;
        /// <summary>
        /// 商品行号
        /// </summary>
        public string itemNumber
		{
		    get{ return ItemNumber;}
		    set{ ItemNumber = value;}
		}
        /// <summary>
        /// 发货数量
        /// </summary>
        public string deliNumber
		{
		    // The delivery quantity and its unit are strings and must be sent together.
		    get{ return DeliNumber;}
		    set{ DeliNumber = value;}
		}
        /// <summary>
        /// 发货数量单位
        /// </summary>
        public string deliUnit
		{
		    get{ return DeliUnit;}
		    set{ DeliUnit = value;}
		}
        /// <summary>
        /// 体积
        /// </summary>
        public string volume
		{
		    // Volume and weight each come with their own unit field.
		    get{ return Volume;}
		    set{ Volume = value;}
		}
        /// <summary>
        /// 体积单位
        /// </summary>
        public string volumeUnit
		{
		    get{ return VolumeUnit;}
		    set{ VolumeUnit = value;}
		}
        /// <summary>
        /// 毛重
        /// </summary>
        public string crossWeight
		{
		    get{ return CrossWeight;}
		    set{ CrossWeight = value;}
		}
        /// <summary>
        /// 重量单位
        /// </summary>
        public string weightUnit
		{
		    get{ return WeightUnit;}
		    set{ WeightUnit = value;}
		}
        /// <summary>
        /// 备注
        /// </summary>
        public string remarks
		{
		    get{ return Remarks;}
		    set{ Remarks = value;}
		}
    }
}
