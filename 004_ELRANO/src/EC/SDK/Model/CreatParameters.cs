/*
 * Holds the fields of one product listing, checks that its required option fields are chosen, and
 * builds its HTML description. IsValidate adds one message line for each checked option left at
 * 未设置 and returns them joined, so an empty result means every checked field is set.
 * BuildIntroduction fills an HTML template in three passes: first the token pairs from 模板填充, then
 * eight text slots from the stock text for the material, then image tags built from 全部图片. The
 * finished page is Base64 of its UTF-8 bytes and is written to 介绍, the method's only output.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace EC.SDK.Model
{
    public class CreatParameters
    {
        /// <summary>
        /// Returns messages instead of throwing, and each message ends with CRLF. For example, with
        /// only 用途 and 材质 unset the result is the 用途 line followed by the 材质 line. 形状 and 色卡 are
        /// not checked here, so 未设置 passes for them.
        /// </summary>
        public string IsValidate()
        {
            string message= "";
            if (适用人群 == Pars适用人群Names.未设置)
            {
                message += "适用人群 必须选择一项\r\n";
            }
            if (用途 == Pars用途Names.未设置)
            {
                message += "用途 必须选择一项\r\n";
            }
            if (类别 == Pars类别Names.未设置)
            {
                message += "类别 必须选择一项\r\n";
            }
            if (类别 == Pars类别Names.未设置)
            {
                message += "类别 必须选择一项\r\n";
            }
            if (适用人群 == Pars适用人群Names.未设置)
            {
                message += "适用人群 必须选择一项\r\n";
            }
            if (材质 == Pars材质Names.未设置)
            {
                message += "材质 必须选择一项\r\n";
            }
            if (镶嵌类型 == Pars镶嵌类型Names.未设置)
            {
                message += "镶嵌类型 必须选择一项\r\n";
            }
            if (种地 == Pars种地Names.未设置)
            {
                message += "种地 必须选择一项\r\n";
            }
            return message;
        }

        private static string[] fccontent = new string[] {
            "天然翡翠",
            "天然A货翡翠",
            "是您彰显高贵气质的不二选择",
            "大自然的馈赠，数名匠人的精雕细琢，造就专属于您的独特记忆。",
            "珍贵precious",
            "翡翠需要在高温低压的环境下，经过以万年为单位的漫长过程才能形成。在近亿年的时间里，经历无数大大小小的地质运动，千锤百炼，最后才能呈现出现在的这般光彩。每一块翡翠，都是大自然的馈赠。",
            "独特 unique",
            "每一件翡翠饰品，从开采到雕刻、加工再到您手中，都要经历很多道工序，每一道工序都是匠人们的倾心打造。正如自然界没有两片完全一样的树叶，我们也没有两块完全一样的翡翠，在集翠致美选购的翡翠饰品，都是您唯一的专属。"};
        /// <summary>
        /// Same eight-slot layout as fccontent, used when 材质 is 和田玉.
        /// </summary>
        private static string[] htycontent = new string[] {
            "和田玉",
            "谦谦君子温润如玉",
            "自古以来文人墨客的宠儿",
            "大自然的馈赠，数名匠人的精雕细琢，造就专属于您的独特记忆。",
            "珍贵precious",
            "和田玉产于高山山脉中，产于山上原生矿处的称为山料，经自然地质作用破碎而发生移动的，没有完全磨圆的称为山流水，而在河水中磨圆程度好的成为仔料。",
            "独特 unique",
            "每一件和田玉饰品，从开采到雕刻、加工再到您手中，都要经历很多道工序，每一道工序都是匠人们的倾心打造。"
        };
        private static string[] hlycontent = new string[] {
            "黄龙玉",
            "珍贵的天然玉料" ,
            "玉石界的后起之秀",
            "大自然的馈赠，数名匠人的精雕细琢，造就专属于您的独特记忆。",
            "珍贵precious",
            "最初人称黄蜡石。在当地人看来，它有着田黄般的颜色、翡翠的硬度，硬度好、透度高、色彩鲜艳丰富。由于其产在龙陵，又以黄色为主色，故最终得名为黄龙玉。",
            "独特 unique",
            "观之晶莹欲滴，抚之温润腻手，适爽舒适。可作原封石、观赏石欣赏，又可作雕刻欣赏。可挂在身上，抓在手上把玩的工艺品，其占空间小，易保存。黄龙玉佩戴身上可吉祥如意，家庭装饰显富贵，可保平安镇宅避邪作用。"
        };

        /// <summary>
        /// Preconditions: 模板填充 and 全部图片 must be set, and 全部图片 must hold at least two URLs, because
        /// indexes 0 and 1 are read directly.
        /// </summary>
        public void BuildIntroduction()
        {
            // The @ tokens mark the slots filled below. @name, @se, @mt, @style, @theme, @number,
            // @weight, @width, @length, @thin and @other are filled only through 模板填充.
            string model = @"<div style='margin-left:auto;margin-right:auto;width:900px;background-size:contain;background-repeat:no-repeat;background:url(http://image.suning.cn/uimg/sop/commodity/126932607412661230024943_x.jpg);padding:40px 0 40px 0'><div style='padding-left:40px;padding-right:40px;color:#E6FFD4;padding-bottom:40px;text-align:center;text-shadow:0 0 50px #FFF'><span style='margin:15px 0 15px 0;font-size:3em;display:block;font-weight:bolder'>@alpha1</span> <span style='margin:15px 0 15px 0;font-size:1.4em;font-family:微软雅黑;display:block'>@alpha2</span> <span style='margin:15px 0 15px 0;font-size:2em;font-family:华文新魏;display:block'>@alpha3</span><hr><span style='margin:15px 0 15px 0;font-size:1.2em;font-family:华文新魏;display:block'>@alpha4</span></div><div style='padding:0 40px 0 40px'><div name='left' style='width:48%;display:inline-block'><div style='padding-right:10px'><h2 style='color:#FFF;text-shadow:0 0 1px #FFF;margin:0;font-family:微软雅黑;font-size:20px;background:rgba(227,252,198,0.43);padding:5px 0 5px 20px'>商品描述</h2><div name='divContent' style='background:rgba(0,0,0,0.17);color:#e3fcc6;text-shadow:0 0 5px #e3fcc6;font-family:微软雅黑;font-size:18px'><ul style='list-style:none;padding:0 0 0 30px '><li style='margin:8px 0 8px 0'>名称：@name</li><li style='margin:8px 0 8px 0'>颜色：@se</li><li style='margin:8px 0 8px 0'>材质：@mt</li><li style='margin:8px 0 8px 0'>款式：@style</li><li style='margin:8px 0 8px 0'>题材：@theme</li></ul></div></div><div style='padding-right:10px'><h2 style='color:#FFF;text-shadow:0 0 1px #FFF;margin:0;font-family:微软雅黑;font-size:20px;background:rgba(227,252,198,0.43);padding:5px 0 5px 20px'>商品规格</h2><div name='divContent' style='background:rgba(0,0,0,0.17);color:#e3fcc6;text-shadow:0 0 5px #e3fcc6;font-family:微软雅黑;font-size:18px'><ul style='list-style:none;padding:0 0 0 30px '><li style='margin:8px 0 8px 0'>编号：@number</li><li style='margin:8px 0 8px 0'>重量：@weight</li><li style='margin:8px 0 8px 0'>长宽厚：@width×@length×@thin</li>@other</ul></div></div></div><div name='right' style='display:inline-block;width:48%;background-color:#FFF;padding:3px;vertical-align:top'>@imgright1</div></div><div style='padding:0 40px 0 40px;font-family:微软雅黑;font-size:20px'><div style=' background:rgba(0,0,0,0.28);padding:10px 0 10px 0;color:#e3fcc6;text-shadow:0 0 15px #FFF'><div style='margin:10px 0'><div style='padding-left:20px;font-weight:bold'>@alpha5</div><hr><div style='padding-left:30px;padding-right:20px'>@alpha6</div><div style='padding:10px 30px'>@apimg1</div></div><div style='margin:10px 0'><div style='padding-left:20px;font-weight:bold'>@alpha7</div><hr><div style='padding-left:30px;padding-right:20px'>@alpha8</div><div style='padding:10px 30px'>@apimg2</div></div></div></div><div style='padding-left:40px;padding-right:40px;padding-bottom:40px'><h2 style='color:#FFF;text-shadow:0 0 1px #FFF;margin:0;font-family:微软雅黑;font-size:20px;background:rgba(227,252,198,0.43);padding:5px 0 5px 20px'>商品实拍</h2><div style='background:rgba(0,0,0,0.17)'>@img</div></div><div style='padding-left:40px;padding-right:40px'><h2 style='color:#fff;text-shadow:0 0 1px #FFF;margin:0;font-family:微软雅黑;font-size:20px;background:rgba(227,252,198,0.43);padding:5px 0 5px 20px'>顾客须知</h2><div name='divContent' style='background:rgba(0,0,0,0.17);color:#e3fcc6;text-shadow:0 0 5px #e3fcc6;font-family:微软雅黑'><ul style='list-style:none;padding:0 0 0 30px'><li style='margin-top:10px'><p style='font-size:18px;margin-top:5px;color:#fff;text-shadow:0 0 5px #FFF'>关于客服</p><div style='font-size:15px;margin-top:3px'>客服在线时间为 周一至周六 10:00~18:00。如您有任何疑问，欢迎随时联系客服。若客服不在线，可将您的问题或建议留言给我们，我们会第一时间为您排忧解难。</div></li><li style='margin-top:10px'><p style='font-size:18px;margin-top:5px;color:#fff;text-shadow:0 0 5px #FFF'>关于证书</p><div style='font-size:15px;margin-top:3px'>本店所有商品均为现货实拍，保质保真，可出具国检证书。无特殊说明默认不配证书，如需证书请联系客服。</div></li><li style='margin-top:10px'><p style='font-size:18px;margin-top:5px;color:#fff;text-shadow:0 0 5px #FFF'>关于色差</p><div style='font-size:15px;margin-top:3px'>我们希望尽量降低图片与实物的色差，所有货品均为现货实拍，未经修图、美图。但因电脑或手机的显示器各有差异，呈现在您面前的产品可能与实物有些许色彩偏差，请您谅解。</div></li><li style='margin-top:10px'><p style='font-size:18px;margin-top:5px;color:#fff;text-shadow:0 0 5px #FFF'>关于物流</p><div style='font-size:15px;margin-top:3px'>为了让商品以最快的速度飞到您身边，我们的物流全部采用顺丰速运。</div></li><li style='margin-top:10px'><p style='font-size:18px;margin-top:5px;color:#fff;text-shadow:0 0 5px #FFF'>发货与退换货</p><div style='font-size:15px;margin-top:3px'>我们将在您确认订单付款后48小时内发货。收到快递后如有任何不满意的地方，请您及时与我们沟通，我们会尽力帮您处理好一切问题！感谢您的理解与支持！</div></li></ul></div></div></div>";
            int j = 0;
            // 模板填充 holds pairs separated by β, each written as token α value. For example,
            // "@nameα手镯β@weightα20g" sets @name to 手镯 and @weight to 20g. This pass runs first, so
            // a pair that names an @alpha or image token wins over the later fill.
            foreach (var item in 模板填充.Split('β'))
            {
                var arr = item.Split('α');
                // A part with no α, such as the empty text after a trailing β, is skipped. Text
                // after a second α in one part is ignored.
                if (arr.Length < 2) continue;
                model = model.Replace(arr[0], arr[1]);
            }
            string[] mkcontent = null;
            switch (材质)
            {
                case Pars材质Names.翡翠:
                    mkcontent = fccontent;
                    break;
                case Pars材质Names.和田玉:
                    mkcontent = htycontent;
                    break;
                case Pars材质Names.黄龙玉:
                    mkcontent = hlycontent;
                    break;
                // For any other material the array holds eight nulls. String.Replace with a null
                // value removes the token, so the text slots come out empty.
                default:
                    mkcontent = new string[fccontent.Length];
                    break;
            }

            int i = 1;
            foreach (var item in mkcontent)
            {
                // The template has no @alpha10 or higher, so replacing @alpha1 cannot consume the
                // start of another token.
                model = model.Replace("@alpha" + i, item);
                ++i;
            }

            // @imgright1 must be replaced before @img, because replacing @img first would also
            // match the start of @imgright1 and leave "right1" in the page.
            model = model.Replace("@imgright1", string.Format("<img src='{0}' alt='产品图片' style='width:100%' />",全部图片[0]));
            StringBuilder sp = new StringBuilder();
            foreach (var item in 全部图片)
            {
                // Every URL becomes a half-width gallery tile, including the two already used
                // elsewhere. Its alt text is 产品图片 followed by j, which counts from 0.
                sp.Append(string.Format("<div style='background-color: white;width:48%;padding:3px;display:inline-block;margin-top:1px;'><img src='{0}' alt='产品图片{1}' style='width:100%' /></div>",item,j++));
            }
            model = model.Replace("@img", sp.ToString());
            model = model.Replace("@apimg1", string.Format("<img src='{0}' alt='产品图片' style='width:100%' />", 全部图片[0]));
            model = model.Replace("@apimg2", string.Format("<img src='{0}' alt='产品图片' style='width:100%' />", 全部图片[1]));
            // 介绍 holds Base64 rather than HTML, so anything that reads it must decode it first.
            介绍 = Convert.ToBase64String(Encoding.UTF8.GetBytes(model));
        }

        public bool IsSelling { get; set; }
        public string 苏宁ID { get; set; }
        public List<string> 全部图片 { get; set; }
        public Pars类别Names 类别 { get; set; }
        public Pars形状Names 形状 { get; set; }
        public Pars种地Names 种地 { get; set; }
        public Pars色卡Names 色卡 { get; set; }
        public Pars材质Names 材质 { get; set; }
        public Pars镶嵌类型Names 镶嵌类型 { get; set; }
        public Pars用途Names 用途 { get; set; }
        public Pars适用人群Names 适用人群 { get; set; }
        public string 体积 { get; set; }
        public string 毛重 { get; set; }
        public string 分类 { get; set; }
        public string 名称 { get; set; }
        public string 卖点 { get; set; }
        /// <summary>
        /// Written by BuildIntroduction.
        /// </summary>
        public string 介绍 { get; set; }
        public string 价格 { get; set; }
        public string 库存 { get; set; }
        public string 商品ID { get; set; }
        public string[] 五张图 { get; set; }
        public int 尺寸 { get; set; }
        public int 尺码 { get; set; }
        public string 模板填充 { get; set; }

    }

}
