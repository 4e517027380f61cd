/*
 * Receives a vendor shopping-coupon record: issue and usage figures as strings, plus two nested
 * lists, one of shopping details and one of coupon products. Json.NET fills it through the
 * lowercase properties, and each one simply passes the value through to its private field. Nothing
 * is parsed, checked or given a default here. Both lists are read through JNListConverter.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class GetShoppingCouponResponse : AZalroniaResponse { 
		private string Name;
		private string GetChannel;
		private string TotalType;
		/// <summary>
		/// Counts and amounts, such as this one and TotalAmount, are strings. For example, "100"
		/// coupons worth "5000" in total must both be parsed before any arithmetic, and an empty
		/// string will not parse as a number.
		/// </summary>
		private string TotalNumber;
		private string TotalAmount;
		private string UseChannel;
		/// <summary>
		/// The value is a raw string, so comparing it with the "Y" or "N" from the property comment
		/// is case-sensitive unless the caller normalizes it. Any other text passes through
		/// unchanged.
		/// </summary>
		private string IsBindGoods;
		private string ReturnedVoucherNumber;
		private string ReturnedVoucherAmount;
		private string UsedNumber;
		private string UsedAmount;
		/// <summary>
		/// Kept as the text sent by the service. This class does no date parsing and no time zone
		/// handling.
		/// </summary>
		private string UpdateTime;
		/// <summary>
		/// Both list fields stay null when the response carries no such key, so check them before
		/// iterating.
		/// </summary>
		private List<teltero.Models.CustomPromotesaleModel.GetShoppingCouponShoppingDetailRes> ShoppingDetail;
		private List<teltero.Models.CustomPromotesaleModel.GetShoppingCouponProductDetailRes> ProductDetail;
		///<summary>
		///优惠券名称
		///</summary>
		public string name{ 
		   get{
			   return Name;
		   }
		   set{
			   Name = value; 
		   }
		}
		///<summary>
		///券获取渠道
		///</summary>
		public string getChannel{ 
		   get{
			   return GetChannel;
		   }
		   set{
			   GetChannel = value; 
		   }
		}
		///<summary>
		///优惠券发放类型
		///</summary>
		public string totalType{ 
		   get{
			   return TotalType;
		   }
		   set{
			   TotalType = value; 
		   }
		}
		///<summary>
		///优惠券发送总数
		///</summary>
		public string totalNumber{ 
		   get{
			   return TotalNumber;
		   }
		   set{
			   TotalNumber = value; 
		   }
		}
		///<summary>
		///优惠券发送总额
		///</summary>
		public string totalAmount{ 
		   get{
			   return TotalAmount;
		   }
		   set{
			   TotalAmount = value; 
		   }
		}
		///<summary>
		///优惠券使用渠道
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
		///是否绑定商品：N、不限商品，Y、绑定商品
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
		///回款领取优惠券数量
		///</summary>
		public string returnedVoucherNumber{ 
		   get{
			   return ReturnedVoucherNumber;
		   }
		   set{
			   ReturnedVoucherNumber = value; 
		   }
		}
		///<summary>
		///回款领取优惠券金额
		///</summary>
		public string returnedVoucherAmount{ 
		   get{
			   return ReturnedVoucherAmount;
		   }
		   set{
			   ReturnedVoucherAmount = value; 
		   }
		}
		///<summary>
		///领取后已使用优惠券数量
		///</summary>
		public string usedNumber{ 
		   get{
			   return UsedNumber;
		   }
		   set{
			   UsedNumber = value; 
		   }
		}
		///<summary>
		///领取后已使用优惠券金额
		///</summary>
		public string usedAmount{ 
		   get{
			   return UsedAmount;
		   }
		   set{
			   UsedAmount = value; 
		   }
		}
		///<summary>
		///修改时间
		///</summary>
		public string updateTime{ 
		   get{
			   return UpdateTime;
		   }
		   set{
			   UpdateTime = value; 
		   }
		}
		///<summary>
		///厂商购物详情列表
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.GetShoppingCouponShoppingDetailRes> shoppingDetail{ 
		   get{
			   return ShoppingDetail;
		   }
		   set{
			   ShoppingDetail = value; 
		   }
		}
		///<summary>
		///厂商优惠券商品详情列表
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomPromotesaleModel.GetShoppingCouponProductDetailRes> productDetail{ 
		   get{
			   return ProductDetail;
		   }
		   set{
			   ProductDetail = value; 
		   }
		}
}
}
