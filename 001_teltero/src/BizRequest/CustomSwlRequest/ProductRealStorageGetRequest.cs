/*
 * Fetches real storage data for one order number via zalronia.swl.productrealstorage.get; the
 * request holds just orderId.
 */
using teltero.Api;
using teltero.BizResponse.CustomSwlResponse;
using teltero.Validators;
using Newtonsoft.Json;
namespace teltero.BizRequest.CustomSwlRequest{

  ///<summary>
  /// swl.getProductRealStorage
  ///</summary>
  [JsonObject(Title="getProductRealStorage")]
  public class ProductRealStorageGetRequest : AZalroniaRequest<ProductRealStorageGetResponse>
  {
      private string OrderId;
      /// <summary>
      /// 单号
      /// </summary>
      public string orderId
      {
          get { return OrderId; }
          set { OrderId = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.swl.productrealstorage.get";
      }

      /// <summary>
      /// orderId is passed to ApiValidator.checkIsNull, and no other input exists to check; the
      /// shape matches ProductStorageGetRequest but targets a different method.
      /// </summary>
      public override void Validate() {
          ApiValidator.checkIsNull("swl.getproductrealstorage", "orderId", orderId);
      }
      
      
  }

}
