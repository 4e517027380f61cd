using teltero.Attributes;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// 订单备注查询接口
	/// </summary>
    public class OrdernoteGetResponse:AZalroniaResponse
    {
        /// <summary>
        /// 备注内容
        /// </summary>
        private string NoteCoNteNt;
        /// <summary>
        /// 备注内容
        /// </summary>
		public string noteContent
        {
            // The field casing is odd, but only the public name noteContent binds.
            get { return NoteCoNteNt; }
            set { NoteCoNteNt = value; }
        }
        /// <summary>
        /// 订单编码
        /// </summary>
        private string OrderCOde;
        /// <summary>
        /// 订单编码
        /// </summary>
		public string orderCode
        {
            get { return OrderCOde; }
            set { OrderCOde = value; }
        }
        /// <summary>
        /// 外部标记
        /// </summary>
        private string ColorMarkFlag;
        /// <summary>
        /// 外部标记
        /// </summary>
		public string colorMarkFlag
        {
            // The flag is kept as a raw string.
            get { return ColorMarkFlag; }
            set { ColorMarkFlag = value; }
        }

    }
}
