using teltero.BizResponse.CustomItemResponse;
using Newtonsoft.Json;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    [JsonObject(Title = "pic")]
    public class PicAddRequest : AUploadZalroniaRequest<PicAddResponse>
    {


        /// <summary>
        /// Picture upload request whose payload is the picContent property inherited from
        /// AUploadZalroniaRequest; it adds only the method name zalronia.custom.pic.add.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.custom.pic.add";
        }

        public override void Validate()
        {
        }
    }
}
