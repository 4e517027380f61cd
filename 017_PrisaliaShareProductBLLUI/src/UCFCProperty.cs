using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Prisalia.ShareProduct.UIExt;
using PriviTra;

namespace Prisalia.ShareProduct.BLL.UI
{
    /// <summary>
    /// The material's own filters beside UCPSearch's material, style and theme boxes. ChangeOrder
    /// lays out the boxes of one material; each writes one SearchView property that
    /// UCPSearch.GetSearchCondition reads for that material. "所有" means no filter; the diamond
    /// grades, which GetSearchCondition copies as they are, get a blank first choice that writes null.
    /// </summary>
    public class UCFCProperty : UserControl
    {
        static readonly string[] transparency = { "所有", "很透明", "透明", "半透明", "不透明" };

        static string[] All(string[] choices)
        {
            return new[] { "所有" }.Concat(choices).ToArray();
        }

        static string[] Blank(string[] choices)
        {
            return new[] { "" }.Concat(choices).ToArray();
        }

        /// <summary>Per material: caption, SearchView property and choices (none for a number).</summary>
        static readonly Dictionary<string, Tuple<string, string, string[]>[]> fields = new Dictionary<string, Tuple<string, string, string[]>[]>
        {
            { "翡翠", new[] {
                Tuple.Create("种", "Zhong", new[] { "所有", "玻璃种", "冰种", "冰糯种", "糯种", "豆种" }),
                Tuple.Create("水", "Shui", transparency),
                Tuple.Create("色", "Se", new[] { "所有", "绿色", "紫色", "黄红翡", "墨翠", "冰白" }),
                Tuple.Create("绿", "SubSe", new[] { "所有", "满绿", "飘绿", "阳绿", "蓝绿", "浅绿", "金丝绿", "菠菜绿", "苹果绿", "灰绿", "油青绿", "春水绿", "秋水绿", "秧苗绿" }) } },
            { "和田玉", new[] {
                Tuple.Create("产地", "Home", All(GetDataFromXML.baiyu_home)),
                Tuple.Create("料型", "MaterialType", All(GetDataFromXML.MatetialType)),
                Tuple.Create("色", "Se", All(GetDataFromXML.baiyu_se)) } },
            { "彩宝", new[] {
                Tuple.Create("透明", "Touming", transparency),
                Tuple.Create("色", "Se", All(GetDataFromXML.o_se)),
                Tuple.Create("净度", "Neatness", All(GetDataFromXML.CaiBao_JingDu)),
                Tuple.Create("切工", "CutGrade", All(GetDataFromXML.CaiBao_QieGong)) } },
            { "钻石", new[] {
                Tuple.Create("净度", "GemNeatness", Blank(GetDataFromXML.Diamond_GemNeetness)),
                Tuple.Create("形状", "GemShape", Blank(GetDataFromXML.Diamond_GemShape)),
                Tuple.Create("颜色", "GemColor", Blank(GetDataFromXML.Diamond_GemColor)),
                Tuple.Create("大小", "MainGemWeight", (string[])null) } },
            { "其它", new[] {
                Tuple.Create("产地", "Home", All(GetDataFromXML.o_home)),
                Tuple.Create("色", "Se", All(GetDataFromXML.qita_se)),
                Tuple.Create("水", "Shui", transparency) } },
        };

        public UCFCProperty()
        {
            AutoScaleMode = AutoScaleMode.None;
            Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
        }

        public string CurrentMaterial { get; set; }

        public SearchView SearchView { get; set; }

        /// <summary>Called after a box has written its property.</summary>
        public Action ValueChanged { get; set; }

        /// <summary>
        /// Shows the boxes of the material (UCPSearch's "其他" is GetSearchCondition's "其它"), two rows
        /// of three, each at its first choice, which it writes, so a filter of the previous material
        /// does not stay behind. Other materials have no boxes of their own.
        /// </summary>
        public void ChangeOrder(string material)
        {
            CurrentMaterial = material;
            Controls.Clear();
            Tuple<string, string, string[]>[] list;
            if (!fields.TryGetValue(material == "其他" ? "其它" : material, out list))
            {
                return;
            }
            for (int i = 0; i < list.Length; i++)
            {
                int x = (i % 3) * 104, y = 10 + (i / 3) * 27;
                PropertyInfo property = typeof(SearchView).GetProperty(list[i].Item2);
                Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 3), Text = list[i].Item1 });
                if (list[i].Item3 == null)
                {
                    var number = new NumericUpDown { Location = new Point(x + 36, y), Size = new Size(64, 19), DecimalPlaces = 2, Increment = 0.1M };
                    number.ValueChanged += (s, e) => Write(property, (float)number.Value);
                    Controls.Add(number);
                    Write(property, 0f);
                    continue;
                }
                var box = new MyCombox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(x + 36, y), Size = new Size(64, 19) };
                box.Items.AddRange(list[i].Item3);
                box.SelectedIndexChanged += (s, e) => Write(property, box.Text == "" ? null : box.Text);
                Controls.Add(box);
                box.SelectedIndex = 0;
            }
        }

        void Write(PropertyInfo property, object value)
        {
            if (SearchView == null)
            {
                return;
            }
            property.SetValue(SearchView, value, null);
            if (ValueChanged != null)
            {
                ValueChanged();
            }
        }
    }
}
