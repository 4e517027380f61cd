/*
 * Carries a logistics task reply: a ladingBill value, the completion date and time as separate
 * strings, and a list of status records read through JNListConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    public class LogisticsTaskGetResponse : AZalroniaResponse
    {
        ///	车辆编号
        private string LadingBill;
        ///	任务完成日期
        private string CutOfDate;
        ///	任务完成时间
        private string CutOfTime;
        ///	物流状态信息
        private List<LogisticsStatus> LogisticsStatus;
        

    	///<summary>
    	/// 车辆编号
    	///</summary>
    	public string ladingBill{
    		// ladingBill is stored as received, and the class keeps no link between it and the
    		// status list below.
    		get{ 
    			return this.LadingBill;
    		}
    		set{
    			this.LadingBill = value; 
    		}
    	}
    	///<summary>
    	/// 任务完成日期
    	///</summary>
    	public string cutOfDate{
    		// cutOfDate and cutOfTime are kept apart, so building a single timestamp is up to the
    		// caller.
    		get{ 
    			return this.CutOfDate;
    		}
    		set{
    			this.CutOfDate = value; 
    		}
    	}
    	///<summary>
    	/// 任务完成时间
    	///</summary>
    	public string cutOfTime{
    		get{ 
    			return this.CutOfTime;
    		}
    		set{
    			this.CutOfTime = value; 
    		}
    	}
    	///<summary>
    	/// 物流状态信息
    	///</summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<LogisticsStatus> logisticsStatus{
    		get{ 
    			return this.LogisticsStatus;
    		}
    		set{
    			this.LogisticsStatus = value; 
    		}
    	}
    	
    }
}
