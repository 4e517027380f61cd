namespace teltero.Models.CustomLogisticsModel
{
    /// <summary>
    /// 外部订单返回报文
    /// </summary>
    public class OuterOrderAddOrderBackItemRes
    {
        /// <summary>
        /// 外部订单号
        /// </summary>
        string OrderId;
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
        /// 外部订单号
        /// </summary>
        public string orderId
		{
		    // The reply echoes the caller's own order id, which is how each result is matched to
		    // the request order that produced it.
		    get{ return OrderId;}
		    set{ OrderId = value;}
		}
        /// <summary>
        /// 苏宁物流订单号
        /// </summary>
        public string logisticsOrderId
		{
		    get{ return LogisticsOrderId;}
		    set{ LogisticsOrderId = value;}
		}
        /// <summary>
        /// 返回码
        /// </summary>
        public string returnCode
		{
		    // A return code and an error code come back per order, so a batch can succeed for some
		    // orders and fail for others.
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
