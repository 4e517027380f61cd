/*
 * Keeps the queue of versions waiting to be uploaded, together with the small collections that
 * feed the upload screen. The queue works out three button states from its contents and raises
 * their change notices whenever items are added or removed. Add and Exists both go through the
 * Dispatcher. The private add step keeps at most one entry per pair of VersionId and method. The
 * category list fills itself from the JD category provider when it is created, while the serial
 * list can add a whole batch in one dispatched call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using ELRANO.Model;
using ELRANO.PRISALIA.WEBAPI.Models;
using EC.SDK.JingDong;
using ELRANO.Model.ELRANOModel;
using FenreRa.Controls;
namespace FenreRa.ViewModel.JingDongViewModel
{
    /// <summary>
    /// 正在上传的商品项集合
    /// </summary>
    public class elranoUploadGoodsViewCollection : ObservableCollection<elranoUploadGoodsView>
    {

        /// <summary>
        /// 是否在上架
        /// </summary>
        private bool isOnSale;
        public bool IsOnSale
        {
            get { return isOnSale; }
            set
            {
                isOnSale = value;
                // The notice is raised on every set, even when the value has not changed.
                this.OnPropertyChanged(new PropertyChangedEventArgs("IsOnSale"));
            }
        }

        public bool CloseBtnEnabled
        {
            get
            {
                // An empty queue always allows closing. Otherwise closing is allowed only if some
                // item has ErrorHappened. For example, three items with one error give true, and
                // three items with no error give false.
                if (this.Count == 0)
                    return true;
                return this.Any(p => p.ErrorHappened == true);
            }
            set
            {
                // The assigned value is ignored; the setter only makes bindings read the getter
                // again. UploadFinished and SaveBtnEnabled work the same way.
                this.OnPropertyChanged(new PropertyChangedEventArgs("CloseBtnEnabled"));
            }
        }
        public bool UploadFinished
        {
            get
            {   
                // True when at least one item uses a method other than EditSerialOnSale. A mixed
                // queue makes this property and SaveBtnEnabled true together.
                return this.Where(p => p.UploadMethod != enumProcessMethod.EditSerialOnSale).Count() > 0;
            }
            set
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs("UploadFinished"));
            }
        }
        public bool SaveBtnEnabled
        {
            get
            {
                // True when at least one queued item uses EditSerialOnSale.
                return this.Where(p => p.UploadMethod == enumProcessMethod.EditSerialOnSale).Count() > 0;
            }
            set
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs("SaveBtnEnabled"));
            }
        }

    

        public elranoUploadGoodsViewCollection()
            : base()
        {
            this.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(elranoUploadGoodsViewCollection_CollectionChanged);

            

        }

        /// <summary>
        /// The three getters read the collection, so each add or remove must refresh them. A later
        /// change to an item's ErrorHappened does not pass through here.
        /// </summary>
        void elranoUploadGoodsViewCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs("UploadFinished"));
            this.OnPropertyChanged(new PropertyChangedEventArgs("CloseBtnEnabled"));
            this.OnPropertyChanged(new PropertyChangedEventArgs("SaveBtnEnabled"));
        }

        public elranoSerialView Serial
        {
            get;
            set;
        }

        public IDispatherContext Dispatcher { get; set; }
      

        public void Add(elranoVersionView version, enumProcessMethod method)
        {
            if (Dispatcher == null)
            {
                InternalAddItems(version, method);
            }
            else
            {
                Dispatcher.Invoke(() => InternalAddItems(version, method));
            }
        }

        /// <summary>
        /// 判断该型号是否在上传队列
        /// </summary>
        /// <param name="verid"></param>
        /// <returns></returns>
        public bool Exists(long verid, enumProcessMethod method)
        {
            // Runs the lookup through Dispatcher and returns its result. Both the method and the
            // VersionId must match.
            return this.Dispatcher.Invoke<bool>(delegate()
            {
                if (this.Count == 0)
                    return false;

                // InternalAddItems never adds a second item with the same pair, so this finds zero
                // or one match when items come in that way.
                var item = this.SingleOrDefault(p => p.UploadMethod == method && p.Version.VersionId == verid);
                if (item == null)
                    return false;
                return true;
            });
 
        }
        private void InternalAddItems(elranoVersionView version, enumProcessMethod method)
        {
            // Duplicates are decided by VersionId together with method. Version 5 queued with
            // EditSerialOnSale and version 5 with a different method count as two separate items.
            var item = this.SingleOrDefault(p => p.Version.VersionId == version.VersionId && p.UploadMethod == method);
            if (item != null)
                return;
            var model = new elranoUploadGoodsView();
            model.Version = version;
            model.UploadMethod = method;
            model.AddedDate = DateTime.Now;
            model.CurStatus = "加入上传列表";
            // The history is appended rather than replaced, and each entry ends with a line break.
            model.StatusHistory += "加入上传列表\r\n";

            // This calls the inherited Add, which raises CollectionChanged and so refreshes the
            // three button states.
            this.Add(model);
        }
    }



    /// <summary>
    /// 京东类目
    /// </summary>
    public class jdCategoryView
    {
        public string jdCategoryName { get; set; }
        public string jdCategoryId { get; set; }
  
    }


    /// <summary>
    /// 类目清单
    /// </summary>
    public class CategoryCollectionView : ObservableCollection<jdCategoryView>
    {
        public CategoryCollectionView()
            : base()
        {
            // The categories are loaded at once inside the constructor. The provider's cId becomes
            // jdCategoryId and its cname becomes jdCategoryName.
            var repository = new FenreRa.JingDong.CategoryProvider.JDCategoryProvider();
            repository.GetAllCategories().ForEach(p =>
            {
                this.Add(new jdCategoryView() { jdCategoryId=p.cId, jdCategoryName=p.cname});
            });
        }
    }


    /// <summary>
    /// 型号清单
    /// </summary>
    public class VersionCollectionView : ObservableCollection<elranoVersionView>
    {


        public VersionCollectionView()
            : base()
        {
          
        }
    }
    
    /// <summary>
    /// 串码清单
    /// </summary>
    public class SerialCollectionView : ObservableCollection<elranoSerialView>
    {
        public IDispatherContext Dispather { get; set; }
        public void DispacherAdd(IList<elranoSerialView> views)
        {
            if (Dispather != null)
            {
                // The whole batch goes through one Invoke, unlike GoodsCollection, which makes one
                // call per item.
                Dispather.Invoke(() =>
                {
                    foreach (var item in views)
                    {
                        this.Add(item);
                    }
                });
            }
            else
            {
                foreach (var item in views)
                {
                    this.Add(item);
                }
             
            }

        }

        /// <summary>
        /// 关联该型号的类目
        /// </summary>
        public CategoryCollectionView Categories { get; set; }

        public SerialCollectionView()
            : base()
        {
            
        }
    }
}
