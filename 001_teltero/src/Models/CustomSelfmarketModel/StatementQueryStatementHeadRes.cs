/*
 * Holds the head of a queried statement: the supplier, related company, apply and application
 * codes, the creation date, a type code with its description, a status, the start and end of the
 * fee period, the quantity and amount totals, and a fee policy. All thirteen values are strings
 * over private fields, and by default Newtonsoft.Json keys them by the camelCase property names.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class StatementQueryStatementHeadRes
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
       /// 相关公司编码
       /// </summary>
       private string RelatedCompCode;

        public string relatedCompCode
        {
          get{return RelatedCompCode;}
          set{RelatedCompCode = value;}
        }
       /// <summary>
       /// 申单号
       /// </summary>
       private string ApplyCode;

        public string applyCode
        {
          get{return ApplyCode;}
          set{ApplyCode = value;}
        }
       /// <summary>
       /// 申请时间
       /// </summary>
       private string CreateDate;

        public string createDate
        {
          get{return CreateDate;}
          set{CreateDate = value;}
        }
       /// <summary>
       /// 单据类型
       /// 1.授权书配送后返款单
       /// 2.采购退货单
       /// 3.采购返款单
       /// 4.销售日报
       /// 5.预付款返款申请单
       /// 6.日常配货结算单
       /// 7.授权书流转
       /// 8.能效补贴单
       /// </summary>
       private string ModelType;

        /// <summary>
        /// modelType keeps the numeric code as text, such as "2", and typeDesc holds a description
        /// separately. The class never derives one from the other, so the two can disagree if they
        /// are set independently.
        /// </summary>
        public string modelType
        {
          get{return ModelType;}
          set{ModelType = value;}
        }
       /// <summary>
       /// 単据类型描述
       /// </summary>
       private string TypeDesc;

        public string typeDesc
        {
          get{return TypeDesc;}
          set{TypeDesc = value;}
        }
       /// <summary>
       /// 状态
       /// </summary>
       private string Status;

        /// <summary>
        /// The status is free text, and no status codes are listed or checked here.
        /// </summary>
        public string status
        {
          get{return Status;}
          set{Status = value;}
        }
       /// <summary>
       /// 申请单号
       /// </summary>
       private string ApplicationCode;

        public string applicationCode
        {
          get{return ApplicationCode;}
          set{ApplicationCode = value;}
        }
       /// <summary>
       /// 费用开始时间
       /// </summary>
       private string ExpenseStartDate;

        /// <summary>
        /// The fee period is stored as two strings, with no check that the start comes before the
        /// end.
        /// </summary>
        public string expenseStartDate
        {
          get{return ExpenseStartDate;}
          set{ExpenseStartDate = value;}
        }
       /// <summary>
       /// 费用结束时间
       /// </summary>
       private string ExpenseEndDate;

        public string expenseEndDate
        {
          get{return ExpenseEndDate;}
          set{ExpenseEndDate = value;}
        }
       /// <summary>
       /// 数量合计
       /// </summary>
       private string AllQty;

        /// <summary>
        /// allQty and allAmount are stored totals, not sums computed from detail lines, and they
        /// change only through their setters.
        /// </summary>
        public string allQty
        {
          get{return AllQty;}
          set{AllQty = value;}
        }
       /// <summary>
       /// 金额合计
       /// </summary>
       private string AllAmount;

        public string allAmount
        {
          get{return AllAmount;}
          set{AllAmount = value;}
        }
       /// <summary>
       /// 费用政策
       /// </summary>
       private string SalePolicy;

        public string salePolicy
        {
          get{return SalePolicy;}
          set{SalePolicy = value;}
        }
    }
}
