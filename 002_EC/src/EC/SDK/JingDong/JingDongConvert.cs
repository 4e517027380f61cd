/*
 * Turns a jewellery goods record into JingDong attribute pairs and an HTML product page. The
 * static constructor reads every category, attribute and attribute-value row from the database
 * once into static lists. The ConvertTo methods filter those attributes by a fixed cid and switch
 * on each aid. They emit "aid:vid" strings, taking the vid from the value list by name, from
 * jdData constants, or from fixed numbers. GetCategoryId picks the category for a goods record,
 * which decides which ConvertTo applies. CreateJdNotes fills a fixed HTML template by replacing
 * placeholders with goods fields, material copy and image tags built by ImgUrlAtServer.
 */
using JdSdk.Request;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EC.SDK.Suning;

namespace EC.SDK.JingDong
{
    /// <summary>
    /// Holds only static state. The lists are assigned only in the static constructor, so every
    /// caller shares one snapshot of the attribute tables, loaded on first use of the class.
    /// </summary>
    public class JingDongConvert
    {
        static string[] fccontent ; 

        static string[] htycontent ;

        /// <summary>
        /// Eight text blocks for 黄龙玉, placed the same way as fccontent.
        /// </summary>
        static string[] hlycontent ;

        /// <summary>
        /// Composite format string: {0} is a numeric image-host index and {1} is the picture path
        /// stored on the image.
        /// </summary>
        static string imgUrlPrefix;
        /// <summary>
        /// Runs once before the first static member is used. A database failure here surfaces as a
        /// TypeInitializationException, and the class is then unusable for the rest of the process.
        /// </summary>
        static JingDongConvert()
        {
             fccontent = new string[]{
                 "天然翡翠",
                 "天然A货翡翠",
                 "是您彰显高贵气质的不二选择", 
                 "大自然的馈赠，数名匠人的精雕细琢，造就专属于您的独特记忆。",
                 "珍贵precious",
                 "翡翠需要在高温低压的环境下，经过以万年为单位的漫长过程才能形成。在近亿年的时间里，经历无数大大小小的地质运动，千锤百炼后才能呈现出现在的这般光彩。每一块翡翠，都是大自然的馈赠。",
                 "独特 unique",
                 "每一件翡翠饰品，从开采到雕刻、加工再到您手中，都要经历很多道工序，每一道工序都是匠人们的倾心打造。正如自然界没有两片完全一样的树叶，我们也没有两块完全一样的翡翠，在集翠致美选购的翡翠饰品，都是您的专属。"
             };

             htycontent = new string[]{
                 "和田玉",
                 "谦谦君子温润如玉",
                 "自古以来文人墨客的宠儿",
                 "大自然的馈赠，数名匠人的精雕细琢，造就专属于您的独特记忆。",
                 "珍贵precious",
                 "和田玉产于高山山脉中，产于山上原生矿处的称为山料，经自然地质作用破碎而发生移动的，没有完全磨圆的称为山流水，而在河水中磨圆程度好的成为仔料。",
                 "独特 unique",
                 "每一件和田玉饰品，从开采到雕刻、加工再到您手中，都要经历很多道工序，每一道工序都是匠人们的倾心打造。"
             };

             hlycontent = new string[]{
                 "黄龙玉",
                 "珍贵的天然玉料" ,
                 "玉石界的后起之秀",
                 "大自然的馈赠，数名匠人的精雕细琢，造就专属于您的独特记忆。" ,
                 "珍贵precious",
                 "起初人称黄蜡石。在当地人看来，它有着田黄般的颜色、翡翠的硬度，硬度好、透度高、色彩鲜艳丰富。由于其产在龙陵，又以黄色为主色，故得名为黄龙玉。",
                 "独特 unique",
                 "观之晶莹欲滴，抚之温润腻手，适爽舒适。可作原封石、观赏石欣赏，又可作雕刻欣赏。可挂在身上，抓在手上把玩的工艺品，其占空间小，易保存。黄龙玉佩戴身上可吉祥如意，家庭装饰显富贵，可保平安镇宅避邪作用。"
             };

            // ImgUrlAtServer fills this with string.Format.
            imgUrlPrefix = "http://img{0}.360buyimg.com/popWaterMark/{1}";

             
            // The empty instances only tell SelectWhere which table and type to read.
            jdAttribute jd = new jdAttribute();
            jdAttributeValue jdv = new jdAttributeValue();
            jdCategory jdc = new jdCategory();
            // The "1=1" condition selects every row, so all categories, attributes and values are
            // cached in memory.
            cats = ECDBHelper.SelectWhere<jdCategory>(jdc, "1=1");
            // Each attribute row carries a cid (category) and an aid. The ConvertTo methods filter
            // on cid and switch on aid.
            atts = ECDBHelper.SelectWhere<jdAttribute>(jd, "1=1");
            // Each value row carries its aid, a vid and a display name. Lookups narrow by aid
            // first, then match on name.
            vs = ECDBHelper.SelectWhere<jdAttributeValue>(jdv, "1=1"); 
        }

        /// <summary>
        /// Category rows loaded alongside the attributes.
        /// </summary>
        static List<jdCategory> cats;

        /// <summary>
        /// All attributes of all categories.
        /// </summary>
        static List<jdAttribute> atts;
 
        /// <summary>
        /// All attribute values. A vid is looked up within its own aid, because the same name can
        /// appear under several attributes.
        /// </summary>
        static List<jdAttributeValue> vs;

        /// <summary>
        /// 挂件摆件把件
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        public static List<string> ConvertTo挂件_摆件_把件(ELRANO.Model.ELRANOModel.ELRANOGoods goods)
        {
            // Only attributes whose aid has a case below add anything. Unmatched aids are skipped
            // silently, and the result order follows the order of atts.
            List<string> retLis = new List<string>(); 
            // Category 6175. Each aid listed under it produces at most one entry in this switch.
            foreach (var attr in atts.Where(p => p.cid == "6175"))
            {
                // Several cases call SingleOrDefault(...).vid directly. They need exactly one
                // matching value row, otherwise the call throws.
                switch (attr.aid)
                {
                    // Colour: toColorId maps GemColor to a colour name and throws if it is empty
                    // or has no matching value.
                    case "1000003890":
                        var oneAttrVs = vs.Where(p => p.aid == attr.aid).ToList();
                        retLis.Add($"{attr.aid}:{toColorId(oneAttrVs, goods)}");
                        break;
                    // This aid is recognised but adds nothing.
                    case "1000003936":
                        break;
                    // Theme: a theme in arr2 maps to 花草; a theme in arr1, or any other theme, maps
                    // to 其它.
                    case "111619":
                        var oneAttrVss = vs.Where(p => p.aid == attr.aid).ToList();
                        var themeAttr = oneAttrVss.SingleOrDefault(p => p.name == goods.GoodsTheme);

                        // Themes listed here fall under 其它, the same as unlisted ones.
                        string[] arr1 = new string[]
                        {
                            "平安扣",
                            "路路通",
                            "如意",
                            "玉璧",
                            "福贝",
                            "其他",
                            "龙凤",
                            "金蟾",
                            "金蝉"
                        };
                        // Plant-like themes, the only ones mapped to 花草.
                        string[] arr2 = new string[]
                        {
                            "豆角",
                            "福瓜",
                            "葫芦",
                            "竹节",
                            "叶子"
                        };

 

                        // Contains on a string array is the LINQ extension, an exact element
                        // match. A null GoodsTheme matches neither array and lands in else.
                        if (arr1.Contains(goods.GoodsTheme))
                        {
                            retLis.Add($"{attr.aid}:{jdData.挂件_摆件_把件.图案_111619.prov.其它}");
                        }
                        else if (arr2.Contains(goods.GoodsTheme))
                        {
                            retLis.Add($"{attr.aid}:{jdData.挂件_摆件_把件.图案_111619.prov.花草}");
                        }  
                        else
                        {
                            retLis.Add($"{attr.aid}:{jdData.挂件_摆件_把件.图案_111619.prov.其它}");
                        }
                        break;
                    // Usage type chosen from GoodsStyle: 挂件→健身保健, 摆件→陈设玉器, 把件→文房用品, anything else
                    // →其它. Each match is a substring of the value name.
                    case "111618":
                        // Values of this aid only, so the Contains checks below cannot pick up
                        // other attributes' names.
                        var allvs = vs.Where(p => p.aid == attr.aid).ToList();
                        string s = "";
                        switch (goods.GoodsStyle)
                        {
                            case "挂件":
                                var vv = allvs.SingleOrDefault(p => p.name.Contains("健身保健"));
                                s = "111618:" + vv.vid;
                                break;
                            case "摆件":
                                var vv1 = allvs.SingleOrDefault(p => p.name.Contains("陈设玉器"));
                                s = "111618:" + vv1.vid;
                                break;
                            case "把件":
                                var vv2 = allvs.SingleOrDefault(p => p.name.Contains("文房用品"));
                                s = "111618:" + vv2.vid;
                                break;
                            default:
                                var vvv3 = allvs.SingleOrDefault(p => p.name.Contains("其它"));
                                s = "111618:" + vvv3.vid;
                                break;
                        }
                        retLis.Add(s);
                        break;
                    // Certificate value matched by substring, unlike the other categories, which
                    // use an exact name.
                    case "76436":
                        var cers = vs.Where(p => p.aid == attr.aid).ToList();
                        var cer = cers.SingleOrDefault(p => p.name.Contains("地大证书"));
                        string s1 = "76436:" + cer.vid;
                        retLis.Add(s1);
                        break;
                    // Price band. The shared price is scaled by SuningHelper.priceCount, and the
                    // bands below are disjoint, so at most one assignment happens.
                    case "9603":
                        // Example: if SharePrice × priceCount is 4000, only the 3000-4999 check
                        // passes.
                        var sellPrice = goods.SharePrice * SuningHelper.priceCount;
                        // Holds the chosen value. If no band matches, the freshly constructed
                        // object is what gets written out.
                        var oneSellPriced = new jdAttributeValue();
                        var sellPriceLis = vs.Where(p => p.aid == attr.aid).ToList();
                        // The bands are tested out of numeric order. This is harmless because they
                        // do not overlap.
                        if (sellPrice >= 10000 && sellPrice <= 49999)
                        {
                            oneSellPriced = sellPriceLis.SingleOrDefault(p => p.name.Contains("10000-49999"));
                        }

                        if (sellPrice >= 1 && sellPrice <= 2999)
                        {
                            oneSellPriced = sellPriceLis.SingleOrDefault(p => p.name.Contains("1-2999"));
                        }

                        if (sellPrice >= 50000)
                        {
                            oneSellPriced = sellPriceLis.SingleOrDefault(p => p.name.Contains("5万以上"));
                        }

                        if (sellPrice >= 3000 && sellPrice <= 4999)
                        {
                            oneSellPriced = sellPriceLis.SingleOrDefault(p => p.name.Contains("3000-4999"));
                        }

                        if (sellPrice >= 5000 && sellPrice <= 9999)
                        {
                            oneSellPriced = sellPriceLis.SingleOrDefault(p => p.name.Contains("5000-9999"));
                        }

                        var t1 = "9603:" + oneSellPriced.vid;
                        retLis.Add(t1);

                        break;
                    // Material: the value name must equal GoodsMaterial exactly, e.g. "翡翠".
                    case "9600":
                        var ls = vs.Where(p => p.aid == attr.aid).ToList();
                        var oneAttr = ls.SingleOrDefault(p => p.name == goods.GoodsMaterial);
                        var s4 = $"9600:{oneAttr.vid}";
                        retLis.Add(s4);
                        break;
                    // Brand value matched by the fixed name "calronex".
                    case "9597":
                        var listzjc = vs.Where(p => p.aid == attr.aid).ToList();
                        var oneAttrzjc = listzjc.SingleOrDefault(p => p.name == "calronex");
                        var s5 = $"9597:{oneAttrzjc.vid}";
                        retLis.Add(s5);
                        break;
                }
            } 
            // One "aid:vid" string per handled attribute of category 6175.
            return retLis;
        }
        /// <summary>
        /// 特殊商品
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        public static List<string> ConvertTo特殊商品(ELRANO.Model.ELRANOModel.ELRANOGoods goods)
        {
            // Category 13217. The switch has no cases, so every attribute is visited and none is
            // recorded.
            foreach (var attr in atts.Where(p => p.cid == "13217"))
            {
                switch (attr.aid)
                {

                }
            }
            // Callers get null, not an empty list.
            return null;
        }

        /// <summary>
        /// 耳饰
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        public static List<string> ConvertTo耳饰(ELRANO.Model.ELRANOModel.ELRANOGoods goods)
        { 

            // Earring attributes follow the same pattern as the pendant method: colour,
            // certificate, brand, material and price band.
            List<string> retLis = new List<string>(); 
             
            // Category 6173.
            foreach (var attr in atts.Where(p => p.cid == "6173"))//耳饰
            { 
                switch (attr.aid)
                {
                    // Colour via toColorId, which throws on an empty or unmappable GemColor.
                    case "1000026662":
                        var oneAttrVs = vs.Where(p => p.aid == attr.aid).ToList();
                        retLis.Add($"{attr.aid}:{toColorId(oneAttrVs, goods)}");
                        break;
                    // Certificate value found by exact name 地大证书.
                    case "76435":
                        var cers = vs.Where(p => p.aid == attr.aid).ToList();
                        var cer = cers.SingleOrDefault(p => p.name == "地大证书");
                        var s = "76435:" + cer.vid;
                        retLis.Add(s);
                        break;
                    // Brand value found by exact name.
                    case "9594":
                        var zjcs = vs.Where(p => p.aid == attr.aid).ToList();
                        var zjc = zjcs.SingleOrDefault(p => p.name == "calronex");
                        var s1 = $"9594:{zjc.vid}";
                        retLis.Add(s1);
                        break;
                    // Material value name must equal GoodsMaterial.
                    case "9595":
                        List<jdAttributeValue> ls = vs.Where(p => p.aid == attr.aid).ToList();
                        var t = ls.SingleOrDefault(p => p.name == goods.GoodsMaterial);
                        var s2 = $"9595:{t.vid}";
                        retLis.Add(s2);
                        break;
                    // Price band on SharePrice × SuningHelper.priceCount. The bands do not
                    // overlap, so at most one replaces the placeholder object.
                    case "9596":
                        var sellpriceList = vs.Where(p => p.aid == attr.aid).ToList();
                        var sellPrice = goods.SharePrice * SuningHelper.priceCount;

                        // Starts as a new object so the interpolation below has an object to read
                        // when no band matches.
                        var one = new jdAttributeValue();
                        if (sellPrice >= 10000 && sellPrice <= 49999)
                        {

                            one = sellpriceList.SingleOrDefault(p => p.name.Contains("10000-49999"));
                        }

                        if (sellPrice >= 1 && sellPrice <= 2999)
                        {
                            one = sellpriceList.SingleOrDefault(p => p.name.Contains("1-2999"));
                        }

                        if (sellPrice >= 50000)
                        {
                            one = sellpriceList.SingleOrDefault(p => p.name.Contains("5万以上"));
                        }

                        if (sellPrice >= 3000 && sellPrice <= 4999)
                        {
                            one = sellpriceList.SingleOrDefault(p => p.name.Contains("3000-4999"));
                        }

                        if (sellPrice >= 5000 && sellPrice <= 9999)
                        {
                            one = sellpriceList.SingleOrDefault(p => p.name.Contains("5000-9999"));
                        }
                        var s3 = $"9596:{one.vid}";
                        retLis.Add(s3);
                        break;

                }
            }
            // One entry per handled aid of category 6173.
            return retLis;
        }
 
        /// <summary>
        /// 戒指
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        public static List<string> ConvertTo戒指(ELRANO.Model.ELRANOModel.ELRANOGoods goods)
        {
            // Ring attributes: colour, certificate, brand, material, ring-size band and price
            // band.
            List<string> retLis = new List<string>();

            // Category 6170.
            foreach (var attr in atts.Where(p => p.cid == "6170"))
            {
                switch (attr.aid)
                {
                    // Recognised aid that contributes nothing.
                    case "1000026621":

                        break;
                    // Colour via toColorId, which throws when GemColor is empty or cannot be
                    // mapped.
                    case "1000026641":
                        var oneAttrVs = vs.Where(p => p.aid == attr.aid).ToList(); 
                        retLis.Add($"{attr.aid}:{toColorId(oneAttrVs, goods)}");
                        break;
                    case "76434":
                        var cers = vs.Where(p => p.aid == attr.aid).ToList();
                        var cer = cers.SingleOrDefault(p => p.name == "地大证书");
                        var s = "76434:" + cer.vid;
                        retLis.Add(s);
                        break;
                    case "9589":
                        var zjcs = vs.Where(p => p.aid == attr.aid).ToList();
                        var zjc = zjcs.SingleOrDefault(p => p.name == "calronex");
                        var s1 = $"9589:{zjc.vid}";
                        retLis.Add(s1);
                        break;
                    case "9590":
                        List<jdAttributeValue> ls = vs.Where(p => p.aid == attr.aid).ToList();
                        var t = ls.SingleOrDefault(p => p.name == goods.GoodsMaterial);
                        var s2 = $"9590:{t.vid}";
                        retLis.Add(s2);
                        break;
                    // Ring size band. The bands 7-12, 13-14, 15-17, 18-20 and 21-24 are disjoint;
                    // e.g. GoodsRing 16 selects "15#-17#".
                    case "9591":
                        var rings = vs.Where(p => p.aid == attr.aid).ToList();
                        // Placeholder kept when the size is outside 7-24.
                        var ring = new jdAttributeValue();
                        if (goods.GoodsRing >= 18 && goods.GoodsRing <= 20)
                        {
                             ring = rings.SingleOrDefault(p => p.name == "18#-20#");
                        }
                        
                        if (goods.GoodsRing >= 13 && goods.GoodsRing <= 14)
                        {
                            ring = rings.SingleOrDefault(p => p.name == "13#-14#");
                        }
                         
                        if (goods.GoodsRing >= 7 && goods.GoodsRing <= 12)
                        {
                            ring = rings.SingleOrDefault(p => p.name == "7#-12#");
                        }
                         
                        if (goods.GoodsRing >= 15 && goods.GoodsRing <= 17)
                        {
                            ring = rings.SingleOrDefault(p => p.name == "15#-17#");
                        }
                       
                        if (goods.GoodsRing >= 21 && goods.GoodsRing <= 24)
                        {
                            ring = rings.SingleOrDefault(p => p.name == "21#-24#");
                        }
                         
                        var s3 = $"9591:{ring.vid}";
                        retLis.Add(s3);
                        break;
                    // Price band. SharePrice × SuningHelper.priceCount falls into at most one of
                    // the disjoint ranges.
                    case "9592":
                        var sellPriceLis = vs.Where(p => p.aid == attr.aid).ToList();
                        var sellPrice = goods.SharePrice * SuningHelper.priceCount;
                        var one = new jdAttributeValue();
                        if (sellPrice >= 10000 && sellPrice <= 49999)
                        {
                            one = sellPriceLis.SingleOrDefault(p => p.name.Contains("10000-49999"));
                        }

                        if (sellPrice >= 1 && sellPrice <= 2999)
                        {
                            one = sellPriceLis.SingleOrDefault(p => p.name.Contains("1-2999"));
                        }

                        if (sellPrice >= 50000)
                        {
                            one = sellPriceLis.SingleOrDefault(p => p.name.Contains("5万以上"));
                        }

                        if (sellPrice >= 3000 && sellPrice <= 4999)
                        {
                            one = sellPriceLis.SingleOrDefault(p => p.name.Contains("3000-4999"));
                        }

                        if (sellPrice >= 5000 && sellPrice <= 9999)
                        {
                            one = sellPriceLis.SingleOrDefault(p => p.name.Contains("5000-9999"));
                        }
                        
                        var sellPriceStr = $"9592:{one.vid}";
                        retLis.Add(sellPriceStr);
                        break;

                }
            }
            // One entry per handled aid of category 6170.
            return retLis;
        }
 
        /// <summary>
        /// 生成备注
        /// </summary>
        /// <param name="goods"></param>
        /// <param name="images"></param>
        /// <returns></returns>
        public static string CreateJdNotes(ELRANO.Model.ELRANOModel.ELRANOGoods goods,List<ImageData> images)
        {
            // Each entry is "placeholderαvalue". The α separates the template token from its
            // replacement and is split apart again later.
            List<string> liRep = new List<string>();

            liRep.Add("@widthα" + goods.GoodsWidth + "mm");

            liRep.Add("@lengthα" + goods.GoodsLength + "mm");

            liRep.Add("@thinα" + goods.GoodsThickness + "mm");

            // GemColor goes straight into the page. This happens before toColor maps it to a
            // platform colour name.
            liRep.Add("@seα" + goods.GemColor.ToString() );

            liRep.Add("@weightα" + goods.GoodsWeight + "g");

            liRep.Add("@numberα" + goods.GoodsNumber);

            liRep.Add("@styleα" + goods.GoodsStyle);

            liRep.Add("@themeα" + goods.GoodsTheme);

            liRep.Add("@mtα" + goods.GoodsMaterial);

            liRep.Add("@nameα" + goods.GoodsName);


           
            // Optional spec rows, appended as <li> items into the @other placeholder.
            var otherInfo = ""; 
           
            // Species/water grade is only shown for 翡翠.
            if (goods.GoodsMaterial=="翡翠")
            {
                otherInfo += $@"<li style=""margin:8px 0px 8px 0px"">{"种水"}：{goods.GemSpecies}</li>";
            }

            // Ring size is shown for rings and bangles, e.g. GoodsRing 56 renders as "56#".
            if (goods.GoodsStyle == "戒指" || goods.GoodsStyle == "手镯")
            { 
                otherInfo += $@"<li style=""margin:8px 0px 8px 0px"">{"圈口"}：{goods.GoodsRing + "#"}</li>"; 
            }

            // The certificate row appears only when a certificate number is present.
            if (!string.IsNullOrEmpty(goods.GoodsCertificateNumber))
            { 
                otherInfo += $@"<li style=""margin:8px 0px 8px 0px"">{"证书"}：{goods.GoodsCertificateNumber}</li>";
            }

            liRep.Add("@otherα"+otherInfo);


            string resultStr = string.Join("β", liRep); 


            // Fixed page layout. Tokens starting with @ are placeholders: @alpha1..@alpha8 for
            // material copy, the goods fields from liRep, @imgright1, @apimg1, @apimg2 and @img
            // for images.
            string resultContent = "<div style='margin-left:auto;margin-right:auto;width:900px;background-size:contain;background-repeat:no-repeat;background:url(http://image.suning.cn/uimg/sop/commodity/126932607412661230024943_x.jpg);padding:40px 0 40px 0'>" +
                "<div style='padding-left:40px;padding-right:40px;color:#E6FFD4;padding-bottom:40px;text-align:center;text-shadow:0 0 50px #FFF'>" +
                "<span style='margin:15px 0 15px 0;font-size:3em;display:block;font-weight:bolder'>@alpha1</span>" +
                "    <span style='margin:15px 0 15px 0;font-size:1.4em;font-family:微软雅黑;display:block'>@alpha2</span>" +
                "    <span style='margin:15px 0 15px 0;font-size:2em;font-family:华文新魏;display:block'>@alpha3</span>" +
                "    <hr><span style='margin:15px 0 15px 0;font-size:1.2em;font-family:华文新魏;display:block'>@alpha4</span>" +
                "</div>" +
                "<div style='padding:0 40px 0 40px'>" +
                    "<div name='left' style='width:48%;display:inline-block'>" +
                    "<div style='padding-right:10px'>" +
                    "<h2 style='color:#FFF;text-shadow:0 0 1px #FFF;margin:0;font-family:微软雅黑;font-size:20px;background:rgba(227,252,198,0.43);padding:5px 0 5px 20px'>商品描述</h2>" +
                    "<div name='divContent' style='background:rgba(0,0,0,0.17);color:#e3fcc6;text-shadow:0 0 5px #e3fcc6;font-family:微软雅黑;font-size:18px'>" +
                "<ul style='list-style:none;padding:0 0 0 30px '><li style='margin:8px 0 8px 0'>名称：@name</li><li style='margin:8px 0 8px 0'>颜色：@se</li><li style='margin:8px 0 8px 0'>材质：@mt</li><li style='margin:8px 0 8px 0'>款式：@style</li><li style='margin:8px 0 8px 0'>题材：@theme</li></ul>" +
                    "</div>" +
                    "</div>" +
                    "<div style='padding-right:10px'>" +
                    "<h2 style='color:#FFF;text-shadow:0 0 1px #FFF;margin:0;font-family:微软雅黑;font-size:20px;background:rgba(227,252,198,0.43);padding:5px 0 5px 20px'>商品规格</h2>" +
                    "<div name='divContent' style='background:rgba(0,0,0,0.17);color:#e3fcc6;text-shadow:0 0 5px #e3fcc6;font-family:微软雅黑;font-size:18px'>" +
                "<ul style='list-style:none;padding:0 0 0 30px '><li style='margin:8px 0 8px 0'>编号：@number</li><li style='margin:8px 0 8px 0'>重量：@weight</li><li style='margin:8px 0 8px 0'>长宽厚：@width×@length×@thin</li>@other</ul>" +
                    "</div>" +
                    "</div>" +
                    "</div>" +
                    "<div name='right' style='display:inline-block;width:48%;background-color:#FFF;padding:3px;vertical-align:top'>" +
                    "@imgright1" +
                    "</div>" +
                "</div>" +
                "<div style='padding:0 40px 0 40px;font-family:微软雅黑;font-size:20px'>" +
                "<div style=' background:rgba(0,0,0,0.28);padding:10px 0 10px 0;color:#e3fcc6;text-shadow:0 0 15px #FFF'>" +
                "<div style='margin:10px 0'>" +
                "<div style='padding-left:20px;font-weight:bold'>@alpha5</div> <hr>" +
                    "<div style='padding-left:30px;padding-right:20px'>@alpha6</div>" +
                    "<div style='padding:10px 30px'>@apimg1</div></div>" +
                "<div style='margin:10px 0'>" + 
                "<div style='padding-left:20px;font-weight:bold'>@alpha7</div> <hr>" +
                    "<div style='padding-left:30px;padding-right:20px'>@alpha8</div>" +
                    "<div style='padding:10px 30px'>@apimg2</div></div>" +
                "</div>" +
                "</div>" +
                    "<div style='padding-left:40px;padding-right:40px;padding-bottom:40px'>" +
                    "<h2 style='color:#FFF;text-shadow:0 0 1px #FFF;margin:0;font-family:微软雅黑;font-size:20px;background:rgba(227,252,198,0.43);padding:5px 0 5px 20px'>商品实拍</h2><div style='background:rgba(0,0,0,0.17)'>" +
                "@img</div>" +
               
                "</div>" +

                "<div style='padding-left:40px;padding-right:40px'>" +
                "                <h2 style='color:#fff;text-shadow:0 0 1px #FFF;margin:0;font-family:微软雅黑;font-size:20px;background:rgba(227,252,198,0.43);padding:5px 0 5px 20px'>顾客须知</h2>" +
                "                <div name='divContent' style='background:rgba(0,0,0,0.17);color:#e3fcc6;text-shadow:0 0 5px #e3fcc6;font-family:微软雅黑'>" +
                "                    <ul style='list-style:none;padding:0 0 0 30px'>" +
                "                        <li style='margin-top:10px'>" +
                "                            <p style='font-size:18px;margin-top:5px;color:#fff;text-shadow:0 0 5px #FFF'>关于客服</p>" +
                "                            <div style='font-size:15px;margin-top:3px'>客服在线时间为 周一至周六 10:00~18:00。如您有任何疑问，欢迎随时联系客服。若客服不在线，可将您的问题或建议留言给我们，我们会第一时间为您排忧解难。</div>" +
                "                        </li>" +
                "                        <li style='margin-top:10px'>" +
                "                            <p style='font-size:18px;margin-top:5px;color:#fff;text-shadow:0 0 5px #FFF'>关于证书</p>" +
                "                            <div style='font-size:15px;margin-top:3px'>本店所有商品均为现货实拍，保质保真，可出具国检证书。无特殊说明默认不配证书，如需证书请联系客服。</div>" +
                "                        </li>" +
                "                        <li style='margin-top:10px'>" +
                "                            <p style='font-size:18px;margin-top:5px;color:#fff;text-shadow:0 0 5px #FFF'>关于色差</p>" +
                "                            <div style='font-size:15px;margin-top:3px'>我们希望尽量降低图片与实物的色差，所有货品均为现货实拍，未经修图、美图。但因电脑或手机的显示器各有差异，呈现在您面前的产品可能与实物有些许色彩偏差，请您谅解。</div>" +
                "                        </li>" +
                "                        <li style='margin-top:10px'>" +
                "                            <p style='font-size:18px;margin-top:5px;color:#fff;text-shadow:0 0 5px #FFF'>关于物流</p>" +
                "                            <div style='font-size:15px;margin-top:3px'>为了您能快速收到货品，我们的物流全部采用顺丰速运。</div>" +
                "                        </li>" +
                "                        <li style='margin-top:10px'>" +
                "                            <p style='font-size:18px;margin-top:5px;color:#fff;text-shadow:0 0 5px #FFF'>发货与退换货</p>" +
                "                            <div style='font-size:15px;margin-top:3px'>我们将在您确认订单付款后48小时内发货。收到快递后如有任何不满意的地方，请您及时与我们沟通，我们会尽力帮您处理好一切问题！感谢您的理解与支持！</div>" +
                "                        </li>" +
                "                    </ul>" +
                "                </div>" +
                "            </div>" +
                "        </div>";



            var strReps = resultContent.Split('β');
            // Each split yields the placeholder (strs[0]) and its value (strs[1]). String.Replace
            // substitutes every occurrence in the template.
            foreach (var str in liRep)
            {
                var strs = str.Split('α');
                resultContent = resultContent.Replace(strs[0], strs[1]);
            }

             
            string[] strTemps = null;
            // Picks the eight material texts. Other materials get eight empty strings, so the
            // @alpha placeholders are removed instead of left visible.
            switch (goods.GoodsMaterial)
            {
                case "翡翠":
                    strTemps = fccontent; break;
                case "和田玉":
                    strTemps = htycontent; break;
                case "黄龙玉":
                    strTemps = hlycontent; break;
                default:
                    strTemps = Enumerable.Repeat(string.Empty, fccontent.Length).ToArray(); break;

            }


            // Starts at 1 because the template numbers its placeholders @alpha1 to @alpha8.
            int ind = 1;
            foreach (var strtemp in strTemps)
            {
                resultContent = resultContent.Replace("@alpha" + ind, strtemp);
                ind++;
            }
            
            // Must run before the @img replacement below. "@img" is a prefix of "@imgright1" and
            // would otherwise corrupt this token.
            resultContent = resultContent.Replace("@imgright1", ImgUrlAtServer(10, images[0]));

            StringBuilder sb = new StringBuilder();
            

            // Every gallery image uses host index 10.
            int pi = 10; 

            // Each image becomes a half-width tile, giving two per row in the 商品实拍 section.
            foreach (var list in images)
            {
                var imgServer =  pi;

                var imgUrl = ImgUrlAtServer(imgServer, list);

                sb.Append($"<div style='background-color: white;width:48%;padding:3px;display:inline-block;margin-top:1px;'>{imgUrl}</div>");
            }
            // Replaces every "@img" left in the template. "@apimg1" and "@apimg2" are not hit,
            // because their "img" is preceded by "p", not "@".
            resultContent=resultContent.Replace("@img",sb.ToString());

            // The two feature images use host indexes 10 and 11, the first and second images of
            // the list.
            resultContent = resultContent.Replace("@apimg1", ImgUrlAtServer(10, images[0]));
            resultContent = resultContent.Replace("@apimg2", ImgUrlAtServer(11, images[1]));
            return resultContent;
        }

        /// <summary>
        /// Builds an &lt;img&gt; tag. The host index goes into {0} of imgUrlPrefix, and the path
        /// stored on the image under JD_PIC_URL_KEY goes into {1}.
        /// </summary>
        private static string ImgUrlAtServer(int imgServer, ImageData s)
        {
            var imgUrl = string.Format(imgUrlPrefix, imgServer, s.GetOtherInfo("JD_PIC_URL_KEY"));
  
            imgUrl = $"<img src='{imgUrl}' alt='产品图片' style='width:100%' />";

            return imgUrl;
        }

        /// <summary>
        /// 手镯手串
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        public static List<string> ConvertTo手镯_手串(ELRANO.Model.ELRANOModel.ELRANOGoods goods)
        {
            // Bangle and bead-string attributes, mostly filled from jdData constants rather than
            // value-list lookups.
            List<string> retLis = new List<string>();
 
            // Category 6169.
            foreach (var attr in atts.Where(p => p.cid == "6169"))//手镯  
            {

                switch (attr.aid)
                {
                    // Inner size as its own value: only GoodsRing 20-71 is looked up, by the name
                    // "#"+size (e.g. 56 → "#56"). A missing name adds nothing instead of throwing.
                    case "1000003814":


                        var oneAttrVs = vs.Where(p => p.aid == attr.aid).ToList(); 

                        if (goods.GoodsRing < 20 || goods.GoodsRing > 71)
                        {
                            break;
                        }

                    
                        var currentAttr = oneAttrVs.SingleOrDefault(p => p.name == "#" + goods.GoodsRing);

                        if (currentAttr == null)
                        {
                          break;
                        }
                        retLis.Add($"{attr.aid}:{currentAttr.vid}");
                        
                        break;
                    // Colour via toColorId, which throws when GemColor is empty or cannot be
                    // mapped.
                    case "1000004442":
                        var oneAttrVss = vs.Where(p => p.aid == attr.aid).ToList(); 
                        retLis.Add($"{attr.aid}:{toColorId(oneAttrVss, goods)}");
                        break;
                    // Always adds the 串珠5mm以下 spec.
                    case "111624":
                        // Enum.Parse throws ArgumentException if GoodsStyle is not an
                        // enumGoodsStyle name, which aborts the whole conversion.
                        var goodStyle = (enumGoodsStyle)Enum.Parse(typeof(enumGoodsStyle), goods.GoodsStyle);
                        retLis.Add($"{attr.aid}:{jdData.手镯_手串.手串规格_111624.prov.串珠5mm以下}");

                        break;

                    // Classification: the string 手镯 selects 手镯, and any other style, including 珠串,
                    // selects 手串.
                    case "111622":
                        if (goods.GoodsStyle == enumGoodsStyle.手镯.ToString())
                        {
                            retLis.Add($"{attr.aid}:{jdData.手镯_手串.分类_111622.prov.手镯}");
                        }
                        else
                        {
                            retLis.Add($"{attr.aid}:{jdData.手镯_手串.分类_111622.prov.手串}");
                        }
                        break;
                    case "76433":
                        retLis.Add($"{attr.aid}:{jdData.手镯_手串.证书_76433.prov.地大证书}");
                        break;
                    case "104986":
                        retLis.Add($"{attr.aid}:{jdData.手镯_手串.适用人群_104986.prov.女}");
                        break;
                    case "9585":
                        retLis.Add($"{attr.aid}:{jdData.手镯_手串.品牌_9585.prov.calronex}");
                        break;
                    // Inner diameter band. A size of 0 is rejected outright with an exception.
                    case "111623":


                        if (goods.GoodsRing == 0)
                            throw new Exception("手镯尺寸不能为0");


                        // Only bangles are banded by size: e.g. 53 → _51_54mm, 63 or more →
                        // _63mm及以上. A negative size adds nothing.
                        if (goods.GoodsStyle == enumGoodsStyle.手镯.ToString())
                        {
                            if (goods.GoodsRing <= 50 && goods.GoodsRing > 0)
                            {
                                retLis.Add($"{attr.aid}:{jdData.手镯_手串.手镯内径_111623.prov._50mm及以下}");
                            }
                            if (goods.GoodsRing >= 51 && goods.GoodsRing <= 54)
                            {
                                retLis.Add($"{attr.aid}:{jdData.手镯_手串.手镯内径_111623.prov._51_54mm}");
                            }
                            if (goods.GoodsRing >= 55 && goods.GoodsRing <= 58)
                            {
                                retLis.Add($"{attr.aid}:{jdData.手镯_手串.手镯内径_111623.prov._55_58mm}");
                            }
                            if (goods.GoodsRing >= 59 && goods.GoodsRing <= 62)
                            {
                                retLis.Add($"{attr.aid}:{jdData.手镯_手串.手镯内径_111623.prov._59_62mm}");
                            }
                            if (goods.GoodsRing >= 63)
                            {
                                retLis.Add($"{attr.aid}:{jdData.手镯_手串.手镯内径_111623.prov._63mm及以上}");
                            }
                        }
                        else
                        {
                            // Non-bangles always report the 55-58mm band, whatever their size.
                            retLis.Add($"{attr.aid}:{jdData.手镯_手串.手镯内径_111623.prov._55_58mm}");
                        }

                        break;
                    // Shape from theme. Themes other than the four listed add nothing.
                    case "11664":
                        if (goods.GoodsTheme != null)
                        {
                            switch (goods.GoodsTheme)
                            {
                                case "圆环扁口":
                                    retLis.Add($"{attr.aid}:{jdData.手镯_手串.款式_11664.prov.窄边}");
                                    break;
                                case "圆环圆口":
                                    retLis.Add($"{attr.aid}:{jdData.手镯_手串.款式_11664.prov.圆柱}");
                                    break;
                                case "椭圆贵妃":
                                    retLis.Add($"{attr.aid}:{jdData.手镯_手串.款式_11664.prov.贵妃}");
                                    break;
                                case "金丝镯":
                                    retLis.Add($"{attr.aid}:{jdData.手镯_手串.款式_11664.prov.金镶玉}");
                                    break;


                            }
                        }

                        break;
                    // Material: a name or description mentioning 南红, 玛瑙, 战国红 or 玉髓 is classed as
                    // 玛瑙. The break skips the material check below.
                    case "9587":
                        // Concatenation treats a null name or description as empty, so Contains is
                        // still safe here.
                        var glassNameDescriptions = goods.GoodsName + goods.GoodsDescription;
                        if (glassNameDescriptions.Contains("南红") || glassNameDescriptions.Contains("玛瑙") || glassNameDescriptions.Contains("战国红") || glassNameDescriptions.Contains("玉髓"))
                        {
                            retLis.Add($"{attr.aid}:{jdData.手镯_手串.材质_9587.prov.玛瑙}");
                            break;
                        }

                        // Other materials add no entry for this aid.
                        if (goods.GoodsMaterial == "和田玉")
                        {
                            retLis.Add($"{attr.aid}:{jdData.手镯_手串.材质_9587.prov.和田玉}");
                        }
                        if (goods.GoodsMaterial == "翡翠")
                        {
                            retLis.Add($"{attr.aid}:{jdData.手镯_手串.材质_9587.prov.翡翠}");
                        }
                        break;
                    // Price band on the share price × 1.5, truncated to int. E.g. 2000 → 3000
                    // selects _3000_4999. The ranges are disjoint, so at most one entry is added.
                    case "9588":
                        var sellPriceInt = (int)(goods.SharePrice * 1.5f);
                        if (sellPriceInt > 50000)
                        {
                            retLis.Add($"{attr.aid}:{jdData.手镯_手串.价格_9588.prov._5万以上}");
                        }
                        if (sellPriceInt >= 1 && sellPriceInt <= 2999)
                        {
                            retLis.Add($"{attr.aid}:{jdData.手镯_手串.价格_9588.prov._1_2999}");
                        }
                        if (sellPriceInt >= 3000 && sellPriceInt <= 4999)
                        {
                            retLis.Add($"{attr.aid}:{jdData.手镯_手串.价格_9588.prov._3000_4999}");
                        }
                        if (sellPriceInt >= 5000 && sellPriceInt <= 9999)
                        {
                            retLis.Add($"{attr.aid}:{jdData.手镯_手串.价格_9588.prov._5000_9999}");
                        }
                        if (sellPriceInt >= 10000 && sellPriceInt <= 49999)
                        {
                            retLis.Add($"{attr.aid}:{jdData.手镯_手串.价格_9588.prov._10000_49999}");
                        }
                        break;
                }
            }

            // One entry per handled aid of category 6169, except where a case chose to add
            // nothing.
            return retLis;
        }


        /// <summary>
        /// 项链吊坠
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        public static List<string> ConvertTo项链_吊坠(ELRANO.Model.ELRANOModel.ELRANOGoods goods)
        {

            // Necklace and pendant attributes: colour, theme, certificate, brand, price band and
            // material.
            List<string> retLis= new List<string>(); 
      
            // Category 6168.
            foreach (var attr in atts.Where(p => p.cid == "6168"))
            {
                switch (attr.aid)
                {
                    // Recognised aid that contributes nothing.
                    case "1000003782":
                        break;
                    // Colour via toColorId, which throws when GemColor is empty or cannot be
                    // mapped.
                    case "1000003807":
                        var oneAttrVs = vs.Where(p => p.aid == attr.aid).ToList(); 
                        retLis.Add($"{attr.aid}:{toColorId(oneAttrVs, goods)}");
                        break;
                    // Every branch below adds the same 其它 value, so the output does not depend on
                    // the theme.
                    case "111615":
                        var oneAttrVss = vs.Where(p => p.aid == attr.aid).ToList();
                        var themeAttr = oneAttrVss.SingleOrDefault(p => p.name == goods.GoodsTheme);
                        string[] arr1 = new string[]
                        {
                            "平安扣",
                            "路路通",
                            "如意",
                            "玉璧",
                            "福贝",
                            "其他"
                        };
                        string[] arr2 = new string[]
                        {
                            "龙凤",
                            "金蟾",
                            "金蝉"
                        };
                        if (arr1.Contains(goods.GoodsTheme))
                        {
                            retLis.Add($"{attr.aid}:{jdData.项链_吊坠.图案_111615.prov.其它}");
                        }
                        else if (arr2.Contains(goods.GoodsTheme))
                        {
                            retLis.Add($"{attr.aid}:{jdData.项链_吊坠.图案_111615.prov.其它}");

                        }
                        else
                        {
                            retLis.Add($"{attr.aid}:{jdData.项链_吊坠.图案_111615.prov.其它}");
                        }

                        break;
                    case "76432":
                        retLis.Add($"{attr.aid}:{jdData.项链_吊坠.证书_76432.prov.北大证书}");
                        break;
                    case "9579":
                        retLis.Add($"{attr.aid}:{jdData.项链_吊坠.品牌_9579.prov.calronex}");
                        break;
                    // Price band on the share price × 1.5, truncated to int. The ranges are
                    // disjoint, so at most one entry is added. E.g. 4000 × 1.5 = 6000 selects the
                    // 5000-9999 check.
                    case "9581":

                        var sellPriceInt = (int)(goods.SharePrice * 1.5f);

                        if (sellPriceInt > 50000)
                        {
                            retLis.Add($"{attr.aid}:{jdData.项链_吊坠.价格_9581.prov._10000_49999}");
                        }
                        if (sellPriceInt >= 1 && sellPriceInt <= 2999)
                        {
                            retLis.Add($"{attr.aid}:{jdData.项链_吊坠.价格_9581.prov._1_2999}");
                        }
                        if (sellPriceInt >= 3000 && sellPriceInt <= 4999)
                        {
                            retLis.Add($"{attr.aid}:{jdData.项链_吊坠.价格_9581.prov._3000_4999}");
                        }
                        if (sellPriceInt >= 5000 && sellPriceInt <= 9999)
                        {
                            retLis.Add($"{attr.aid}:{jdData.项链_吊坠.价格_9581.prov._5000_9999}");
                        }
                        if (sellPriceInt >= 10000 && sellPriceInt <= 49999)
                        {
                            retLis.Add($"{attr.aid}:{jdData.项链_吊坠.价格_9581.prov._5万以上}");
                        }
                        break;
                    // Only 和田玉 and 翡翠 produce a material entry; other materials add nothing.
                    case "9580":
                        var stringNameAndDesc = goods.GoodsName + goods.GoodsDescription;

                        if (goods.GoodsMaterial == "和田玉")
                        {
                            retLis.Add($"{attr.aid}:{jdData.项链_吊坠.材质_9580.prov.和田玉}");
                        }

                        if (goods.GoodsMaterial == "翡翠")
                        {
                            retLis.Add($"{attr.aid}:{jdData.项链_吊坠.材质_9580.prov.翡翠}");
                        }
                        break;
                }
            }
            // One entry per handled aid of category 6168.
            return retLis; 
        }


        /// <summary>
        /// One-off jade pieces, category 6177. Vids here are fixed numbers rather than looked up by
        /// name.
        /// </summary>
        public static List<string> ConvertTo玉石孤品(ELRANO.Model.ELRANOModel.ELRANOGoods goods)
        {

            List<string> retLis = new List<string>();

            foreach (var attr in atts.Where(p => p.cid == "6177"))
            {
                switch (attr.aid)
                {
                    // Type from name and description, checked in the order 挂件, 把件, 摆件. Text
                    // containing both 挂件 and 摆件 takes the 挂件 value; text with none adds nothing.
                    case "111621":
                        var name = goods.GoodsName + goods.GoodsDescription;
                        if (name.Contains("挂件"))
                        {
                            retLis.Add(attr.aid + ":" + 637896);
                        }
                        else if (name.Contains("把件"))
                        {
                            retLis.Add(attr.aid + ":" + 637897);
                        }
                        else if (name.Contains("摆件"))
                        {
                            retLis.Add(attr.aid + ":" + 637898);
                        }
                        break;
                    // Price band on the share price × 1.5, truncated to int. E.g. 80000 → 120000
                    // selects the 100000-199999 check. Prices below 50000 add no entry.
                    case "9610":
                        var priceJg = (int)(goods.SharePrice * 1.5f);

                        if (priceJg > 300000)
                        {
                            retLis.Add(attr.aid + ":" + 84667);
                        }

                        if (priceJg >= 50000 && priceJg <= 99999)
                        {
                            retLis.Add(attr.aid + ":" + 84660);
                        }

                        if (priceJg >= 200000 && priceJg <= 299999)
                        {
                            retLis.Add(attr.aid + ":" + 84666);
                        }

                        if (priceJg >= 100000 && priceJg <= 199999)
                        {
                            retLis.Add(attr.aid + ":" + 84663);
                        }

                        break;
                    // Theme is matched by exact name within this aid's values. An unknown theme is
                    // skipped rather than thrown.
                    case "9609":


                        var oneAttrV = vs.Where(p => p.aid == attr.aid).ToList();

                        var themeAttr = oneAttrV.SingleOrDefault(p => p.name == goods.GoodsTheme);

                        if (themeAttr == null)
                        {
                            break;
                        }
                        retLis.Add(attr.aid + ":" + themeAttr.vid);
                        break;
                    // Always added with a fixed vid.
                    case "9607":
                        retLis.Add(attr.aid + ":" + 169351);
                        break;
                    // Always added with a fixed vid.
                    case "76437":
                        retLis.Add(attr.aid + ":" + 434816);
                        break;

                }
            }

            // One entry per handled aid of category 6177.
            return retLis;
        }

        /// <summary>
        /// Prints each "aid:vid" pair as attribute and value names, for checking a ConvertTo result
        /// by eye.
        /// </summary>
        public static void DisplayAttrs(List<string> lis)
        {
            foreach (var str in lis)
            {
                var arr = str.Split(':');
                // SingleOrDefault throws InvalidOperationException if the same aid appears in more
                // than one attribute row.
                var attr = atts.SingleOrDefault(p => p.aid == arr[0]); 
                // The value is looked up under the attribute's own aid, since vids are paired with
                // their aid.
                var attrv = vs.SingleOrDefault(p => p.vid == arr[1] && p.aid == attr.aid);
                Console.WriteLine($"attr {attr.name} attrv {attrv.name},"); 
            }

            Console.WriteLine();
        }

        /// <summary>
        /// Maps free-text GemColor to one of the platform colour names by ordered substring tests.
        /// The first hit wins; e.g. "青白" returns 白色, because 白 is tested before 青.
        /// </summary>
        public static string toColor(ELRANO.Model.ELRANOModel.ELRANOGoods goods)
        {
            // A null GemColor makes Contains throw. toColorId guards against this before calling.
            var c = goods.GemColor;

            if (c.Contains("蓝"))
            {
                return "蓝色";
            }

            if (c.Contains("紫"))
            {
                return "紫色";
            }

            if (c.Contains("白"))
            {
                return "白色";
            }

            if (c.Contains("绿"))
            {
                return "绿色";
            }

            // Text containing 膜 maps to 黑色.
            if (c.Contains("膜"))
            {
                return "黑色";
            }

            if (c.Contains("青") || c.Contains("碧"))
            {
                return "绿色";
            }

            if (c.Contains("黄"))
            {
                return "黄色";
            }

            if (c.Contains("红"))
            {
                return "红色";
            }
            // Text containing 三 maps to 黄色.
            if (c.Contains("三"))
            {
                return "黄色";
            }

            // Anything unmatched falls back to 绿色.
            return "绿色";
        }

        /// <summary>
        /// Returns the vid of the value whose name equals toColor's result. The caller must pass
        /// only the values of the colour aid, so the name is unique there.
        /// </summary>
        public static string toColorId(List<jdAttributeValue> values, ELRANO.Model.ELRANOModel.ELRANOGoods goods)
        {
            // Empty or null colour is rejected before toColor, which would otherwise call Contains
            // on null.
            if (string.IsNullOrEmpty(goods.GemColor))
            {
                throw new Exception("颜色为空");
            }
            var color = toColor(goods);
            // Logs the raw and mapped colour for every conversion.
            Console.WriteLine("color {0} convert color {1}", goods.GemColor, color);
            // Throws InvalidOperationException if two values share the colour name, and returns
            // null if none match; the null case is handled below.
            var colorAttr = values.SingleOrDefault(p => p.name == color);
            if (colorAttr == null)
            {
                throw new Exception("颜色转换失败 " + goods.GemColor);
            }

            return colorAttr.vid;
        }

        /// <summary>
        /// Maps a category number, given as text, back to a goods style. Several categories share a
        /// style, e.g. 玉石孤品 and 特殊商品 both give 其它.
        /// </summary>
        public static enumGoodsStyle GetGoodsStyle(string jdcategory)
        {

            // int.Parse throws FormatException on non-numeric text. The cast accepts any integer,
            // so unknown numbers reach the default case.
            enumJdCategory jds = (enumJdCategory)int.Parse(jdcategory);
            switch (jds)
            {
                case enumJdCategory.玉石孤品:
                    return enumGoodsStyle.其它;
                case enumJdCategory.项链吊坠:
                    return enumGoodsStyle.挂件;
                case enumJdCategory.手镯手串:
                    return enumGoodsStyle.手镯;
                case enumJdCategory.戒指:
                    return enumGoodsStyle.戒指;
                case enumJdCategory.耳饰:

                    return enumGoodsStyle.耳饰;
                case enumJdCategory.特殊商品:

                    return enumGoodsStyle.其它;
                case enumJdCategory.挂件摆件把件:
                    return enumGoodsStyle.挂件; 
                default:
                    throw new Exception("GetGoodsStyle 未知转换类型");
            }

        }
        /// <summary>
        /// 产品分类
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        public static enumJdCategory GetCategoryId(ELRANO.Model.ELRANOModel.ELRANOGoods goods)
        {
            // Chooses the category whose ConvertTo method applies. Enum.Parse throws if GoodsStyle
            // is not an enumGoodsStyle name.
            var style = (enumGoodsStyle) Enum.Parse(typeof(enumGoodsStyle), goods.GoodsStyle);

            // Concatenated so a keyword in either the name or the description counts.
            var nameDescription = goods.GoodsName + goods.GoodsDescription;

            switch (style)
            {
                case enumGoodsStyle.所有:
                    throw new Exception("产品款式不对");
                // 挂件 is split by keywords: 挂件/把件/摆件 are checked first, then 项链/吊坠, and anything
                // else falls back to 挂件摆件把件.
                case enumGoodsStyle.挂件:

                    if (nameDescription.Contains("挂件") || nameDescription.Contains("把件") || nameDescription.Contains("摆件"))
                    {
                        Console.WriteLine("GoodsName:{0},ConvertTo 挂件_摆件_把件",nameDescription);
                        return enumJdCategory.挂件摆件把件;
                    }

                    if (nameDescription.Contains("项链") || nameDescription.Contains("吊坠"))
                    {
                        Console.WriteLine("GoodsName:{0},ConvertTo 项链_吊坠", nameDescription);
                        return enumJdCategory.项链吊坠;
                    } 
                    // This fallback logs 项链_吊坠 but returns 挂件摆件把件.
                    Console.WriteLine("GoodsName:{0},ConvertTo 项链_吊坠", nameDescription);
                    return enumJdCategory.挂件摆件把件;
                case enumGoodsStyle.耳饰:

                    return enumJdCategory.耳饰;
                // 手镯 and 珠串 share the bangle and bead-string category.
                case enumGoodsStyle.手镯:
                case enumGoodsStyle.珠串:
                    return enumJdCategory.手镯手串;
                case enumGoodsStyle.戒指:
                    return enumJdCategory.戒指;
                case enumGoodsStyle.其它:
                    return enumJdCategory.特殊商品; 
                // Any style not handled above is rejected.
                default:
                    throw new Exception("款式未知");

            }
        }



    }


}
