namespace teltero.Models.CustomSelfmarketModel
{
    /// <summary>
    /// QueryApprovalResult 促销申单单审批状态返回结果
    /// </summary>
    public class QueryApprovalResult
    {

        /// <summary>
        /// Status is a single-letter string. A letter not in the list is stored unchanged.
        /// </summary>
        private string ApplyCode;

        private string Status;

        /// <summary>
        /// 供应商申请单号
        /// </summary>
        public string applyCode
        {
            set
            {
                ApplyCode = value;
            }
            get
            {
                return ApplyCode;
            }
        }

        /// <summary>
        /// A: 审批中 C: 审批驳回 Y: 审批通过
        /// </summary>
        public string status
        {
            set
            {
                Status = value;
            }
            get
            {
                return Status;
            }
        }

    }
}
