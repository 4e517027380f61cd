/*
 * Request that carries a shop number, a shop keyword and the sender's current friend count. Its
 * constructor stamps the inherited request type as AddFriendRequest, so a receiver can tell it
 * apart from other PrisaliaRequest subclasses.
 */
using System;
using PriteRo.Request;

namespace PriteRo.Request {
    [Serializable]
    public class AddFriendRequest : PrisaliaRequest {
        #region Constructors (1)

        public AddFriendRequest()
        {
            // The base constructor has already set Default by this point, so this assignment is
            // the one that remains.
            requestType = PrisaliaRequestType.AddFriendRequest;
        }

        #endregion Constructors
        #region Members (3)

        // Member Variables (3)
        private int requestShopNumber;
        private string requestShopKeyword;
        private int currentFriendCount;

        #endregion Members

        #region Properties

        public int RequestShopNumber {
            get { return requestShopNumber; }
            set { requestShopNumber = value; }
        }

        public string RequestShopKeyword {
            get { return requestShopKeyword; }
            set { requestShopKeyword = value; }
        }

        public int CurrentFriendCount {
            get { return currentFriendCount; }
            set { currentFriendCount = value; }
        }
        #endregion
    }
}
