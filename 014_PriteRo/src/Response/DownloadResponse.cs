/*
 * Download response that holds an untyped result next to a DownloadType. The two are set
 * independently, so nothing here keeps them consistent.
 */
using System;
using PriteRo.Request;

namespace PriteRo.Response {
    [Serializable]
    public class DownloadResponse: PrisaliaResponse {
        private object result;
        public object Result {
            get { return result; }
            set { result = value; }
        }

        private DownloadType responseType;
        public DownloadType ResponseType {
            get { return responseType; }
            set { responseType = value; }
        }
    }
}
