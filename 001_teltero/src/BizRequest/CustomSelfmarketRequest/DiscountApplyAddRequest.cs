/*
 * Carries a rebate application as a header plus detail lines, mirroring BalanceApplyAddRequest but
 * with its own DiscountApplyAdd model types. GetAppMethod returns
 * "zalronia.application.discount.apply". Validate checks both parts under the label
 * "selfmarket.adddiscountapply".
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 提交返点信息
    /// </summary>
    [JsonObject(Title = "applyDiscountApplication")]
    public class DiscountApplyAddRequest: AZalroniaRequest<DiscountApplyAddResponse>
    {
        /// <summary>
        /// The header and detail types are specific to rebate applications, so the settlement
        /// request's model types cannot be assigned here.
        /// </summary>
        private teltero.Models.CustomSelfmarketModel.DiscountApplyAddApplyHeadReq ApplyHead;
        private List<teltero.Models.CustomSelfmarketModel.DiscountApplyAddApplyDetailReq> ApplyDetail;
        /// <summary>
        /// 返点单申请单抬头(必须)
        /// </summary> 
        public teltero.Models.CustomSelfmarketModel.DiscountApplyAddApplyHeadReq applyHead { get { return this.ApplyHead; } set { this.ApplyHead = value; } }

        /// <summary>
        /// 返点单申请单明细(必须)
        /// </summary> 
        public List<teltero.Models.CustomSelfmarketModel.DiscountApplyAddApplyDetailReq> applyDetail { get { return this.ApplyDetail; } set { this.ApplyDetail = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.application.discount.apply";
        }

        public override void Validate() {
        ApiValidator.checkIsNull("selfmarket.adddiscountapply", "applyHead", applyHead);
        // Only the list reference is handed to checkIsNull; its entries are not validated in this
        // class.
        ApiValidator.checkIsNull("selfmarket.adddiscountapply", "applyDetail", applyDetail);
        }

    }
}
