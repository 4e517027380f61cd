/*
 * Holds the head of a statement signing request: the confirmation order code, the statement type
 * and number, the supplier code and name, the settlement method and date, a remark, the sign date,
 * an HTML body and the signature content. Each of the eleven values is a string property over a
 * private field, and by default Newtonsoft.Json writes them under the camelCase property names.
 * This class does not check or transform any value.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class SignBindStatementSignHeadReq
    {
       /// <summary>
       /// 确认单编码
       /// </summary>
       private string SupplierCheckOrderCode;

        public string supplierCheckOrderCode
        {
          get{return SupplierCheckOrderCode;}
          set{SupplierCheckOrderCode = value;}
        }
       /// <summary>
       /// 对账单类型
       /// </summary>
       private string ModelType;

        public string modelType
        {
          get{return ModelType;}
          set{ModelType = value;}
        }
       /// <summary>
       /// 供应商编码
       /// </summary>
       private string SupplierCode;

        public string supplierCode
        {
          get{return SupplierCode;}
          set{SupplierCode = value;}
        }
       /// <summary>
       /// 供应商名称
       /// </summary>
       private string SupplierName;

        public string supplierName
        {
          get{return SupplierName;}
          set{SupplierName = value;}
        }
       /// <summary>
       /// 对账单编号
       /// </summary>
       private string ApplyFeed;

        /// <summary>
        /// The statement number is kept under the key applyFeed, not applyCode. JSON that uses the
        /// key applyCode therefore does not fill this field.
        /// </summary>
        public string applyFeed
        {
          get{return ApplyFeed;}
          set{ApplyFeed = value;}
        }
       /// <summary>
       /// 结算方式
       /// </summary>
       private string SettlementType;

        public string settlementType
        {
          get{return SettlementType;}
          set{SettlementType = value;}
        }
       /// <summary>
       /// 预计结算时间
       /// </summary>
       private string SettlementDate;

        public string settlementDate
        {
          get{return SettlementDate;}
          set{SettlementDate = value;}
        }
       /// <summary>
       /// 附言
       /// </summary>
       private string Comments;

        public string comments
        {
          get{return Comments;}
          set{Comments = value;}
        }
       /// <summary>
       /// 签收日期
       /// </summary>
       private string SignDate;

        public string signDate
        {
          get{return SignDate;}
          set{SignDate = value;}
        }
       /// <summary>
       /// html内容
       /// </summary>
       private string HtmlContent;

        /// <summary>
        /// The HTML is one plain string. Newtonsoft.Json escapes characters such as quotes when it
        /// writes the value, so the field holds the markup itself.
        /// </summary>
        public string htmlContent
        {
          get{return HtmlContent;}
          set{HtmlContent = value;}
        }
       /// <summary>
       /// 签名内容
       /// </summary>
       private string SignNatureContent;

        public string signNatureContent
        {
          get{return SignNatureContent;}
          set{SignNatureContent = value;}
        }
    }
}
