/*
 * Holds one detail line of a statement confirmation: the related org, warehouse and item codes,
 * and three settlement figures, all as strings over private fields.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class StatementGetConfirmDetailReq
    {
       /// <summary>
       /// 相关蓝图申导入请求参数对象单编号
       /// </summary>
       private string RelatedOrgCode;

        /// <summary>
        /// relatedOrgCode and relatedWareHouse are independent, and either one may be null.
        /// </summary>
        public string relatedOrgCode
        {
          get{return RelatedOrgCode;}
          set{RelatedOrgCode = value;}
        }
       /// <summary>
       /// 相关单编码
       /// </summary>
       private string RelatedWareHouse;

        public string relatedWareHouse
        {
          get{return RelatedWareHouse;}
          set{RelatedWareHouse = value;}
        }
       /// <summary>
       /// 相关申请单编码
       /// </summary>
       private string ItemCode;

        public string itemCode
        {
          get{return ItemCode;}
          set{ItemCode = value;}
        }
       /// <summary>
       /// 结算金额
       /// </summary>
       private string BlanceSalesAmount;

        /// <summary>
        /// blanceSalesAmount, blanceQty and blanceAmount are independent strings, and nothing here
        /// relates them. With blanceQty "3" and blanceSalesAmount "30", a per-unit value of 10 must
        /// be parsed and computed by the caller.
        /// </summary>
        public string blanceSalesAmount
        {
          get{return BlanceSalesAmount;}
          set{BlanceSalesAmount = value;}
        }
       /// <summary>
       /// 结算商品数量
       /// </summary>
       private string BlanceQty;

        public string blanceQty
        {
          get{return BlanceQty;}
          set{BlanceQty = value;}
        }
       /// <summary>
       /// 确认商品数量
       /// </summary>
       private string BlanceAmount;

        public string blanceAmount
        {
          get{return BlanceAmount;}
          set{BlanceAmount = value;}
        }
    }
}
