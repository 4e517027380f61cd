/*
 * Carries a status record for one shipment: its logistics order number, its express number and its
 * status. Each is a string kept in a private field and exposed through a plain get/set property.
 */
namespace teltero.Models.CustomLogisticsModel
{
   public class LogisticsStatus
    {
       private string LogisticOrderId;
       /// <summary>
       ///  苏宁物流单号
       /// </summary>
       public string logisticOrderId
       {
           get { return LogisticOrderId; }
           set { LogisticOrderId = value; }
       }

       private string LogisticExpressId;
       /// <summary>
       ///快递单号
       /// </summary>
       public string logisticExpressId
       {
           get { return LogisticExpressId; }
           set { LogisticExpressId = value; }
       }

       /// <summary>
       /// The status is free text, and no set of allowed values is enforced.
       /// </summary>
       private string LadingBillStatus;
       /// <summary>
       /// 订单状态 
       /// </summary>
       public string ladingBillStatus
       {
           get { return LadingBillStatus; }
           set { LadingBillStatus = value; }
       }
    
    }
}
