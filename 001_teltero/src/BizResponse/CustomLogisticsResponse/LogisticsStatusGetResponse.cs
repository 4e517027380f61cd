/*
 * Carries one logistics status entry as flat strings: order and express identifiers, completion
 * date and time, operation code and text, site value and text, contact name and phone, and a note.
 * Every property just reads or writes its private field, so values come out exactly as they went
 * in.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    /// <summary>
    /// Adds only data members to AZalroniaResponse, with no constructor or computed member.
    /// </summary>
    public class LogisticsStatusGetResponse : AZalroniaResponse
    {
        ///	物流订单ID
        private string LogisticOrderId;
        ///	物流快递ID
        private string LogisticExpressId;
        ///	实际完成日期
        private string RealCompleteDate;
        ///	实际完成时间
        private string RealCompleteTime;
        ///	操作类型
        private string OperationStatus;
        ///	操作描述
        private string StatusDescription;
        ///	执行地点
        private string LogisticsSite;
        ///	地区描述
        private string SiteDescription;
        ///	联系人
        private string OperatorName;
        ///	联系电话
        private string TelephoneNumber;
        ///	备注
        private string Note;
        

    	///<summary>
    	/// 物流订单ID
    	///</summary>
    	public string logisticOrderId{
    		get{ 
    			return this.LogisticOrderId;
    		}
    		set{
    			this.LogisticOrderId = value; 
    		}
    	}
    	///<summary>
    	/// 物流快递ID
    	///</summary>
    	public string logisticExpressId{
    		get{ 
    			return this.LogisticExpressId;
    		}
    		set{
    			this.LogisticExpressId = value; 
    		}
    	}
    	///<summary>
    	/// 实际完成日期
    	///</summary>
    	public string realCompleteDate{
    		// realCompleteDate and realCompleteTime are two separate strings, and nothing here
    		// combines or validates them.
    		get{ 
    			return this.RealCompleteDate;
    		}
    		set{
    			this.RealCompleteDate = value; 
    		}
    	}
    	///<summary>
    	/// 实际完成时间
    	///</summary>
    	public string realCompleteTime{
    		get{ 
    			return this.RealCompleteTime;
    		}
    		set{
    			this.RealCompleteTime = value; 
    		}
    	}
    	///<summary>
    	/// 操作类型
    	///</summary>
    	public string operationStatus{
    		// operationStatus holds a raw value and statusDescription its text. The class never
    		// derives one from the other.
    		get{ 
    			return this.OperationStatus;
    		}
    		set{
    			this.OperationStatus = value; 
    		}
    	}
    	///<summary>
    	/// 操作描述
    	///</summary>
    	public string statusDescription{
    		get{ 
    			return this.StatusDescription;
    		}
    		set{
    			this.StatusDescription = value; 
    		}
    	}
    	///<summary>
    	/// 执行地点
    	///</summary>
    	public string logisticsSite{
    		// logisticsSite and siteDescription follow the same pattern: a site value and its
    		// description, stored independently.
    		get{ 
    			return this.LogisticsSite;
    		}
    		set{
    			this.LogisticsSite = value; 
    		}
    	}
    	///<summary>
    	/// 地区描述
    	///</summary>
    	public string siteDescription{
    		get{ 
    			return this.SiteDescription;
    		}
    		set{
    			this.SiteDescription = value; 
    		}
    	}
    	///<summary>
    	/// 联系人
    	///</summary>
    	public string operatorName{
    		// operatorName and telephoneNumber hold contact details as set. telephoneNumber stays
    		// text, so leading zeros in the string survive.
    		get{ 
    			return this.OperatorName;
    		}
    		set{
    			this.OperatorName = value; 
    		}
    	}
    	///<summary>
    	/// 联系电话
    	///</summary>
    	public string telephoneNumber{
    		get{ 
    			return this.TelephoneNumber;
    		}
    		set{
    			this.TelephoneNumber = value; 
    		}
    	}
    	///<summary>
    	/// 备注
    	///</summary>
    	public string note{
    		// note stays null when nothing sets it, because no field here has an initializer.
    		get{ 
    			return this.Note;
    		}
    		set{
    			this.Note = value; 
    		}
    	}
    	
    }
}
