/*
 * Data model for an order relation record: thirteen string values, each a private field behind a
 * lowercase public property with a plain get and set. There is no logic or validation, so unset
 * values stay null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using teltero.Parsers;

namespace teltero.Models.CustomCloudModel
{
    public class QueryOrderRelation
    {

        private string SerialNum;
		public string serialNum
		{
		    get { return SerialNum; }
		    set { SerialNum = value; }
		}

        /// <summary>
        /// Identifiers such as productInsId, orderId and productId are all strings, so ids that
        /// look numeric keep any leading zeros as given.
        /// </summary>
        private string ProductInsId;
		public string productInsId
		{
		    get { return ProductInsId; }
		    set { ProductInsId = value; }
		}

        private string OrderId;
		public string orderId
		{
		    get { return OrderId; }
		    set { OrderId = value; }
		}

        private string OrderType;
		public string orderType
		{
		    get { return OrderType; }
		    set { OrderType = value; }
		}

        private string AccountType;
		public string accountType
		{
		    get { return AccountType; }
		    set { AccountType = value; }
		}

        private string MemberId;
		public string memberId
		{
		    get { return MemberId; }
		    set { MemberId = value; }
		}

        private string IsvId;
		public string isvId
		{
		    get { return IsvId; }
		    set { IsvId = value; }
		}

        private string AppId;
		public string appId
		{
		    get { return AppId; }
		    set { AppId = value; }
		}

        private string ProductId;
		public string productId
		{
		    get { return ProductId; }
		    set { ProductId = value; }
		}

        private string ConfigureId;
		public string configureId
		{
		    get { return ConfigureId; }
		    set { ConfigureId = value; }
		}

        private string VersionId;
		public string versionId
		{
		    get { return VersionId; }
		    set { VersionId = value; }
		}

        /// <summary>
        /// isApi is a string rather than a bool, so callers compare its text, and no values are
        /// fixed here.
        /// </summary>
        private string IsApi;
		public string isApi
		{
		    get { return IsApi; }
		    set { IsApi = value; }
		}

        /// <summary>
        /// orderCreateTime is kept as text with no format applied.
        /// </summary>
        private string OrderCreateTime;
		public string orderCreateTime
		{
		    get { return OrderCreateTime; }
		    set { OrderCreateTime = value; }
		}
    }
}
