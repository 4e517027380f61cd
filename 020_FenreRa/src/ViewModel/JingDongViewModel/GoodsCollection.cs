/*
 * An observable list of ELRANOGoods. When Dispather is set, every addition made through this class
 * runs inside its Invoke; otherwise items are added directly on the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using ELRANO.PRISALIA.WEBAPI.Models;
using ELRANO.Model.ELRANOModel;

namespace FenreRa.ViewModel.JingDongViewModel
{
    public class GoodsCollection : ObservableCollection<ELRANO.Model.ELRANOModel.ELRANOGoods>
    {
        public FenreRa.Controls.IDispatherContext Dispather { get; set; }

        /// <summary>
        /// A new data context is built for every collection from DBHelper.CONNECTIONSTRING.
        /// </summary>
        private ELRANO.PRISALIA.WEBAPI.Models.DbPrisaliaDataContext context = new ELRANO.PRISALIA.WEBAPI.Models.DbPrisaliaDataContext(DBHelper.CONNECTIONSTRING);
        public GoodsCollection()
            : base()
        {
            
        }

        public void AddRange(IList<ELRANO.Model.ELRANOModel.ELRANOGoods> goods)
        {
            foreach (var item in goods)
            {
                // Copying to a local keeps each queued lambda bound to its own item.
                var current = item;
                // Each item gets its own Invoke, so a list of N goods makes N dispatcher calls.
                if (Dispather != null)
                    Dispather.Invoke(() => base.Add(current));
                else
                    base.Add(current);
            }
          
        }
        public bool Exists(ELRANO.Model.ELRANOModel.ELRANOGoods goods)
        {
            // Contains uses the item's Equals, so this finds the same instance unless
            // ELRANOGoods defines its own equality.
            return this.Contains(goods);
        }
        /// <summary>
        /// Because this hiding Add is private, outside callers still reach the public base Add,
        /// which skips the dispatcher.
        /// </summary>
        private new void Add(ELRANO.Model.ELRANOModel.ELRANOGoods p)
        {
            if (Dispather != null)
            {
                Dispather.Invoke(() => base.Add(p));
            }
            else
            {
                base.Add(p);
            }
        }
    }
}
