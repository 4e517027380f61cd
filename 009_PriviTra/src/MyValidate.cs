/*
 * Each public method tests one string against a fixed, fully anchored regular expression and
 * returns whether it matches; the last one instead swaps apostrophes. A null argument makes
 * Regex.IsMatch throw ArgumentNullException.
 */
using System;
using System.Text.RegularExpressions;

namespace PriviTra
{
    public class MyValidate
    {
        /// <summary>
        /// 编码是否都是汉字
        /// </summary>
        public bool IsAllChinese(string str)
        {
            // The star quantifier lets the empty string pass as all-Chinese; only the U+4E00 to
            // U+9FBB range counts, so punctuation or digits fail.
            string reg = @"^[\u4e00-\u9fbb]*$";
            Regex r = new Regex(reg);
            return r.IsMatch(str);
        }

        /// <summary>
        /// 验证店铺编码的合法性
        /// </summary>
        public bool ValidateShopNumber(string shopNumber)
        {
            // One to seven digits with no leading zero: "1234567" passes, "0123" and "12345678"
            // fail.
            string reg = @"^[1-9]\d{0,6}$";
            Regex r = new Regex(reg);
            return r.IsMatch(shopNumber);
        }
        /// <summary>
        /// 验证会员编码的合法性
        /// </summary>
        public bool ValidateMemberNumber(string memberNumber)
        {
            string reg = @"^[0-9a-zA-Z]{1,20}$";
            Regex r = new Regex(reg);
            return r.IsMatch(memberNumber);
        }
        /// <summary>
        /// 验证价格所需的数字
        /// </summary>
        public bool ValidateDigital(string price)
        {
            // Leading zeros pass; nine digits cap the value at 999999999.
            string reg = @"^\d{1,9}$";
            Regex r = new Regex(reg);
            return r.IsMatch(price);
        }

        public bool ValidateEmail(string email)
        {
            string reg = @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
            Regex r = new Regex(reg);
            return r.IsMatch(email);
        }

        public bool ValidateQQ(string qq)
        {
            string reg = @"^[1-9]\d{4,10}$";
            Regex r = new Regex(reg);
            return r.IsMatch(qq);
        }

        /// <summary>
        /// 验证条码所需的数字
        /// </summary>
        public bool ValidateProductNumber(string producdtNumber)
        {
            string reg = @"^[0-9]{1,16}$";
            Regex r = new Regex(reg);
            return r.IsMatch(producdtNumber);
        }

        public bool ValidateUnsignedFloat(string str)
        {
            // "3.5", ".5" and "35" match, but "3." fails because at least one digit must follow
            // the optional point.
            string reg = @"^(?:[0-9]*)(?:\.?)([0-9]+)$";
            Regex r = new Regex(reg);
            return r.IsMatch(str);
        }

        public string ReplaceSingleQuotes(string str)
        {
            return str.Replace("'", "‘");
        }
    }
}
