/*
 * Supplies the marketplace attribute options a listing can choose from, as a static table of ECPro
 * rows. Each row pairs a category (CatDes, CatCode) with one option (ProDesc, ProCode). ECPros
 * builds the table on its first call and caches it in _allProList, and every later call and every
 * filter works on that one list. GetOptionsByParsName picks the rows whose CatDes equals an enum
 * member's name, and the two GetAll methods list enum member names with leading underscores
 * removed. CatProName and CatProValue pair display names with codes by giving both the same
 * numeric values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EC.SDK.Model
{
    public class ECPro
    {
        /// <summary>
        /// Category name text. GetOptionsByParsName compares enum member names with it exactly.
        /// </summary>
        public string CatDes { get; set; }
        /// <summary>
        /// Every row with the same CatDes carries the same CatCode.
        /// </summary>
        public string CatCode { get; set; }

        public string ProDesc { get; set; }

        /// <summary>
        /// Codes repeat across categories: 06 appears under 适用人群, 镶嵌类型, 形状 and 种地. An option is
        /// therefore identified only by CatCode and ProCode together.
        /// </summary>
        public string ProCode { get; set; }


        /// <summary>
        /// Null until ECPros first runs, and the single shared list after that.
        /// </summary>
        private static List<ECPro> _allProList = null;

        /// <summary>
        /// Returns the same list instance on every call, so a caller that adds or removes items
        /// changes what all later callers see.
        /// </summary>
        public static List<ECPro> ECPros()
        {
            if (_allProList == null)
            {
                // Rows of one category sit together. 色卡 rows use the colour name itself as ProCode
                // under CatCode G00000, where the other categories use numeric codes.
                _allProList = new List<ECPro>()
                {

                    new ECPro(){CatDes="材质",CatCode="010637",ProDesc="翡翠",ProCode="03" },
                    new ECPro(){CatDes="类别",CatCode="007642",ProDesc="项链",ProCode="05" },
                    new ECPro(){CatDes="类别",CatCode="007642",ProDesc="耳饰",ProCode="49" },
                    new ECPro(){CatDes="类别",CatCode="007642",ProDesc="挂件",ProCode="18" },
                    new ECPro(){CatDes="类别",CatCode="007642",ProDesc="把件",ProCode="17" },
                    new ECPro(){CatDes="类别",CatCode="007642",ProDesc="摆件",ProCode="34" },
                    new ECPro(){CatDes="类别",CatCode="007642",ProDesc="手镯",ProCode="02" },
                    new ECPro(){CatDes="类别",CatCode="007642",ProDesc="手链",ProCode="01" },
                    new ECPro(){CatDes="类别",CatCode="007642",ProDesc="戒指",ProCode="26" },
                    new ECPro(){CatDes="类别",CatCode="007642",ProDesc="吊坠",ProCode="23" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="红色",ProCode="红色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="黄色",ProCode="黄色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="蓝色",ProCode="蓝色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="紫色",ProCode="紫色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="绿色",ProCode="绿色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="白色",ProCode="白色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="黑色",ProCode="黑色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="深紫色",ProCode="深紫色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="巧克力色",ProCode="巧克力色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="天蓝色",ProCode="天蓝色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="银色",ProCode="银色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="军绿色",ProCode="军绿色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="酒红色",ProCode="酒红色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="褐色",ProCode="褐色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="灰色",ProCode="灰色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="深蓝色",ProCode="深蓝色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="深灰色",ProCode="深灰色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="棕色",ProCode="棕色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="卡其色",ProCode="卡其色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="橙色",ProCode="橙色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="米色",ProCode="米色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="粉色",ProCode="粉色" },
                    new ECPro(){CatDes="色卡",CatCode="G00000",ProDesc="金色",ProCode="金色" },
                    new ECPro(){CatDes="适用人群",CatCode="009754",ProDesc="男士",ProCode="06" },
                    new ECPro(){CatDes="适用人群",CatCode="009754",ProDesc="女士",ProCode="07" },
                    new ECPro(){CatDes="适用人群",CatCode="009754",ProDesc="情侣",ProCode="19" },
                    new ECPro(){CatDes="适用人群",CatCode="009754",ProDesc="宝宝",ProCode="36" },
                    new ECPro(){CatDes="镶嵌类型",CatCode="011398",ProDesc="未镶嵌",ProCode="01" },
                    new ECPro(){CatDes="镶嵌类型",CatCode="011398",ProDesc="镶嵌白银",ProCode="03" },
                    new ECPro(){CatDes="镶嵌类型",CatCode="011398",ProDesc="镶嵌合金",ProCode="05" },
                    new ECPro(){CatDes="镶嵌类型",CatCode="011398",ProDesc="其他",ProCode="06" },
                    new ECPro(){CatDes="镶嵌类型",CatCode="011398",ProDesc="镶嵌黄金",ProCode="10" },
                    new ECPro(){CatDes="形状",CatCode="007547",ProDesc="佛",ProCode="06" },
                    new ECPro(){CatDes="形状",CatCode="007547",ProDesc="观音",ProCode="07" },
                    new ECPro(){CatDes="形状",CatCode="007547",ProDesc="貔貅",ProCode="19" },
                    new ECPro(){CatDes="形状",CatCode="007547",ProDesc="龙",ProCode="20" },
                    new ECPro(){CatDes="形状",CatCode="007547",ProDesc="凤",ProCode="21" },
                    new ECPro(){CatDes="形状",CatCode="007547",ProDesc="生肖",ProCode="22" },
                    new ECPro(){CatDes="形状",CatCode="007547",ProDesc="如意",ProCode="23" },
                    new ECPro(){CatDes="形状",CatCode="007547",ProDesc="路路通",ProCode="24" },
                    new ECPro(){CatDes="用途",CatCode="007769",ProDesc="投资",ProCode="65" },
                    new ECPro(){CatDes="用途",CatCode="007769",ProDesc="结婚",ProCode="66" },
                    new ECPro(){CatDes="用途",CatCode="007769",ProDesc="送自己",ProCode="67" },
                    new ECPro(){CatDes="用途",CatCode="007769",ProDesc="送恋人",ProCode="68" },
                    new ECPro(){CatDes="用途",CatCode="007769",ProDesc="送长辈",ProCode="69" },
                    new ECPro(){CatDes="用途",CatCode="007769",ProDesc="送同事",ProCode="70" },
                    new ECPro(){CatDes="用途",CatCode="007769",ProDesc="送病人",ProCode="71" },
                    new ECPro(){CatDes="用途",CatCode="007769",ProDesc="送客户",ProCode="72" },
                    new ECPro(){CatDes="用途",CatCode="007769",ProDesc="送朋友",ProCode="73" },
                    new ECPro(){CatDes="用途",CatCode="007769",ProDesc="送老师",ProCode="74" },
                    new ECPro(){CatDes="用途",CatCode="007769",ProDesc="送领导",ProCode="75" },
                    new ECPro(){CatDes="证书",CatCode="011404",ProDesc="国家级",ProCode="03" },
                    new ECPro(){CatDes="证书",CatCode="011404",ProDesc="无",ProCode="04" },
                    new ECPro(){CatDes="证书",CatCode="011404",ProDesc="市级",ProCode="01" },
                    new ECPro(){CatDes="证书",CatCode="011404",ProDesc="省级",ProCode="02" },
                    new ECPro(){CatDes="种地",CatCode="011405",ProDesc="玻璃种",ProCode="01" },
                    new ECPro(){CatDes="种地",CatCode="011405",ProDesc="冰种",ProCode="02" },
                    new ECPro(){CatDes="种地",CatCode="011405",ProDesc="冰糯种",ProCode="03" },
                    new ECPro(){CatDes="种地",CatCode="011405",ProDesc="糯种",ProCode="04" },
                    new ECPro(){CatDes="种地",CatCode="011405",ProDesc="豆种",ProCode="05" },
                    new ECPro(){CatDes="种地",CatCode="011405",ProDesc="花青",ProCode="06" },
                    new ECPro(){CatDes="种地",CatCode="011405",ProDesc="芙蓉种",ProCode="07" },
                    new ECPro(){CatDes="种地",CatCode="011405",ProDesc="油青",ProCode="08" },
                    new ECPro(){CatDes="种地",CatCode="011405",ProDesc="白底种",ProCode="09" },
                };
            }
            return _allProList;
        }

        /// <summary>
        /// Matches the enum member's name text against CatDes, so 形状 finds the options of
        /// CatCode 007547. A member with no matching CatDes gives an empty list, not an error.
        /// </summary>
        public static List<ECPro> GetOptionsByParsName(ParsProName cat)
        {
            var list = ECPros();
            return list.Where(p=>p.CatDes == cat.ToString()).Select(p=>p).ToList();
        }

        public static List<string> GetAllParsCodes()
        {
            // C# names cannot start with a digit, so code-like members carry a leading underscore
            // that is trimmed here; _011T, for instance, becomes 011T. TrimStart removes every
            // leading underscore, not just one.
            return Enum.GetNames(typeof(ParsProValue)).Select(p=>p.TrimStart(new char[] { '_' })).ToList();
        }

        public static List<string> GetAllParsNames()
        {
            // Applies the same trimming to ParsProName's member names, in declaration order.
            return Enum.GetNames(typeof(ParsProName)).Select(p => p.TrimStart(new char[] {'_'})).ToList();
        }
    }

    public enum BrandProName
    {
        calronex,
    }

    public enum BrandProValue
    {
        /// <summary>
        /// Trimmed, this reads 011T, the same text as StaticString.BrandCode.
        /// </summary>
        _011T,
    }

    /// <summary>
    /// Values run from -1 to 15. Each member shares its number with one CatProValue member, so 翡翠吊坠
    /// = 0 pairs with _R9004830 = 0, and 未设置 is -1 in both.
    /// </summary>
    public enum CatProName
{
    未设置 = -1,
    翡翠吊坠 = 0,
    翡翠戒指 = 1,
    翡翠手链 = 2,
    翡翠手镯 = 3,
    翡翠摆件挂件把件 =4,
    翡翠耳饰 = 5,
    翡翠项链 = 6,
    翡翠首饰套装 = 7,
    其他玉石吊坠 = 8,
    其他玉石项链 = 9,
    其他玉石耳饰 = 10,
    其他玉石手镯 = 11,
    其他玉石手链 = 12,
    其他玉石戒指 = 13,
    其他玉石首饰套装 = 14,
    其他玉石摆件挂件把件 = 15,
    }

    /// <summary>
    /// The codes do not rise with their values: 1 is _R9004833 while 6 is _R9004831. Pair a code
    /// with its name by value, not by sorting the codes.
    /// </summary>
    public enum CatProValue
    {
        未设置 = -1,
        _R9004830 = 0,
        _R9004833 = 1,
        _R9004835 = 2,
        _R9004834 = 3,
        _R9004836 = 4,
        _R9004832 = 5,
        _R9004831 = 6,
        _R9004837 = 7,
        _R9004838 = 8,
        _R9004839 = 9,
        _R9004840 = 10,
        _R9004841 = 11,
        _R9004842 = 12,
        _R9004843 = 13,
        _R9004844 = 14,
        _R9004845 = 15,
    }
}
