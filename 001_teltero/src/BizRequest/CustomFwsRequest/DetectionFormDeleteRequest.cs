/*
 * Carries the sampling order code that identifies the test form to delete, and names the remote
 * delete method.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFwsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFwsRequest
{
    	/// <summary>
	/// 删除检测单
	/// </summary>
	[JsonObject(Title = "deleteDetectionForm")]
    	
   	public class DetectionFormDeleteRequest : AZalroniaRequest<DetectionFormDeleteResponse>
   	{
		 /// <summary>
		/// 取样检测编号
		/// </summary>
		private string QtOrderCode;
		public string qtOrderCode
		{
		 	set { QtOrderCode = value; }
		 	get { return QtOrderCode; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.fws.detectionform.delete";
        }

        public override void Validate()
        {
             // The only property is also the only field passed to checkIsNull, so this call is the
             // whole of the validation.
             ApiValidator.checkIsNull("deleteDetectionForm", "qtOrderCode", this.qtOrderCode);
        }
   	}
}
