/*
 * Describes one goods row of a promotion application as six strings that are stored and returned
 * unchanged, with no validation and no link between fields.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// PrivilegeApplyAddItemDetailReq 货品明细节点
	/// </summary>
    public class PrivilegeApplyAddItemDetailReq{

        private string WareHouse;

        private string Channel;

        private string ItemCode;

        private string ChargeItem;

        /// <summary>
        /// The discount amount is text, not a number: "12.50" keeps its trailing zero and nothing
        /// is rounded, parsed or range-checked, so negative or non-numeric text is accepted too.
        /// </summary>
        private string FavoureAmount;

        private string Comments;

		/// <summary>
		/// 仓库编码
		/// </summary>
        public string wareHouse
        {
            set
            {
                // Plain assignment with no null check; an unset property reads back as null.
                WareHouse = value;
            }
            get
            {
                return WareHouse;
            }
        }

		/// <summary>
		/// 渠道编码
		/// </summary>
        public string channel
        {
            set
            {
                Channel = value;
            }
            get
            {
                return Channel;
            }
        }

		/// <summary>
		/// 货品编码
		/// </summary>
        public string itemCode
        {
            set
            {
                ItemCode = value;
            }
            get
            {
                return ItemCode;
            }
        }

		/// <summary>
		/// 费项
		/// </summary>
        public string chargeItem
        {
            set
            {
                // The charge item code is kept as given; no list of allowed codes is checked.
                ChargeItem = value;
            }
            get
            {
                return ChargeItem;
            }
        }

		/// <summary>
		/// 优惠金额
		/// </summary>
        public string favoureAmount
        {
            set
            {
                FavoureAmount = value;
            }
            get
            {
                return FavoureAmount;
            }
        }

		/// <summary>
		/// 备注
		/// </summary>
        public string comments
        {
            set
            {
                // Free-text remark stored verbatim, without trimming or length limit.
                Comments = value;
            }
            get
            {
                return Comments;
            }
        }

    }
}
