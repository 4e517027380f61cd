namespace teltero.Models.CustomLogisticsModel
{
    /// <summary>
    /// 新增商品行信息
    /// </summary>
    public class OuterOrderAddCrossItemReq
    {
        /// <summary>
        /// 商品行号
        /// </summary>
        string ItemNumber;
        /// <summary>
        /// 商品编号
        /// </summary>
        string ExpressCode;
        /// <summary>
        /// 品名
        /// </summary>
        string CrossName;
        /// <summary>
        /// 长度
        /// </summary>
        string Length;
        /// <summary>
        /// 宽度
        /// </summary>
        string Width;
        /// <summary>
        /// 高度
        /// </summary>
        string Height;
        /// <summary>
        /// 长宽休单位
        /// </summary>
        string LengthUnit;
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
        /// 关联订单任务系统
        /// </summary>
        string RelationTaskSys;
        /// <summary>
        /// 关联订单任务单号
        /// </summary>
        string RelationTaskId;
        /// <summary>
        /// 关联订单行号
        /// </summary>
        string RelationTaskItemId;
        /// <summary>
        /// 商品行号
        /// </summary>
        public string itemNumber
		{
		    // The item number is the key that partner rows in the same order use to refer to this
		    // goods row.
		    get{ return ItemNumber;}
		    set{ ItemNumber = value;}
		}
        /// <summary>
        /// 商品编号
        /// </summary>
        public string expressCode
		{
		    get{ return ExpressCode;}
		    set{ ExpressCode = value;}
		}
        /// <summary>
        /// 品名
        /// </summary>
        public string crossName
		{
		    get{ return CrossName;}
		    set{ CrossName = value;}
		}
        /// <summary>
        /// 长度
        /// </summary>
        public string length
		{
		    // Length, width and height share one unit, set in lengthUnit.
		    get{ return Length;}
		    set{ Length = value;}
		}
        /// <summary>
        /// 宽度
        /// </summary>
        public string width
		{
		    get{ return Width;}
		    set{ Width = value;}
		}
        /// <summary>
        /// 高度
        /// </summary>
        public string height
		{
		    get{ return Height;}
		    set{ Height = value;}
		}
        /// <summary>
        /// 长宽休单位
        /// </summary>
        public string lengthUnit
		{
		    // This unit covers all three dimensions; sending a size without it leaves the value
		    // ambiguous.
		    get{ return LengthUnit;}
		    set{ LengthUnit = value;}
		}
        /// <summary>
        /// 体积
        /// </summary>
        public string volume
		{
		    // Volume and weight each carry their own unit field, kept apart from the dimension
		    // unit.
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
        /// <summary>
        /// 关联订单任务系统
        /// </summary>
        public string relationTaskSys
		{
		    // These three fields together point to a row in another system's order: the system,
		    // its task number and the line number there. They are meant to be filled in as a set.
		    get{ return RelationTaskSys;}
		    set{ RelationTaskSys = value;}
		}
        /// <summary>
        /// 关联订单任务单号
        /// </summary>
        public string relationTaskId
		{
		    get{ return RelationTaskId;}
		    set{ RelationTaskId = value;}
		}
        /// <summary>
        /// 关联订单行号
        /// </summary>
        public string relationTaskItemId
		{
		    get{ return RelationTaskItemId;}
		    set{ RelationTaskItemId = value;}
		}
    }
}
