/*
 * Serializable holder for one PKProduct, exposed through Record; the setter stores the reference
 * as given, without validation or copying.
 */
using System;

namespace PriteRo {
    [Serializable]
    public class ProductDataExchange {

        #region Member Variables

        private PKProduct record;
        #endregion

        public ProductDataExchange() { }

        #region Properties

        public virtual PKProduct Record {
            get { return record; }
            set { record = value; }
        }
        #endregion
    }
}
