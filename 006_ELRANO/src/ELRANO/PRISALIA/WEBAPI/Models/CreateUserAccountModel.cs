/*
 * Holds the input for creating a shop account: owner name, phone, shop name, email, location
 * fields, shop count and a code. Every property carries a Required attribute, and most carry
 * length or pattern limits, so DataAnnotations validation reports each failure with the error
 * message set on that attribute.
 */
using System.ComponentModel.DataAnnotations;
using ELRANO.PRISALIA.WEBAPI.Models.Ext;

namespace ELRANO.PRISALIA.WEBAPI.Models
{
    public class CreateUserAccountModel
    {
        /// <summary>
        /// 店铺经理
        /// </summary>
        [Required(ErrorMessage = "必填")]
        [Display(Name = "店主")]
        public string UserName { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        [Required(ErrorMessage = "必填")]
        [Display(Name = "联系方式")]
        [RegularExpression("^[0-9]{6,11}$", ErrorMessage = "必须为手机号或电话")]
        public string UserPhone { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        [Required(ErrorMessage = "必填")]
        [StringLength(20)]
        [Display(Name = "店名")]
        public string ShopName { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        [StringLength(30, ErrorMessage = "最多30个字")]
        [Required(ErrorMessage = "必填")]
        [Display(Name = "邮箱")]
        public string Email { get; set; }

        /// <summary>
        /// The location fields are capped separately: City at 5 characters, and District, Floor and
        /// Mark at 10 each.
        /// </summary>
        [Display(Name = "城市")]
        [StringLength(5, ErrorMessage = "最多5个字")]
        [Required(ErrorMessage = "必填")]
        public string City { get; set; }

        [StringLength(10, ErrorMessage = "最多10个字")]
        [Display(Name = "区域")]
        [Required(ErrorMessage = "必填")]
        public string District { get; set; }

        [StringLength(10, ErrorMessage = "最多10个字")]
        [Display(Name = "楼层")]
        [Required(ErrorMessage = "必填")]
        public string Floor { get; set; }

        [Display(Name = "商场")]
        [Required(ErrorMessage = "必填")]
        [StringLength(10, ErrorMessage = "最多10个字")]
        public string Mark { get; set; }

        /// <summary>
        /// The pattern is checked against the number's text form, so it accepts one or two digits
        /// whose last digit is 1–9: 7 and 15 pass, while 0, 10 and 100 fail.
        /// </summary>
        [RegularExpression("^[0-9]?[1-9]$", ErrorMessage = "必须为数字")]
        [Display(Name = "店铺个数")]
        [Required(ErrorMessage = "必填")]
        public int Count { get; set; }

        /// <summary>
        /// Code has only a Required check, so any non-empty text passes validation.
        /// </summary>
        [Display(Name = "确认码")]
        [Required(ErrorMessage = "必填")]
        public string Code { get; set; }
    }
}
