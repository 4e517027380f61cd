/*
 * Provides a fixed tree of numeric ids that callers read by member path, such as
 * jdData.耳饰.颜色_1000026662.prov.红色, with nothing computed at run time. Each class nested directly
 * in jdData is a category carrying a cid and a level. Inside most categories, each attribute class
 * carries an aid and an inputType, and its own nested prov class maps value names to value ids. No
 * state is shared between classes and no call order applies; reading a field is the whole
 * operation. A value id belongs to one attribute only, so the same name gets a different id under
 * another attribute class, and a value must be read from the class whose aid goes with it.
 */
namespace EC.SDK.JingDong
{
    /// <summary>
    /// Pure container with no fields of its own; the member path is the key, so renaming any nested
    /// class or field breaks every caller that names it, since nothing here offers lookup by
    /// string.
    /// </summary>
    public static class jdData
    {
        /// <summary>
        /// Category class: cid and level describe the category itself, and each nested class is one
        /// attribute listed under it, pairing an aid and inputType with a prov table of the value
        /// ids that attribute accepts.
        /// </summary>
        public static class 挂件_摆件_把件
        {
            /// <summary>
            /// A mutable static field, not const, so its value is read at run time rather than
            /// inlined; an assignment anywhere in the process changes what every later reader sees,
            /// and it cannot appear in a switch case label.
            /// </summary>
            public static int cid = 6175;
            /// <summary>
            /// Levels in this file are 1, 2 or 3; every category is at 3 except 翡翠玉石, which is at
            /// 2, and 珠宝首饰, which is the only one at 1.
            /// </summary>
            public static int level = 3;
            /// <summary>
            /// Attribute class: the numeric suffix in its name repeats its aid, so 颜色_1000003890
            /// holds aid 1000003890. Keep the two in step on any edit, because code reaches the
            /// class by its name but reads the id from the aid field.
            /// </summary>
            public static class 颜色_1000003890
            {
                public static int aid = 1000003890;
                /// <summary>
                /// inputType is 2 on every attribute in this file whose aid has ten digits, such as
                /// this one, and 1 on every attribute with a shorter aid, including the 10108xxx
                /// material attributes.
                /// </summary>
                public static int inputType = 2;
                /// <summary>
                /// prov maps each value name to its id for this attribute only: 浅紫色 here is
                /// 1553317546, while 浅紫色 under 耳饰.颜色_1000026662 is 1553320604, so ids cannot be
                /// copied between attributes by matching names.
                /// </summary>
                public static class prov
                {
                    /// <summary>
                    /// Entries are ordered neither by name nor by id, so a new value may go
                    /// anywhere; C# rejects a second field with the same name in one class, which
                    /// keeps every name unique within a prov.
                    /// </summary>
                    public static int 浅紫色 = 1553317546;
                    public static int 褐色 = 1553317547;
                    public static int 黑色 = 1553320210;
                    public static int 橙色 = 1553316572;
                    public static int 紫色 = 1553320406;
                    public static int 蓝色 = 1553319713;
                    public static int 浅蓝色 = 1553316063;
                    public static int 深蓝色 = 1553315183;
                    public static int 浅黄色 = 1553320405;
                    public static int 天蓝色 = 1553318350;
                    public static int 黄色 = 1553319428;
                    public static int 茶色 = 1553317652;
                    public static int 深红色 = 1553319523;
                    public static int 玫瑰红色 = 1553316278;
                    public static int 红色 = 1553319037;
                    public static int 白色 = 1553316573;
                    public static int 草绿色 = 1553317943;
                    public static int 军绿色 = 1553316661;
                    public static int 灰色 = 1553319823;
                    public static int 浅灰色 = 1553320407;
                    public static int 绿色 = 1553319124;
                    public static int 粉红色 = 1553316777;
                    public static int 卡其色 = 1553317263;
                    public static int 荧光色 = 1553317548;
                }
            }
            
            /// <summary>
            /// Follows the same ten-digit aid and inputType 2 pattern as the 颜色_ attribute above,
            /// but its values are named by numbers rather than by words.
            /// </summary>
            public static class 尺寸_1000003936
            {
                public static int aid = 1000003936;
                public static int inputType = 2;
                public static class prov
                {
                    /// <summary>
                    /// The names _20 through _71 each appear once here, out of order; the leading
                    /// underscore is required because a C# identifier cannot start with a digit, so
                    /// the value named 23 is written _23.
                    /// </summary>
                    public static int _23 = 1553320208;
                    public static int _28 = 1553316159;
                    public static int _56 = 1553315586;
                    public static int _44 = 1553319920;
                    public static int _70 = 1553320508;
                    public static int _64 = 1553317856;
                    public static int _52 = 1553314299;
                    public static int _34 = 1553316449;
                    public static int _39 = 1553320901;
                    public static int _47 = 1553318532;
                    public static int _68 = 1553317162;
                    public static int _37 = 1553319324;
                    public static int _63 = 1553315776;
                    public static int _50 = 1553319522;
                    public static int _27 = 1553319712;
                    public static int _35 = 1553313900;
                    public static int _22 = 1553315974;
                    public static int _69 = 1553316160;
                    public static int _60 = 1553315587;
                    public static int _48 = 1553320404;
                    public static int _36 = 1553320015;
                    public static int _33 = 1553317160;
                    public static int _49 = 1553318533;
                    public static int _57 = 1553316660;
                    public static int _62 = 1553319036;
                    public static int _66 = 1553318750;
                    public static int _32 = 1553316370;
                    public static int _29 = 1553317358;
                    public static int _38 = 1553319821;
                    public static int _41 = 1553320507;
                    public static int _45 = 1553315975;
                    public static int _25 = 1553313100;
                    public static int _71 = 1553320603;
                    public static int _67 = 1553319620;
                    public static int _20 = 1553313299;
                    public static int _55 = 1553318244;
                    public static int _21 = 1553314595;
                    public static int _24 = 1553315696;
                    public static int _26 = 1553319230;
                    public static int _59 = 1553318534;
                    public static int _53 = 1553315697;
                    public static int _40 = 1553319427;
                    public static int _43 = 1553314393;
                    public static int _61 = 1553316964;
                    public static int _42 = 1553318349;
                    public static int _31 = 1553314596;
                    public static int _46 = 1553316776;
                    public static int _58 = 1553317161;
                    public static int _51 = 1553315489;
                    public static int _65 = 1553315382;
                    public static int _54 = 1553320902;
                    public static int _30 = 1553318641;
                }
            }
            
            /// <summary>
            /// This category has two attributes whose names start with 材质: this one with aid
            /// 10108743 and 材质_9600 below. Their value lists differ (this one has 玉石 and 玛瑙, the
            /// other has 其它), so code written for one does not compile against the other.
            /// </summary>
            public static class 材质_10108743
            {
                public static int aid = 10108743;
                public static int inputType = 1;
                public static class prov
                {
                    /// <summary>
                    /// 和田玉 here is 10620888, whereas 材质_9600 in the same category gives 和田玉 as
                    /// 87028; which id is correct depends only on which of the two aids is sent
                    /// with it.
                    /// </summary>
                    public static int 和田玉 = 10620888;
                    public static int 玛瑙 = 10620891;
                    public static int 翡翠 = 10620889;
                    public static int 玉石 = 10620890;
                }
            }
            
            /// <summary>
            /// A six-digit aid with inputType 1; its value ids are six-digit numbers, unlike the
            /// ten-digit ids used by the inputType 2 attributes above.
            /// </summary>
            public static class 图案_111619
            {
                public static int aid = 111619;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 生肖 = 637875;
                    public static int 关公 = 637878;
                    public static int 人物 = 637879;
                    public static int 观音 = 637874;
                    public static int 貔貅 = 637873;
                    public static int 佛 = 637877;
                    public static int 财神 = 637880;
                    /// <summary>
                    /// 其它 is an ordinary entry with its own id, 637881; nothing in this file maps
                    /// an unknown or missing name to it, so any such fallback has to be written by
                    /// the caller.
                    /// </summary>
                    public static int 其它 = 637881;
                    public static int 花草 = 637876;
                }
            }
            
            /// <summary>
            /// Five values, each a separate id between 637890 and 637894; as elsewhere, the
            /// declaration order does not follow the id order.
            /// </summary>
            public static class 用途_111618
            {
                public static int aid = 111618;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 陈设玉器 = 637890;
                    public static int 文房用品 = 637893;
                    public static int 健身保健 = 637892;
                    public static int 其它 = 637894;
                    public static int 镇店摆件 = 637891;
                }
            }
            
            /// <summary>
            /// The 证书_ lists differ by category: this one has no 国首 entry, while every other 证书_
            /// class in this file includes one, so a reference to 国首 written for another category
            /// fails to compile here.
            /// </summary>
            public static class 证书_76436
            {
                public static int aid = 76436;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 北大证书 = 434814;
                    public static int 工商联 = 429091;
                    /// <summary>
                    /// NGTC is a plain Latin identifier and is spelled the same way in every 证书_
                    /// class, but its id changes per attribute, for example 429087 here and 429078
                    /// under 耳饰.
                    /// </summary>
                    public static int NGTC = 429087;
                    public static int 其它 = 637895;
                    public static int 地大证书 = 434813;
                }
            }
            
            /// <summary>
            /// Value names are written as number ranges. The same five names recur in the 价格_
            /// classes of 耳饰, 戒指, 手镯_手串 and 项链_吊坠, each time with different ids; 玉石孤品 uses a
            /// different set.
            /// </summary>
            public static class 价格_9603
            {
                public static int aid = 9603;
                public static int inputType = 1;
                public static class prov
                {
                    /// <summary>
                    /// Declaration order is not range order, since _10000_49999 comes first; here
                    /// the ids do rise with the ranges, from 87030 for _1_2999 through 87031, 87032
                    /// and 87033 to 87034 for _5万以上.
                    /// </summary>
                    public static int _10000_49999 = 87033;
                    public static int _1_2999 = 87030;
                    /// <summary>
                    /// C# allows Unicode letters in identifiers, so a name mixing digits and CJK
                    /// characters such as _5万以上 compiles and is referenced like any other field.
                    /// </summary>
                    public static int _5万以上 = 87034;
                    public static int _3000_4999 = 87031;
                    public static int _5000_9999 = 87032;
                }
            }
            
            /// <summary>
            /// The second material attribute of this category: a four-digit aid with three values,
            /// including 其它, which the 10108743 attribute above does not have.
            /// </summary>
            public static class 材质_9600
            {
                public static int aid = 9600;
                public static int inputType = 1;
                public static class prov
                {
                    /// <summary>
                    /// 翡翠 is 87027 here but 10620889 in 材质_10108743 above; taking the id from the
                    /// wrong class would pair a value with an attribute it does not belong to.
                    /// </summary>
                    public static int 翡翠 = 87027;
                    public static int 和田玉 = 87028;
                    public static int 其它 = 87029;
                }
            }
            
            /// <summary>
            /// Every 品牌_ class in this file holds exactly one value, calronex = 169351, and that id
            /// is the same across all six categories that have one; only the aid differs, here
            /// 9597.
            /// </summary>
            public static class 品牌_9597
            {
                public static int aid = 9597;
                public static int inputType = 1;
                public static class prov
                {
                    public static int calronex = 169351;
                }
            }
        }
        
        /// <summary>
        /// A category with only cid and level and no attribute classes, so there is nothing beneath
        /// it to read; any path such as jdData.特殊商品.&lt;attribute&gt; does not compile.
        /// </summary>
        public static class 特殊商品
        {
            public static int cid = 13217;
            public static int level = 3;
        }
        
        /// <summary>
        /// Category with cid 6173 whose attributes follow the same shape as 挂件_摆件_把件, but whose aid
        /// and value ids are its own throughout.
        /// </summary>
        public static class 耳饰
        {
            public static int cid = 6173;
            public static int level = 3;
            
            /// <summary>
            /// Four values with ids 10620896 to 10620899; the same four names appear in the
            /// 10108xxx material attributes of the other categories, each time with different ids.
            /// </summary>
            public static class 材质_10108748
            {
                public static int aid = 10108748;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 和田玉 = 10620896;
                    public static int 玉石 = 10620898;
                    public static int 玛瑙 = 10620899;
                    public static int 翡翠 = 10620897;
                }
            }
            
            /// <summary>
            /// Uses the same 24 color names as 挂件_摆件_把件.颜色_1000003890, with different ids, such as
            /// 红色 1553316965 here against 1553319037 there.
            /// </summary>
            public static class 颜色_1000026662
            {
                public static int aid = 1000026662;
                public static int inputType = 2;
                public static class prov
                {
                    public static int 玫瑰红色 = 1553317265;
                    public static int 紫色 = 1553314995;
                    public static int 橙色 = 1553318353;
                    public static int 褐色 = 1553318063;
                    public static int 黄色 = 1553319326;
                    public static int 浅紫色 = 1553320604;
                    public static int 军绿色 = 1553315490;
                    public static int 天蓝色 = 1553315292;
                    public static int 黑色 = 1553320309;
                    public static int 浅蓝色 = 1553319525;
                    public static int 浅灰色 = 1553317549;
                    public static int 粉红色 = 1553315095;
                    public static int 草绿色 = 1553314300;
                    public static int 茶色 = 1553318158;
                    public static int 蓝色 = 1553320905;
                    public static int 红色 = 1553316965;
                    public static int 深蓝色 = 1553320906;
                    public static int 荧光色 = 1553314891;
                    public static int 浅黄色 = 1553318835;
                    public static int 绿色 = 1553318157;
                    public static int 灰色 = 1553314697;
                    public static int 深红色 = 1553319233;
                    public static int 卡其色 = 1553319234;
                    public static int 白色 = 1553320605;
                }
            }
            
            /// <summary>
            /// Values named _20 through _71, the same numeric scheme as the 尺寸_ attribute of
            /// 挂件_摆件_把件, each with an id of its own under this aid.
            /// </summary>
            public static class 题材_1000026661
            {
                public static int aid = 1000026661;
                public static int inputType = 2;
                public static class prov
                {
                    public static int _57 = 1553318460;
                    public static int _64 = 1553318644;
                    public static int _69 = 1553316371;
                    public static int _51 = 1553319826;
                    public static int _58 = 1553314994;
                    public static int _30 = 1553319822;
                    public static int _24 = 1553319622;
                    public static int _28 = 1553316450;
                    public static int _20 = 1553320209;
                    public static int _36 = 1553320802;
                    public static int _33 = 1553320705;
                    public static int _63 = 1553318245;
                    public static int _40 = 1553320408;
                    public static int _25 = 1553319038;
                    public static int _49 = 1553319429;
                    public static int _71 = 1553319430;
                    public static int _39 = 1553318351;
                    public static int _34 = 1553319921;
                    public static int _50 = 1553320117;
                    public static int _60 = 1553314394;
                    public static int _47 = 1553320803;
                    public static int _21 = 1553316161;
                    public static int _38 = 1553315184;
                    public static int _41 = 1553318352;
                    public static int _46 = 1553315589;
                    public static int _62 = 1553315383;
                    public static int _22 = 1553319621;
                    public static int _35 = 1553318155;
                    public static int _37 = 1553319524;
                    public static int _53 = 1553316162;
                    public static int _66 = 1553317944;
                    public static int _45 = 1553315185;
                    public static int _65 = 1553320307;
                    public static int _52 = 1553318642;
                    public static int _56 = 1553315186;
                    public static int _43 = 1553316871;
                    public static int _59 = 1553318834;
                    public static int _70 = 1553315590;
                    public static int _55 = 1553320306;
                    public static int _31 = 1553320704;
                    public static int _26 = 1553314798;
                    public static int _67 = 1553320308;
                    public static int _23 = 1553320903;
                    public static int _48 = 1553316778;
                    public static int _27 = 1553314597;
                    public static int _32 = 1553318062;
                    public static int _68 = 1553319232;
                    public static int _61 = 1553319125;
                    public static int _29 = 1553317163;
                    public static int _54 = 1553318643;
                    public static int _42 = 1553314800;
                    public static int _44 = 1553317471;
                }
            }
            
            /// <summary>
            /// Six entries; unlike 证书_76436 it includes 国首 (429079), so code that lists
            /// certificates per category has to read each category's own class.
            /// </summary>
            public static class 证书_76435
            {
                public static int aid = 76435;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 地大证书 = 434812;
                    public static int NGTC = 429078;
                    public static int 其它 = 636886;
                    public static int 北大证书 = 434811;
                    public static int 国首 = 429079;
                    public static int 工商联 = 429080;
                }
            }
            
            /// <summary>
            /// Same single calronex value as every other 品牌_ class; only the aid 9594 tells this
            /// attribute apart.
            /// </summary>
            public static class 品牌_9594
            {
                public static int aid = 9594;
                public static int inputType = 1;
                public static class prov
                {
                    public static int calronex = 169351;
                }
            }
            
            /// <summary>
            /// Adds 宝石 and 碧玺, which 材质_9600 of 挂件_摆件_把件 lacks, while lacking 玉石 and 玛瑙 from the
            /// 10108748 attribute of this same category.
            /// </summary>
            public static class 材质_9595
            {
                public static int aid = 9595;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 宝石 = 89114;
                    public static int 其它 = 87014;
                    public static int 翡翠 = 87012;
                    public static int 碧玺 = 89036;
                    public static int 和田玉 = 87013;
                }
            }
            
            /// <summary>
            /// Same five range names as 价格_9603; here the ids also rise with the ranges, from 87015
            /// for _1_2999 to 87019 for _5万以上.
            /// </summary>
            public static class 价格_9596
            {
                public static int aid = 9596;
                public static int inputType = 1;
                public static class prov
                {
                    public static int _5000_9999 = 87017;
                    public static int _1_2999 = 87015;
                    public static int _3000_4999 = 87016;
                    public static int _10000_49999 = 87018;
                    public static int _5万以上 = 87019;
                }
            }
        }
        
        /// <summary>
        /// Category with cid 6170 at level 3; besides the shared attribute kinds it adds 圈号_9591.
        /// </summary>
        public static class 戒指
        {
            public static int cid = 6170;
            public static int level = 3;
            
            /// <summary>
            /// Four values with ids 10620900 to 10620903, listed out of id order.
            /// </summary>
            public static class 材质_10108751
            {
                public static int aid = 10108751;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 玛瑙 = 10620903;
                    public static int 翡翠 = 10620901;
                    public static int 和田玉 = 10620900;
                    public static int 玉石 = 10620902;
                }
            }
            
            /// <summary>
            /// Values named _20 through _71 with ids in the 155333xxxx to 155334xxxx range under
            /// this aid, distinct from those in any other 题材_ class.
            /// </summary>
            public static class 题材_1000026621
            {
                public static int aid = 1000026621;
                public static int inputType = 2;
                public static class prov
                {
                    public static int _61 = 1553340575;
                    public static int _21 = 1553339888;
                    public static int _68 = 1553345602;
                    public static int _23 = 1553339599;
                    public static int _49 = 1553344012;
                    public static int _29 = 1553343917;
                    public static int _35 = 1553346201;
                    public static int _39 = 1553345504;
                    public static int _28 = 1553343817;
                    public static int _30 = 1553340574;
                    public static int _59 = 1553344421;
                    public static int _43 = 1553341648;
                    public static int _32 = 1553346101;
                    public static int _42 = 1553345506;
                    public static int _40 = 1553343320;
                    public static int _64 = 1553340669;
                    public static int _45 = 1553341855;
                    public static int _33 = 1553345902;
                    public static int _60 = 1553341060;
                    public static int _63 = 1553346302;
                    public static int _69 = 1553346202;
                    public static int _38 = 1553344521;
                    public static int _37 = 1553341340;
                    public static int _65 = 1553341341;
                    public static int _36 = 1553345703;
                    public static int _67 = 1553343818;
                    public static int _26 = 1553345309;
                    public static int _56 = 1553346401;
                    public static int _44 = 1553346301;
                    public static int _55 = 1553342840;
                    public static int _46 = 1553344324;
                    public static int _52 = 1553344216;
                    public static int _31 = 1553342044;
                    public static int _34 = 1553344520;
                    public static int _27 = 1553342146;
                    public static int _62 = 1553345121;
                    public static int _20 = 1553339887;
                    public static int _22 = 1553342532;
                    public static int _71 = 1553340468;
                    public static int _54 = 1553343919;
                    public static int _70 = 1553340359;
                    public static int _58 = 1553343030;
                    public static int _57 = 1553341159;
                    public static int _41 = 1553345505;
                    public static int _47 = 1553340177;
                    public static int _24 = 1553341338;
                    public static int _50 = 1553340668;
                    public static int _66 = 1553345215;
                    public static int _48 = 1553345120;
                    public static int _25 = 1553342838;
                    public static int _53 = 1553343918;
                    public static int _51 = 1553342839;
                }
            }
            
            /// <summary>
            /// Same 24 color names as the other 颜色_ classes, each with its own id; for example 白色
            /// is 1553345012 here.
            /// </summary>
            public static class 颜色_1000026641
            {
                public static int aid = 1000026641;
                public static int inputType = 2;
                public static class prov
                {
                    public static int 深蓝色 = 1553342334;
                    public static int 绿色 = 1553339697;
                    public static int 浅蓝色 = 1553343624;
                    public static int 紫色 = 1553342045;
                    public static int 红色 = 1553344013;
                    public static int 褐色 = 1553343920;
                    public static int 蓝色 = 1553341254;
                    public static int 茶色 = 1553343032;
                    public static int 灰色 = 1553342147;
                    public static int 白色 = 1553345012;
                    public static int 天蓝色 = 1553346102;
                    public static int 橙色 = 1553346402;
                    public static int 粉红色 = 1553344422;
                    public static int 浅灰色 = 1553345013;
                    public static int 黑色 = 1553341551;
                    public static int 荧光色 = 1553341061;
                    public static int 军绿色 = 1553341550;
                    public static int 卡其色 = 1553343031;
                    public static int 黄色 = 1553346403;
                    public static int 草绿色 = 1553345804;
                    public static int 浅黄色 = 1553341452;
                    public static int 浅紫色 = 1553339485;
                    public static int 玫瑰红色 = 1553339398;
                    public static int 深红色 = 1553344127;
                }
            }
            
            /// <summary>
            /// Six entries including 国首; the set matches 证书_76435 of 耳饰, but every id differs.
            /// </summary>
            public static class 证书_76434
            {
                public static int aid = 76434;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 其它 = 636880;
                    public static int 工商联 = 429076;
                    public static int 北大证书 = 434810;
                    public static int 地大证书 = 434809;
                    public static int 国首 = 429075;
                    public static int NGTC = 429074;
                }
            }
            
            /// <summary>
            /// Single calronex value shared by id with all other 品牌_ classes; aid 9589.
            /// </summary>
            public static class 品牌_9589
            {
                public static int aid = 9589;
                public static int inputType = 1;
                public static class prov
                {
                    public static int calronex = 169351;
                }
            }
            
            /// <summary>
            /// Includes 宝石 and 碧玺 alongside 翡翠, 和田玉 and 其它; this is one of two material attributes
            /// in this category.
            /// </summary>
            public static class 材质_9590
            {
                public static int aid = 9590;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 其它 = 86991;
                    public static int 碧玺 = 89730;
                    public static int 宝石 = 89729;
                    public static int 和田玉 = 86990;
                    public static int 翡翠 = 86989;
                }
            }
            
            /// <summary>
            /// Names use doubled underscores, such as _18__20_, and must be written exactly so. The
            /// ids rise with the ranges: _7__12_ 86992, _13__14_ 86993, _15__17_ 86994, _18__20_
            /// 86995, _21__24_ 86996.
            /// </summary>
            public static class 圈号_9591
            {
                public static int aid = 9591;
                public static int inputType = 1;
                public static class prov
                {
                    public static int _18__20_ = 86995;
                    public static int _13__14_ = 86993;
                    public static int _7__12_ = 86992;
                    public static int _15__17_ = 86994;
                    public static int _21__24_ = 86996;
                }
            }
            
            /// <summary>
            /// Same five range names again; ids go from 86997 for _1_2999 through 87001 for _5万以上
            /// in range order, though they are declared in another order.
            /// </summary>
            public static class 价格_9592
            {
                public static int aid = 9592;
                public static int inputType = 1;
                public static class prov
                {
                    public static int _5000_9999 = 86999;
                    public static int _3000_4999 = 86998;
                    public static int _5万以上 = 87001;
                    public static int _10000_49999 = 87000;
                    public static int _1_2999 = 86997;
                }
            }
        }
        
        /// <summary>
        /// Category with cid 6169, the one with the most attribute classes in this file, including
        /// 手串规格, 手镯内径, 分类, 适用人群 and 款式.
        /// </summary>
        public static class 手镯_手串
        {
            public static int cid = 6169;
            public static int level = 3;
            
            /// <summary>
            /// Values named _20 through _71, following the numeric scheme of the other 尺寸_ and 题材_
            /// classes, with ids of their own.
            /// </summary>
            public static class 尺寸_1000003814
            {
                public static int aid = 1000003814;
                public static int inputType = 2;
                public static class prov
                {
                    public static int _37 = 1553344011;
                    public static int _28 = 1553340573;
                    public static int _70 = 1553342533;
                    public static int _58 = 1553341158;
                    public static int _26 = 1553342639;
                    public static int _68 = 1553340666;
                    public static int _39 = 1553345411;
                    public static int _52 = 1553344322;
                    public static int _33 = 1553343622;
                    public static int _61 = 1553338897;
                    public static int _71 = 1553341339;
                    public static int _44 = 1553344419;
                    public static int _66 = 1553345011;
                    public static int _57 = 1553344519;
                    public static int _43 = 1553345901;
                    public static int _25 = 1553341744;
                    public static int _36 = 1553343915;
                    public static int _47 = 1553339886;
                    public static int _53 = 1553343722;
                    public static int _21 = 1553341156;
                    public static int _34 = 1553339884;
                    public static int _23 = 1553341157;
                    public static int _48 = 1553343130;
                    public static int _29 = 1553339598;
                    public static int _35 = 1553344917;
                    public static int _62 = 1553342236;
                    public static int _64 = 1553341451;
                    public static int _55 = 1553343419;
                    public static int _54 = 1553344126;
                    public static int _51 = 1553342455;
                    public static int _50 = 1553340256;
                    public static int _31 = 1553344718;
                    public static int _65 = 1553340176;
                    public static int _56 = 1553339696;
                    public static int _27 = 1553344418;
                    public static int _24 = 1553339772;
                    public static int _49 = 1553345802;
                    public static int _38 = 1553340255;
                    public static int _67 = 1553345702;
                    public static int _46 = 1553339482;
                    public static int _41 = 1553338896;
                    public static int _40 = 1553342043;
                    public static int _45 = 1553339773;
                    public static int _63 = 1553343319;
                    public static int _32 = 1553343721;
                    public static int _69 = 1553340667;
                    public static int _60 = 1553341647;
                    public static int _42 = 1553339885;
                    public static int _59 = 1553343318;
                    public static int _20 = 1553343914;
                    public static int _22 = 1553342454;
                    public static int _30 = 1553342143;
                }
            }
            
            /// <summary>
            /// Same 24 color names as the other 颜色_ classes; 黑色 here is 1553339484, different from
            /// every other 黑色 in the file.
            /// </summary>
            public static class 颜色_1000004442
            {
                public static int aid = 1000004442;
                public static int inputType = 2;
                public static class prov
                {
                    public static int 浅黄色 = 1553340467;
                    public static int 深蓝色 = 1553345803;
                    public static int 绿色 = 1553341059;
                    public static int 天蓝色 = 1553344323;
                    public static int 玫瑰红色 = 1553342145;
                    public static int 浅灰色 = 1553344420;
                    public static int 褐色 = 1553339889;
                    public static int 粉红色 = 1553339483;
                    public static int 黑色 = 1553339484;
                    public static int 军绿色 = 1553346001;
                    public static int 卡其色 = 1553342837;
                    public static int 草绿色 = 1553338800;
                    public static int 黄色 = 1553344719;
                    public static int 灰色 = 1553339600;
                    public static int 白色 = 1553340175;
                    public static int 荧光色 = 1553341942;
                    public static int 茶色 = 1553345119;
                    public static int 红色 = 1553342144;
                    public static int 橙色 = 1553343623;
                    public static int 蓝色 = 1553341646;
                    public static int 紫色 = 1553343916;
                    public static int 浅紫色 = 1553345010;
                    public static int 浅蓝色 = 1553343029;
                    public static int 深红色 = 1553344918;
                }
            }
            
            /// <summary>
            /// Four values, ids 10620892 to 10620895, one of two material attributes in this
            /// category alongside 材质_9587.
            /// </summary>
            public static class 材质_10108745
            {
                public static int aid = 10108745;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 玉石 = 10620894;
                    public static int 玛瑙 = 10620895;
                    public static int 和田玉 = 10620892;
                    public static int 翡翠 = 10620893;
                }
            }
            
            /// <summary>
            /// Names carry sizes and CJK text in the identifier; read in size order, the ids run
            /// from 637907 for 串珠5mm以下 up to 637913 for 串珠20mm以上.
            /// </summary>
            public static class 手串规格_111624
            {
                public static int aid = 111624;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 串珠16_18mm = 637911;
                    public static int 串珠5mm以下 = 637907;
                    public static int 串珠10_12mm = 637909;
                    public static int 串珠6_9mm = 637908;
                    public static int 串珠13_15mm = 637910;
                    public static int 串珠18_20mm = 637912;
                    public static int 串珠20mm以上 = 637913;
                }
            }
            
            /// <summary>
            /// Ids rise with the named ranges: _50mm及以下 637902, _51_54mm 637903, _55_58mm 637904,
            /// _59_62mm 637905, _63mm及以上 637906.
            /// </summary>
            public static class 手镯内径_111623
            {
                public static int aid = 111623;
                public static int inputType = 1;
                public static class prov
                {
                    public static int _59_62mm = 637905;
                    public static int _55_58mm = 637904;
                    public static int _50mm及以下 = 637902;
                    public static int _63mm及以上 = 637906;
                    public static int _51_54mm = 637903;
                }
            }
            
            /// <summary>
            /// Two values, 手镯 and 手串, with the consecutive ids 637900 and 637901.
            /// </summary>
            public static class 分类_111622
            {
                public static int aid = 111622;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 手镯 = 637900;
                    public static int 手串 = 637901;
                }
            }
            
            /// <summary>
            /// Three values whose ids are not consecutive, 610574, 610575 and 610577, so no id can
            /// be derived from another by arithmetic.
            /// </summary>
            public static class 适用人群_104986
            {
                public static int aid = 104986;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 情侣 = 610577;
                    public static int 男 = 610574;
                    public static int 女 = 610575;
                }
            }
            
            /// <summary>
            /// Nine entries, the longest of the 证书_ lists, including 国土, 中维质检 and 中工, which appear
            /// in no other certificate class here.
            /// </summary>
            public static class 证书_76433
            {
                public static int aid = 76433;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 国土 = 610565;
                    public static int 北大证书 = 434807;
                    public static int NGTC = 429070;
                    public static int 国首 = 429071;
                    public static int 中维质检 = 610566;
                    public static int 其它 = 637914;
                    public static int 工商联 = 429072;
                    public static int 中工 = 610564;
                    public static int 地大证书 = 434806;
                }
            }
            
            /// <summary>
            /// Five values with ids 110361 to 110365, declared out of id order.
            /// </summary>
            public static class 款式_11664
            {
                public static int aid = 11664;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 贵妃 = 110362;
                    public static int 窄边 = 110365;
                    public static int 圆柱 = 110361;
                    public static int 金镶玉 = 110363;
                    public static int 宽边 = 110364;
                }
            }
            
            /// <summary>
            /// Single calronex value, the same id as every other 品牌_ class; aid 9585.
            /// </summary>
            public static class 品牌_9585
            {
                public static int aid = 9585;
                public static int inputType = 1;
                public static class prov
                {
                    public static int calronex = 169351;
                }
            }
            
            /// <summary>
            /// Five values; unlike the other four-digit material attributes it has 玛瑙 and 玉石 (94772
            /// and 94769) but no 宝石 or 碧玺.
            /// </summary>
            public static class 材质_9587
            {
                public static int aid = 9587;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 玛瑙 = 94772;
                    public static int 其它 = 86973;
                    public static int 玉石 = 94769;
                    public static int 翡翠 = 86971;
                    public static int 和田玉 = 86972;
                }
            }
            
            /// <summary>
            /// Same five range names with ids 86974 to 86978, rising in range order from _1_2999 to
            /// _5万以上.
            /// </summary>
            public static class 价格_9588
            {
                public static int aid = 9588;
                public static int inputType = 1;
                public static class prov
                {
                    public static int _1_2999 = 86974;
                    public static int _3000_4999 = 86975;
                    public static int _5万以上 = 86978;
                    public static int _5000_9999 = 86976;
                    public static int _10000_49999 = 86977;
                }
            }
        }
        
        /// <summary>
        /// Category with cid 6168 at level 3, holding the usual attribute kinds plus its own 图案_
        /// and 题材_ lists.
        /// </summary>
        public static class 项链_吊坠
        {
            public static int cid = 6168;
            public static int level = 3;
            
            /// <summary>
            /// Besides _20 through _71 this list has one extra entry, 其他, making it the only
            /// numeric-named list with a word entry.
            /// </summary>
            public static class 题材_1000003782
            {
                public static int aid = 1000003782;
                public static int inputType = 2;
                public static class prov
                {
                    public static int _20 = 1552747014;
                    public static int _22 = 1552747113;
                    public static int _26 = 1552744145;
                    public static int _24 = 1552743475;
                    public static int _62 = 1552746518;
                    public static int _32 = 1552746033;
                    public static int _51 = 1552741572;
                    public static int _58 = 1552747709;
                    public static int _21 = 1552742673;
                    public static int _49 = 1552743856;
                    public static int _53 = 1552746420;
                    public static int _50 = 1552742590;
                    public static int _66 = 1552742478;
                    public static int _38 = 1552745131;
                    public static int _35 = 1552741769;
                    public static int _70 = 1552740794;
                    public static int _67 = 1552742374;
                    public static int _34 = 1552741981;
                    public static int _43 = 1552741770;
                    public static int _60 = 1552744246;
                    public static int _39 = 1552746616;
                    public static int _68 = 1552747608;
                    public static int _57 = 1552744850;
                    public static int _63 = 1552743657;
                    public static int _65 = 1552747507;
                    public static int _25 = 1552743476;
                    public static int _54 = 1552741192;
                    public static int _45 = 1552742869;
                    public static int _23 = 1552742674;
                    /// <summary>
                    /// Spelled 其他 here, not 其它 as in every other prov class, so code must use this
                    /// exact spelling to reach id 1552751841.
                    /// </summary>
                    public static int 其他 = 1552751841;
                    public static int _42 = 1552745036;
                    public static int _47 = 1552745833;
                    public static int _52 = 1552745428;
                    public static int _36 = 1552746713;
                    public static int _27 = 1552747403;
                    public static int _31 = 1552741680;
                    public static int _44 = 1552743080;
                    public static int _46 = 1552742781;
                    public static int _40 = 1552747607;
                    public static int _69 = 1552745037;
                    public static int _29 = 1552744431;
                    public static int _61 = 1552742983;
                    public static int _33 = 1552741768;
                    public static int _71 = 1552743478;
                    public static int _48 = 1552744849;
                    public static int _41 = 1552745535;
                    public static int _55 = 1552741193;
                    public static int _30 = 1552740892;
                    public static int _56 = 1552742062;
                    public static int _59 = 1552747306;
                    public static int _28 = 1552743477;
                    public static int _37 = 1552740385;
                    public static int _64 = 1552741771;
                }
            }
            
            /// <summary>
            /// Same 24 color names as the other 颜色_ classes, with ids in the 155274xxxx range under
            /// this aid.
            /// </summary>
            public static class 颜色_1000003807
            {
                public static int aid = 1000003807;
                public static int inputType = 2;
                public static class prov
                {
                    public static int 草绿色 = 1552741681;
                    public static int 深红色 = 1552746319;
                    public static int 白色 = 1552746921;
                    public static int 荧光色 = 1552742870;
                    public static int 紫色 = 1552746422;
                    public static int 军绿色 = 1552746424;
                    public static int 粉红色 = 1552745237;
                    public static int 黑色 = 1552744059;
                    public static int 浅紫色 = 1552740796;
                    public static int 卡其色 = 1552744433;
                    public static int 深蓝色 = 1552742591;
                    public static int 浅黄色 = 1552742375;
                    public static int 浅蓝色 = 1552747609;
                    public static int 玫瑰红色 = 1552746423;
                    public static int 蓝色 = 1552743166;
                    public static int 天蓝色 = 1552746320;
                    public static int 茶色 = 1552743964;
                    public static int 橙色 = 1552741573;
                    public static int 绿色 = 1552740795;
                    public static int 灰色 = 1552746425;
                    public static int 红色 = 1552746814;
                    public static int 褐色 = 1552742479;
                    public static int 黄色 = 1552746920;
                    public static int 浅灰色 = 1552745537;
                }
            }
            
            /// <summary>
            /// Four values, ids 10620884 to 10620887, matching the 10108xxx pattern of the other
            /// categories.
            /// </summary>
            public static class 材质_10108741
            {
                public static int aid = 10108741;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 玛瑙 = 10620887;
                    public static int 和田玉 = 10620884;
                    public static int 翡翠 = 10620885;
                    public static int 玉石 = 10620886;
                }
            }
            
            /// <summary>
            /// Unlike 图案_111619 it has 动物 and lacks 财神, so the two 图案_ lists cannot be used in
            /// place of each other.
            /// </summary>
            public static class 图案_111615
            {
                public static int aid = 111615;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 关公 = 637861;
                    public static int 其它 = 637866;
                    public static int 观音 = 637855;
                    public static int 动物 = 637863;
                    public static int 佛 = 637857;
                    public static int 貔貅 = 637856;
                    public static int 生肖 = 637858;
                    public static int 人物 = 637864;
                    public static int 花草 = 637859;
                }
            }
            
            /// <summary>
            /// Six entries including 国首; ids differ from every other 证书_ class.
            /// </summary>
            public static class 证书_76432
            {
                public static int aid = 76432;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 国首 = 429065;
                    public static int 工商联 = 429067;
                    public static int 其它 = 637853;
                    public static int NGTC = 429063;
                    public static int 北大证书 = 434801;
                    public static int 地大证书 = 434800;
                }
            }
            
            /// <summary>
            /// Single calronex value with the shared id 169351; aid 9579.
            /// </summary>
            public static class 品牌_9579
            {
                public static int aid = 9579;
                public static int inputType = 1;
                public static class prov
                {
                    public static int calronex = 169351;
                }
            }
            
            /// <summary>
            /// Here the ids do not follow range order: _5万以上 is 86916 while _10000_49999 is 86917,
            /// so sorting these ids does not sort the ranges.
            /// </summary>
            public static class 价格_9581
            {
                public static int aid = 9581;
                public static int inputType = 1;
                public static class prov
                {
                    public static int _3000_4999 = 86914;
                    public static int _5000_9999 = 86915;
                    public static int _1_2999 = 86913;
                    public static int _5万以上 = 86916;
                    public static int _10000_49999 = 86917;
                }
            }
            
            /// <summary>
            /// Six values, including 水晶, which appears in no other material list; 其它 here is
            /// 637848.
            /// </summary>
            public static class 材质_9580
            {
                public static int aid = 9580;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 其它 = 637848;
                    public static int 翡翠 = 86909;
                    public static int 碧玺 = 88986;
                    public static int 水晶 = 94761;
                    public static int 宝石 = 88998;
                    public static int 和田玉 = 86910;
                }
            }
        }
        
        /// <summary>
        /// Level 2 category with only cid and level, no attribute classes beneath it.
        /// </summary>
        public static class 翡翠玉石
        {
            public static int cid = 6167;
            public static int level = 2;
        }
        
        /// <summary>
        /// Category with cid 6177 at level 3; it has no 颜色_ or 题材_ attribute, and its price list
        /// uses different names from the others.
        /// </summary>
        public static class 玉石孤品
        {
            public static int cid = 6177;
            public static int level = 3;
            
            /// <summary>
            /// Three values, 摆件, 把件 and 挂件, with the consecutive ids 637896 to 637898 in reverse
            /// declaration order.
            /// </summary>
            public static class 分类_111621
            {
                public static int aid = 111621;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 摆件 = 637898;
                    public static int 把件 = 637897;
                    public static int 挂件 = 637896;
                }
            }
            
            /// <summary>
            /// Six entries including 国首, the same names as 证书_76435, with their own ids.
            /// </summary>
            public static class 证书_76437
            {
                public static int aid = 76437;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 地大证书 = 434816;
                    public static int NGTC = 429102;
                    public static int 工商联 = 429106;
                    public static int 国首 = 429104;
                    public static int 北大证书 = 434815;
                    public static int 其它 = 637899;
                }
            }
            
            /// <summary>
            /// Four range names that differ from the five-name sets elsewhere, with no _1_2999, so
            /// code keyed on those names does not compile here; the ids rise with the ranges from
            /// 84660 to 84667.
            /// </summary>
            public static class 价格_9610
            {
                public static int aid = 9610;
                public static int inputType = 1;
                public static class prov
                {
                    public static int _30万以上 = 84667;
                    public static int _50000_99999 = 84660;
                    public static int _200000_299999 = 84666;
                    public static int _100000_199999 = 84663;
                }
            }
            
            /// <summary>
            /// Three values, 翡翠, 其它 and 和田玉, the only material attribute in this category.
            /// </summary>
            public static class 材质_9609
            {
                public static int aid = 9609;
                public static int inputType = 1;
                public static class prov
                {
                    public static int 翡翠 = 87040;
                    public static int 其它 = 87043;
                    public static int 和田玉 = 87042;
                }
            }
            
            /// <summary>
            /// Single calronex value, the same id as every other 品牌_ class; aid 9607.
            /// </summary>
            public static class 品牌_9607
            {
                public static int aid = 9607;
                public static int inputType = 1;
                public static class prov
                {
                    public static int calronex = 169351;
                }
            }
        }
        
        /// <summary>
        /// The only level 1 category in this file, with cid 6144 and no attribute classes.
        /// </summary>
        public static class 珠宝首饰
        {
            public static int cid = 6144;
            public static int level = 1;
        }
    }
}
