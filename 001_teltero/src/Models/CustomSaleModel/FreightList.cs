using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomSaleModel
{
    /// <summary>
    /// FreightList Data Structure.
    /// </summary>
    public class FreightList
    {

        /// <summary>
        /// 指定市的code
        /// </summary>
        private string Specityencod;
        /// <summary>
        /// 指定市的code
        /// </summary>
        public string specityencod { get { return this.Specityencod; } set { this.Specityencod = value; } }
        /// <summary>
        /// 指定地区的code
        /// </summary>
        private string Sperencod;
        /// <summary>
        /// 指定地区的code
        /// </summary>
        public string sperencod { get { return this.Sperencod; } set { this.Sperencod = value; } }
        /// <summary>
        /// 续重
        /// </summary>
        private string ContinuedValue;
        /// <summary>
        /// 续重
        /// </summary>
        public string continuedValue { get { return this.ContinuedValue; } set { this.ContinuedValue = value; } }
        /// <summary>
        /// 指定区域的code
        /// </summary>
        private string Speprovencod;
        /// <summary>
        /// 指定区域的code
        /// </summary>
        public string speprovencod { get { return this.Speprovencod; } set { this.Speprovencod = value; } }
        /// <summary>
        /// 首重到达金额
        /// </summary>
        private string FirstValueFare;
        /// <summary>
        /// 首重到达金额
        /// </summary>
        public string firstValueFare { get { return this.FirstValueFare; } set { this.FirstValueFare = value; } }
        /// <summary>
        /// 续重到达金额
        /// </summary>
        private string ContinuedValueFare;
        /// <summary>
        /// 续重到达金额
        /// </summary>
        public string continuedValueFare { get { return this.ContinuedValueFare; } set { this.ContinuedValueFare = value; } }
        /// <summary>
        /// 首重
        /// </summary>
        private string FirstValue;
        /// <summary>
        /// 首重
        /// </summary>
        public string firstValue { get { return this.FirstValue; } set { this.FirstValue = value; } }
        /// <summary>
        /// 指定区域名称
        /// </summary>
        private string SpecificArea;
        /// <summary>
        /// 指定区域名称
        /// </summary>
        public string specificArea { get { return this.SpecificArea; } set { this.SpecificArea = value; } }
    }
}
