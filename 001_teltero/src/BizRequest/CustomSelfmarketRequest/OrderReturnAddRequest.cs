/*
 * Builds a return-order submission for the remote method zalronia.fourps.orderreturn.add, with the
 * response typed as OrderReturnAddResponse through the AZalroniaRequest base. A caller fills the
 * camelCase properties, which read and write the matching PascalCase private fields. Validate then
 * hands nine of the eighteen values to ApiValidator.checkIsNull under the tag
 * "fourps.addorderreturn". Every value except the product list is a string, so times, flags and
 * codes pass through this class with no parsing or format check.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;
using teltero.Models.CustomSelfmarketModel;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    /// <summary>
    /// The JSON title "addOrderReturn", the method name and the validation tag each spell the
    /// operation differently, so a change to one of the three does not carry over to the others.
    /// </summary>
    [JsonObject(Title="addOrderReturn")]
    public class OrderReturnAddRequest : AZalroniaRequest<OrderReturnAddResponse>
    {
        /// <summary>
        /// 退货单ID,渠道生成订单唯一编码，如果做过重复退货校验，存在前后两次START_TIME和END_TIME不一致，应指定同一ID
        /// </summary>
        private string OutOrderId;
        /// <summary>
        /// 原订单ID
        /// </summary>
        private string OldOrderId;
        /// <summary>
        /// _1:快递订单, 2: 服务类订单
        /// </summary>
        private string OrderSource;
        /// <summary>
        /// 期望上门开始时间：YYYY-MM-DD HH:MM:SS(唯一)
        /// </summary>
        private string ExpectStartTime;
        /// <summary>
        /// 期望上门结束时间：YYYY-MM-DD HH:MM:SS(唯一)
        /// </summary>
        private string ExpectEndTime;
        /// <summary>
        /// 备注
        /// </summary>
        private string Remark;
        /// <summary>
        /// 邮编，门店自提，邮编传空（退款类退货单，虚拟品退货单此字段赋空）(非空)
        /// </summary>
        private string SenderZipCode;
        /// <summary>
        /// 省(非空)
        /// </summary>
        private string SenderProvince;
        /// <summary>
        /// 市(非空)
        /// </summary>
        private string SenderCity;
        /// <summary>
        /// 区县，门店自提，区传空（退款类退货单，虚拟品退货单此字段赋空）(非空)
        /// </summary>
        private string SenderArea;
        /// <summary>
        /// 镇，门店自提，镇传空（退款类退货单，虚拟品退货单此字段赋空）(非空)
        /// </summary>
        private string SenderTown;
        /// <summary>
        /// 详细地址，门店自提，置空（退款类退货单，虚拟品退货单此字段赋空）(非空)
        /// </summary>
        private string SenderAddress;
        /// <summary>
        /// 联系人(非空)
        /// </summary>
        private string SenderName;
        /// <summary>
        /// 手机号，门店自提，置空（退款类退货单，虚拟品退货单此字段赋空） __
        /// </summary>
        private string SenderMobile;
        /// <summary>
        /// 电话，客户可填或置空，门店自提，置空（退款类退货单，虚拟品退货单此字段赋空)
        /// </summary>
        private string SenderPhone;
        /// <summary>
        /// 取件标识,0客户能自己送货时,   1,需到网点自提时（退款类退货单，虚拟品退货单此字段赋空）(非空)
        /// </summary>
        private string TakeFlag;
        /// <summary>
        /// 下单标识(为空或其他字段值，服务类订单下单，为_1表示既下服务类订单，又下物流运输单)
        /// </summary>
        private string OrderFlag;
        /// <summary>
        /// 订单商品列表(不能为空)   (最小长度:1)   (最大长度:50)
        /// </summary>
        private List<OrderReturnAddOrderProductListReq> OrderProductList;
        
        /// <summary>
        /// Newtonsoft's default member serialization writes public properties and skips private
        /// fields, so these camelCase names are the keys that go out and renaming a property
        /// renames its key.
        /// </summary>
        public String outOrderId {
            get { return OutOrderId; }
            set { this.OutOrderId = value; }
        }
        
        public String oldOrderId {
            get { return OldOrderId; }
            set { this.OldOrderId = value; }
        }
        
        public String orderSource {
            get { return OrderSource; }
            set { this.OrderSource = value; }
        }
        
        /// <summary>
        /// expectStartTime and expectEndTime are plain strings. The "YYYY-MM-DD HH:MM:SS" shape in
        /// the field notes is neither checked nor parsed here, and nothing compares the end with
        /// the start.
        /// </summary>
        public String expectStartTime {
            get { return ExpectStartTime; }
            set { this.ExpectStartTime = value; }
        }
        
        public String expectEndTime {
            get { return ExpectEndTime; }
            set { this.ExpectEndTime = value; }
        }
        
        public String remark {
            get { return Remark; }
            set { this.Remark = value; }
        }
        
        /// <summary>
        /// senderZipCode and the sender fields after it, apart from province, city and name, never
        /// reach Validate, so the "(非空)" marks on some of them are not enforced in this class.
        /// </summary>
        public String senderZipCode {
            get { return SenderZipCode; }
            set { this.SenderZipCode = value; }
        }
        
        public String senderProvince {
            get { return SenderProvince; }
            set { this.SenderProvince = value; }
        }
        
        public String senderCity {
            get { return SenderCity; }
            set { this.SenderCity = value; }
        }
        
        public String senderArea {
            get { return SenderArea; }
            set { this.SenderArea = value; }
        }
        
        public String senderTown {
            get { return SenderTown; }
            set { this.SenderTown = value; }
        }
        
        public String senderAddress {
            get { return SenderAddress; }
            set { this.SenderAddress = value; }
        }
        
        public String senderName {
            get { return SenderName; }
            set { this.SenderName = value; }
        }
        
        public String senderMobile {
            get { return SenderMobile; }
            set { this.SenderMobile = value; }
        }
        
        public String senderPhone {
            get { return SenderPhone; }
            set { this.SenderPhone = value; }
        }
        
        public String takeFlag {
            get { return TakeFlag; }
            set { this.TakeFlag = value; }
        }
        
        public String orderFlag {
            get { return OrderFlag; }
            set { this.OrderFlag = value; }
        }
        
        /// <summary>
        /// The setter keeps the caller's list reference without copying it, so later changes to
        /// that list show through this property.
        /// </summary>
        public List<OrderReturnAddOrderProductListReq> orderProductList {
            get { return OrderProductList; }
            set { this.OrderProductList = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.fourps.orderreturn.add";
        }

        /// <summary>
        /// Checks run in field order, and each one passes the tag, the property's JSON name as a
        /// string and its current value; renaming a property means updating its string here too.
        /// </summary>
        public override void Validate()
        {
            ApiValidator.checkIsNull("fourps.addorderreturn","outOrderId", outOrderId);
            ApiValidator.checkIsNull("fourps.addorderreturn","oldOrderId", oldOrderId);
            ApiValidator.checkIsNull("fourps.addorderreturn","orderSource", orderSource);
            ApiValidator.checkIsNull("fourps.addorderreturn","expectStartTime", expectStartTime);
            ApiValidator.checkIsNull("fourps.addorderreturn","expectEndTime", expectEndTime);
            ApiValidator.checkIsNull("fourps.addorderreturn","senderProvince", senderProvince);
            ApiValidator.checkIsNull("fourps.addorderreturn","senderCity", senderCity);
            ApiValidator.checkIsNull("fourps.addorderreturn","senderName", senderName);
            // Only the list reference is passed, so the 1 to 50 item bounds in the field note are
            // not counted here.
            ApiValidator.checkIsNull("fourps.addorderreturn","orderProductList", orderProductList);
        }
    }
}
