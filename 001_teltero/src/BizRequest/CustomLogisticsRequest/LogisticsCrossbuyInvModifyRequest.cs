using Newtonsoft.Json;
using teltero.BizResponse.CustomLogisticsResponse;
using teltero.Models.CustomLogisticsModel;
using System.Collections.Generic;
using teltero.Validators;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    /// <summary>
    /// Inventory update request for zalronia.logistics.crossbuyinventory.modify. It holds one
    /// warehouse code, documented as 1 to 20 characters, and a list of
    /// LogisticsCrossbuyInvModifyProductInvReq entries that the doc describes as the products whose
    /// inventory is pushed.
    /// </summary>
    [JsonObject(Title = "modifyInventory")]
    public class LogisticsCrossbuyInvModifyRequest : AZalroniaRequest<LogisticsCrossbuyInvModifyResponse>
    {

        /// <summary>
        /// 长度1-20
        /// </summary>
        private string WarehouseCode;

        /// <summary>
        /// 传<ProductInv>节点：指跨境购库存推送商品 
        /// </summary>
        private List<LogisticsCrossbuyInvModifyProductInvReq> ProductInv;


        /// <summary>
        /// 长度1-20
        /// </summary>
        public string warehouseCode
        {
            get { return this.WarehouseCode; }
            set { this.WarehouseCode = value; }
        }
        /// <summary>
        /// 传<ProductInv>节点：指跨境购库存推送商品 
        /// </summary>
        public List<LogisticsCrossbuyInvModifyProductInvReq> productInv
        {
            // Returns the list instance held by the request, so items added through the getter
            // become part of it; the list stays null until it is set.
            get { return this.ProductInv; }
            set { this.ProductInv = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.logistics.crossbuyinventory.modify";
        }

        /// <summary>
        /// Neither the warehouse code nor the list is checked here.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
