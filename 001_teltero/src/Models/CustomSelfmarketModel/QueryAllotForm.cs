/*
 * Holds one row of a transfer-order query result: where goods moved from and to, which product and
 * which device, all as strings. The in-place and out-place groups are separate fields with no
 * shared state, so nothing stops both sides carrying the same code.
 */
namespace teltero.Models.CustomSelfmarketModel
{
    /// <summary>
    /// QueryAllotForm 调拨单详情
    /// </summary>
    public class QueryAllotForm
    {

        /// <summary>
        /// The transaction time is text with no fixed format enforced by the class.
        /// </summary>
        private string Date;

        private string InPlaceCode;

        private string InPlaceName;

        private string InPlaceType;

        private string OutPlaceCode;

        private string OutPlaceName;

        private string OutPlaceType;

        private string ProductName;

        private string ProductCode;

        private string SupplierProductCode;

        /// <summary>
        /// The device serial is a string so long digit runs keep every digit and any leading zero,
        /// which a numeric type would lose or overflow.
        /// </summary>
        private string Imei;

        private string DeliveryTy;

        /// <summary>
        /// 交易时间
        /// </summary>
        public string date
        {
            set
            {
                // Stores the value unchanged; the class never parses or trims it.
                Date = value;
            }
            get
            {
                // Returns null if the property was never assigned.
                return Date;
            }
        }

        /// <summary>
        /// 调入地点编码
        /// </summary>
        public string inPlaceCode
        {
            set
            {
                // Setting the in-place code does not touch the in-place name or type; the three
                // must be kept consistent by the caller.
                InPlaceCode = value;
            }
            get
            {
                return InPlaceCode;
            }
        }

        /// <summary>
        /// 调入地点名称
        /// </summary>
        public string inPlaceName
        {
            set
            {
                InPlaceName = value;
            }
            get
            {
                return InPlaceName;
            }
        }

        /// <summary>
        /// 调入地点类型 
        /// </summary>
        public string inPlaceType
        {
            set
            {
                InPlaceType = value;
            }
            get
            {
                return InPlaceType;
            }
        }

        /// <summary>
        /// 调出地点编码
        /// </summary>
        public string outPlaceCode
        {
            set
            {
                // Independent of inPlaceCode; no comparison between source and destination is
                // made.
                OutPlaceCode = value;
            }
            get
            {
                return OutPlaceCode;
            }
        }

        /// <summary>
        /// 调出地点名称
        /// </summary>
        public string outPlaceName
        {
            set
            {
                OutPlaceName = value;
            }
            get
            {
                return OutPlaceName;
            }
        }

        /// <summary>
        /// 调出地点类型 
        /// </summary>
        public string outPlaceType
        {
            set
            {
                OutPlaceType = value;
            }
            get
            {
                return OutPlaceType;
            }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string productName
        {
            set
            {
                ProductName = value;
            }
            get
            {
                return ProductName;
            }
        }

        /// <summary>
        /// 产品编码
        /// </summary>
        public string productCode
        {
            set
            {
                // Stored as given; not checked against supplierProductCode.
                ProductCode = value;
            }
            get
            {
                return ProductCode;
            }
        }

        /// <summary>
        /// 产品型号
        /// </summary>
        public string supplierProductCode
        {
            set
            {
                // Model code kept as text; it is a different field from productCode and neither is
                // derived from the other.
                SupplierProductCode = value;
            }
            get
            {
                return SupplierProductCode;
            }
        }

        /// <summary>
        /// 设备串码
        /// </summary>
        public string imei
        {
            set
            {
                Imei = value;
            }
            get
            {
                return Imei;
            }
        }

        /// <summary>
        /// 领用方式 
        /// </summary>
        public string deliveryTy
        {
            set
            {
                // Stored exactly as received; no list of allowed collection methods is checked
                // here.
                DeliveryTy = value;
            }
            get
            {
                return DeliveryTy;
            }
        }

    }
}
