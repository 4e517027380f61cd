/*
 * Request for zalronia.custom.pic.delete that carries the picture URLs to remove in one string.
 * The doc gives a limit of 50 URLs, but Validate is empty, so that limit is not checked here.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    [JsonObject(Title = "pic")]
    public class PicDeleteRequest : AZalroniaRequest<PicDeleteResponse>
    {

        /// <summary>
        /// 删除的url,支持批量，一次最多删除一页商品的图片，最多50个
        /// </summary>
        private string PicUrl;


        /// <summary>
        /// 删除的url,支持批量，一次最多删除一页商品的图片，最多50个
        /// </summary>
        public string picUrl
        {
            get { return this.PicUrl; }
            set { this.PicUrl = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.pic.delete";
        }

        public override void Validate()
        {
        }
    }
}
