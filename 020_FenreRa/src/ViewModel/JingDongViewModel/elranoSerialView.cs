/*
 * Exposes one product series to the UI: its id, name, ad text, selling and deleted flags, a ware
 * id and a collection of versions, with PropertyChanged raised for most of them. The constructor
 * builds five shelf commands, and each one's can-execute predicate calls ShelfCanExecProcess with
 * its own ECProcType, which decides from WareId, IsSelling and IsDelete whether that action is
 * allowed. CanDelete is computed from the versions' VersionSellingCount on first read and
 * recomputed whenever the versions collection changes.
 */
using System;
using System.Linq;
using ELRANO.Model.ELRANOModel;
using System.ComponentModel;
using FenreRa.Command;
using EC.SDK.Model;
using EC.SDK;

namespace FenreRa.ViewModel.JingDongViewModel
{
    public class elranoSerialView : IJDSVViewModel, INotifyPropertyChanged
    {
        public JDWareCommand ShelfOnCommand
        {
            get;
            set;
        }

        public JDWareCommand ShelfOffCommand
        {
            get;
            set;
        }

        public JDWareCommand ShelfDeleteCommand
        {
            get;
            set;
        }

        public JDWareCommand ShelfRestoreCommand
        {
            get;
            set;
        }

        public JDWareCommand ShelfTruncateCommand
        {
            get;
            set;
        }

        bool isDelete;
        public bool IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; this.changeProperty("IsDelete"); }
        }
        bool isSelling;
        public bool IsSelling
        {
            get { return isSelling; }
            set { isSelling = value; this.changeProperty("IsSelling"); }
        }

        public string WareId
        {
            get;
            set;
        }        

        enumProdShowModel prodShowModel;
        public enumProdShowModel ProdShowModel
        {
            get { return prodShowModel; }
            set { prodShowModel = value; this.changeProperty("ProdShowModel"); }
        }

        /// <summary>
        /// Starts with both IsSelling and IsDelete true and WareId unset, so ShelfCanExecProcess
        /// returns false for every type until those values are assigned. SerialId starts at -1,
        /// written to the field so no notification is raised.
        /// </summary>
        public elranoSerialView()
        {
            IsSelling = true;
            IsDelete = true;
            this.serialId = -1;
            this.ProdShowModel = enumProdShowModel.JustShow;
            this.Versions = new VersionCollectionView();
            // The handler is attached only here, to the collection created on the previous line; a
            // collection later assigned through Versions is not subscribed by this constructor.
            this.versions.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(versions_CollectionChanged);

            // Each predicate ignores its parameter; the same ECProcType is also stored in
            // JDShelfType on the command.
            this.ShelfOnCommand = new JDWareCommand((p) => { return ShelfCanExecProcess(ECProcType.上架); }) { JDShelfType = ECProcType.上架 };
            this.ShelfOffCommand = new JDWareCommand((p) => { return ShelfCanExecProcess(ECProcType.下架); }) { JDShelfType = ECProcType.下架 };
            this.ShelfDeleteCommand = new JDWareCommand((p) => { return ShelfCanExecProcess(ECProcType.删除商品); }) { JDShelfType = ECProcType.删除商品 };
            this.ShelfRestoreCommand = new JDWareCommand((p) => { return ShelfCanExecProcess(ECProcType.恢复商品); }) { JDShelfType = ECProcType.恢复商品 };
            this.ShelfTruncateCommand = new JDWareCommand((p) => { return ShelfCanExecProcess(ECProcType.清除商品); }) { JDShelfType = ECProcType.清除商品 };

        }

        /// <summary>
        /// 根据处理类型，判断是否可以对当前序列进行处理
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool ShelfCanExecProcess(ECProcType type)
        {
            // With no WareId, no action is allowed, whatever the flags say.
            if (string.IsNullOrEmpty(this.WareId))
            {
                return false;
            }
            // 上架 and 删除商品 both require an item that is neither selling nor deleted; 下架 requires
            // selling and not deleted; 恢复商品 and 清除商品 require deleted and not selling. Example:
            // with IsSelling false and IsDelete true, only 恢复商品 and 清除商品 return true.
            switch (type)
            {
                case ECProcType.上架:
                    return (!this.IsSelling && !this.IsDelete);
                case ECProcType.下架:
                    return (this.IsSelling && !this.IsDelete);
                case ECProcType.恢复商品:
                case ECProcType.清除商品:
                    return (!this.IsSelling && this.IsDelete);
                case ECProcType.删除商品:
                    return (!this.IsSelling && !this.IsDelete);
                default:
                    return false;
            }
        }

        void versions_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // All returns true on an empty sequence, so an empty collection gives true here, just
            // as the getter's explicit Count check does. Only the field is written, so no
            // CanDelete notification is raised.
            canDelete = this.versions.All(p => (p.VersionSellingCount == 0));
            Console.WriteLine("versions changed");
        }

        bool canDelete;
        bool canDeleteCaculated;
        public bool CanDelete
        {
            get
            {
                // After the first read, the cached value is returned; from then on it changes only
                // through the collection-changed handler or the setter.
                if (this.canDeleteCaculated)
                    return canDelete;

                canDelete = (this.versions.Count == 0) || this.versions.All(p => (p.VersionSellingCount == 0));
                this.canDeleteCaculated = true;
                return canDelete;

            }
            // Assigning replaces the cached value and notifies bindings, but it does not set
            // canDeleteCaculated, so if no read has happened yet, the next read recomputes from
            // the versions and overwrites the assigned value.
            set { this.canDelete = value; this.changeProperty("CanDelete"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        long serialId;
        public long SerialId
        {
            get { return serialId; }
            set { this.serialId = value; this.changeProperty("SerialId"); }
        }

        string serialName;
        public string SerialName
        {
            get { return serialName; }
            set { this.serialName = value; this.changeProperty("SerialName"); }
        }

        string adContent;
        public string AdContent
        {
            get { return this.adContent; }
            set { this.adContent = value; this.changeProperty("AdContent"); }
        }

        VersionCollectionView versions;
        public VersionCollectionView Versions
        {
            get { return this.versions; }
            set { this.versions = value; this.changeProperty("Versions"); }
        }





        /// <summary>
        /// Shared by every notifying setter; raising is skipped when nothing is subscribed.
        /// </summary>
        private void changeProperty(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
