/*
 * Wraps one string, packageOrderId, with no checks. An unset value stays null.
 */
namespace teltero.Models.CustomTransactionModel
{
    public class AddSeaOrderDeclare
    {
        private string PackageOrderId;
        public string packageOrderId
        {
            get { return PackageOrderId; }
            set { PackageOrderId = value; }
        }
    }
}
