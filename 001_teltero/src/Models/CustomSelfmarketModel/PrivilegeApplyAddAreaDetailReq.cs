/*
 * Holds one operating-area row of a promotion application as two independent strings, a branch
 * company and a store code, with no validation on either.
 */
namespace teltero.Models.CustomSelfmarketModel
{
	/// <summary>
	/// PrivilegeApplyAddAreaDetailReq 运营区域明细节点
	/// </summary>
    public class PrivilegeApplyAddAreaDetailReq{

        private string OperateAreaCompany;

        private string OperateAreaShoper;

		/// <summary>
		/// 运营分公司
		/// </summary>
        public string operateAreaCompany
        {
            set
            {
                // Stores the value as given; null and empty strings are accepted.
                OperateAreaCompany = value;
            }
            get
            {
                return OperateAreaCompany;
            }
        }

		/// <summary>
		/// 门店编码
		/// </summary>
        public string operateAreaShoper
        {
            set
            {
                OperateAreaShoper = value;
            }
            get
            {
                return OperateAreaShoper;
            }
        }

    }
}
