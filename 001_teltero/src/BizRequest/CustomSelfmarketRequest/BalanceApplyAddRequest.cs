/*
 * Carries a settlement application as a header object plus a list of detail lines, both using
 * CustomSelfmarketModel types. GetAppMethod returns "zalronia.application.balance.apply". Validate
 * passes each part to ApiValidator.checkIsNull under "selfmarket.addbalanceapply".
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 提交结算单申请单
    /// </summary>
    [JsonObject(Title = "applyBalanceApplication")]
    public class BalanceApplyAddRequest: AZalroniaRequest<BalanceApplyAddResponse>
    {
        private teltero.Models.CustomSelfmarketModel.BalanceApplyAddApplyHeadReq ApplyHead;
        /// <summary>
        /// Validate checks only the list reference. The entries inside the list are not inspected
        /// in this class.
        /// </summary>
        private List<teltero.Models.CustomSelfmarketModel.BalanceApplyAddApplyDetailReq> ApplyDetail;
        /// <summary>
        /// 结算单申请单抬头(必须)
        /// </summary> 
        public teltero.Models.CustomSelfmarketModel.BalanceApplyAddApplyHeadReq applyHead { get { return this.ApplyHead; } set { this.ApplyHead = value; } }

        /// <summary>
        /// 结算单申请单明细(必须)
        /// </summary> 
        public List<teltero.Models.CustomSelfmarketModel.BalanceApplyAddApplyDetailReq> applyDetail { get { return this.ApplyDetail; } set { this.ApplyDetail = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.application.balance.apply";
        }

        public override void Validate() {
        // The header is checked before the details, each under its own property name.
        ApiValidator.checkIsNull("selfmarket.addbalanceapply", "applyHead", applyHead);
        ApiValidator.checkIsNull("selfmarket.addbalanceapply", "applyDetail", applyDetail);
        }

    }
}
