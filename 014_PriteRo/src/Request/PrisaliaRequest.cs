/*
 * Base for the request classes, holding the shop number, confirm code and company number that its
 * subclasses share, plus a request type that starts as Default. Each subclass reassigns the
 * protected requestType field in its own constructor, because the public RequestType property has
 * no setter.
 */
using System;
using PriteRo.Request;

namespace PriteRo.Request {
    [Serializable]
    public class PrisaliaRequest {
        #region Constructors (1)

        public PrisaliaRequest()
        {
            // Fallback value only: a subclass constructor runs after this one and replaces it.
            requestType = PrisaliaRequestType.Default;
        }

        #endregion Constructors
        #region Members (4)

        // Member Variables (4)
        /// <summary>
        /// 请求类型
        /// </summary>
        protected PrisaliaRequestType requestType;
        /// <summary>
        /// Stays 0 until a caller sets ShopNumber, since nothing in this class assigns it.
        /// </summary>
        private int shopNumber;
        /// <summary>
        /// Stays null unless a caller sets ConfirmCode.
        /// </summary>
        private string confirmCode;
        private int companyNumber;

        #endregion Members

        #region Properties

        /// <summary>
        /// 发出请求的店铺标识符
        /// </summary>
        public int ShopNumber {
            get { return shopNumber; }
            set { shopNumber = value; }
        }
        /// <summary>
        /// 确认码
        /// </summary>
        public string ConfirmCode {
            get { return confirmCode; }
            set { confirmCode = value; }
        }

        /// <summary>
        /// （非创建）发出请求的店铺所属城的标识
        /// </summary>
        public int CompanyNumber {
            get { return companyNumber; }
            set { companyNumber = value; }
        }
        /// <summary>
        /// 请求类型
        /// </summary>
        public virtual PrisaliaRequestType RequestType { get { return requestType; } }
        #endregion
    }
}
