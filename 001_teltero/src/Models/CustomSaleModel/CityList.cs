using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomSaleModel
{
    /// <summary>
    /// CityList Data Structure.
    /// </summary>
    public class CityList
    {

        /// <summary>
        /// 市名称
        /// </summary>
        private List<string> City;
        /// <summary>
        /// 市名称
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<string> city { get { return this.City; } set { this.City = value; } }
    }
}
