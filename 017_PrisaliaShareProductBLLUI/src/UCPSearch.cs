/*
 * A WinForms search panel that gathers jewelry search criteria into one shared SearchView and
 * turns them into an ELRANOGoodsSearchView request. The constructor binds the price boxes, keyword
 * box and numeric size control to SearchView properties, and registers a price-mode callback under
 * a per-instance Guid that Dispose unregisters. Changing the material clears the view and refills
 * the style and theme lists; changing the style refills the theme list. After either change,
 * OnValueChanged copies the combo selections into the view. The query button fires the single
 * OnSearchClick handler, which is expected to call GetSearchCondition.
 */
using PriviTra;
using System;
using System.Windows.Forms;
using SyvoVia;
using ELRANO.Model;
using ELRANO.Model.SearchView;
using ELRANO.Model.Request;
using System.Collections.Generic;
using System.Linq.Expressions;
using Prisalia.ShareProduct.UIExt;
using PriviTra.Common;

namespace Prisalia.ShareProduct.BLL.UI
{
	public class UCPSearch : UserControl
	{
		/// <summary>
		/// Copies the current combo texts into the view. caizhi must have a selection because it is
		/// dereferenced without a check. Style and theme are copied only when selected, so an empty
		/// list leaves the earlier value in place.
		/// </summary>
		public void OnValueChanged()
		{
			_searchView.Material = caizhi.SelectedItem.ToString();

			if (kuanshi.SelectedItem!=null) {
			    _searchView.Style = kuanshi.SelectedItem.ToString();
			} 
				
			if (ticai.SelectedItem != null) {
				_searchView.Theme = ticai.SelectedItem.ToString();
			}

		}

		/// <summary>
		/// The one view instance shared by the bindings and ucfcProperty1. The material handler
		/// calls Clear on it rather than replacing it, so every holder keeps the same object.
		/// </summary>
		SearchView _searchView = new SearchView();
		public SearchView SearchView
		{
			get{ return _searchView;}
		}
		public bool IsCustomer
		{
			get{ return _searchView.IsCustomer; }
		}

		/// <summary>
		/// Its string form is the key for the PriceViewModel callback and must match the key
		/// Dispose removes.
		/// </summary>
		Guid actionID = Guid.NewGuid();

		public UCPSearch()
		{
			
			InitializeComponent();
			this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel,((byte)(134)));

			ucfcProperty1.SearchView = _searchView;
			
			var priceID = actionID.ToString();
			
			// When the price model switches, the customer flag follows it and both price bounds
			// reset to 0.
			PriceViewModel.AddPriceModelChangeAction(priceID,p=>
			                                                {
			                                                	_searchView.IsCustomer = p == ePriceViewModel.Customer;
			                                                	_searchView.LowPrice = 0;
			                                                	_searchView.HightPrice = 0;
			                                                });
			
			// Non-integer text is replaced with "0" when focus leaves, e.g. "abc" or "12.5" both
			// become "0".
			tbLowPriceTPLeague.Validating+=(p,q)=>
			{
				int val = 0;
				if(!int.TryParse(tbLowPriceTPLeague.Text,out val))
				{
					tbLowPriceTPLeague.Text = "0";
				}
			};
			
			tbHighPriceTPLeague.Validating+=(p,q)=>
			{
				int val = 0;
				if(!int.TryParse(tbHighPriceTPLeague.Text,out val))
				{
					tbHighPriceTPLeague.Text = "0";
				}
			};
			
			// Each call ties a control property to a SearchView property: the numeric value to
			// DiameterSize, both price boxes' Enabled to PriceVisible, and the text boxes to the
			// prices and keywords.
			UpDownTPLeague
				.SearchViewBinding(_searchView,p=>p.Value,lb=>lb.DiameterSize);
			tbHighPriceTPLeague
				.SearchViewBinding(_searchView,lb=>lb.Enabled,p=>p.PriceVisible);
			tbLowPriceTPLeague
				.SearchViewBinding(_searchView,lb=>lb.Enabled,p=>p.PriceVisible);
			
			tbHighPriceTPLeague
				.SearchViewBinding(_searchView,p=>p.Text,lb=>lb.HightPrice);
			tbLowPriceTPLeague.SearchViewBinding(_searchView,p=>p.Text,lb=>lb.LowPrice);
			
			tbKeyWords.SearchViewBinding(_searchView,p=>p.Text,lb=>lb.KeyWords);

			caizhi.Items.AddRange(GetDataFromXML.Material);
			// Selecting the first item fires SelectedIndexChanged, which the designer wires to
			// cbSelectedChanged. That handler fills the style list, and through it the theme list,
			// for this material.
			this.caizhi.SelectedIndex = 0;

			ucfcProperty1.ChangeOrder(caizhi.SelectedItem.ToString());
		}

		/// <summary>
		/// Add replaces any existing handler, and remove clears it whatever is passed, so at most
		/// one subscriber exists.
		/// </summary>
		public event Action OnSearchClick
		{
			add { _onSearchClick = value; }
			remove { _onSearchClick = null; }
		}

		Action _onSearchClick;

		void btQueryTPLeague_Click(object sender, EventArgs e)
		{
			if(_onSearchClick!=null)
			{
				_onSearchClick();
			}
		}

		/// <summary>
		/// Builds the request from the view alone, not from the controls. PriceMode is 0 for
		/// customer pricing and 1 otherwise.
		/// </summary>
		public ELRANOGoodsSearchView GetSearchCondition()
		{
			System.Console.WriteLine("材质：{0}，款式：{1}，题材：{2}",_searchView.Material,_searchView.Style,_searchView.Theme);
								
			var key = new ELRANOGoodsSearchView();
			key.ModelType= enumModelType.ELRANOGoods;

			if(_searchView.IsCustomer)
			{
				key.PriceMode=0;
			}
			else
			{
				key.PriceMode=1;
			}
			// Bounds are ordered first, and a filter is set only when the larger bound is
			// positive. For example, low 500 and high 50 give 50 and 500. Low 0 and high 5 give 10
			// and 9999999, because values of 10 or less become the floor 10 or the open ceiling.
			// Both 0 means no price filter.
			int big = Math.Max(_searchView.LowPrice,_searchView.HightPrice);
			int small = Math.Min(_searchView.LowPrice,_searchView.HightPrice);
			if(small>=0 && big >0)
			{
				key.LowPrice = small>10?small:10;
				key.HeighPrice = big>10?big:9999999;
			}

			if(!string.IsNullOrWhiteSpace(_searchView.KeyWords))
			{
			    key.KeyWords = _searchView.KeyWords;	
			}
			if (_searchView.ShopNumber > 0)
			{
			    key.GoodsShopNumber = _searchView.ShopNumber;
			}
			
			// "所有" is the first entry of the lists and means no filter for that field. Style and
			// theme are sent only when a specific material is chosen. The ring size is sent only
			// for the styles "戒指" and "手镯", and only when it is positive.
			if (_searchView.Material != "所有")
			{
			    key.GoodsMaterial = _searchView.Material;	
			    if (_searchView.Style != "所有")
				    {
				        key.GoodsStyle = _searchView.Style;
				        if (_searchView.Style == "戒指" || _searchView.Style == "手镯")
				        {
				            if (_searchView.DiameterSize > 0)
				            {
				                if (_searchView.DiameterSize > 0)
				                {
				                    key.GoodsRing = _searchView.DiameterSize;
				                }
				                else
				                {
				                    key.GoodsRing = -1;
				                }
				            }
				        }
				    }
			    if (_searchView.Theme != "所有")
			    {
			        key.GoodsTheme = _searchView.Theme;	
			    }
			}

			
			// Adds material-specific attributes on top of the common ones set above.
			switch (_searchView.Material)
			{
			    case "所有":
			        break;
			    case "翡翠":
			        if (_searchView.Zhong != "所有")
			        {
			            key.GemSpecies = _searchView.Zhong;	
			        }
			        if (_searchView.Shui != "所有")
			        {
			            key.GemTransparent = _searchView.Shui;	
			        }
			        // A colour of "绿色" is refined by the sub-shade. "绿色" with "满绿" sends "满绿",
			        // while "绿色" with "所有" sends no colour at all.
			        if (_searchView.Se != "所有")
			        {
			            if (_searchView.Se != "绿色")
			            {
			                key.GemColor = _searchView.Se;	
			            }
			            else
			            {
			                if (_searchView.Se == "绿色" && _searchView.SubSe == "所有")
			                {
			                }
			                else
			                {
			                    key.GemColor = _searchView.SubSe; 
			                }
			            }
			        }
			        break;
			    case "和田玉":
			        if (_searchView.Se != "所有")
			        {
			            key.GemColor = _searchView.Se;	
			        }
			        if (_searchView.MaterialType != "所有")
			        {
			            key.GemMaterialType = _searchView.MaterialType;	
			        }
			        if (_searchView.Home != "所有")
			        {
			            key.GemOriginalPlace = _searchView.Home;	
			        }
			        break;
			    case "彩宝":
			        if (_searchView.Touming != "所有")
			        {
			            key.GemTransparent = _searchView.Touming;	
			        }
			        if (_searchView.Se != "所有")
			        {
			            key.GemColor = _searchView.Se;	
			        }
			        if (_searchView.Neatness != "所有")
			        {
			            key.GemNeatness = _searchView.Neatness;	
			        }
			        if (_searchView.CutGrade != "所有")
			        {
			            key.GemCutGrade = _searchView.CutGrade;	
			        }
			        break;
			    // Diamonds switch the model type, and Theme carries the cut grade because the
			    // theme combo is relabelled 切工 for this material. These fields are copied without
			    // the "所有" check used in the other branches.
			    case "钻石":
			        key.ModelType = enumModelType.ELRANODiamond;//单料
			        key.GoodsMaterial = "钻石";
			        key.GemCutGrade = _searchView.Theme;//切工
			        key.GemNeatness = _searchView.GemNeatness;//净度
			        key.GemShape = _searchView.GemShape;//形状
			        key.GemColor = _searchView.GemColor;//颜色
			        key.GoodsStyle = _searchView.Style;//款式
			        key.MainGemWeight = _searchView.MainGemWeight;//大小
			        break;
			    case "贵金属":
			        // Here Theme holds the metal category from the relabelled theme list, and it
			        // overwrites GoodsMaterial.
			        key.ModelType = enumModelType.ELRANOMetal; 
			        key.GoodsMaterial = _searchView.Theme; 
			        key.GoodsStyle = _searchView.Style; 
			        break;
			    // Both spellings take the same branch.
			    case "其它":
			    case "其他":
			        if (_searchView.Home != "所有")
			        {
			            key.GemOriginalPlace = _searchView.Home;	
			        }
			        if (_searchView.Se != "所有")
			        {
			            key.GemColor = _searchView.Se;	
			        }
			        if (_searchView.Shui != "所有")
			        {
			            key.GemTransparent = _searchView.Shui;	
			        }
			        break;
			}
			return key;
		}

		/// <summary>
		/// Uses the same single-handler replace semantics as OnSearchClick.
		/// </summary>
		public event Action<ePriceViewModel> OnPriceModelChange
		{
			add { _onPriceModelChange = value; }
			remove { _onPriceModelChange = null; }
		}

		Action<ePriceViewModel> _onPriceModelChange;
		
		//菜单切换事件
		void cbSelectedChanged(object sender,EventArgs e)
		{
			// Dispatches on the Tag set in InitializeComponent. "cbTheme" matches no case and only
			// reaches OnValueChanged.
			var mc = sender as MyCombox;
			string v;
			switch (mc.Tag.ToString())
			{
				case "cbMaterial":
					{
						v = caizhi.SelectedItem.ToString();
						_searchView.Clear();
						ucfcProperty1.SearchView = _searchView;
						ucfcProperty1.ChangeOrder(v);
						switch (v)
						{
							case "翡翠":
							case "和田玉":
							case "所有":
							case "彩宝":
							case "其他":
								// For these materials the theme list is not filled here. Setting
								// kuanshi.SelectedIndex re-enters this handler through the
								// "cbStyle" branch, which fills it.
								lbThemeTPLeague.Text = "题材";
								kuanshi.Items.Clear();
								kuanshi.Items.AddRange(GetDataFromXML.GetStyleByMaterial(v));
								kuanshi.SelectedIndex = 0;

								break;
							case "钻石":
								// For diamonds and metals the theme list is filled directly. The
								// nested "cbStyle" call that kuanshi.SelectedIndex triggers does
								// nothing for these materials.
								lbThemeTPLeague.Text = "切工";
								kuanshi.Items.Clear(); ticai.Items.Clear();
								kuanshi.Items.AddRange(GetDataFromXML.Diamond_StyleNoLetter);
								ticai.Items.AddRange(GetDataFromXML.Diamond_GemCutGrade_GemSymmetric_GemPolishing);
								ticai.SelectedIndex = 0;
								kuanshi.SelectedIndex = 0;
								break;
							case "贵金属":
								kuanshi.Items.Clear(); ticai.Items.Clear();
								lbThemeTPLeague.Text = "分类";
								ticai.Items.AddRange(GetDataFromXML.Metal_MaterialNoLetter);
								kuanshi.Items.AddRange(GetDataFromXML.Metal_StyleNoLetter);
								kuanshi.SelectedIndex = 0;
								ticai.SelectedIndex = 0;
								break;

						}

						break;
					}

				case "cbStyle":
					{//根据不同的材质类型，款式对应的搪塞列表也会不同
						// The theme list depends on both the material and the chosen style. 彩宝
						// uses its own lookup.
						string s = caizhi.SelectedItem.ToString();
						switch (s)
						{
							case "钻石":
							case "贵金属":
								break;
							case "彩宝":
								ticai.Items.Clear();
								ticai.Items.AddRange(GetDataFromXML.GetCaiBaoThemeByStyle(kuanshi.SelectedItem.ToString()));
								ticai.SelectedIndex = 0;
								break;
							case "所有":
							case "翡翠":
							case "和田玉":
							case "其他":
								ticai.Items.Clear();
								ticai.Items.AddRange(GetDataFromXML.GetThemeByStyle(kuanshi.SelectedItem.ToString()));
								ticai.SelectedIndex = 0;
								break;

						}
						break;
					}


			}
			// Runs after every branch, including nested calls, so the view tracks the final
			// selections.
			OnValueChanged();


		}

		protected override void Dispose(bool disposing)
		{
			// Unregisters first, so PriceViewModel stops calling into this control's view once it
			// is disposed.
			PriceViewModel.RemovePriceModelChangeAction(actionID.ToString());
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. caizhi, kuanshi and ticai share cbSelectedChanged and carry the Tags
		/// "cbMaterial", "cbStyle" and "cbTheme" that the handler switches on.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.UpDownTPLeague = new System.Windows.Forms.NumericUpDown();
			this.lbUpDownTPLeague = new System.Windows.Forms.Label();
			this.lbHomeTPLeague = new System.Windows.Forms.Label();
			this.lbSeTPLeague = new System.Windows.Forms.Label();
			this.lbShuiTPLeague = new System.Windows.Forms.Label();
			this.lbZhongTPLeague = new System.Windows.Forms.Label();
			this.tbHighPriceTPLeague = new System.Windows.Forms.TextBox();
			this.lbHighPriceTPLeague = new System.Windows.Forms.Label();
			this.tbLowPriceTPLeague = new System.Windows.Forms.TextBox();
			this.lbPriceTPLeague = new System.Windows.Forms.Label();
			this.lbThemeTPLeague = new System.Windows.Forms.Label();
			this.lbStyleTPLeague = new System.Windows.Forms.Label();
			this.lbMaterialTPLeague = new System.Windows.Forms.Label();
			this.btQueryTPLeague = new System.Windows.Forms.Button();
			this.gbKeyWord = new System.Windows.Forms.GroupBox();
			this.tbKeyWords = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ucfcProperty1 = new UCFCProperty();
			this.cbLiaoxing = new MyCombox();
			this.cbSe2TPLeague = new MyCombox();
			this.kuanshi = new MyCombox();
			this.cbHomeTPLeague = new MyCombox();
			this.caizhi = new MyCombox();
			this.cbSeTPLeague = new MyCombox();
			this.ticai = new MyCombox();
			this.cbShuiTPLeague = new MyCombox();
			this.cbZhongTPLeague = new MyCombox();
			((System.ComponentModel.ISupportInitialize)(this.UpDownTPLeague)).BeginInit();
			this.gbKeyWord.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(771, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 12);
			this.label1.TabIndex = 184;
			this.label1.Text = "料型";
			// 
			// UpDownTPLeague
			// 
			this.UpDownTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.UpDownTPLeague.Location = new System.Drawing.Point(368, 42);
			this.UpDownTPLeague.Name = "UpDownTPLeague";
			this.UpDownTPLeague.Size = new System.Drawing.Size(60, 20);
			this.UpDownTPLeague.TabIndex = 182;
			// 
			// lbUpDownTPLeague
			// 
			this.lbUpDownTPLeague.AutoSize = true;
			this.lbUpDownTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lbUpDownTPLeague.Location = new System.Drawing.Point(330, 44);
			this.lbUpDownTPLeague.Name = "lbUpDownTPLeague";
			this.lbUpDownTPLeague.Size = new System.Drawing.Size(29, 12);
			this.lbUpDownTPLeague.TabIndex = 181;
			this.lbUpDownTPLeague.Text = "圈口";
			// 
			// lbHomeTPLeague
			// 
			this.lbHomeTPLeague.AutoSize = true;
			this.lbHomeTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lbHomeTPLeague.Location = new System.Drawing.Point(771, 20);
			this.lbHomeTPLeague.Name = "lbHomeTPLeague";
			this.lbHomeTPLeague.Size = new System.Drawing.Size(29, 12);
			this.lbHomeTPLeague.TabIndex = 177;
			this.lbHomeTPLeague.Text = "产地";
			// 
			// lbSeTPLeague
			// 
			this.lbSeTPLeague.AutoSize = true;
			this.lbSeTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lbSeTPLeague.Location = new System.Drawing.Point(678, 20);
			this.lbSeTPLeague.Name = "lbSeTPLeague";
			this.lbSeTPLeague.Size = new System.Drawing.Size(17, 12);
			this.lbSeTPLeague.TabIndex = 175;
			this.lbSeTPLeague.Text = "色";
			// 
			// lbShuiTPLeague
			// 
			this.lbShuiTPLeague.AutoSize = true;
			this.lbShuiTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lbShuiTPLeague.Location = new System.Drawing.Point(579, 46);
			this.lbShuiTPLeague.Name = "lbShuiTPLeague";
			this.lbShuiTPLeague.Size = new System.Drawing.Size(17, 12);
			this.lbShuiTPLeague.TabIndex = 173;
			this.lbShuiTPLeague.Text = "水";
			// 
			// lbZhongTPLeague
			// 
			this.lbZhongTPLeague.AutoSize = true;
			this.lbZhongTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lbZhongTPLeague.Location = new System.Drawing.Point(579, 18);
			this.lbZhongTPLeague.Name = "lbZhongTPLeague";
			this.lbZhongTPLeague.Size = new System.Drawing.Size(17, 12);
			this.lbZhongTPLeague.TabIndex = 171;
			this.lbZhongTPLeague.Text = "种";
			// 
			// tbHighPriceTPLeague
			// 
			this.tbHighPriceTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.tbHighPriceTPLeague.Location = new System.Drawing.Point(508, 42);
			this.tbHighPriceTPLeague.Name = "tbHighPriceTPLeague";
			this.tbHighPriceTPLeague.Size = new System.Drawing.Size(60, 20);
			this.tbHighPriceTPLeague.TabIndex = 170;
			this.tbHighPriceTPLeague.Tag = "tbHighPrice";
			// 
			// lbHighPriceTPLeague
			// 
			this.lbHighPriceTPLeague.AutoSize = true;
			this.lbHighPriceTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lbHighPriceTPLeague.Location = new System.Drawing.Point(443, 45);
			this.lbHighPriceTPLeague.Name = "lbHighPriceTPLeague";
			this.lbHighPriceTPLeague.Size = new System.Drawing.Size(53, 12);
			this.lbHighPriceTPLeague.TabIndex = 169;
			this.lbHighPriceTPLeague.Text = "价格上限";
			// 
			// tbLowPriceTPLeague
			// 
			this.tbLowPriceTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.tbLowPriceTPLeague.Location = new System.Drawing.Point(508, 15);
			this.tbLowPriceTPLeague.Name = "tbLowPriceTPLeague";
			this.tbLowPriceTPLeague.Size = new System.Drawing.Size(60, 20);
			this.tbLowPriceTPLeague.TabIndex = 168;
			this.tbLowPriceTPLeague.Tag = "tbLowPrice";
			// 
			// lbPriceTPLeague
			// 
			this.lbPriceTPLeague.AutoSize = true;
			this.lbPriceTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lbPriceTPLeague.Location = new System.Drawing.Point(443, 19);
			this.lbPriceTPLeague.Name = "lbPriceTPLeague";
			this.lbPriceTPLeague.Size = new System.Drawing.Size(53, 12);
			this.lbPriceTPLeague.TabIndex = 167;
			this.lbPriceTPLeague.Text = "价格下限";
			// 
			// lbThemeTPLeague
			// 
			this.lbThemeTPLeague.AutoSize = true;
			this.lbThemeTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lbThemeTPLeague.Location = new System.Drawing.Point(330, 19);
			this.lbThemeTPLeague.Name = "lbThemeTPLeague";
			this.lbThemeTPLeague.Size = new System.Drawing.Size(29, 12);
			this.lbThemeTPLeague.TabIndex = 165;
			this.lbThemeTPLeague.Text = "题材";
			// 
			// lbStyleTPLeague
			// 
			this.lbStyleTPLeague.AutoSize = true;
			this.lbStyleTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lbStyleTPLeague.Location = new System.Drawing.Point(230, 44);
			this.lbStyleTPLeague.Name = "lbStyleTPLeague";
			this.lbStyleTPLeague.Size = new System.Drawing.Size(29, 12);
			this.lbStyleTPLeague.TabIndex = 163;
			this.lbStyleTPLeague.Text = "款式";
			// 
			// lbMaterialTPLeague
			// 
			this.lbMaterialTPLeague.AutoSize = true;
			this.lbMaterialTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lbMaterialTPLeague.Location = new System.Drawing.Point(230, 18);
			this.lbMaterialTPLeague.Name = "lbMaterialTPLeague";
			this.lbMaterialTPLeague.Size = new System.Drawing.Size(29, 12);
			this.lbMaterialTPLeague.TabIndex = 161;
			this.lbMaterialTPLeague.Text = "材质";
			// 
			// btQueryTPLeague
			// 
			this.btQueryTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.btQueryTPLeague.Location = new System.Drawing.Point(887, 14);
			this.btQueryTPLeague.Name = "btQueryTPLeague";
			this.btQueryTPLeague.Size = new System.Drawing.Size(98, 48);
			this.btQueryTPLeague.TabIndex = 171;
			this.btQueryTPLeague.Text = "查询";
			this.btQueryTPLeague.UseVisualStyleBackColor = true;
			this.btQueryTPLeague.Click += new System.EventHandler(this.btQueryTPLeague_Click);
			// 
			// gbKeyWord
			// 
			this.gbKeyWord.BackColor = System.Drawing.SystemColors.Control;
			this.gbKeyWord.Controls.Add(this.tbKeyWords);
			this.gbKeyWord.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.gbKeyWord.Location = new System.Drawing.Point(5, 4);
			this.gbKeyWord.Name = "gbKeyWord";
			this.gbKeyWord.Size = new System.Drawing.Size(206, 65);
			this.gbKeyWord.TabIndex = 176;
			this.gbKeyWord.TabStop = false;
			this.gbKeyWord.Text = "关键词";
			// 
			// tbKeyWords
			// 
			this.tbKeyWords.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.tbKeyWords.Location = new System.Drawing.Point(16, 26);
			this.tbKeyWords.Name = "tbKeyWords";
			this.tbKeyWords.Size = new System.Drawing.Size(174, 20);
			this.tbKeyWords.TabIndex = 0;
			// 
			// button2
			// 
			this.button2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.button2.Location = new System.Drawing.Point(565, 746);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 182;
			this.button2.Text = "下一页";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.button1.Location = new System.Drawing.Point(414, 746);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 181;
			this.button1.Text = "上一页";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ucfcProperty1);
			this.panel1.Controls.Add(this.cbLiaoxing);
			this.panel1.Controls.Add(this.gbKeyWord);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btQueryTPLeague);
			this.panel1.Controls.Add(this.cbSe2TPLeague);
			this.panel1.Controls.Add(this.UpDownTPLeague);
			this.panel1.Controls.Add(this.kuanshi);
			this.panel1.Controls.Add(this.lbUpDownTPLeague);
			this.panel1.Controls.Add(this.lbMaterialTPLeague);
			this.panel1.Controls.Add(this.cbHomeTPLeague);
			this.panel1.Controls.Add(this.caizhi);
			this.panel1.Controls.Add(this.lbHomeTPLeague);
			this.panel1.Controls.Add(this.lbStyleTPLeague);
			this.panel1.Controls.Add(this.cbSeTPLeague);
			this.panel1.Controls.Add(this.lbThemeTPLeague);
			this.panel1.Controls.Add(this.lbSeTPLeague);
			this.panel1.Controls.Add(this.ticai);
			this.panel1.Controls.Add(this.cbShuiTPLeague);
			this.panel1.Controls.Add(this.lbPriceTPLeague);
			this.panel1.Controls.Add(this.lbShuiTPLeague);
			this.panel1.Controls.Add(this.tbLowPriceTPLeague);
			this.panel1.Controls.Add(this.cbZhongTPLeague);
			this.panel1.Controls.Add(this.lbHighPriceTPLeague);
			this.panel1.Controls.Add(this.lbZhongTPLeague);
			this.panel1.Controls.Add(this.tbHighPriceTPLeague);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1071, 76);
			this.panel1.TabIndex = 183;
			// 
			// ucfcProperty1
			// 
			this.ucfcProperty1.CurrentMaterial = "";
			this.ucfcProperty1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.ucfcProperty1.Location = new System.Drawing.Point(572, 5);
			this.ucfcProperty1.Name = "ucfcProperty1";
			this.ucfcProperty1.SearchView = null;
			this.ucfcProperty1.Size = new System.Drawing.Size(311, 483);
			this.ucfcProperty1.TabIndex = 186;
			this.ucfcProperty1.ValueChanged = null;
			// 
			// cbLiaoxing
			// 
			this.cbLiaoxing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLiaoxing.Enabled = false;
			this.cbLiaoxing.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.cbLiaoxing.FormattingEnabled = true;
			this.cbLiaoxing.Items.AddRange(new object[] {
			"所有",
			"新疆",
			"青海",
			"辽宁",
			"贵州",
			"俄罗斯",
			"加拿大",
			"其他"});
			this.cbLiaoxing.Location = new System.Drawing.Point(806, 42);
			this.cbLiaoxing.Name = "cbLiaoxing";
			this.cbLiaoxing.Size = new System.Drawing.Size(54, 19);
			this.cbLiaoxing.TabIndex = 185;
			// 
			// cbSe2TPLeague
			// 
			this.cbSe2TPLeague.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSe2TPLeague.Enabled = false;
			this.cbSe2TPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.cbSe2TPLeague.FormattingEnabled = true;
			this.cbSe2TPLeague.Items.AddRange(new object[] {
			"所有",
			"满绿",
			"飘绿",
			"阳绿",
			"蓝绿",
			"浅绿",
			"金丝绿",
			"菠菜绿",
			"苹果绿",
			"灰绿",
			"油青绿",
			"春水绿",
			"秋水绿",
			"秧苗绿"});
			this.cbSe2TPLeague.Location = new System.Drawing.Point(701, 42);
			this.cbSe2TPLeague.Name = "cbSe2TPLeague";
			this.cbSe2TPLeague.Size = new System.Drawing.Size(54, 19);
			this.cbSe2TPLeague.TabIndex = 183;
			// 
			// kuanshi
			// 
			this.kuanshi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.kuanshi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.kuanshi.FormattingEnabled = true;
			this.kuanshi.Location = new System.Drawing.Point(265, 42);
			this.kuanshi.Name = "kuanshi";
			this.kuanshi.Size = new System.Drawing.Size(47, 19);
			this.kuanshi.TabIndex = 164;
			this.kuanshi.Tag = "cbStyle";
			this.kuanshi.SelectedIndexChanged += new System.EventHandler(this.cbSelectedChanged);
			// 
			// cbHomeTPLeague
			// 
			this.cbHomeTPLeague.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHomeTPLeague.Enabled = false;
			this.cbHomeTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.cbHomeTPLeague.FormattingEnabled = true;
			this.cbHomeTPLeague.Items.AddRange(new object[] {
			"所有",
			"新疆",
			"青海",
			"辽宁",
			"贵州",
			"俄罗斯",
			"加拿大",
			"其他"});
			this.cbHomeTPLeague.Location = new System.Drawing.Point(806, 15);
			this.cbHomeTPLeague.Name = "cbHomeTPLeague";
			this.cbHomeTPLeague.Size = new System.Drawing.Size(54, 19);
			this.cbHomeTPLeague.TabIndex = 178;
			// 
			// caizhi
			// 
			this.caizhi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.caizhi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.caizhi.FormattingEnabled = true;
			this.caizhi.Location = new System.Drawing.Point(265, 15);
			this.caizhi.Name = "caizhi";
			this.caizhi.Size = new System.Drawing.Size(47, 19);
			this.caizhi.TabIndex = 162;
			this.caizhi.Tag = "cbMaterial";
			this.caizhi.SelectedIndexChanged += new System.EventHandler(this.cbSelectedChanged);
			// 
			// cbSeTPLeague
			// 
			this.cbSeTPLeague.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSeTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.cbSeTPLeague.FormattingEnabled = true;
			this.cbSeTPLeague.Items.AddRange(new object[] {
			"所有",
			"绿色",
			"紫色",
			"黄红翡",
			"墨翠",
			"冰白"});
			this.cbSeTPLeague.Location = new System.Drawing.Point(701, 15);
			this.cbSeTPLeague.Name = "cbSeTPLeague";
			this.cbSeTPLeague.Size = new System.Drawing.Size(54, 19);
			this.cbSeTPLeague.TabIndex = 176;
			// 
			// ticai
			// 
			this.ticai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ticai.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.ticai.FormattingEnabled = true;
			this.ticai.Location = new System.Drawing.Point(368, 15);
			this.ticai.Name = "ticai";
			this.ticai.Size = new System.Drawing.Size(60, 19);
			this.ticai.TabIndex = 166;
			this.ticai.Tag = "cbTheme";
			this.ticai.SelectedIndexChanged += new System.EventHandler(this.cbSelectedChanged);
			// 
			// cbShuiTPLeague
			// 
			this.cbShuiTPLeague.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbShuiTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.cbShuiTPLeague.FormattingEnabled = true;
			this.cbShuiTPLeague.Items.AddRange(new object[] {
			"所有",
			"很透明",
			"透明",
			"半透明",
			"不透明"});
			this.cbShuiTPLeague.Location = new System.Drawing.Point(609, 42);
			this.cbShuiTPLeague.Name = "cbShuiTPLeague";
			this.cbShuiTPLeague.Size = new System.Drawing.Size(60, 19);
			this.cbShuiTPLeague.TabIndex = 174;
			// 
			// cbZhongTPLeague
			// 
			this.cbZhongTPLeague.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbZhongTPLeague.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.cbZhongTPLeague.FormattingEnabled = true;
			this.cbZhongTPLeague.Items.AddRange(new object[] {
			"所有",
			"玻璃种",
			"冰种",
			"冰糯种",
			"糯种",
			"豆种"});
			this.cbZhongTPLeague.Location = new System.Drawing.Point(609, 15);
			this.cbZhongTPLeague.Name = "cbZhongTPLeague";
			this.cbZhongTPLeague.Size = new System.Drawing.Size(60, 19);
			this.cbZhongTPLeague.TabIndex = 172;
			// 
			// UCPSearch
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.Name = "UCPSearch";
			this.Size = new System.Drawing.Size(1071, 98);
			((System.ComponentModel.ISupportInitialize)(this.UpDownTPLeague)).EndInit();
			this.gbKeyWord.ResumeLayout(false);
			this.gbKeyWord.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components = null;
		private MyCombox cbSe2TPLeague;
		private System.Windows.Forms.NumericUpDown UpDownTPLeague;
		private System.Windows.Forms.Label lbUpDownTPLeague;
		private MyCombox cbHomeTPLeague;
		private System.Windows.Forms.Label lbHomeTPLeague;
		private MyCombox cbSeTPLeague;
		private System.Windows.Forms.Label lbSeTPLeague;
		private MyCombox cbShuiTPLeague;
		private System.Windows.Forms.Label lbShuiTPLeague;
		private MyCombox cbZhongTPLeague;
		private System.Windows.Forms.Label lbZhongTPLeague;
		private System.Windows.Forms.TextBox tbHighPriceTPLeague;
		private System.Windows.Forms.Label lbHighPriceTPLeague;
		private System.Windows.Forms.TextBox tbLowPriceTPLeague;
		private System.Windows.Forms.Label lbPriceTPLeague;
		/// <summary>
		/// The theme list, whose label changes per material. Its selection becomes
		/// SearchView.Theme, which GetSearchCondition reads as the cut grade for diamonds and the
		/// category for metals.
		/// </summary>
		private MyCombox ticai;
		private System.Windows.Forms.Label lbThemeTPLeague;
		private MyCombox kuanshi;
		private System.Windows.Forms.Label lbStyleTPLeague;
		private MyCombox caizhi;
		private System.Windows.Forms.Label lbMaterialTPLeague;
		private System.Windows.Forms.Button btQueryTPLeague;
		private System.Windows.Forms.GroupBox gbKeyWord;
		private System.Windows.Forms.TextBox tbKeyWords;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panel1;
		private MyCombox cbLiaoxing;
		private System.Windows.Forms.Label label1;
		private UCFCProperty ucfcProperty1;
	}
}
