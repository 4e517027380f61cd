/*
 * Response that returns a single Friend and adds nothing else to PrisaliaResponse.
 */
using System;

namespace PriteRo.Response {
    [Serializable]
    public class AddFriendResponse : PrisaliaResponse {
        private Friend friend;

        public Friend Friend {
            get { return friend; }
            set { friend = value; }
        }
    }
}
