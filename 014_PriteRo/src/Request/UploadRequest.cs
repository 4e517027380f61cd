/*
 * Upload request that pairs an UploadType with an untyped payload, and its constructor tags it as
 * an UploadRequest for the receiver.
 */
using System;
using PriteRo.Request;

namespace PriteRo.Request {
    [Serializable]
    public class UploadRequest : PrisaliaRequest {
        #region Constructors (1)

        public UploadRequest()
        {
            requestType = PrisaliaRequestType.UploadRequest;
        }

        #endregion Constructors
        #region Members (2)

        // Member Variables (2)
        private UploadType uploadType;

        /// <summary>
        /// Declared as object, so the receiver must cast it, and under runtime serialization
        /// whatever is stored here must itself be serializable.
        /// </summary>
        private object uploadData;
        #endregion Members

        #region Properties

        public UploadType UploadType {
            get { return uploadType; }
            set { uploadType = value; } 
        }

        public object UploadData {
            get { return uploadData; }
            set { uploadData = value; }
        }
        #endregion
    }
}
