/*
 * Reads one inbound storage order by orderId through zalronia.swl.productstorage.get;
 * ProductStorageModifyRequest takes the same kind of inbound order number.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.getProductStorage
  ///</summary>
  [JsonObject(Title="getProductStorage")]
  public class ProductStorageGetRequest : AZalroniaRequest<ProductStorageGetResponse>
  {
      private string OrderId;
      /// <summary>
      /// 入库大单号
      /// </summary>
      public string orderId
      {
          get { return OrderId; }
          set { OrderId = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.swl.productstorage.get";
      }

      /// <summary>
      /// orderId is the single checked field and the only one declared.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.getproductstorage", "orderId", orderId);
      }
      
      
  }

}
