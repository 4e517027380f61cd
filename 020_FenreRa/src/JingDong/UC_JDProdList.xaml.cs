/*
 * Lists product series for the chosen category in pages, fetching each page from the data-access
 * object on a background task and adding it to the bound collection through the UI dispatcher. A
 * category change or search clears the list and loads page 1, and scrolling near the bottom
 * appends the next page. The `reloading` and `load` flags keep these two paths from running at the
 * same time. The selected category is stored by each reload and used by every later page fetch.
 * The user can also add a series, fill it from a template, save or cancel it, and open a saved
 * series in the goods-creation dialog.
 */
using EC.SDK.JingDong;
using EC.SDK.JingDong.JingDongDbModel;
using ELRANO.DALInterface.JingDong;
using ELRANO.Model.ELRANOModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FenreRa.Controls;
using FenreRa.JingDong.CategoryProvider;
using FenreRa.ViewModel.JingDongViewModel;

namespace FenreRa.JingDong {
	/// <summary>
	/// UC_JDProdList.xaml 的交互逻辑
	/// </summary>
	public partial class UC_JDProdList : UserControl,IDispatherContext {

		/// <summary>
		/// Taken from the pool in the constructor and used both by UI-thread handlers and by the
		/// background loading tasks.
		/// </summary>
		private IJDProductDAL jdProductDAL = null;//启用DAL类处理数据交互

		/// <summary>
		/// True from the start of ReloadSerialCollection until its background task finishes, even
		/// if the load throws; it blocks scroll paging and searches.
		/// </summary>
		private bool reloading = false;//是否正在重新加载数据

		/// <summary>
		/// Advanced once per scroll-triggered fetch and reset to 1 by a category change or search.
		/// </summary>
		private int page = 1;//当前页数

		private int pagesize = 8;//每页的系列数量

		/// <summary>
		/// Filled in windowLoaded with false for each category id; a repeated id overwrites the
		/// same entry.
		/// </summary>
		private Dictionary<string, bool> catSerialsIsLoaded = new Dictionary<string, bool>();

		public UC_JDProdList() {
			InitializeComponent();
			// The list, the create dialog and the dialog's goods list each get their own pooled
			// DAL and their own category provider.
			jdProductDAL = DALPool.Instance.Get();
			jdProductDAL.CategoryProvider = new JDCategoryProvider();
			procCreate.jdProductDAL = DALPool.Instance.Get();
			procCreate.jdProductDAL.CategoryProvider = new JDCategoryProvider();
			procCreate.goodsList.jdProductDAL = DALPool.Instance.Get();
			procCreate.goodsList.jdProductDAL.CategoryProvider = new JDCategoryProvider();
			// Subscribes a handler to the static JDApi event that calls
			// ConsoleWindowGetAccessToken whenever a token is requested.
			JDApi.OnGetAccessToken += () => JDApi.ConsoleWindowGetAccessToken();
		}

		//窗口页面载入时初始化
		private void windowLoaded(object sender, RoutedEventArgs e) {
			// Setting Dispather to this lets the collection marshal additions onto the UI thread
			// through this control's Invoke.
			SerialCollectionView serial = new SerialCollectionView() {
				Dispather = this
			};
			serial.Categories = new CategoryCollectionView();
			foreach (var cat in serial.Categories) {
				catSerialsIsLoaded[cat.jdCategoryId] = false;
			}
			this.DataContext = serial;
			{//获取ScrollViewer的方法
				// Reads the ListBox's inner ScrollViewer from its non-public ScrollHost property
				// by reflection; it is done on Loaded because the template has been applied by
				// then.
				var tmp = (ScrollViewer)prodLists.GetType().GetProperty("ScrollHost", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(prodLists, null);
				tmp.ScrollChanged += asdScrolling;
				this.ScrollViewer = tmp;
			}
		}

		/// <summary>
		/// ListBox的滑动条，修改后不回弹到顶部
		/// </summary>
		private ScrollViewer ScrollViewer;

		#region Scroll
		/// <summary>
		/// Set while a scroll-triggered page fetch runs and cleared in that task's finally, so only
		/// one extra page loads at a time.
		/// </summary>
		private bool load = false;//是否已经载入更多的数据

		/// <summary>
		/// 列表的 滑动条的监听函数
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void asdScrolling(object sender, ScrollChangedEventArgs e) {
			if (!load) {
				if(reloading) {
					load = false;
					return;
				}
				// Fires within the last tenth of the content. For example, with viewport 200,
				// offset 700 and extent 1000, 900 >= 900 loads the next page.
				if (ScrollViewer.ViewportHeight + ScrollViewer.VerticalOffset >= ScrollViewer.ExtentHeight * 0.9) {
					load = true;
					page++;
					SerialCollectionView serialCollections = this.DataContext as SerialCollectionView;
					serialCollections.Dispather = this;
					string lkey = this.txtKeyWords.Text;
					// Default mode includes both on-sale and deleted items, while each other radio
					// button enables only one of them; the values are read here on the UI thread
					// before the task starts.
					bool issale = ondefault.IsChecked.Value || onsale.IsChecked.Value;
					bool isdele = ondefault.IsChecked.Value || ondel.IsChecked.Value;
					System.Threading.Tasks.Task.Factory.StartNew(() => {
						try {
							if (selCategoryView != null) {
								LoadMoreViewsAtPageCount(serialCollections, page, lkey, isdelete: isdele, isselling: issale);
							}
						} finally {
							load = false;
						}
					});
				}
			}
		}
		#endregion

		/// <summary>
		/// 增加系列按钮点击之后的响应函数，在最前面的Item中插入新的元素，模型为EditSerial模式
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void addSerialClick(object sender, RoutedEventArgs e) {
			SerialCollectionView serials = this.DataContext as SerialCollectionView;
			serials.Insert(0, new elranoSerialView() {
				ProdShowModel = enumProdShowModel.EditSerial
			});
		}

		//删除没有的系列
		private void deleteSerialClick(object sender, RoutedEventArgs e) {
			var allSerial = this.DataContext as SerialCollectionView;
			var serial = (sender as Button).DataContext as elranoSerialView;
			allSerial.Remove(serial);
		}

		/// <summary>
		/// 选择模板系列选择变化后的响应函数
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbSelectSerialTemplateChanged(object sender, SelectionChangedEventArgs e) {
			var cmb = sender as ComboBox;
			var tplSerial = cmb.SelectedItem as elranoSerialView;
			var serials = this.DataContext as SerialCollectionView;
			// A null selection, such as when the combo box is cleared, changes nothing.
			if (tplSerial != null) {
				var serial = cmb.Tag as elranoSerialView;
				int index = serials.IndexOf(serial);
				// Only an empty name or ad text is taken from the template, so text the user has
				// typed is kept.
				if (string.IsNullOrEmpty(serial.SerialName)) {
					serial.SerialName = tplSerial.SerialName;
				}
				if (string.IsNullOrEmpty(serial.AdContent)) {
					serial.AdContent = tplSerial.AdContent;
				}
				// Existing versions are replaced by copies that carry only the template's version
				// names, each waiting for goods in AddGoods mode.
				serial.Versions.Clear();
				serial.ProdShowModel = enumProdShowModel.JustShow;
				foreach (var tplVer in tplSerial.Versions) {
					serial.Versions.Add(new elranoVersionView() {
						VersionName = tplVer.VersionName,
						ProdShowModel = enumProdShowModel.AddGoods
					});
				}
				// Removing the item and inserting it again at the same index makes the list
				// re-render it in its new display mode.
				serials.RemoveAt(index);
				serials.Insert(index, serial);
			}
		}

		//更改分类选择中的选中项以后
		private void cbmCategory_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			page = 1;
			ReloadSerialCollection(loadpage:1);
		}

		//重新加载系列页面
		private void ReloadSerialCollection(int loadpage) {
			// A reload that starts while another is running is ignored.
			if (reloading) {
				return;
			}
			reloading = true;
			selCategoryView = this.cbmCategory.SelectedItem as jdCategoryView;
			if (selCategoryView == null) {
				MessageBox.Show("请选择分类后再查询");
				reloading = false;
				return;
			}
			var all_serial = this.DataContext as SerialCollectionView;
			string lkey = this.txtKeyWords.Text;
			bool issale = ondefault.IsChecked.Value||onsale.IsChecked.Value;//默认//在售
			bool isdele = ondefault.IsChecked.Value || ondel.IsChecked.Value;//默认//仓库中
			// Database work runs off the UI thread; LoadMoreViewsAtPageCount adds its results
			// through the dispatcher.
			System.Threading.Tasks.Task.Factory.StartNew(() => {
				try {
					// A page being fetched by scrolling ends first and the clear is queued after its
					// results, so the list starts again from the page passed in.
					System.Threading.SpinWait.SpinUntil(() => !load);
					this.Invoke(() => all_serial.Clear());
					LoadMoreViewsAtPageCount(all_serial,loadpage,lkey,isdelete:isdele,isselling:issale);
				} finally {
					reloading = false;
				}
			});
		}
		//根据页数和页面容量从数据库进行加载更多
		private void LoadMoreViewsAtPageCount(SerialCollectionView all_serial,int loadpage,string keywords=null,bool isdelete=true,bool isselling=true) {
			// EndDbProcess sits in the finally block, so the begin/end pair stays balanced when a
			// query throws.
			jdProductDAL.BeginDbProcess();
			try {
			// A null result leaves the collection unchanged.
			List<elranoDbSerial> serials = jdProductDAL.GetSerials(selCategoryView.jdCategoryId, pagesize, loadpage,keywords,isselling,isdelete);
			if (serials != null) {
				// Wares for the whole page are fetched in one call using all the page's series
				// ids.
				List<jdDbWare> wares = jdProductDAL.GetWareOfSerial(serials.Select(p => p.elranoSerialId).ToList());
				List<elranoSerialView> tmp = new List<elranoSerialView>();
				foreach (elranoDbSerial serial in serials) {   //生成serial
					elranoSerialView serialView = new elranoSerialView() {
						AdContent = serial.adContent,
						ProdShowModel = enumProdShowModel.JustShow,
						SerialId = serial.elranoSerialId,
						SerialName = serial.elranoProdName
					};
					serialView.Versions = new VersionCollectionView();
					// Adds one version query, one statistics query and one goods query for each
					// series on the page.
					this.LoadVersionViewOfSerialView(serialView, selCategoryView);
					tmp.Add(serialView);
				}
				foreach (jdDbWare ware in wares) {
					// Wares are matched by series id. A ware whose serialId matches no series on
					// the page yields null, and two series with the same id make SingleOrDefault
					// throw.
					var serial = tmp.SingleOrDefault(p => p.SerialId == ware.serialId);
					serial.WareId = ware.wareId;
					serial.IsSelling = ware.wareIsSelling;
					serial.IsDelete = ware.wareIsDelete;
				}
				// The whole page is handed over at once, and the collection adds it through its
				// dispatcher.
				all_serial.DispacherAdd(tmp);
			}
			} finally {
				jdProductDAL.EndDbProcess();
			}
		}

		#region IDispatherContext 实现
		/// <summary>
		/// Fire-and-forget: it returns before the action runs, which is why the reload's Clear is
		/// only queued.
		/// </summary>
		public void Invoke(Action act) {
			this.Dispatcher.BeginInvoke(act);
		}

		/// <summary>
		/// Blocks the calling thread until the function has run on the UI thread, then returns its
		/// result.
		/// </summary>
		public OUT Invoke<OUT>(Func<OUT> func) {
			return (OUT)this.Dispatcher.Invoke(func);
		}
		#endregion

		/// <summary>
		/// 加载选择的分类
		/// </summary>
		private jdCategoryView selCategoryView = null;

		//搜索按钮点击
		private void btnSearchClick(object sender, RoutedEventArgs e) {
			// Searching is refused while either a reload or a scroll fetch is in progress.
			if (reloading || load) {
				MessageBox.Show("正在载入数据，请稍后尝试");
				return;
			}
			page = 1;
			ReloadSerialCollection(loadpage: 1);
		}
		//绑定整个系列创建版本视图所需的数据，添加系列试图中保存系列按钮
		private void btnSaveSerial_Click(object sender, RoutedEventArgs e) {
			var all_serial = this.DataContext as SerialCollectionView;
			var serial = (sender as Button).DataContext as elranoSerialView;
			int index = all_serial.IndexOf(serial);
			// Both the series name and the ad text must be filled in before the series is created.
			if (string.IsNullOrEmpty(serial.SerialName)||string.IsNullOrEmpty(serial.AdContent)) {
				MessageBox.Show("需要填写系列名称和广告语后才能编辑！！");
				return;
			}
			var cat = this.cbmCategory.SelectedItem as jdCategoryView;
			if (cat == null) {
				MessageBox.Show("请选择分类！！");
				return;
			}
			// Any exception from creating the series is shown in a message box, and the row stays
			// in edit mode.
			try {
				jdProductDAL.BeginDbProcess();
				var elrano = jdProductDAL.CreateELRANOProductSerial(cat.jdCategoryId, serial.SerialName, serial.AdContent);
				jdProductDAL.EndDbProcess();
				if (elrano != null) {
					// On success the row takes the new database id and switches to show mode, so
					// openSerialClick will accept it.
					serial.SerialId = elrano.serial.elranoSerialId;
					serial.ProdShowModel = enumProdShowModel.JustShow;
					all_serial.RemoveAt(index);
					all_serial.Insert(index, serial);
				}
			} catch (Exception ex) {
				MessageBox.Show("创建系列出错:"+ex.ToString());
			}
		}

		//取消保存新建的系列
		private void btnCancleSaveSerial_Click(object sender, RoutedEventArgs e) {
			var all_serial = this.DataContext as SerialCollectionView;
			var serial = (sender as Button).DataContext as elranoSerialView;
			all_serial.Remove(serial);
		}

		#region 处理UC_JDProcCreate的返回数据的方法

		//关闭创建商品对话框
		private void procCreate_OnClickOK(object sender, RoutedEventArgs e) {
			// Setting the Z-index to 0 drops the dialog host back beneath the list;
			// openSerialClick raises it to 10.
			Panel.SetZIndex(procCreateHost, 0);
		}
		#endregion

		//切换系列边框所占的行数
		private void Border_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var border = sender as Border;
			var i=Grid.GetRowSpan(border);
			// Toggles the row span between 1 and 2, so each click expands or collapses the border.
			i = i == 2 ? 1 : 2;
			Grid.SetRowSpan(border, i);
		}

		//打开一个系列，创建添加商品的界面
		private void openSerialClick(object sender, RoutedEventArgs e) {
			var serials = this.DataContext as SerialCollectionView;
			var serial = (sender as Button).DataContext as elranoSerialView;
			int index = serials.IndexOf(serial);
			// Only series with an id above -1 can be opened.
			if (serial.SerialId > -1) {
				var cat = this.cbmCategory.SelectedItem as jdCategoryView;
				if (cat != null) {
					// The dialog receives the whole collection and the series index, so it can
					// edit that item in place; InitialData runs before the host is raised.
					procCreate.DataContext = serials;
					procCreate.IndexOfSerial = index;
					procCreate.Categories = serials.Categories;
					procCreate.CatSelected = cat;
					procCreate.InitialData();
					Panel.SetZIndex(procCreateHost, 10);
				}
			}
		}
		//加载系列中的version,加载到serial中的version集合中
		private void LoadVersionViewOfSerialView(elranoSerialView serial,jdCategoryView view) {
			// Versions and sales statistics are fetched even when the check below skips the rest.
			List<elranoDbVersion> versions = jdProductDAL.GetVersionOfSerial(view.jdCategoryId,serial.SerialId);
			//获取系列的统计销售情况
			var stat = jdProductDAL.GetSerialVersionsInfo(serial.SerialId);
			if (serial.Versions.Count <= 0) {	//在serial数据未被载入过的情况下才直接从数据库查询得到结果，覆盖掉已有的结果
				// Goods are looked up by version id; a null entry means the version has no goods
				// yet and is shown in AddGoods mode.
				var goods = jdProductDAL.GetGoodsOfVersion(versions.Select(p=>p.elranoVersionId).ToList(), serial.SerialId);
				foreach (elranoDbVersion version in versions) {//根据得到的versions和goods的对应情况，设定Serial里面的versions
					var verView = serial.Versions.SingleOrDefault(p => p.VersionId == version.elranoVersionId);
					// Missing statistics, or a version without a statistics row, leave its counts
					// at zero.
					var tmpstat = stat == null ? null : stat.SingleOrDefault(p => p.VersionId == version.elranoVersionId);
					if (verView == null) {
						verView = new elranoVersionView() {
							AttributeId = version.jdAttrId,
							AttributeValueId = version.jdAttrValueId,
							Goods = goods[version.elranoVersionId],
							AdContent = version.adContent,
							ProdShowModel = goods[version.elranoVersionId] == null ? enumProdShowModel.AddGoods : enumProdShowModel.JustShow,
							VersionId = version.elranoVersionId,
							VersionName = version.verName
						};
						serial.Versions.Add(verView);
						verView.VersionSellingCount = 0;
						verView.VersionSoldCount = 0;
					}else {//在数据更新的情况下只更新商品信息
						verView.Goods = goods[version.elranoVersionId];
						verView.ProdShowModel = goods[version.elranoVersionId] == null ? enumProdShowModel.AddGoods : enumProdShowModel.JustShow;
					}
					if (tmpstat != null) {
						verView.VersionSoldCount = tmpstat.VersionSoldCount;
						verView.VersionSellingCount = tmpstat.VersionSellingCount;
						// A version with nothing selling but past sales, such as selling 0 and
						// sold 3, is shown in JustShow mode even when it has no goods.
						if(verView.VersionSellingCount==0 && verView.VersionSoldCount > 0) {
							verView.ProdShowModel = enumProdShowModel.JustShow;
						}
					}
				}
			}

		}

	}
}
