namespace teltero.Models.CustomLogisticsModel
{
    /// <summary>
    /// 更新外部订单返回报文
    /// </summary>
    public class OuterOrderModifyOrderBackItemRes
    {
        /// <summary>
        /// 苏宁物流订单号
        /// </summary>
        string LogisticsOrderId;
        /// <summary>
        /// 返回码
        /// </summary>
        string ReturnCode;
        /// <summary>
        /// 错误编码
        /// </summary>
        string ErrorCode;
        /// <summary>
        /// 苏宁物流订单号
        /// </summary>
        public string logisticsOrderId
		{
		    // Modify results carry no external order id, so matching goes by the logistics order
		    // id alone.
		    get{ return LogisticsOrderId;}
		    set{ LogisticsOrderId = value;}
		}
        /// <summary>
        /// 返回码
        /// </summary>
        public string returnCode
		{
		    // Return and error codes apply to each order separately.
		    get{ return ReturnCode;}
		    set{ ReturnCode = value;}
		}
        /// <summary>
        /// 错误编码
        /// </summary>
        public string errorCode
		{
		    get{ return ErrorCode;}
		    set{ ErrorCode = value;}
		}
    }
}
