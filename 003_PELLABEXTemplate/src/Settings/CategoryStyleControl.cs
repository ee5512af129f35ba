/*
 * A settings tab for how product categories are shown: it loads the category switches, row counts
 * and main/sub layout directions from global config into check boxes and combo boxes, and it
 * writes them back as config rows in one database transaction. Any change to the four combo boxes
 * picks a matching preview image for the picture box. The constructor wires every handler. Reload
 * resets the tab and rebinds it from config. Save persists the values, reloads both config groups
 * and broadcasts change messages so other screens can refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;
using NPoco;
using DevComponents.DotNetBar.Controls;

namespace PELLABEX.Template.Settings {
	public partial class CategoryStyleControl : Tabs.AbstractTabItem {
		/// <summary>
		/// InitializeComponent must run first because every control used below is created there.
		/// </summary>
		public CategoryStyleControl() {
			InitializeComponent();
			chkCategory.CheckedChanged += ChkCategory_CheckedChanged;
			btnCategorySetting.TouchClick += BtnCategorySetting_TouchClick;
			// The direction choices come from the enum's member names, ordered by their underlying
			// values, so a direction combo's SelectedIndex is that member's position in that order
			// and not a parsed name.
			var MainCategoryDirectory = Enum.GetNames(typeof(CategoryDirectory));
			cmbMainCategoryDirectory.DataSource = MainCategoryDirectory;
			var SubCategoryDirectory = Enum.GetNames(typeof(CategoryDirectory));
			cmbSubCategoryDirectory.DataSource = SubCategoryDirectory;
			//设置背景色
			RenderingBackColor();
			MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify); // 主题色改变时，接收通知
			// The preview handlers are attached only after the data sources are set, so binding
			// the lists does not trigger a preview while the other combos are still unselected.
			cmbSubCategoryDirectory.SelectedIndexChanged += CmbCategory_SelectedIndexChanged;
			cmbMainCategoryDirectory.SelectedIndexChanged += CmbCategory_SelectedIndexChanged;
			cmbSubCategoryRows.SelectedIndexChanged += CmbCategory_SelectedIndexChanged;
			cmbMainCategoryRows.SelectedIndexChanged += CmbCategory_SelectedIndexChanged;
		}

		/// <summary>
		/// Chooses the preview image from four selected indexes. The outer branch matches the
		/// (main, sub) direction pair, and only the pairs 0/0, 0/1, 1/1 and 1/0 are handled. Inside
		/// each pair, three separate if/else-if chains each cover one main-rows index (0–2) and
		/// check sub-rows 0–3, so at most one assignment runs. Any other combination, including an
		/// index of -1 when nothing is selected, leaves the current image unchanged. Example: main
		/// direction 1, sub direction 0, main rows 1, sub rows 2 gives categoryStyle38.
		/// </summary>
		private void CmbCategory_SelectedIndexChanged(object sender, EventArgs e) {
			var mainstyle = cmbMainCategoryDirectory.SelectedIndex;
			var substyle = cmbSubCategoryDirectory.SelectedIndex;
			var mainrowstyle = cmbMainCategoryRows.SelectedIndex;
			var subrowstyle = cmbSubCategoryRows.SelectedIndex;
			// With sub rows at 0, the image depends only on the main direction and main rows. That
			// is why 0/0 and 0/1 both use categoryStyle1, 5 and 9, and why 1/1 and 1/0 both use
			// 22, 26 and 30.
			if (mainstyle == 0 && substyle == 0) {
				if(mainrowstyle==0 && subrowstyle == 0 ){
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle1;
				} 
				else if (mainrowstyle == 0 && subrowstyle == 1 ) {
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle2;
				}
				else if (mainrowstyle == 0 && subrowstyle == 2) {
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle3;
				}
				else if (mainrowstyle == 0 && subrowstyle == 3) {
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle4;
				}

				if (mainrowstyle == 1 && subrowstyle == 0)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle5;
				}
				else if (mainrowstyle == 1 && subrowstyle == 1)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle6;
				}
				else if (mainrowstyle == 1 && subrowstyle == 2)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle7;
				}
				else if (mainrowstyle == 1 && subrowstyle == 3)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle8;
				}

				if (mainrowstyle == 2 && subrowstyle == 0)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle9;
				}
				else if (mainrowstyle == 2 && subrowstyle == 1)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle10;
				}
				else if (mainrowstyle == 2 && subrowstyle == 2)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle11;
				}
				else if (mainrowstyle == 2 && subrowstyle == 3)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle12;
				}
			}
			else if (mainstyle == 0 && substyle == 1) {
				if (mainrowstyle == 0 && subrowstyle == 0)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle1;
				}
				else if (mainrowstyle == 0 && subrowstyle == 1)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle13;
				}
				else if (mainrowstyle == 0 && subrowstyle == 2)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle14;
				}
				else if (mainrowstyle == 0 && subrowstyle == 3)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle15;
				}

				if (mainrowstyle == 1 && subrowstyle == 0)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle5;
				}
				else if (mainrowstyle == 1 && subrowstyle == 1)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle16;
				}
				else if (mainrowstyle == 1 && subrowstyle == 2)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle17;
				}
				else if (mainrowstyle == 1 && subrowstyle == 3)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle18;
				}

				if (mainrowstyle == 2 && subrowstyle == 0)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle9;
				}
				else if (mainrowstyle == 2 && subrowstyle == 1)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle19;
				}
				else if (mainrowstyle == 2 && subrowstyle == 2)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle20;
				}
				else if (mainrowstyle == 2 && subrowstyle == 3)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle21;
				}


			} else if (mainstyle == 1 && substyle == 1) {
				if (mainrowstyle == 0 && subrowstyle == 0)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle22;
				}
				else if (mainrowstyle == 0 && subrowstyle == 1)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle23;
				}
				else if (mainrowstyle == 0 && subrowstyle == 2)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle24;
				}
				else if (mainrowstyle == 0 && subrowstyle == 3)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle25;
				}


				if (mainrowstyle == 1 && subrowstyle == 0)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle26;
				}
				else if (mainrowstyle == 1 && subrowstyle == 1)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle27;
				}
				else if (mainrowstyle == 1 && subrowstyle == 2)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle28;
				}
				else if (mainrowstyle == 1 && subrowstyle == 3)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle29;
				}

				if (mainrowstyle == 2 && subrowstyle == 0)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle30;
				}
				else if (mainrowstyle == 2 && subrowstyle == 1)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle31;
				}
				else if (mainrowstyle == 2 && subrowstyle == 2)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle32;
				}
				else if (mainrowstyle == 2 && subrowstyle == 3)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle33;
				}
			} else if (mainstyle == 1 && substyle == 0) {
				if (mainrowstyle == 0 && subrowstyle == 0)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle22;
				}
				else if (mainrowstyle == 0 && subrowstyle == 1)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle34;
				}
				else if (mainrowstyle == 0 && subrowstyle == 2)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle35;
				}
				else if (mainrowstyle == 0 && subrowstyle == 3)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle36;
				}


				if (mainrowstyle == 1 && subrowstyle == 0)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle26;
				}
				else if (mainrowstyle == 1 && subrowstyle == 1)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle37;
				}
				else if (mainrowstyle == 1 && subrowstyle == 2)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle38;
				}
				else if (mainrowstyle == 1 && subrowstyle == 3)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle39;
				}

				if (mainrowstyle == 2 && subrowstyle == 0)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle30;
				}
				else if (mainrowstyle == 2 && subrowstyle == 1)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle40;
				}
				else if (mainrowstyle == 2 && subrowstyle == 2)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle41;
				}
				else if (mainrowstyle == 2 && subrowstyle == 3)
				{
					this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.categoryStyle42;
				}
			}
		}

		/// <summary>
		/// The chained assignment gives the setting button and the "hidden categories cannot be
		/// sold" box the same visibility, which is whatever the enable box now shows.
		/// </summary>
		private void ChkCategory_CheckedChanged(object sender, EventArgs e) {
			this.btnCategorySetting.Visible = this.chkSalesByCategory.Visible = this.chkCategory.Checked;
		}
		
		protected void ThemeChangeEventNotify(object sender, MsgEventArgs args) {
			RenderingBackColor();
		}
		
		/// <summary>
		/// The combo-box colours are applied to the control itself and to the inner panel, but the
		/// button colours only to the panel, where all the buttons sit.
		/// </summary>
		public void RenderingBackColor() {
			RenderingCbxBackColor(this);
			RenderingCbxBackColor(this.doubleBufferPanelX3);
			RenderingBtnBackColor(this.doubleBufferPanelX3);
		}

		/// <summary>
		/// 初始化
		/// </summary>
		private void InitUi() {
			// Clearing the box before rebinding means a reload always starts from the unchecked
			// state. BindUi then sets both the box and the visibility from config.
			this.chkCategory.Checked = false;
			BindUi();
		}

		/// <summary>
		/// The base Reload runs first, then the tab is rebuilt from the stored config.
		/// </summary>
		public override void Reload(object args = null) {
			base.Reload(args);
			InitUi();
		}

		/// <summary>
		/// 绑定UI数据
		/// </summary>
		public override void BindUi() {
			
			// The two boolean switches default to false when their keys are absent. Visibility is
			// set directly as well, so it is correct even if Checked does not change and
			// CheckedChanged does not fire.
			var categorySettingEnable = Global.Instance.GlobalConfigBoolValue("CategorySettingEnable", false);
			this.chkCategory.Checked = categorySettingEnable;
			this.chkSalesByCategory.Visible = this.btnCategorySetting.Visible = categorySettingEnable;

			
			var hiddenCategoryNone = Global.Instance.GlobalConfigBoolValue("CategorySalesEnable", false);
			this.chkSalesByCategory.Checked = hiddenCategoryNone;
			// The stored values are combo indexes, not the displayed text. Main rows lists
			// "1","2","3", so a stored "0" shows "1". Sub rows lists "0" to "3", so its index and
			// text match. A stored value must lie within the combo's item count, because ComboBox
			// rejects an out-of-range SelectedIndex with an exception.
			var MainShowRows = Global.Instance.GlobalConfigStringValue("CategoryMainShowRows", "0");
			// Each of these four assignments can raise SelectedIndexChanged and recompute the
			// preview. Only the last one, after both directions are set, sees all four final
			// values.
			this.cmbMainCategoryRows.SelectedIndex = MainShowRows.ToInt();

			var SubShowRows = Global.Instance.GlobalConfigStringValue("CategorySubShowRows", "0");
			this.cmbSubCategoryRows.SelectedIndex = SubShowRows.ToInt();

			var MainDirectory = Global.Instance.GlobalConfigStringValue("CategoryMainDirectory", "0");
			this.cmbMainCategoryDirectory.SelectedIndex = MainDirectory.ToInt();
			var SubDirectory = Global.Instance.GlobalConfigStringValue("CategorySubDirectory", "0");
			this.cmbSubCategoryDirectory.SelectedIndex = SubDirectory.ToInt();
		}

		/// <summary>
		/// 保存方法
		/// </summary>
		public override Tuple<bool, String> Save() {
			try {
				// Six config rows are built. The two switches go into CategorySettingGroup and the
				// four layout indexes into CategorySettingRowsGroup. Each row gets a fresh id from
				// IdWorkerUtils and the current tenant.
				var configs = new List<Config>();
				var config = new Config {
					Id = IdWorkerUtils.Instance.NextId(),
					Group = "CategorySettingGroup",
					TenantId = Global.Instance.Authc.TenantId,
					Keys = "CategorySettingEnable",
					Values = chkCategory.Checked ? "1" : "0",
				};
				configs.Add(config);
				config = new Config {
					Id = IdWorkerUtils.Instance.NextId(),
					Group = "CategorySettingGroup",
					TenantId = Global.Instance.Authc.TenantId,
					Keys = "CategorySalesEnable",
					Values = chkSalesByCategory.Checked ? "1" : "0",
				};
				configs.Add(config);
				config = new Config
				{
					Id = IdWorkerUtils.Instance.NextId(),
					Group = "CategorySettingRowsGroup",
					TenantId = Global.Instance.Authc.TenantId,
					Keys = "CategoryMainShowRows",
					Values = cmbMainCategoryRows.SelectedIndex.ToString()
				};
				configs.Add(config);
				config = new Config
				{
					Id = IdWorkerUtils.Instance.NextId(),
					Group = "CategorySettingRowsGroup",
					TenantId = Global.Instance.Authc.TenantId,
					Keys = "CategorySubShowRows",
					Values = cmbSubCategoryRows.SelectedIndex.ToString()
				};
				configs.Add(config);
				config = new Config
				{
					Id = IdWorkerUtils.Instance.NextId(),
					Group = "CategorySettingRowsGroup",
					TenantId = Global.Instance.Authc.TenantId,
					Keys = "CategoryMainDirectory",
					Values = cmbMainCategoryDirectory.SelectedIndex.ToString()
				};
				configs.Add(config);
				config = new Config
				{
					Id = IdWorkerUtils.Instance.NextId(),
					Group = "CategorySettingRowsGroup",
					TenantId = Global.Instance.Authc.TenantId,
					Keys = "CategorySubDirectory",
					Values = cmbSubCategoryDirectory.SelectedIndex.ToString()
				};
				configs.Add(config);
				if(configs.Count>0) {
					// The global lock serialises this write with other users of
					// Global.Instance.SyncLock. Inside the NPoco transaction, Complete marks it
					// for commit. If db.Save throws first, the transaction is disposed without
					// Complete and rolls back, so none of the six rows is kept.
					lock(Global.Instance.SyncLock) {
						using(var db = Global.Instance.OpenDataBase) {
							using(var trans = db.GetTransaction()) { 
								foreach(var cfg in configs) {
									db.Save(cfg);
								}
								trans.Complete();
							}
						}
					}
					// Both groups are reloaded only after the commit, so the in-memory config
					// matches the database before the change messages below make listeners re-read
					// it.
					Global.Instance.ReloadConfig("CategorySettingRowsGroup");
					Global.Instance.ReloadConfig("CategorySettingGroup");
					MsgEvent.Send("hotSellingProduct:change", null, null);
					MsgEvent.Send("setting:change", null, null);
				}
				// The caller gets (true, message) on success. Any exception in building, saving or
				// reloading is logged and turns into (false, message) instead of propagating.
				return new Tuple<bool, string>(true, "保存成功");
			} catch (Exception e) {
				LOGGER.Error(e,"保存异常");
			}
			return new Tuple<Boolean, String>(false, "保存异常");
		}

		/// <summary>
		/// Opens the category selection form so individual categories can be shown or hidden.
		/// Exceptions are logged rather than thrown to the touch event.
		/// </summary>
		private void BtnCategorySetting_TouchClick(object sender, TouchButtonXEventArgs e) {
			try{
				// An already open form registered under the name "SelectCategoryForm" is reused.
				// Only when none is open is a new instance created.
				var selectCategoryForm = (Forms.SelectCategoryForm)Application.OpenForms["SelectCategoryForm"];
				if(selectCategoryForm == null) {
					selectCategoryForm = new Forms.SelectCategoryForm();
				}
				// An empty callback is passed because ShowForm takes one, and nothing needs to
				// happen before the form is shown.
				Action<Core.TransparentEventArgs> PrevEvent = args => {
				};
				// The tab itself and its parent form, passed twice, are given to the transparent
				// overlay helper along with the selection form and the value 0.3.
				Core.TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), selectCategoryForm, 0.3, PrevEvent);
			} catch (Exception ex) {
				LOGGER.Error(ex, "设置商品分类显示/隐藏异常");
			}
		}
	}
}
