/*
 * Builds a privilege application for zalronia.application.privilege.apply from one head object and
 * two lists of area lines and item lines, each typed in teltero.Models.CustomSelfmarketModel.
 * Validate hands all three references to ApiValidator.checkIsNull under the tag
 * "selfmarket.addprivilegeapply".
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;
using teltero.Models.CustomSelfmarketModel;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    [JsonObject(Title="applyPrivilegeApplication")]
    public class PrivilegeApplyAddRequest : AZalroniaRequest<PrivilegeApplyAddResponse>
    {
        /// <summary>
        /// 申请单基础信息
        /// </summary>
        private PrivilegeApplyAddApplyHeadReq ApplyHead;
        /// <summary>
        /// 申请单区域信息
        /// </summary>
        private List<PrivilegeApplyAddAreaDetailReq> AreaDetail;
        /// <summary>
        /// 申请单商品信息
        /// </summary>
        private List<PrivilegeApplyAddItemDetailReq> ItemDetail;
        
        public PrivilegeApplyAddApplyHeadReq applyHead {
            get { return ApplyHead; }
            set { this.ApplyHead = value; }
        }
        
        /// <summary>
        /// Like itemDetail, this setter keeps the caller's list reference, so later edits to the
        /// list show through the property.
        /// </summary>
        public List<PrivilegeApplyAddAreaDetailReq> areaDetail {
            get { return AreaDetail; }
            set { this.AreaDetail = value; }
        }
        
        public List<PrivilegeApplyAddItemDetailReq> itemDetail {
            get { return ItemDetail; }
            set { this.ItemDetail = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.application.privilege.apply";
        }

        /// <summary>
        /// Only the three references are checked. Fields inside the head and inside each list
        /// element are not validated here, and the lists' counts are not examined.
        /// </summary>
        public override void Validate()
        {
            ApiValidator.checkIsNull("selfmarket.addprivilegeapply","applyHead", applyHead);
            ApiValidator.checkIsNull("selfmarket.addprivilegeapply","areaDetail", areaDetail);
            ApiValidator.checkIsNull("selfmarket.addprivilegeapply","itemDetail", itemDetail);
        }
    }
}
