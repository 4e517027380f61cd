/*
 * Sends a list of order-line entries to zalronia.supply.seaorderjoin.add; each entry is a
 * SeaOrderJoinAddOrderLineNumberListReq from the custom supply model namespace.
 */
using teltero.Api;
using teltero.BizResponse.CustomSupplyResponse;
using teltero.Validators;
using teltero.Models.CustomSupplyModel;
using Newtonsoft.Json;
using System.Collections.Generic;
namespace teltero.BizRequest.CustomSupplyRequest{

  ///<summary>
  /// supply.addSeaOrderJoin
  ///</summary>
  [JsonObject(Title="addSeaOrderJoin")]
  public class SeaOrderJoinAddRequest : AZalroniaRequest<SeaOrderJoinAddResponse>
  {
      /// <summary>
      /// The list reference is stored and returned as given, so items added to it after assignment
      /// are still part of the request.
      /// </summary>
      private List<SeaOrderJoinAddOrderLineNumberListReq> OrderLineNumberList;
      public List<SeaOrderJoinAddOrderLineNumberListReq> orderLineNumberList
      {
          get { return OrderLineNumberList; }
          set { OrderLineNumberList = value; }
      }
      
      public override string GetAppMethod() {
          return "zalronia.supply.seaorderjoin.add";
      }

      /// <summary>
      /// Empty body: nothing is checked, so a null or empty list passes Validate.
      /// </summary>
      public override void Validate() {
      }
      
      
  }

}
