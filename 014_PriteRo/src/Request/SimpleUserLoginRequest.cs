using System;
using PriteRo.Request;

namespace PriteRo.Request {
    [Serializable]
    public class SimpleUserLoginRequest : PrisaliaRequest {
        /// <summary>
        /// There is no constructor here, so RequestType keeps the value left by the base
        /// constructor.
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
