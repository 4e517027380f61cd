/*
 * Login request that carries a user number and a password as strings and is tagged with the
 * SimpleUserLoginReqest type by its constructor.
 */
using System;
using PriteRo.Request;

namespace PriteRo.Request {
    [Serializable]
    public class SimpleUserLoginRequest : PrisaliaRequest {
        public SimpleUserLoginRequest()
        {
            requestType = PrisaliaRequestType.SimpleUserLoginReqest;
        }

        /// <summary>
        /// Both values are kept exactly as set, and this class neither checks nor transforms them.
        /// </summary>
        private string userNumber;
        public string UserNumber {
            get { return userNumber; }
            set { userNumber = value; }
        }

        private string passWord;
        public string PassWord {
            get { return passWord; }
            set { passWord = value; }
        }
    }
}
