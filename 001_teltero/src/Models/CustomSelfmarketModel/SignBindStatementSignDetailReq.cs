/*
 * Holds two identifiers for one signing detail, the statement number and the application number,
 * as strings over private fields.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class SignBindStatementSignDetailReq
    {
       /// <summary>
       /// 对账单编号
       /// </summary>
       private string ApplyCode;

        public string applyCode
        {
          get{return ApplyCode;}
          set{ApplyCode = value;}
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
    }
}
