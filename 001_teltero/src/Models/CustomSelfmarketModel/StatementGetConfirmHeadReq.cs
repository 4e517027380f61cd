/*
 * Holds the head of a statement confirmation: the supplier and application codes, the statement
 * type, the settlement method and date, a remark, and the confirmed totals for quantity and
 * amount. Each value is a string over a private field, keyed in JSON by the camelCase property
 * name under Newtonsoft.Json defaults.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class StatementGetConfirmHeadReq
    {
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
       /// 申请单号
       /// </summary>
       private string ApplyCode;

        public string applyCode
        {
          get{return ApplyCode;}
          set{ApplyCode = value;}
        }
       /// <summary>
       /// 对账申请单类型
       /// </summary>
       private string ModelType;

        public string modelType
        {
          get{return ModelType;}
          set{ModelType = value;}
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
       /// 确认数量
       /// </summary>
       private string AllCheckQty;

        /// <summary>
        /// allCheckQty and allCheckedAmount are totals kept as text, and this class does not sum
        /// them from StatementGetConfirmDetailReq lines. With detail quantities of "2" and "3", the
        /// caller must set allCheckQty to "5" itself.
        /// </summary>
        public string allCheckQty
        {
          get{return AllCheckQty;}
          set{AllCheckQty = value;}
        }
       /// <summary>
       /// 确认金额
       /// </summary>
       private string AllCheckedAmount;

        public string allCheckedAmount
        {
          get{return AllCheckedAmount;}
          set{AllCheckedAmount = value;}
        }
    }
}
