/*
 * Pairs one ASN head object with a list of ASN detail rows. The list property is read and written
 * through the JNListConverter named in its JsonConverter attribute, not through the default list
 * handling of Newtonsoft.Json.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;


namespace teltero.Models.CustomSelfmarketModel
{
   public class ReceiptQuery
    {
       /// <summary>
       /// ASN单对象
       /// </summary>
       private ReceiptQueryReceiptHeadRes ReceiptHead;

        public ReceiptQueryReceiptHeadRes receiptHead
        {
          get{return ReceiptHead;}
          set{ReceiptHead = value;}
        }
       /// <summary>
       /// ASN详情列表
       /// </summary>
       private List<ReceiptQueryReceiptDetailRes> ReceiptDetail;

       [JsonConverter(typeof(JNListConverter))]
       public List<ReceiptQueryReceiptDetailRes> receiptDetail
        {
          get{return ReceiptDetail;}
          set{ReceiptDetail = value;}
        }
    }
}
