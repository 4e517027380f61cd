/*
 * Adds no fields of its own and differs from PrisaliaRequest only in the request type its
 * constructor sets.
 */
using PriteRo.Request;

namespace PriteRo.Request {
    [System.Serializable]
    public class GetFriendsRequest : PrisaliaRequest {
        
        #region Constructors (1)

        public GetFriendsRequest()
        {
            requestType = PrisaliaRequestType.GetFriendsRequest;
        }

        #endregion Constructors

     }
}
