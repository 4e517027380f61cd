/*
 * Carries the reply to adding a task status as plain strings: a message type, the order and
 * express identifiers it refers to, and a message text.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    public class LogisticsTaskStatusAddResponse : AZalroniaResponse
    {
        ///	消息类型
        private string MsgType;
        ///	物流订单ID
        private string LogisticOrderId;
        ///	物流快递ID
        private string LogisticExpressId;
        ///	文本描述
        private string MsgText;
        

    	///<summary>
    	/// 消息类型
    	///</summary>
    	public string msgType{
    		// msgType is not checked against any list of types, so callers decide how to read it.
    		get{ 
    			return this.MsgType;
    		}
    		set{
    			this.MsgType = value; 
    		}
    	}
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
    	/// 文本描述
    	///</summary>
    	public string msgText{
    		// msgText is free text and stays null when nothing sets it.
    		get{ 
    			return this.MsgText;
    		}
    		set{
    			this.MsgText = value; 
    		}
    	}
    	
    }
}
