/*
 * Carries the detail of one shop coupon returned by the service. Json.NET fills it through the
 * lowercase public properties, and each of them only reads or writes its private field. Scalar
 * values, amounts and counts included, arrive and stay as strings, so nothing is parsed or checked
 * here. The product range list is the only member bound through JNListConverter.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class GetShopCoupDetailResponse : AZalroniaResponse { 
		private string CouponName;
		private string ParValue;
		private string TotalSendNum;
		private string LimitNum;
		private string UseChannel;
		/// <summary>
		/// The threshold is held as text, so applying the 0-versus-positive rule from the property
		/// comment means parsing it first. If the key is absent, the field stays null rather than
		/// "0".
		/// </summary>
		private string Condifition;
		private string IsBindGoods;
		private string ReceiveUrl;
		/// <summary>
		/// Null until a value is deserialized or assigned, because the class never creates an empty
		/// list itself.
		/// </summary>
		private List<teltero.Models.CustomPromotesaleModel.GetShopCoupDetailProductDetailRes> ProductDetail;
		///<summary>
		///优惠券名称
		///</summary>
		public string couponName{ 
		   get{
			   return CouponName;
		   }
		   set{
			   CouponName = value; 
		   }
		}
		///<summary>
		///优惠券面额
		///</summary>
		public string parValue{ 
		   get{
			   return ParValue;
		   }
		   set{
			   ParValue = value; 
		   }
		}
		///<summary>
		///优惠券发送总数
		///</summary>
		public string totalSendNum{ 
		   get{
			   return TotalSendNum;
		   }
		   set{
			   TotalSendNum = value; 
		   }
		}
		///<summary>
		///每人限领张数
		///</summary>
		public string limitNum{ 
		   get{
			   return LimitNum;
		   }
		   set{
			   LimitNum = value; 
		   }
		}
		///<summary>
		///使用渠道
		///</summary>
		public string useChannel{ 
		   get{
			   return UseChannel;
		   }
		   set{
			   UseChannel = value; 
		   }
		}
		///<summary>
		///使用门槛：0、不限额，>0为门槛额度
		///</summary>
		public string condifition{ 
		   get{
			   return Condifition;
		   }
		   set{
			   Condifition = value; 
		   }
		}
		///<summary>
		///是否关联商品
		///</summary>
		public string isBindGoods{ 
		   get{
			   return IsBindGoods;
		   }
		   set{
			   IsBindGoods = value; 
		   }
		}
		///<summary>
		///优惠券领取链接
		///</summary>
		public string receiveUrl{ 
		   get{
			   return ReceiveUrl;
		   }
		   set{
			   ReceiveUrl = value; 
		   }
		}
		///<summary>
		///优惠劵商品范围列表
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.GetShopCoupDetailProductDetailRes> productDetail{ 
		   get{
			   return ProductDetail;
		   }
		   set{
			   ProductDetail = value; 
		   }
		}
}
}
