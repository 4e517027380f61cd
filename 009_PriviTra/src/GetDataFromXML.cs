/*
 * Holds fixed Chinese option lists for classifying jewellery and materials, and picks a list for a
 * given style or material. It also reads and writes two XML files in the application base
 * directory: Config.xml holds the crop-image position and a relationship flag, and
 * WhiteBalanceValue.xml holds two white-balance floats. Each reader first checks that its file
 * exists and creates it with defaults if not, so any getter can run first. The cut-image position
 * is stored 100 higher on each axis than the value the getter returns, and the setter adds that
 * 100 back before writing. Config.xml errors are either logged and turned into a default return,
 * or rethrown as a generic coded exception.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;

namespace PriviTra
{
    /// <summary>
    /// 从配置xml中读取数据
    /// 编辑时间：2011-9-10 16:15
    /// </summary>
    public class GetDataFromXML
    {

        /// <summary>
        /// 钻石类型款式（无字母）
        /// 编辑时间：2011-11-25 15:45
        /// </summary>
        public static string[] Diamond_StyleNoLetter = new string[] { "金银类", "滴胶", "材料", "戒指", "耳饰", "挂坠", "手串" };
        /// <summary>
        /// 钻石类型款式
        /// 编辑时间：2011-11-25 15:45
        /// </summary>
        public static string[] Diamond_StyleWithLetter = new string[] { "金银类(JYL)", "滴胶(DJ)", "材料(CL)", "戒指(JZ)", "耳饰(ES)", "挂坠(GZ)", "手串(SC)" };
        /// <summary>
        /// 钻石类型主金属
        /// 编辑时间：2011-11-25 15:45
        /// </summary>
        public static string[] Diamond_GoodsMainMetal = new string[] { "18K黄金", "铂金", "铂金镶25分钻", "铂金镶50分钻", "铂金镶1克拉", "铂金镶25分钻（男）"};
        /// <summary>
        /// 钻石形状
        /// 编辑时间：2011-11-25 15:45
        /// </summary>
        public static string[] Diamond_GemShape = new string[] { "圆形", "公主方", "梯形", "蔓扎", "葫芦", "橄榄形", "椭圆形", "心形", "水滴形", "马眼形" };
        /// <summary>
        /// 钻石颜色
        /// 编辑时间：2011-11-25 15:45
        /// </summary>
        public static string[] Diamond_GemColor = new string[] { "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P-Q", "R-Z" };
        /// <summary>
        /// 钻石净度
        /// 编辑时间：2011-11-25 15:45
        /// </summary>
        public static string[] Diamond_GemNeetness = new string[] { "FL", "IF", "VVS1-VVS2", "VS1-VS2", "SI1-SI2-SI3", "P1-P2-P3" };
        /// <summary>
        /// 钻石荧光SV
        /// 编辑时间：2011-11-25 15:45
        /// </summary>
        public static string[] Diamond_GemFRSValue = new string[] { "FL", "N", "M", "F", "S" };
        /// <summary>
        /// 钻石切工
        /// 编辑时间：2011-11-25 15:45
        /// </summary>
        public static string[] Diamond_GemCutGrade_GemSymmetric_GemPolishing = new string[] { "EX", "VG", "GD", "F", "POOR", "腰彩虹" };

        /// <summary>
        /// 金属类型（带前缀）
        /// </summary>
        public static string[] Metal_MaterialWithLetter = new string[] { "蜜蜡(EC)", "黄金(HJ)", "铂金PT950(PT)", "黄铜(HT)", "青金(QJ)", "翡翠(FC)", "红宝石(HBS)", "蓝宝石(LBS)", "祖母绿(ZML)", "白玉(BY)", "和田玉(HTY)", "钻石(ZUANSHI)" };
        /// <summary>
        /// 金属类型（不带前缀）
        /// </summary>
        public static string[] Metal_MaterialNoLetter = new string[] { "蜜蜡", "黄金", "铂金PT950", "黄铜", "青金", "翡翠", "红宝石", "蓝宝石", "祖母绿", "白玉", "和田玉" };
        /// <summary>
        /// 金属类型款式（无字母）
        /// </summary>
        public static string[] Metal_StyleNoLetter = new string[] { "金银类", "滴胶", "材料", "戒指", "耳环", "挂坠", "手串" };
        /// <summary>
        /// 金属类型款式（带字母）
        /// </summary>
        public static string[] Metal_StyleWithLetter = new string[] { "金银类(JYL)", "滴胶(DJ)", "材料(CL)", "戒指(JZ)", "耳环(ER)", "挂坠(GZ)", "手串(SC)" };

        /// <summary>
        /// 款式类型（无字母）
        /// </summary>
        public static string[] StyleNoLetter = new string[] { "金银类", "滴胶", "材料", "戒指", "耳饰", "挂坠", "手串" };

        /// <summary>
        /// 款式类型（带字母）
        /// </summary>
        public static string[] StyleWithLetter = new string[] { "金银类(JYL)", "滴胶(DJ)", "材料(CL)", "戒指(JZ)", "耳饰(ES)", "挂坠(GZ)", "手串(SC)" };

        /// <summary>
        /// 材料款式类型
        /// 错层累
        /// 编辑时间：2011-9-10 16:15
        /// </summary>
        public static string[] Material = new string[] { "墨翠", "滴胶", "金银类", "材料" };

        /// <summary>
        /// 挂件款式类型
        /// 编辑时间：2011-9-10 16:15
        /// </summary>
        public static string[] guajian_Theme = new string[] { "金银类", "滴胶", "挂坠", "金银类", "手串", "耳饰", "其它", "挂件" };

        /// <summary>
        /// 手镯款式类型
        /// 编辑时间：2011-9-10 16:15
        /// </summary>
        public static string[] shouzhuo_Theme = new string[] { "金银类", "滴胶", "手镯", "金银类" };

        /// <summary>
        /// 耳饰款式类型
        /// 编辑时间：2011-9-10 16:15
        /// </summary>
        public static string[] ershi_Theme = new string[] { "金银类", "滴胶", "耳饰", "银饰" };

        /// <summary>
        /// 其它（摆件）款式类型
        /// 编辑时间：2011-9-10 16:15
        /// </summary>
        public static string[] qita_Theme = new string[] { "金银类", "摆件" };

        /// <summary>
        /// 戒指款式类型
        /// 编辑时间：2011-9-10 16:15
        /// </summary>
        public static string[] jiezhi_Theme = new string[] { "金银类", "滴胶", "戒指", "金银类" };

        /// <summary>
        /// 珠串款式类型
        /// 编辑时间：2011-9-10 16:15
        /// </summary>
        public static string[] zhuchuan_Theme = new string[] { "金银类", "手串", "佛珠手链" };

        /// <summary>
        /// 翡翠系列 色
        /// 编辑时间：2012-7-19 16:15
        /// </summary>
        public static string[] feicui_se = new string[] { "晴水", "墨翠", "春带彩", "油青", "紫罗兰", "铁龙生", "糯种", "冰种", "玻璃种", "帝王绿", "豆种" };
        /// <summary>
        /// 黄翡系列 色
        /// 编辑时间：2012-7-19 16:15
        /// </summary>
        public static string[] feicui_se2 = new string[] { "黄翡", "豆种", "冰种", "玻璃种", "帝王黄翡" };
        /// <summary>
        /// 白玉系列 色
        /// 编辑时间：2012-7-19 16:15
        /// </summary>
        public static string[] baiyu_se = new string[] { "青白玉", "白玉", "羊脂玉", "青玉", "碧玉", "黄玉", "糖玉", "墨玉", "红玉" };
        /// <summary>
        /// 其它系列 色
        /// 编辑时间：2012-7-19 16:15
        /// </summary>
        public static string[] qita_se = new string[] { "青金", "海蓝宝石", "粉红宝石", "粉红珊瑚", "绿松石", "珍珠", "猫眼", "玛瑙", "水晶", "芙蓉石", "石英玉", "青田冻", "绿檀", "苏纹石", "虎睛石" };
        /// <summary>
        /// 欧泊系列 色
        /// 编辑时间：2012-7-19 16:15
        /// </summary>
        public static string[] o_se = new string[] { "黑蛋白石", "欧泊", "牛油果", "海克石", "火欧泊", "火蛋白石", "墨西哥火欧泊", "祖母绿", "红宝石", "蓝宝石", "紫水晶", "黄水晶", "沙弗莱石", "海蓝宝石", "糖水晶" };
        /// <summary>
        /// 和田玉系列主产地
        /// 编辑时间：2012-8-2 16:15
        /// </summary>
        public static string[] baiyu_home = new string[] { "青白玉", "白玉", "羊脂玉", "新和田玉", "俄罗斯玉", "B缅甸玉", "墨西哥玉", "青海玉", "芮田玉", "甘田玉" };
        /// <summary>
        /// 欧泊系列主产地
        /// 编辑时间：2012-8-2 16:15
        /// </summary>
        public static string[] o_home = new string[] { "欧洲", "澳洲", "巴西", "墨西哥", "美国", "非洲", "印度" };

        /// <summary>
        /// 材宝新增加的类型
        /// </summary>
        public static string[] MatetialType = new string[] { "其它", "钻石", "红珊瑚", "白珊瑚" };

        /// <summary>
        /// 材宝定颜色补充项
        /// </summary>
        public static string[] MatetialType2 = new string[] { "钻石", "红玛瑙", "黑玛瑙" };

        /// <summary>
        /// 材宝 钻石定中档
        /// </summary>
        public static string[] Zhong = new string[] { "其它", "中", "微大( 1ct)", "微小( 2ct)", "A货 ( 30ct)", "A货 ( 50ct)", "A货 (100ct)" };

        /// <summary>
        /// 材宝 钻石定净度
        /// </summary>
        public static string[] Shui = new string[] { "其它", "冰崩裂", "冰崩裂 II", "崩裂", "腰尖", "微雪花棉", "雪花棉", "矿物质", "矿物质 II", "乌云" };

        /// <summary>
        /// 材宝 翡翠品项
        /// </summary>
        public static string[] FeiCui_Se = new string[] { "晴水", "墨翠", "春带彩", "油青", "紫罗兰", "铁龙生", "糯种", "冰种", "玻璃种", "帝王绿", "豆种" };

        /// <summary>
        /// 材宝 黄翡系列 色
        /// </summary>
        public static string[] FeiCui_Se2 = new string[] { "黄翡", "豆种", "冰种", "玻璃种", "帝王黄翡" };

        /// <summary>
        /// 材宝 材质款式(无字母)
        /// </summary>
        public static string[] CaiBao_StyleNoletter = new string[] { "钻石", "其它", "材料", "戒指", "耳环", "挂坠", "手串", "手镯" };

        /// <summary>
        /// 材宝 材质款式(带字母)
        /// </summary>
        public static string[] CaiBao_StyleWithletter = new string[] { "钻石(ZS)", "其它(QT)", "材料(CL)", "戒指(JZ)", "耳环(ER)", "挂坠(GZ)", "手串(SC)", "手镯(SZ)" };

        /// <summary>
        /// 材宝 切工
        /// </summary>
        public static string[] CaiBao_QieGong = new string[] { "其它", "因凿型 (Brilliant Cut / Round cut)", "马眼型 (Marquise)", "椭圆型 (Oval cut)", "阶梯型 (Emerald cut)", "梨型 (Pear Shaped/Briolette)", "心型 (Heart cut)", "缓阶型 (Radiant cut)", "公主方 (Princess cut)", "雷迪恩 (Radiant Cut)", "玫瑰式 (Rose Cut)", "八心八箭（Hear & Arrow Cut)" };

        /// <summary>
        /// 材宝 净度
        /// </summary>
        public static string[] CaiBao_JingDu = new string[] { "其它", "L", "SI2", "SI1", "VS2", "VS1", "VVS2", "VVS1", "IF", "FL" };

        /// <summary>
        /// 材宝  钻石款式
        /// </summary>
        public static string[] CaiBao_JieZhi_Theme = new string[] { "钻石", "金银类", "戒指", "金银类" };

        /// <summary>
        /// 材宝 手镯款式类型
        /// </summary>
        public static string[] CaiBao_ShouZhuo_Theme = new string[] { "钻石", "金银类", "手镯", "金银类" };

        /// <summary>
        /// 材宝 手串款式类型
        /// </summary>
        public static string[] CaiBao_ShouChuan_Theme = new string[] { "钻石", "金银类", "手串", "佛珠手链" };

        /// <summary>
        /// 材宝 雕件款式类型
        /// </summary>
        public static string[] CaiBao_Carve_Theme = new string[] { "钻石", "金银类", "雕件", "雕刻倒模", "3D倒模", "雕刻", "其它" };

        /// <summary>
        /// 材宝 其它款式类型
        /// </summary>
        public static string[] CaiBao_Other_Theme = new string[] { "钻石", "金银类" };

        /// <summary>
        /// 根据款式获取主题
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        public static string[] GetCaiBaoThemeByStyle(string style)
        {
            // Maps a style literal to one of the shared CaiBao theme arrays. A null or unlisted
            // style falls to the default branch. The caller gets the static array itself, so
            // writing into it changes the list for every later caller.
            switch (style)
            {
                case "戒指":
                    return CaiBao_JieZhi_Theme;

                case "手镯":
                    return CaiBao_ShouZhuo_Theme;

                case "手串":
                    return CaiBao_ShouChuan_Theme;

                case "雕件":
                    return CaiBao_Carve_Theme;

                default:

                    // Covers every style not matched above, including null, with the two-entry
                    // list.
                    return CaiBao_Other_Theme;
            }
        }

        /// <summary>
        /// 根据款式获取主题
        /// </summary>
        /// <param name="style">款式</param>
        /// <returns>主题</returns>
        /// 编辑时间：2011-7-25 11:35
        public static string[] GetThemeByStyle(string style)
        {
            // Same pattern as GetCaiBaoThemeByStyle but uses its own keys ("挂件" and "珠串" instead
            // of "雕件") and returns the non-CaiBao arrays. Anything unmatched, null included, gets
            // qita_Theme.
            switch (style)
            {
                case "戒指":
                    return jiezhi_Theme;

                case "手镯":
                    return shouzhuo_Theme;

                case "挂件":
                    return guajian_Theme;

                case "耳饰":
                    return ershi_Theme;

                case "珠串":
                    return zhuchuan_Theme;

                default:
                    return qita_Theme;
            }
        }

        /// <summary>
        /// 根据材料类型获取款式（奇怪，需要特殊处理，蜜蜡需要处理字母，真TM变态|||||）
        /// </summary>
        /// <param name="mat">材料类型</param>
        /// <returns>款式</returns>
        public static string[] GetStyleByMaterial(string mat)
        {
            // Only the exact literal "蜜蜡" selects the eight-entry CaiBao style list. Every other
            // value, including null, gets the seven-entry StyleNoLetter list.
            if (mat == "蜜蜡")
            {
                return CaiBao_StyleNoletter;
            }
            else
            {
                return StyleNoLetter;
            }
        }

        /// <summary>
        /// Computed the same way for every instance, so a fresh GetDataFromXML created inside
        /// another method points at the same Config.xml as this one.
        /// </summary>
        public readonly string xmlPath = AppDomain.CurrentDomain.BaseDirectory + "Config.xml";

        /// <summary>
        /// 获取汉字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string GetHanZi(string str)
        {
            // The whole input is upper-cased before scanning, so lowercase letters also count as
            // the split point and the returned text is upper-case. A null argument throws here.
            str = str.ToUpper();
            char[] strChar = str.ToCharArray();
            for (int p = 0; p < str.Length; p++)
            {
                // Only ASCII A–Z ends the prefix. For "戒指jz" the upper-cased text is "戒指JZ", the
                // first letter sits at index 2, and "戒指" is returned. For "JZ" the prefix is
                // empty.
                if ((strChar[p] >= 'A') && (strChar[p] <= 'Z'))
                {
                    return str.Substring(0, p);
                }
            }
            // No ASCII letter found, so the whole (upper-cased) string is treated as the Chinese
            // part.
            return str;
        }

        /// <summary>
        /// 获取字母
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string GetZiMu(string str)
        {
            // Mirrors GetHanZi but keeps the part from the first ASCII letter onward. A null
            // argument throws here.
            str = str.ToUpper();
            char[] strChar = str.ToCharArray();
            for (int p = 0; p < str.Length; p++)
            {
                if ((strChar[p] >= 'A') && (strChar[p] <= 'Z'))
                {
                    // For "戒指jz" this returns "JZ". Any characters after the first letter are kept
                    // as they are, even if they are not letters.
                    return str.Substring(p);
                }
            }
            // No ASCII letter in the input gives an empty result rather than null.
            return "";
        }

        /// <summary>
        /// 创建一个默认的配置文档
        /// 编辑时间：2011-9-10 16:15
        /// </summary>
        public bool CreareDefaultConfigXml()
        {
            XmlDocument xmldoc;
            try
            {
                // An existing file is deleted first, so this always rebuilds Config.xml from
                // scratch and discards every stored setting.
                if (File.Exists(xmlPath))
                {
                    File.Delete(xmlPath);
                }
                xmldoc = new XmlDocument();
                XmlNode node = xmldoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                xmldoc.AppendChild(node);

                // Every reader in this class looks up the "configuration" root by that exact name.
                XmlElement node0 = xmldoc.CreateElement("configuration");
                xmldoc.AppendChild(node0);

                XmlElement node1 = null;

                node1 = xmldoc.CreateElement("Info");
                // OpenTime is written as DateTime.Now formatted with the current culture, and
                // nothing in this class reads it back.
                node1.SetAttribute("OpenTime", DateTime.Now.ToString());
                node1.SetAttribute("Description", "Create By Manual");
                node0.AppendChild(node1);

                node1 = xmldoc.CreateElement("CutImage");
                // The defaults of 600 come back from GetCutImageLocation as 500 after its
                // subtraction of 100.
                node1.SetAttribute("X", "600");
                node1.SetAttribute("Y", "600");
                node0.AppendChild(node1);

                node1 = xmldoc.CreateElement("Express");
                node1.SetAttribute("URL", "http://www.kuaidi100.com");
                node0.AppendChild(node1);

                node1 = xmldoc.CreateElement("Relationship");
                // Writes the text "False". GetRelation parses this attribute with
                // Convert.ToBoolean.
                node1.SetAttribute("openid", Boolean.FalseString);
                node0.AppendChild(node1);

                // Returns true only after a successful save. Every failure leaves through the
                // catch instead.
                xmldoc.Save(xmlPath);

                return true;
            }
            catch (Exception ex)
            {
                // The original exception is logged, then replaced by a plain exception carrying
                // only the code text with no inner exception, so callers can't see the cause.
                LogHelper.WriteLog(typeof(GetDataFromXML), ex);
                throw new Exception("Code:00-00-0001");
            }
        }

        /// <summary>
        /// 获取剪辑的位置
        /// 编辑时间：2011-9-10
        /// </summary>
        /// <returns></returns>
        public Point GetCutImageLocation()
        {
            // Returned as is when the file has no CutImage element or when any step throws.
            Point point = new Point(300, 300);
            try
            {
                // A separate instance is used only for its xmlPath, which equals this instance's
                // path.
                GetDataFromXML reader = new GetDataFromXML();
                if (!File.Exists(reader.xmlPath))
                {
                    // If creation throws, the catch below logs it and the default point is
                    // returned.
                    reader.CreareDefaultConfigXml();
                }
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver stops the loader from fetching external DTDs or entities
                // referenced by the file.
                doc.XmlResolver = null;
                doc.Load(reader.xmlPath);
                // A missing root makes SelectSingleNode return null, and the resulting exception
                // is caught below.
                XmlNodeList nodeList = doc.SelectSingleNode("configuration").ChildNodes;
                XmlElement el;
                foreach (XmlNode node in nodeList)
                {
                    // Each child of the root is cast straight to XmlElement. The first element
                    // named CutImage wins.
                    el = (XmlElement)node;
                    if (el.Name == "CutImage")
                    {
                        point.X = Convert.ToInt32(el.GetAttribute("X"));
                        point.Y = Convert.ToInt32(el.GetAttribute("Y"));
                        // The stored numbers are reduced by 100 on both axes. With the default
                        // 600/600 the caller gets (500, 500). SetCutImageLocation adds the 100
                        // back when writing.
                        point.X -= 100;
                        point.Y -= 100;
                        return point;
                    }
                }
                return point;
            }
            catch (Exception ex)
            {
                // Errors here are logged under the CutImage type, not this class.
                LogHelper.WriteLog(typeof(CutImage), ex);
                return point;
            }
        }

        /// <summary>
        /// 设置剪辑图片的位置
        /// 编辑时间：2011-9-10
        /// </summary>
        /// <param name="newLocation"></param>
        public bool SetCutImageLocation(Point newLocation, bool isDistantView)
        {
            try
            {
                // When isDistantView is false the point is first shifted by −300 on both axes. For
                // example, (800, 800) becomes (500, 500) before the comparison.
                if (!isDistantView)
                {
                    newLocation.Offset(-300, -300);
                }
                GetDataFromXML reader = new GetDataFromXML();
                if (!File.Exists(reader.xmlPath))
                {
                    reader.CreareDefaultConfigXml();
                }
                Point oldLocation = new Point();
                // The comparison uses the value already reduced by 100, so it works in the same
                // coordinates as newLocation. With the defaults, (500, 500) counts as unchanged
                // and nothing is written.
                oldLocation = GetCutImageLocation();
                if (newLocation.X != oldLocation.X || newLocation.Y != oldLocation.Y)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(reader.xmlPath);
                    XmlNodeList nodeList = doc.SelectSingleNode("configuration").ChildNodes;
                    XmlElement el = null;
                    foreach (XmlNode node in nodeList)
                    {
                        el = (XmlElement)node;
                        if (el.Name == "CutImage")
                        {
                            // Adding 100 undoes the subtraction in GetCutImageLocation. A new
                            // point of (450, 520) is stored as 550 and 620.
                            el.SetAttribute("X", (newLocation.X + 100).ToString());
                            el.SetAttribute("Y", (newLocation.Y + 100).ToString());
                            doc.Save(reader.xmlPath);
                            // CutImage.SetOriginalXY receives the adjusted point only after the
                            // file is saved, and only when the location changed and a CutImage
                            // element exists.
                            CutImage.SetOriginalXY(newLocation);
                            break;
                        }
                    }
                }
                // True also covers the case where the location was unchanged or no CutImage
                // element was found and nothing was saved.
                return true;
            }
            catch (Exception)
            {
                // Any failure, including from CreareDefaultConfigXml or the XML load, yields false
                // without logging.
                return false;
            }
        }


        /// <summary>
        /// 白平衡参数存放xml文件名称
        /// </summary>
        static readonly string xmlwhiteBalanceValuePath = AppDomain.CurrentDomain.BaseDirectory + "WhiteBalanceValue.xml";

        /// <summary>
        /// 设置白平衡值 
        /// </summary>
        /// <param name="bg">白平衡bgValue</param>
        /// <returns>成功失败</returns>
        public static bool SetWhiteBalance(float[] bg)
        {
            // A missing file is created directly from the given values.
            // CreateNewWhiteBalanceRangeValue logs and rethrows if that fails.
            if (!File.Exists(xmlwhiteBalanceValuePath)) //不存在
            {
                //创建xml
                CreateNewWhiteBalanceRangeValue(bg);
                return true;
            }
            else  //存在就修改
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(xmlwhiteBalanceValuePath);
                // Expects the root element "BgValue". A different or missing root throws here, and
                // this method does not catch it.
                XmlNodeList nodeList = doc.SelectSingleNode("BgValue").ChildNodes;
                XmlElement el;
                foreach (XmlNode node in nodeList)
                {
                    el = (XmlElement)node;
                    if (el.Name == "WhiteBalanceValue")
                    {
                        // bg[0] is stored as R and bg[1] as B. An array shorter than two elements
                        // throws IndexOutOfRangeException.
                        el.SetAttribute("R", bg[0].ToString());
                        el.SetAttribute("B", bg[1].ToString());
                        break;
                    }
                }
                // The document is saved even when no WhiteBalanceValue element was found, in which
                // case the file content is unchanged.
                doc.Save(xmlwhiteBalanceValuePath); //保存
                return true;
            }
        }

        /// <summary>
        /// 获取白平衡值
        /// </summary>
        /// <returns></returns>
        public static float[] GetWhiteBalance()
        {
            // Stays {0, 0} if the file has no WhiteBalanceValue element, since only the matching
            // branch assigns values.
            float[] returnValue = new float[2];
            if (!File.Exists(xmlwhiteBalanceValuePath)) //不存在
            {
                //创建xml
                CreateNewWhiteBalanceRangeValue(new float[] { 1f, 1f });
                returnValue[0] = 1f;
                returnValue[1] = 1f;
                return returnValue;
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(xmlwhiteBalanceValuePath);
            XmlNodeList nodeList = doc.SelectSingleNode("BgValue").ChildNodes;
            XmlElement el;
            foreach (XmlNode node in nodeList)
            {
                el = (XmlElement)node;
                if (el.Name == "WhiteBalanceValue")
                {
                    try
                    {
                        // Both values are parsed with the current culture's float format, matching
                        // how ToString wrote them.
                        returnValue[0] = float.Parse(el.GetAttribute("R"));
                        returnValue[1] = float.Parse(el.GetAttribute("B"));
                    }
                    catch (Exception)
                    {
                        //如果白平衡值出错 恢复
                        CreateNewWhiteBalanceRangeValue(new float[] { 1f, 1f });
                        // After the file is rewritten with 1 and 1, the same neutral pair is
                        // returned so the caller never receives a half-parsed result.
                        returnValue[0] = 1f;
                        returnValue[1] = 1f;
                    }
                    break;
                }
            }
            return returnValue;
        }


        /// <summary>
        /// 创建白平衡值
        /// </summary>
        /// <param name="bg"></param>
        static void CreateNewWhiteBalanceRangeValue(float[] bg)
        {
            try
            {
                // Deleting first means any earlier content, valid or not, is replaced by a single
                // WhiteBalanceValue element.
                if (File.Exists(xmlwhiteBalanceValuePath))
                {
                    File.Delete(xmlwhiteBalanceValuePath);
                }

                XmlDocument doc = new XmlDocument();

                XmlNode node = doc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                doc.AppendChild(node);

                XmlElement node0 = doc.CreateElement("BgValue");
                doc.AppendChild(node0);

                XmlElement node1 = null;
                node1 = doc.CreateElement("WhiteBalanceValue");
                // R takes bg[0] and B takes bg[1], the same order SetWhiteBalance and
                // GetWhiteBalance use.
                node1.SetAttribute("R", bg[0].ToString());
                node1.SetAttribute("B", bg[1].ToString());
                node0.AppendChild(node1);
                doc.Save(xmlwhiteBalanceValuePath);
            }
            catch (Exception ex)
            {
                // Logged, then rethrown as a coded exception like CreareDefaultConfigXml.
                // GetWhiteBalance does not catch this, so a write failure there surfaces to its
                // caller.
                LogHelper.WriteLog(typeof(GetDataFromXML), ex);
                throw new Exception("Code:00-00-0001");
            }
        }

        /// <summary>
        /// 询问本地数据库是否管理本系统中的发货和入库，对数据库有关系
        /// 编辑时间：2012-4-10 13:15
        /// </summary>
        public bool GetRelation()
        {
            try
            {
                // A missing file is created with defaults before reading. On the first run that
                // writes openid False, which is then read back below.
                if (!File.Exists(xmlPath))
                {
                    CreareDefaultConfigXml();
                }
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(xmlPath);
                XmlNodeList nodeList = doc.SelectSingleNode("configuration").ChildNodes;
                foreach (XmlNode node in nodeList)
                {
                    XmlElement el = (XmlElement)node;
                    if (el.Name == "Relationship")
                    {
                        // Convert.ToBoolean accepts "True" or "False" in any letter case. Any
                        // other text throws FormatException, which lands in the catch and yields
                        // true.
                        bool returnValue = Convert.ToBoolean(el.GetAttribute("openid"));
                        return returnValue;
                    }
                }

                //    如果不存在就创建
                XmlNode xn = doc.SelectSingleNode("configuration");
                // When the file exists but lacks Relationship, the element is added with "False"
                // and saved, yet this call returns true. Later calls read the stored False.
                XmlElement node1 = doc.CreateElement("Relationship");
                node1.SetAttribute("openid", Boolean.FalseString);
                xn.AppendChild(node1);
                doc.Save(xmlPath);
                return true;
            }
            catch (Exception ex)
            {
                // Any error is logged and the method returns true, so a broken file reads the same
                // as an enabled relationship.
                LogHelper.WriteLog(typeof(GetDataFromXML), ex);
                return true;
            }
        }
    }
}
