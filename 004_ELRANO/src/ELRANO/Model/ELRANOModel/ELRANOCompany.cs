/*
 * Holds one company record with its identity, legal person, contacts, shop count, register date
 * and closure flag, each labelled through DisplayName.
 */
using System;

namespace ELRANO.Model.ELRANOModel
{
    public class ELRANOCompany : ELRANOModelBase
    {
        /// <summary>
        /// The base constructor has already run OnCreate, filling strings with empty text and dates
        /// with the current time; these lines read the clock again for both dates and set IsClosed
        /// to 0 explicitly.
        /// </summary>
        public ELRANOCompany()
        {
            RegisterDate = DateTime.Now;
            OperationDate = DateTime.Now;
            IsClosed = 0;
        }
        [System.ComponentModel.DisplayName("操作日期")]
        public virtual DateTime OperationDate { get; set; }
        [System.ComponentModel.DisplayName("公司编号")]
        public virtual int CompanyNumber { get; set; }
        [System.ComponentModel.DisplayName("公司名称")]
        public virtual string CompanyName { get; set; }
        [System.ComponentModel.DisplayName("法人")]
        public virtual string LegalPerson { get; set; }
        [System.ComponentModel.DisplayName("店铺数")]
        public virtual int ShopCount { get; set; }
        [System.ComponentModel.DisplayName("公司电话")]
        public virtual string CompanyPhone { get; set; }
        [System.ComponentModel.DisplayName("公司email")]
        public virtual string CompanyEmail { get; set; }
        [System.ComponentModel.DisplayName("注册日期")]
        public virtual DateTime RegisterDate { get; set; }
        [System.ComponentModel.DisplayName("是否注销")]
        public virtual int IsClosed { get; set; }
    }
}
