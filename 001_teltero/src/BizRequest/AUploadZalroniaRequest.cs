/*
 * Abstract base for requests that carry one string value, written under the JSON key picContent
 * through FileStreamBase64Converter; derived requests such as PicAddRequest add only a method name
 * and validation.
 */
using Newtonsoft.Json;
using teltero.BizResponse;
using teltero.Parsers;

namespace teltero.BizRequest
{
    public abstract class AUploadZalroniaRequest<T> : AZalroniaRequest<T> where T : IZalroniaResponse
    {

        /// <summary>
        /// 二进制图片流
        /// </summary>
        private string FilePath;

        /// <summary>
        /// 二进制图片流
        /// </summary>
        [JsonConverter(typeof(FileStreamBase64Converter))]
        [JsonProperty(PropertyName = "picContent")]  
        public string filePath
        {
            get { return this.FilePath; }
            set { this.FilePath = value; }
        }
    }
}
