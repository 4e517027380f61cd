/*
 * Reply for the cross-border order declaration message call, holding one AddSeaOrderDeclare list
 * on AZalroniaResponse.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.seaorderdeclare.add
	/// 海淘订单报文获取接口
	/// </summary>
    public class SeaOrderDeclareAddResponse:AZalroniaResponse
    {
        
        /// <summary>
        /// 无
        /// </summary>
        private List<AddSeaOrderDeclare> AddSeaOrderDeclare;
        /// <summary>
        /// 无
        /// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<AddSeaOrderDeclare> addSeaOrderDeclare
        {
            // The attribute above routes this list through JNListConverter, and the getter and
            // setter hand the field over unchanged.
            get { return AddSeaOrderDeclare; }
            set { AddSeaOrderDeclare = value; }
        }

    }
}
