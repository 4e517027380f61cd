/*
 * Enumerations used by the e-commerce goods code: the platform, the shelf action, Suning sale and
 * processing states, order states, error codes, and tables of product attributes. Most attribute
 * tables come in pairs: a Values enum whose Description holds a code string, and a Names enum
 * whose Description holds the display text. The two sides of a pair match by the same underlying
 * number, not by member name. Several enums give one number more than one name, so turning a
 * number back into a name does not always give the same name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace EC.SDK.Model
{
    /// <summary>
    /// Values are implicit 0 to 2, so UploadGoods is also the default value.
    /// </summary>
    public enum ECGetType
    {
        UploadGoods,
        ManageGoods,
        AppliedGoods,
    }
    /// <summary>
    /// Implicit numbering gives 上架 0, 下架 1, 恢复商品 2, 删除商品 3 and 清除商品 4.
    /// </summary>
    public enum ECProcType
    {
        上架,
        下架, 恢复商品,
        删除商品, 清除商品,
        /// <summary>
        /// These are aliases, so 删除 is 3 and 恢复 is 2. Enum.ToString on 3 may return either 删除 or
        /// 删除商品, so compare these values as numbers rather than as names.
        /// </summary>
        删除 = 删除商品, 恢复 = 恢复商品
    }
    /// <summary>
    /// Numbering starts at 1, so default(ECType), which is 0, has no named member and can stand for
    /// a platform that was never set.
    /// </summary>
    public enum ECType
    {
        /// <summary>
        /// The Description carries the display name. MYERP has no Description, so a Description
        /// lookup finds nothing for it.
        /// </summary>
        [Description("苏宁")]
        苏宁 = 1,
        [Description("满艺网")]
        满艺网 = 2,
        [Description("京东")]
        京东 = 3,
        // named by 006 DBHelper's EC goods search, which skips its catalogue for it; nothing sets it
        MYERP = 4,

    }
    /// <summary>
    /// The numbers are not in declaration order. 指定日期上架 is 0, so it is the default value of the
    /// type, not 立即上架.
    /// </summary>
    public enum SuningSaleSet
    {
        立即上架 = 1,
        指定日期上架 = 0,
        放入仓库 = 2,
    }
    /// <summary>
    /// Numbering starts at 1, so 0 is not a defined status.
    /// </summary>
    public enum SuningProcStatus
    {
        正在处理 = 1,
        处理成功 = 2,
        处理失败 = 3,
        审核不通过 = 4,
    }
    /// <summary>
    /// The states are spaced by tens. 部分发货 at 21 falls between 已发货 at 20 and 交易成功 at 30, so a range
    /// test such as &gt;= 20 and &lt; 30 covers both shipped states.
    /// </summary>
    public enum ECSuningOrderState
    {
        [Description("待发货")]
        待发货 = 10,
        [Description("已发货")]
        已发货 = 20,
        [Description("部分发货")]
        部分发货 = 21,
        [Description("交易成功")]
        交易成功 = 30,
        [Description("交易关闭")]
        交易关闭 = 40
    }
    /// <summary>
    /// Values are implicit from 成功 = 0 upward, so inserting a member mid-list shifts every later
    /// number and changes any stored or compared integer.
    /// </summary>
    public enum ECError : int
    {
        /// <summary>
        /// Counting from 0: 下载失败 is 4, 获取商品失败 11, 缓存本地成功 13, 转换成功 14, 照片上传成功 15, 读取缓存图片成功 17 and
        /// 创建文件失败 22. The success outcomes are not contiguous, so a test against 成功 alone misses
        /// 13, 14, 15 and 17.
        /// </summary>
        成功 = 0, 照片数量不够, 照片尺寸太小, 创建目录失败, 下载失败, 上传失败, 转换失败, 圈口不能为0, 重量不能为0
        , 商品款式未知, 获取库存失败, 获取商品失败, 测试中断, 缓存本地成功, 转换成功, 照片上传成功
        , 苏宁服务不可用, 读取缓存图片成功 ,圈口不符合规则, 转换材质失败 , 苏宁上传失败, 京东上传失败 , 创建文件失败,
        /// <summary>
        /// Aliases add no new numbers. Success and ECDone are 0; SuccessSave and SUCCESS are 13,
        /// the same as 缓存本地成功, not 0. SuccessUpLoad is 15 and ItemGetError is 11.
        /// </summary>
        Success = 成功, ECDone = 成功, SuccessSave = 缓存本地成功, SUCCESS = 缓存本地成功, SuccessUpLoad = 照片上传成功, ItemGetError = 获取商品失败
    }
    /// <summary>
    /// The attribute codes, 0 to 19, pair by number with ParsProName. For example, _BRGEW is 3 and
    /// pairs with 毛重, which is also 3. 未设置, at -1, marks an attribute that has not been chosen.
    /// </summary>
    public enum ParsProValue
    {
        未设置 = -1
        ,
        [Description("_cmModel")]
        _cmModel = 0,
        [Description("_cmBarcode")]
        _cmBarcode = 1,
        [Description("_VOLUM")]
        _VOLUM = 2,
        [Description("_BRGEW")]
        _BRGEW = 3,
        [Description("_country")]
        _country = 4,
        [Description("_region")]
        _region = 5,
        [Description("_city")]
        _city = 6,
        [Description("_001360")]
        _001360 = 7,
        [Description("_007547")]
        _007547 = 8,
        [Description("_007642")]
        _007642 = 9,
        [Description("_007769")]
        _007769 = 10,
        [Description("_009754")]
        _009754 = 11,
        [Description("_010637")]
        _010637 = 12,
        [Description("_011395")]
        _011395 = 13,
        [Description("_011398")]
        _011398 = 14,
        [Description("_011399")]
        _011399 = 15,
        [Description("_011404")]
        _011404 = 16,
        [Description("_011405")]
        _011405 = 17,
        [Description("_G00000")]
        _G00000 = 18,
        [Description("_G00001")]
        _G00001 = 19,


    }
    /// <summary>
    /// The display names pair by number with ParsProValue, and both tables run from -1 to 19.
    /// </summary>
    public enum ParsProName
    {
        未设置 = -1
        ,
        [Description("商品型号")]
        商品型号 = 0,
        /// <summary>
        /// The member name drops the full-width brackets that the Description keeps, so a lookup by
        /// display text has to read the Description, not the name.
        /// </summary>
        [Description("商品条码（ISBN）")]
        商品条码ISBN = 1,
        [Description("体积")]
        体积 = 2,
        [Description("毛重")]
        毛重 = 3,
        [Description("国家")]
        国家 = 4,
        [Description("省份")]
        省份 = 5,
        [Description("城市")]
        城市 = 6,
        [Description("型号")]
        型号 = 7,
        [Description("形状")]
        形状 = 8,
        [Description("类别")]
        类别 = 9,
        [Description("用途（出租出")]
        用途 = 10,
        [Description("适用人群")]
        适用人群 = 11,
        [Description("材质")]
        材质 = 12,
        [Description("售后服务")]
        售后服务 = 13,
        [Description("镶嵌类型")]
        镶嵌类型 = 14,
        [Description("增值服务")]
        增值服务 = 15,
        [Description("证书")]
        证书 = 16,
        [Description("种地")]
        种地 = 17,
        [Description("色卡")]
        色卡 = 18,
        [Description("颜色")]
        颜色 = 19,
    }

    #region  适用人群
    /// <summary>
    /// The codes pair by number with Pars适用人群Names. For example, _19 is 2 and pairs with 情侣.
    /// </summary>
    public enum Pars适用人群Values
    {
        未设置 = -1
        ,
        [Description("_06")]
        _06 = 0,
        [Description("_07")]
        _07 = 1,
        [Description("_19")]
        _19 = 2,
        [Description("_36")]
        _36 = 3,


    }
    public enum Pars适用人群Names
    {
        未设置 = -1
        ,
        [Description("男士")]
        男士 = 0,
        [Description("女士")]
        女士 = 1,
        [Description("情侣")]
        情侣 = 2,
        [Description("宝宝")]
        宝宝 = 3,

    }
    #endregion
    #region  材质

    /// <summary>
    /// There are eight codes, 0 to 7, which pair with Pars材质Names. For example, _45 is 1 and pairs
    /// with 和田玉.
    /// </summary>
    public enum Pars材质Values
    {
        未设置 = -1
        ,
        [Description("_03")]
        _03 = 0,
        [Description("_45")]
        _45 = 1,
        [Description("_85")]
        _85 = 2,
        [Description("_86")]
        _86 = 3,
        [Description("_87")]
        _87 = 4,
        [Description("_88")]
        _88 = 5,
        [Description("_89")]
        _89 = 6,
        [Description("_90")]
        _90 = 7,


    }
    public enum Pars材质Names
    {
        未设置 = -1
        ,
        [Description("翡翠")]
        翡翠 = 0,
        [Description("和田玉")]
        和田玉 = 1,
        [Description("岫玉")]
        岫玉 = 2,
        [Description("独山玉")]
        独山玉 = 3,
        [Description("蓝田玉")]
        蓝田玉 = 4,
        [Description("黄龙玉")]
        黄龙玉 = 5,
        [Description("东陵石")]
        东陵石 = 6,
        [Description("南阳玉")]
        南阳玉 = 7,

    }
    #endregion

    #region  用途
    /// <summary>
    /// The codes _65 to _75 map in order to 0 to 10 and pair by number with Pars用途Names, so _70 is
    /// 5 and pairs with 送同事.
    /// </summary>
    public enum Pars用途Values
    {
        未设置 = -1,
        [Description("_65")] _65 = 0,
        [Description("_66")] _66 = 1,
        [Description("_67")] _67 = 2,
        [Description("_68")] _68 = 3,
        [Description("_69")] _69 = 4,
        [Description("_70")] _70 = 5,
        [Description("_71")] _71 = 6,
        [Description("_72")] _72 = 7,
        [Description("_73")] _73 = 8,
        [Description("_74")] _74 = 9,
        [Description("_75")] _75 = 10,
    }
    public enum Pars用途Names
    {
        未设置 = -1
        ,
        [Description("投资")]
         投资 = 0,
        [Description("结婚")]
         结婚 = 1,
        [Description("送自己")]
         送自己 = 2,
        [Description("送恋人")]
         送恋人 = 3,
        [Description("送长辈")]
         送长辈 = 4,
        [Description("送同事")]
         送同事 = 5,
        [Description("送病人")]
         送病人 = 6,

        [Description("送客户")]
         送客户 = 7,
        [Description("送朋友")]
         送朋友 = 8,

        [Description("送老师")]
         送老师 = 9,
        [Description("送领导")]
         送领导 = 10,

    }
    #endregion

    #region  种地
    /// <summary>
    /// The codes map in order to 0 to 8 and pair with Pars种地Names. For example, _03 is 2 and pairs
    /// with 冰糯种.
    /// </summary>
    public enum Pars种地Values
    {
        未设置 = -1
        ,
        [Description("_01")]
        _01 = 0,
        [Description("_02")]
        _02 = 1,
        [Description("_03")]
        _03 = 2,
        [Description("_04")]
        _04 = 3,
        [Description("_05")]
        _05 = 4,
        [Description("_06")]
        _06 = 5,
        [Description("_07")]
        _07 = 6,
        [Description("_08")]
        _08 = 7,
        [Description("_09")]
        _09 = 8,


    }
    public enum Pars种地Names
    {
        未设置 = -1
        ,
        [Description("玻璃种")]
        玻璃种 = 0,
        [Description("冰种")]
        冰种 = 1,
        [Description("冰糯种")]
        冰糯种 = 2,
        [Description("糯种")]
        糯种 = 3,
        [Description("豆种")]
        豆种 = 4,
        [Description("花青")]
        花青 = 5,
        [Description("芙蓉种")]
        芙蓉种 = 6,
        [Description("油青")]
        油青 = 7,
        [Description("白底种")]
        白底种 = 8,

    }
    #endregion

    #region  类别
    /// <summary>
    /// The codes are not in ascending order, so pairing follows the number, not the code. 项链 is 0
    /// and pairs with _05, and 手链 is 6 and pairs with _01.
    /// </summary>
    public enum Pars类别Values
    {
        未设置 = -1
        ,
        [Description("_05")]
        _05 = 0,
        [Description("_49")]
        _49 = 1,
        [Description("_18")]
        _18 = 2,
        [Description("_17")]
        _17 = 3,
        [Description("_34")]
        _34 = 4,
        [Description("_02")]
        _02 = 5,
        [Description("_01")]
        _01 = 6,
        [Description("_26")]
        _26 = 7,
        [Description("_23")]
        _23 = 8,


    }
    public enum Pars类别Names
    {
        未设置 = -1
        ,
        [Description("项链")]
        项链 = 0,
        [Description("耳饰")]
        耳饰 = 1,
        [Description("挂件")]
        挂件 = 2,
        [Description("把件")]
        把件 = 3,
        [Description("摆件")]
        摆件 = 4,
        [Description("手镯")]
        手镯 = 5,
        [Description("手链")]
        手链 = 6,
        [Description("戒指")]
        戒指 = 7,
        [Description("吊坠")]
        吊坠 = 8,

    }
    #endregion



    #region  色卡
    /// <summary>
    /// Each Description here is the matching Pars色卡Names text with a leading underscore, and the
    /// numbers 0 to 22 line up one to one.
    /// </summary>
    public enum Pars色卡Values
    {
        未设置 = -1
        ,
        [Description("_红色")]
        _红色 = 0,
        [Description("_黄色")]
        _黄色 = 1,
        [Description("_蓝色")]
        _蓝色 = 2,
        [Description("_紫色")]
        _紫色 = 3,
        [Description("_绿色")]
        _绿色 = 4,
        [Description("_白色")]
        _白色 = 5,
        [Description("_黑色")]
        _黑色 = 6,
        [Description("_深紫色")]
        _深紫色 = 7,
        [Description("_巧克力色")]
        _巧克力色 = 8,
        [Description("_天蓝色")]
        _天蓝色 = 9,
        [Description("_银色")]
        _银色 = 10,
        [Description("_军绿色")]
        _军绿色 = 11,
        [Description("_酒红色")]
        _酒红色 = 12,
        [Description("_褐色")]
        _褐色 = 13,
        [Description("_灰色")]
        _灰色 = 14,
        [Description("_深蓝色")]
        _深蓝色 = 15,
        [Description("_深灰色")]
        _深灰色 = 16,
        [Description("_棕色")]
        _棕色 = 17,
        [Description("_卡其色")]
        _卡其色 = 18,
        [Description("_橙色")]
        _橙色 = 19,
        [Description("_米色")]
        _米色 = 20,
        [Description("_粉色")]
        _粉色 = 21,
        [Description("_金色")]
        _金色 = 22,

    }
    public enum Pars色卡Names
    {
        未设置 = -1
        ,
        [Description("红色")]
        红色 = 0,
        [Description("黄色")]
        黄色 = 1,
        [Description("蓝色")]
        蓝色 = 2,
        [Description("紫色")]
        紫色 = 3,
        [Description("绿色")]
        绿色 = 4,
        [Description("白色")]
        白色 = 5,
        [Description("黑色")]
        黑色 = 6,
        [Description("深紫色")]
        深紫色 = 7,
        [Description("巧克力色")]
        巧克力色 = 8,
        [Description("天蓝色")]
        天蓝色 = 9,
        [Description("银色")]
        银色 = 10,
        [Description("军绿色")]
        军绿色 = 11,
        [Description("酒红色")]
        酒红色 = 12,
        [Description("褐色")]
        褐色 = 13,
        [Description("灰色")]
        灰色 = 14,
        [Description("深蓝色")]
        深蓝色 = 15,
        [Description("深灰色")]
        深灰色 = 16,
        [Description("棕色")]
        棕色 = 17,
        [Description("卡其色")]
        卡其色 = 18,
        [Description("橙色")]
        橙色 = 19,
        [Description("米色")]
        米色 = 20,
        [Description("粉色")]
        粉色 = 21,
        [Description("金色")]
        金色 = 22,

    }
    #endregion

    #region  形状
    /// <summary>
    /// The codes pair by number with Pars形状Names. For example, _20 is 3 and pairs with 龙.
    /// </summary>
    public enum Pars形状Values
    {
        未设置 = -1
        ,
        [Description("_06")]
        _06 = 0,
        [Description("_07")]
        _07 = 1,
        [Description("_19")]
        _19 = 2,
        [Description("_20")]
        _20 = 3,
        [Description("_21")]
        _21 = 4,
        [Description("_22")]
        _22 = 5,
        [Description("_23")]
        _23 = 6,
        [Description("_24")]
        _24 = 7,

    }
    public enum Pars形状Names
    {
        未设置 = -1
        ,
        [Description("佛")]
        佛 = 0,
        [Description("观音")]
        观音 = 1,
        [Description("貔貅")]
        貔貅 = 2,
        [Description("龙")]
        龙 = 3,
        [Description("凤")]
        凤 = 4,
        [Description("生肖")]
        生肖 = 5,
        [Description("如意")]
        如意 = 6,
        [Description("路路通")]
        路路通 = 7,

    }
    #endregion

    #region  证书
    /// <summary>
    /// There is no 未设置 member, so casting Pars证书Names.未设置, which is -1, to this type gives a value
    /// with no name.
    /// </summary>
    public enum Pars证书Values
    {
        /// <summary>
        /// The order is not ascending by code. _03 is 0 and pairs with 国家级, and _01 is 2 and pairs
        /// with 市级.
        /// </summary>
        [Description("_03")]
        _03 = 0,
        [Description("_04")]
        _04 = 1,
        [Description("_01")]
        _01 = 2,
        [Description("_02")]
        _02 = 3,
    }
    /// <summary>
    /// The names pair by number with Pars证书Values, which covers 0 to 3 only.
    /// </summary>
    public enum Pars证书Names
    {
        未设置 = -1
        ,
        [Description("国家级")]
        国家级 = 0,
        [Description("无")]
        无 = 1,
        [Description("市级")]
        市级 = 2,
        [Description("省级")]
        省级 = 3,

    }
    #endregion
    #region  镶嵌类型
    /// <summary>
    /// The codes pair by number with Pars镶嵌类型Names. For example, _10 is 4 and pairs with 镶嵌黄金.
    /// </summary>
    public enum Pars镶嵌类型Values
    {
        未设置 = -1
        ,
        [Description("_01")]
        _01 = 0,
        [Description("_03")]
        _03 = 1,
        [Description("_05")]
        _05 = 2,
        [Description("_06")]
        _06 = 3,
        [Description("_10")]
        _10 = 4,

    }
    public enum Pars镶嵌类型Names
    {
        未设置 = -1
        ,
        [Description("未镶嵌")]
        未镶嵌 = 0,
        [Description("镶嵌白银")]
        镶嵌白银 = 1,
        [Description("镶嵌合金")]
        镶嵌合金 = 2,
        [Description("其他")]
        其他 = 3,
        [Description("镶嵌黄金")]
        镶嵌黄金 = 4,

    }
    #endregion
}
