/*
 * Upload response that reports an error code as an int and an untyped error parameter.
 */
using System;

namespace PriteRo.Response {
    [Serializable]
    public class UploadResponse: PrisaliaResponse {
        #region Constructors (1) 

        public UploadResponse() { }
        #endregion Constructors 

        #region Properties (2) 

        private object errorParam;
        public object ErrorParam {
            get { return errorParam; }
            set { errorParam = value; }
        }

        /// <summary>
        /// Defaults to 0 when never set, and this class gives no meaning to any particular value.
        /// </summary>
        private int errorType;
        public int ErrorType {
            get { return errorType; }
            set { errorType = value; }
        }
        #endregion Properties 
    }
}
