/*
 * Exposes one version of a product to the UI: its ids, name, ad text, attribute ids, linked goods
 * and stock counts, each change raised through PropertyChanged. NeedRefill is derived from the
 * selling and sold counts. Each count setter raises NeedRefill as well as its own name, so
 * bindings on NeedRefill stay current.
 */
using ELRANO.Model.ELRANOModel;
using System.ComponentModel;
using FenreRa.Command;
using EC.SDK.Model;
using EC.SDK;

namespace FenreRa.ViewModel.JingDongViewModel
{
    public class elranoVersionView : IJDSVViewModel, INotifyPropertyChanged
    {
        enumProdShowModel prodShowModel;
        public enumProdShowModel ProdShowModel
        {
            get { return prodShowModel; }
            set { prodShowModel = value; this.changeProperty("ProdShowModel"); }
        }

        ELRANOGoods goods;
        public ELRANOGoods Goods
        {
            get { return goods; }
            set { goods = value; this.changeProperty("Goods"); }
        }

        long versionId;
        public long VersionId
        {
            get { return versionId; }
            set { this.versionId = value; this.changeProperty("VersionId"); }
        }

        string versionName;
        public string VersionName
        {
            get { return this.versionName; }
            set { versionName = value; this.changeProperty("VersionName"); }
        }

        string adContent;
        public string AdContent
        {
            get { return this.adContent; }
            set { this.adContent = value; this.changeProperty("AdContent"); }
        }       

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// VersionId starts at -1, written to the field so no notification is raised; both counts
        /// start at 0, so NeedRefill starts false.
        /// </summary>
        public elranoVersionView()
        {
            this.versionId = -1;
            this.ProdShowModel = enumProdShowModel.JustShow;
            this.VersionSellingCount = 0;
            this.VersionSoldCount = 0;
            this.VersionSoldCount = 0;
        }


        /// <summary>
        /// Raising is skipped when nothing is subscribed.
        /// </summary>
        void changeProperty(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        string attributeId;
        public string AttributeId
        {
            get { return attributeId; }
            set { attributeId = value; this.changeProperty("AttributeId"); }
        }

        string attributeValueId;
        public string AttributeValueId
        {
            get { return attributeValueId; }
            set { attributeValueId = value; this.changeProperty("AttributeValueId"); }
        }

        private int versionSoldCount;
        public int VersionSoldCount
        {
            get { return this.versionSoldCount; }
            set { this.versionSoldCount = value; this.changeProperty("VersionSoldCount"); this.changeProperty("NeedRefill"); }
        }

        private int versionSellingCount;
        public int VersionSellingCount
        {
            get { return this.versionSellingCount; }
            set { this.versionSellingCount = value; this.changeProperty("VersionSellingCount"); this.changeProperty("NeedRefill"); }
        }

        public bool NeedRefill
        {
            // True only when nothing is left on sale but some units have sold: selling 0 and sold
            // 3 gives true; selling 2 and sold 3 gives false; selling 0 and sold 0 gives false.
            get { return this.VersionSellingCount == 0 && VersionSoldCount > 0; }
            // The assigned value is discarded; setting it only raises NeedRefill so bindings
            // re-read the derived value.
            set { this.changeProperty("NeedRefill"); }
        }
    }
}
