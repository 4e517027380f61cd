/*
 * Holds the reply of the complaint-handling query: three arbitration strings and one detail list.
 * Each is a private field behind a lowercase public property that the JSON deserializer fills. The
 * common reply members come from the AZalroniaResponse base.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.comphandle.get
	/// 投诉处理查询接口
	/// </summary>
    public class ComphandleGetResponse:AZalroniaResponse
    {
        
        /// <summary>
        /// 仲裁结果
        /// </summary>
        private string ArbitrateResult;
        /// <summary>
        /// 仲裁结果
        /// </summary>
		public string arbitrateResult
        {
            get { return ArbitrateResult; }
            set { ArbitrateResult = value; }
        }
        
        /// <summary>
        /// 仲裁方
        /// </summary>
        private string ArbitrateParty;
        /// <summary>
        /// 仲裁方
        /// </summary>
		public string arbitrateParty
        {
            get { return ArbitrateParty; }
            set { ArbitrateParty = value; }
        }
        
        /// <summary>
        /// 仲裁时间
        /// </summary>
        private string ArbitrateTime;
        /// <summary>
        /// 仲裁时间
        /// </summary>
		public string arbitrateTime
        {
            // The time stays a raw string, and nothing here parses or checks its format.
            get { return ArbitrateTime; }
            set { ArbitrateTime = value; }
        }
        
        private List<ComplaintHandleGetDetailRes> Detail;
		/// <summary>
		/// Newtonsoft.Json hands this property to JNListConverter instead of its default list
		/// handling, so the converter decides how detail entries are read and written.
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<ComplaintHandleGetDetailRes> detail
        {
            get { return Detail; }
            set { Detail = value; }
        }

    }
}
