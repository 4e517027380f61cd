/*
 * Holds the product search criteria that a form binds to. Most setters store the new value and
 * then call the PropertyChange extension, which raises PropertyChanged and afterwards runs any
 * inject action registered under that property's name. String filters start at "所有", and Clear
 * writes that value back into the string properties through reflection. IsAccurateSearch and
 * IsConditionSearch are kept as an opposite pair, and PriceVisible is derived from IsCustomer.
 */
using PriviTra.Common;
using Prisalia.ShareProduct.UIExt;
using System.Reflection;

namespace Prisalia.ShareProduct.UIExt
{
    public class SearchView : ELRANO_NotifyPropertyChanged
    {
        /// <summary>
        /// The constructor writes the fields directly, so no notifications are raised while it
        /// runs. It starts in condition-search mode with a price range of 0 (lowPrice's default) to
        /// 9999999.
        /// </summary>
        public SearchView()
        {
            this.isCustomer = false;
            this.isAccurateSearch = false;
            isConditionSearch = true;
            hightPrice = 9999999;

            // These three are auto-properties with no initializer, so without these lines they
            // would start as null instead of "所有".
            Neatness = "所有";
            CutGrade = "所有";
            Touming = "所有";
        }

        #region//字段
        /// <summary>
        /// The keyword starts empty rather than "所有", and Clear skips KeyWords, so a cleared view
        /// keeps whatever keyword was last entered.
        /// </summary>
        private string keyWords = "";
        private int lowPrice;
        private int hightPrice;
        /// <summary>
        /// Number also starts empty, but Clear does not skip it, so after Clear it holds "所有".
        /// </summary>
        private string number = "";
        private int shopNumber;
        /// <summary>
        /// Each string filter starts at "所有", which is the same value Clear writes back.
        /// </summary>
        private string shui = "所有";
        private string se = "所有";
        private string zhong = "所有";
        private string subSe = "所有";

        private string material = "所有";
        private string style = "所有";
        private string theme = "所有";
        /// <summary>
        /// Numeric criteria start at 0 and are not touched by Clear.
        /// </summary>
        private int diameterSize;
        private string home = "所有";

        private bool isCustomer;
        private bool isAccurateSearch;
        private bool isConditionSearch;

        private string mType = "所有";

        /// <summary>
        /// Neatness, CutGrade and Touming raise no notification when set. As public string
        /// properties, they are still reset by Clear.
        /// </summary>
        public string Neatness
        {
            get;
            set;
        }
        public string CutGrade
        {
            get;
            set;
        }
        public string Touming
        {
            get;
            set;
        }


        #endregion

        #region //属性
        /// <summary>
        /// 货号模糊查询
        /// </summary>
        public string Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;
                // PropertyChange turns the lambda into the name "Number", raises PropertyChanged
                // with it, then invokes any inject action registered for "Number" with the value
                // just stored.
                this.PropertyChange(p => p.Number);
            }
        }

        /// <summary>
        /// 店铺库存
        /// </summary>
        public int ShopNumber
        {
            get
            {
                return shopNumber;
            }
            set
            {
                shopNumber = value;
                this.PropertyChange(p => p.ShopNumber);
            }
        }

        /// <summary>
        /// 关键词(主要用于商品名称)
        /// </summary>
        public string KeyWords
        {
            get
            {
                return keyWords;
            }
            set
            {
                keyWords = value;
                this.PropertyChange(p => p.KeyWords);
            }
        }
        /// <summary>
        /// 销售类别
        /// </summary>
        public string SubSe
        {
            get
            {
                return subSe;
            }
            set
            {
                subSe = value;
                this.PropertyChange(p => p.SubSe);
            }
        }
           
        /// <summary>
        /// 标签低价格
        /// </summary>
        public int LowPrice
        {
            get
            {
                return lowPrice;
            }
            set
            {
                lowPrice = value;
                this.PropertyChange(p => p.LowPrice);
            }
        }

        /// <summary>
        /// 标签高价格
        /// </summary>
        public int HightPrice
        {
            get
            {
                return hightPrice;
            }
            set
            {
                // Nothing here compares HightPrice with LowPrice, so the two bounds can be set in
                // either order or inverted.
                hightPrice = value;
                this.PropertyChange(p => p.HightPrice);
            }
        }

        /// <summary>
        ///材质 
        /// </summary>
        public string Material
        {
            get
            {
                return material;
            }
            set
            {
                // Material, Style, Shui and Se return early when the value is unchanged. The other
                // setters notify, and run their inject action, even when the same value is
                // assigned again.
                if (value != material)
                {
                    material = value;
                    this.PropertyChange(p => p.Material);
                }
            }
        }

        /// <summary>
        /// 款式 
        /// </summary>
        public string Style
        {
            get
            {
                return style;
            }
            set
            {
                if (style == value)
                    return;
                style = value;
                this.PropertyChange(p => p.Style);
            }
        }

        /// <summary>
        /// 款式主题
        /// </summary>
        public string Theme
        {
            get
            {
                return theme;
            }
            set
            {
                theme = value;
                this.PropertyChange(p => p.Theme);
            }
        }
        /// <summary>
        /// 指圈
        /// </summary>
        public int DiameterSize
        {
            get
            {
                return diameterSize;
            }
            set
            {
                diameterSize = value;
                this.PropertyChange(p => p.DiameterSize);
            }
        }

        /// <summary>
        /// 种类(首饰,彩金...)
        /// </summary>
        public string Zhong
        {
            get
            {
                return zhong;
            }
            set
            {
                zhong = value;
                this.PropertyChange(p => p.Zhong);
            }
        }

        /// <summary>
        /// 水(仍然是大类)
        /// </summary>
        public string Shui
        {
            get
            {
                return shui;
            }
            set
            {
                if (value != this.shui)
                {
                    this.shui = value;
                    this.PropertyChange(p => p.Shui);
                }
            }
        }

        /// <summary>
        /// 系(如L,MADINA)
        /// </summary>
        public string Se
        {
            get
            {
                return se;
            }
            set
            {
                if (value != se)
                {
                    se = value;
                    this.PropertyChange(p => p.Se);
                }
            }
        }
         
        /// <summary>
        /// 主石形状
        /// </summary>
        public string GemShape { get; set; }

        /// <summary>
        /// 主石颜色
        /// </summary>
        public string GemColor { get; set; }

        /// <summary>
        /// 主石净度
        /// </summary>
        public string GemNeatness { get; set; }

        /// <summary>
        /// 主石切工
        /// </summary>
        public string GemCutGrade { get; set; }

        /// <summary>
        /// 主石重量
        /// </summary>
        public float MainGemWeight { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public string Home
        {
            get { return home; }
            set
            {
                home = value;
                this.PropertyChange(p => p.Home);
            }
        }

        /// <summary>
        /// 材质第一类型
        /// </summary>
        public string MaterialType
        {
            get
            {
                return mType;
            }
            set
            {
                mType = value;
                this.PropertyChange(p => p.MaterialType);
            }
        }

        /// <summary>
        /// 是否为客户模式(客户模式时，部分属性将不显示,如价格)
        /// </summary>
        public bool IsCustomer
        {
            get
            {
                return isCustomer;
            }
            set
            {
                // PriceVisible is computed from isCustomer, so its notification is raised here,
                // right after IsCustomer's own.
                isCustomer = value;
                this.PropertyChange(p => p.IsCustomer);
                this.PropertyChange(p => p.PriceVisible);
            }
        }

        /// <summary>
        /// 控件是否可见(主要并用于绑定)
        /// </summary>
        public bool PriceVisible
        {
            // This is always the opposite of IsCustomer. The IsCustomer setter raises a
            // notification for IsCustomer and one for PriceVisible.
            get
            {
                return !isCustomer;
            }
            // Writes to PriceVisible are ignored. The value changes only through IsCustomer.
            set
            {
            }
        }

        /// <summary>
        /// 用户所选择的类型是否为精确查询
        /// </summary>
        public bool IsAccurateSearch
        {
            get
            {
                return isAccurateSearch;
            }
            set
            {
                // The early return stops the two mode setters from calling each other again once
                // the pair already agrees.
                if (isAccurateSearch == value)
                {
                    return;
                }
                isAccurateSearch = value;
                // Going through the IsConditionSearch property updates both fields and raises
                // IsConditionSearch's notification before this one. Example: from the default
                // (false, true), setting true gives isAccurateSearch = true, then
                // IsConditionSearch = false, then notifications for IsConditionSearch and then
                // IsAccurateSearch.
                IsConditionSearch = !value;
                this.PropertyChange(p => p.IsAccurateSearch);
            }
        }

        /// <summary>
        /// 用户所选择的类型是否为条件查询
        /// </summary>
        public bool IsConditionSearch
        {

            get
            {
                return isConditionSearch;
            }
            set
            {
                if (isConditionSearch == value)
                {
                    return;
                }
                isConditionSearch = value;
                // This writes the field directly, so changing the mode through IsConditionSearch
                // raises no IsAccurateSearch notification.
                isAccurateSearch = !value;
                this.PropertyChange(p => p.IsConditionSearch);
            }
        }
        /// <summary>
        /// 贵金属材料
        /// </summary>
        public string MaterialType2 { get; set; }   
        #endregion

        #region//功能函数
        /// <summary>
        /// 清除所有的条件
        /// </summary>
        public void Clear()
        {
            //反射对象的所有属性
            PropertyInfo[] info = this.GetType().GetProperties();
            // GetProperties returns the public instance properties, including inherited ones.
            // Every string-typed one except KeyWords gets "所有", including the gem and
            // MaterialType2 auto-properties. Int, float and bool criteria keep their values.
            for (int i = 0; i < info.Length; i++)
            {
                PropertyInfo t2 = info[i];
                if (t2.PropertyType != typeof(string) || t2.Name == "KeyWords")
                {
                    continue;
                }
                // SetValue goes through each setter, so properties with PropertyChange calls raise
                // notifications and run their inject actions during Clear.
                t2.SetValue(this, "所有", null);
            }
        }
        #endregion
    }
}
