/*
 * Validation attributes where a caller first stores the value in ObjContext and then calls
 * IsValidate; the base answers false, so only subclasses that override it can pass.
 */
using System;
using System.Dynamic;
using System.Linq;

namespace ELRANO.Model.ModelValidater
{
    public abstract class ELRANOValidaterBaseAttribute:Attribute
    { 
   
        /// <summary>
        /// æ ¡éªŒå¯¹è±¡
        /// </summary>
        public object ObjContext
        {
            get; set;
        }
        public virtual bool IsValidate() {
            return false;
        }
    }

    /// <summary>
    /// 字符串长度校验  
    /// </summary>
    public class StringLengthValidaterAttribute : ELRANOValidaterBaseAttribute
    {
        public int Max { get; set; }
        public int Min { get; set; }
        public override bool IsValidate()
        {
            if (ObjContext == null) {
                return false;
                }
            string str = ObjContext.ToString();
            // Inclusive bounds on the ToString text: with Min 2 and Max 5, "abc" passes while "a"
            // and "abcdef" fail.
            if (str.Length < this.Min || str.Length > this.Max) {
                    return false;
            }
            return true;
        }
    }
}
