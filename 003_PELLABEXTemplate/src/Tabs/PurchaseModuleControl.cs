/*
 * Shows the purchase module's launcher page: a centered group of four bordered panels of touch
 * labels, each label opening one purchase document or report screen. OnLoad applies theme colors
 * through RenderingBack, hooks resizing, and subscribes to the theme-change message so colors are
 * re-applied later. A click flows through OnSimpleItemClick, which parses the label's Tag into a
 * ModuleKeyCode, and then into ShowMenu, which hands a screen-opening callback to the
 * authorization check for that module. OnBeforeClick, OnMouseLeave and RecoverUi together
 * highlight a label while it is pressed and then restore its theme colors, with panel header
 * labels and item labels colored differently.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs.BrowserTab.PurchaseTab;
namespace PELLABEX.Template.Tabs {
	/// <summary>
	/// Tab page for the purchase module, hosted as an AbstractTabItem. Every themed color is read
	/// from SkinConfig under ThemeGroupEnum.Purchase for the current Global theme.
	/// </summary>
	public class PurchaseModuleControl : AbstractTabItem {
		private IContainer components;
		/// <summary>
		/// Fixed-size 670x672 container holding the four group panels; it is re-centered inside
		/// panelContetn on every resize.
		/// </summary>
		private DoubleBufferPanelX mainPanel;
		private DoubleBufferPanelX doubleBufferPanelX2;
		private TouchLabelX touchLabelX4;
		private TouchLabelX touchLabelX2;
		private TouchLabelX touchLabelX1;
		private TouchLabelX touchLabelX21;
		private TouchLabelX touchLabelX22;
		private TouchLabelX touchLabelX23;
		private DoubleBufferPanelX doubleBufferPanelX1;
		private TouchLabelX touchLabelX17;
		private TouchLabelX touchLabelX16;
		private TouchLabelX touchLabelX15;
		private TouchLabelX touchLabelX14;
		private TouchLabelX touchLabelX13;
		private TouchLabelX touchLabelX5;
		private TouchLabelX touchLabelX6;
		private TouchLabelX touchLabelX11;
		private TouchLabelX touchLabelX12;
		private DoubleBufferPanelX doubleBufferPanelX5;
		private TouchLabelX touchLabelX9;
		private TouchLabelX touchLabelX10;
		private TouchLabelX touchLabelX8;
		private TouchLabelX touchLabelX7;
		private TouchLabelX touchLabelX3;
		/// <summary>
		/// Fills the control inside its 10-pixel padding and is the area mainPanel is centered in.
		/// </summary>
		private DoubleBufferPanelX panelContetn;
		private DoubleBufferPanelX doubleBufferPanelX3;
		private TouchLabelX touchLabelX25;
		/// <summary>
		/// Builds the controls only. Theme colors, the resize handler and the theme subscription
		/// are attached in OnLoad, so a freshly constructed instance shows the designer colors
		/// until it loads.
		/// </summary>
		public PurchaseModuleControl() {
			InitializeComponent();
		}
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// In design mode return before touching SkinConfig, Global or the message bus, so the
			// designer shows the colors set in InitializeComponent.
			if (this.DesignMode) {
				return;
			}
			this.RenderingBack();
			// The resize handler is attached only after load, so until the first resize mainPanel
			// keeps its designer location (137, 14).
			this.Resize += this.OnResize;
			// Registers for the theme-change message so that a theme switch recolors this page
			// through ThemeChangeEventNotify.
			EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);
		}
		/// <summary>
		/// Re-applies every color from the new theme, which also clears any label that was left
		/// highlighted.
		/// </summary>
		protected void ThemeChangeEventNotify(object sender, MsgEventArgs args) {
			this.RenderingBack();
		}
		private void OnResize(object sender, EventArgs e) {
			// Centers by halving the spare space with integer division. With panelContetn at its
			// designer size 942x705 and mainPanel at 670x672, the location is ((942-670)/2,
			// (705-672)/2) = (136, 16). If panelContetn becomes smaller than mainPanel, the result
			// goes negative and mainPanel is clipped at the top or left.
			mainPanel.Location = new Point((panelContetn.Width - mainPanel.Width) / 2,(panelContetn.Height - mainPanel.Height) / 2);
			this.UIControlSafeInvoke(() => {
				this.RefreshUi();
			}, true, true);
		}
		public override void Reload(object args = null) {
			base.Reload(args);
			string action = args as String;
			// The as-cast yields null for any non-string argument. Only a non-empty string
			// triggers RefreshUi; null, an empty string or any other object only runs the base
			// reload.
			if (action != null && !string.IsNullOrEmpty(action)) {
				this.RefreshUi();
			}
		}
		private void OnSimpleItemClick(object sender, EventArgs e) {
			TouchLabelX tab = sender as TouchLabelX;
			if (tab != null) {
				// Tag holds a ModuleKeyCode member name as text. ToString throws if a label has no
				// Tag, but every label in InitializeComponent sets one.
				string action = tab.Tag.ToString();
				ModuleKeyCode enumAction = default(ModuleKeyCode);
				// The TryParse result is not checked. When the text names no member, enumAction
				// holds the enum's default value, and that value is what reaches ShowMenu.
				Enum.TryParse(action,out enumAction);
				// Header labels have their own Text but reuse the Tag of an item in their panel,
				// so clicking a header opens the same screen as that item. For example, the header
				// with Text 采购单据 carries Tag 采购订单.
				this.ShowMenu(enumAction);
				// Runs after ShowMenu to undo the highlight that OnBeforeClick applied for the
				// press.
				this.RecoverUi(sender);
			}
		}
		/// <summary>
		/// Maps each ModuleKeyCode to the screen type it opens. Every case builds a callback that
		/// calls CacheManager.ShowOtherItem for its item type under MainMenuItem.PurchaseModule. It
		/// then passes that callback to AuthzUtils.Instance.CheckAuthz, together with the
		/// permission from PermissionUtils.GetModulePermission(action), and CheckAuthz decides
		/// whether and when the callback runs. The callback never reads its tuple argument. A value
		/// with no case does nothing.
		/// </summary>
		private void ShowMenu(ModuleKeyCode action) {
			switch (action) {
				case ModuleKeyCode.采购订单: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<PurchaseOrderItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.采购入库: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<PurchaseReceiptItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.采购退货: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<PurchaseReturnItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.促销进价单: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<PurchasePromotionItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.采购明细: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<ReportPurchaseInfoItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.采购汇总: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<ReportPurchaseSumItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.促销补差单: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<PurchaseReparationItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.联营账款单: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<PurchaseBillLYItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.代销账款单: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<PurchaseBillDXItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.扣率代销账款单: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<PurchaseBillKLDXItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.供应商费用单: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<SupplierCostItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.供应商预付款单: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<SupplierPrepaymentsItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.供应商结算单: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<SupplierSattleItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.供应商往来账款: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<SupplierPayListItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				// Reached both from its own item label and from the supplier-sales header label,
				// because both carry the same Tag.
				case ModuleKeyCode.联营销售查询: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<ReportSaleLYItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.代销销售查询: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<ReportSaleDXItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
				case ModuleKeyCode.扣率代销销售查询: {
						Action<Tuple<decimal,decimal,List<String>,Worker>> func = (args) => {
							CacheManager.ShowOtherItem<ReportSaleKLDXItem>(this,MainMenuItem.PurchaseModule,true);
						};
						AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),action,PermissionUtils.GetModulePermission(action),null,func,null);
						break;
					}
			}
		}
		/// <summary>
		/// Restores the normal look after a press. Labels whose Tag differs from their Text are
		/// treated as panel headers and get the accent fore color and a main_color symbol; labels
		/// whose Tag equals their Text are items and get the fixed gray fore color. This is the
		/// same split RenderingBack produces, so a label looks the same before and after its first
		/// click as long as the two stay in step.
		/// </summary>
		private void RecoverUi(object sender) {
			TouchLabelX label = sender as TouchLabelX;
			if (label != null) {
				label.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
				label.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
				label.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
				// Changing a label's Text to equal its Tag, or the reverse, moves it between
				// header and item coloring.
				if (!label.Tag.ToString().Equals(label.Text)) {
					label.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "btn_accept_color");
					label.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "main_color");
				} else {
					label.ForeColor = ColorTranslator.FromHtml("#4D4D4D");
				}
				// Both kinds return to the fixed light-gray border that RenderingBack also gives
				// them.
				label.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
				label.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");
			}
		}
		/// <summary>
		/// Fills the pressed label with the accent color and turns its text and symbol white.
		/// RecoverUi brings back the normal look, either after the click in OnSimpleItemClick or
		/// when the pointer leaves through OnMouseLeave.
		/// </summary>
		private void OnBeforeClick(object sender, EventArgs e) {
			TouchLabelX label = sender as TouchLabelX;
			if (label != null) {
				label.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "btn_accept_color");
				label.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "btn_accept_color");
				label.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "btn_accept_color");
				label.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "font_white_color");
				label.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "font_white_color");
				label.BackgroundStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "btn_accept_color");
				label.BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "btn_accept_color");
			}
		}
		/// <summary>
		/// Restores the label once the pointer moves away, so a highlight also clears when no click
		/// follows the press.
		/// </summary>
		private void OnMouseLeave(object sender, EventArgs e) {
			this.RecoverUi(sender);
		}
		/// <summary>
		/// Called on load and on every theme change. Sets the control's back_color, then gives the
		/// host panel, mainPanel and the four group panels the module background.
		/// </summary>
		public void RenderingBack() {
			this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "back_color");
			this.panelContetn.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.panelContetn.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.panelContetn.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.mainPanel.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.mainPanel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.mainPanel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.doubleBufferPanelX5.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.doubleBufferPanelX5.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.doubleBufferPanelX5.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.doubleBufferPanelX2.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.doubleBufferPanelX2.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.doubleBufferPanelX2.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.doubleBufferPanelX3.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.doubleBufferPanelX3.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.doubleBufferPanelX3.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			// Walks only two levels. TouchLabelX children of mainPanel get header colors, and
			// TouchLabelX children of a DoubleBufferPanelX inside mainPanel get item colors. In
			// the layout built by InitializeComponent, mainPanel holds only the four panels, so
			// every label, headers included, takes the item branch here.
			foreach (var item in this.mainPanel.Controls) {
				TouchLabelX label = item as TouchLabelX;
				if (label != null) {
					label.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
					label.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
					label.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
					label.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "btn_accept_color");
					label.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "main_color");
					label.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
					label.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");
				} else {
					DoubleBufferPanelX doublePanel = item as DoubleBufferPanelX;
					if (doublePanel != null) {
						foreach (var c in doublePanel.Controls) {
							TouchLabelX touchLable = c as TouchLabelX;
							if (touchLable != null) {
								touchLable.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
								touchLable.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
								touchLable.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
								touchLable.ForeColor = ColorTranslator.FromHtml("#4D4D4D");
								touchLable.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
								touchLable.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");
							}
						}
					}
				}
			}
			// The four header labels are recolored after the loop to override the item colors the
			// loop just gave them; moving these lines above the loop would leave the headers in
			// item colors. Their borders keep the #D1D1D1 set by the loop.
			this.touchLabelX3.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.touchLabelX3.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.touchLabelX3.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.touchLabelX3.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "btn_accept_color");
			this.touchLabelX3.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "main_color");
			this.touchLabelX12.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.touchLabelX12.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.touchLabelX12.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.touchLabelX12.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "btn_accept_color");
			this.touchLabelX12.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "main_color");
			this.touchLabelX23.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.touchLabelX23.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.touchLabelX23.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			this.touchLabelX23.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "btn_accept_color");
			this.touchLabelX23.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "main_color");
			//供应商销售
			touchLabelX25.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			touchLabelX25.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			touchLabelX25.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "module_back_color");
			touchLabelX25.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "btn_accept_color");
			touchLabelX25.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Purchase, "main_color");
		}
		/// <summary>
		/// Disposes the components container when disposing from code, then the base control.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the fixed layout: panelContetn fills the control and holds mainPanel, which holds
		/// four bordered group panels 300 pixels wide. Each group has one header label docked to
		/// the top with a symbol, plus its item labels. Every label is wired to the same three
		/// handlers, so a label's behavior is chosen only by its Tag and by whether its Text equals
		/// that Tag. Layout is suspended on all containers while building and resumed at the end.
		/// </summary>
		private void InitializeComponent() {
			this.mainPanel = new DoubleBufferPanelX();
			this.doubleBufferPanelX3 = new DoubleBufferPanelX();
			this.touchLabelX1 = new TouchLabelX();
			this.touchLabelX2 = new TouchLabelX();
			this.touchLabelX4 = new TouchLabelX();
			this.touchLabelX25 = new TouchLabelX();
			this.doubleBufferPanelX2 = new DoubleBufferPanelX();
			this.touchLabelX21 = new TouchLabelX();
			this.touchLabelX22 = new TouchLabelX();
			this.touchLabelX23 = new TouchLabelX();
			this.doubleBufferPanelX1 = new DoubleBufferPanelX();
			this.touchLabelX17 = new TouchLabelX();
			this.touchLabelX16 = new TouchLabelX();
			this.touchLabelX15 = new TouchLabelX();
			this.touchLabelX14 = new TouchLabelX();
			this.touchLabelX13 = new TouchLabelX();
			this.touchLabelX5 = new TouchLabelX();
			this.touchLabelX6 = new TouchLabelX();
			this.touchLabelX11 = new TouchLabelX();
			this.touchLabelX12 = new TouchLabelX();
			this.doubleBufferPanelX5 = new DoubleBufferPanelX();
			this.touchLabelX9 = new TouchLabelX();
			this.touchLabelX10 = new TouchLabelX();
			this.touchLabelX8 = new TouchLabelX();
			this.touchLabelX7 = new TouchLabelX();
			this.touchLabelX3 = new TouchLabelX();
			this.panelContetn = new DoubleBufferPanelX();
			this.mainPanel.SuspendLayout();
			this.doubleBufferPanelX3.SuspendLayout();
			this.doubleBufferPanelX2.SuspendLayout();
			this.doubleBufferPanelX1.SuspendLayout();
			this.doubleBufferPanelX5.SuspendLayout();
			this.panelContetn.SuspendLayout();
			this.SuspendLayout();
			// mainPanel
			this.mainPanel.CanvasColor = Color.AliceBlue;
			this.mainPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.mainPanel.Controls.Add(this.doubleBufferPanelX3);
			this.mainPanel.Controls.Add(this.doubleBufferPanelX2);
			this.mainPanel.Controls.Add(this.doubleBufferPanelX1);
			this.mainPanel.Controls.Add(this.doubleBufferPanelX5);
			this.mainPanel.DisabledBackColor = Color.Empty;
			this.mainPanel.Location = new Point(137, 14);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new Size(670, 672);
			this.mainPanel.Style.Alignment = StringAlignment.Center;
			this.mainPanel.Style.BackColor1.Color = Color.FromArgb(239, 244, 247);
			this.mainPanel.Style.BackColor2.Color = Color.FromArgb(239, 244, 247);
			this.mainPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.mainPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.mainPanel.Style.GradientAngle = 90;
			this.mainPanel.TabIndex = 24;
			// doubleBufferPanelX3
			this.doubleBufferPanelX3.CanvasColor = SystemColors.Control;
			this.doubleBufferPanelX3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX3.Controls.Add(this.touchLabelX1);
			this.doubleBufferPanelX3.Controls.Add(this.touchLabelX2);
			this.doubleBufferPanelX3.Controls.Add(this.touchLabelX4);
			this.doubleBufferPanelX3.Controls.Add(this.touchLabelX25);
			this.doubleBufferPanelX3.DisabledBackColor = Color.Empty;
			this.doubleBufferPanelX3.Location = new Point(18, 406);
			this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
			this.doubleBufferPanelX3.Padding = new Padding(4);
			this.doubleBufferPanelX3.Size = new Size(300, 243);
			this.doubleBufferPanelX3.Style.Alignment = StringAlignment.Center;
			this.doubleBufferPanelX3.Style.BackColor1.Color = Color.FromArgb(239, 244, 247);
			this.doubleBufferPanelX3.Style.BackColor2.Color = Color.FromArgb(239, 244, 247);
			this.doubleBufferPanelX3.Style.Border = eBorderType.SingleLine;
			this.doubleBufferPanelX3.Style.BorderColor.Color = Color.LightGray;
			this.doubleBufferPanelX3.Style.CornerDiameter = 4;
			this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.doubleBufferPanelX3.Style.GradientAngle = 90;
			this.doubleBufferPanelX3.TabIndex = 46;
			// touchLabelX1
			this.touchLabelX1.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX1.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX1.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX1.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX1.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX1.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX1.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX1.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX1.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX1.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX1.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX1.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX1.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX1.KeyCode = "";
			this.touchLabelX1.Location = new Point(19, 67);
			this.touchLabelX1.Name = "touchLabelX1";
			this.touchLabelX1.Size = new Size(257, 36);
			this.touchLabelX1.TabIndex = 10;
			this.touchLabelX1.Tag = "联营销售查询";
			this.touchLabelX1.Text = "联营销售查询";
			this.touchLabelX1.TextAlignment = StringAlignment.Center;
			this.touchLabelX1.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX1.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX1.MouseLeave += this.OnMouseLeave;
			// touchLabelX2
			this.touchLabelX2.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX2.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX2.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX2.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX2.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX2.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX2.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX2.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX2.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX2.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX2.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX2.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX2.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX2.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX2.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX2.KeyCode = "";
			this.touchLabelX2.Location = new Point(19, 128);
			this.touchLabelX2.Name = "touchLabelX2";
			this.touchLabelX2.Size = new Size(257, 36);
			this.touchLabelX2.TabIndex = 11;
			this.touchLabelX2.Tag = "代销销售查询";
			this.touchLabelX2.Text = "代销销售查询";
			this.touchLabelX2.TextAlignment = StringAlignment.Center;
			this.touchLabelX2.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX2.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX2.MouseLeave += this.OnMouseLeave;
			// touchLabelX4
			this.touchLabelX4.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX4.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX4.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX4.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX4.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX4.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX4.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX4.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX4.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX4.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX4.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX4.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX4.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX4.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX4.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX4.KeyCode = "";
			this.touchLabelX4.Location = new Point(19, 186);
			this.touchLabelX4.Name = "touchLabelX4";
			this.touchLabelX4.Size = new Size(257, 36);
			this.touchLabelX4.TabIndex = 12;
			this.touchLabelX4.Tag = "扣率代销销售查询";
			this.touchLabelX4.Text = "扣率代销销售查询";
			this.touchLabelX4.TextAlignment = StringAlignment.Center;
			this.touchLabelX4.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX4.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX4.MouseLeave += this.OnMouseLeave;
			// touchLabelX25
			this.touchLabelX25.BackColor = Color.Transparent;
			this.touchLabelX25.BackColor1 = Color.Transparent;
			this.touchLabelX25.BackColor2 = Color.SteelBlue;
			this.touchLabelX25.BackgroundStyle.CornerDiameter = 4;
			this.touchLabelX25.BackgroundStyle.CornerType = eCornerType.Rounded;
			this.touchLabelX25.Dock = DockStyle.Top;
			this.touchLabelX25.Font = new Font("微软雅黑", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX25.ForeColor = Color.FromArgb(74, 179, 253);
			this.touchLabelX25.KeyCode = "";
			this.touchLabelX25.Location = new Point(4, 4);
			this.touchLabelX25.Margin = new Padding(0);
			this.touchLabelX25.Name = "touchLabelX25";
			this.touchLabelX25.PaddingLeft = 76;
			this.touchLabelX25.Size = new Size(292, 47);
			this.touchLabelX25.Symbol = "\uF009";
			this.touchLabelX25.SymbolSize = 15F;
			this.touchLabelX25.TabIndex = 1;
			this.touchLabelX25.Tag = "联营销售查询";
			this.touchLabelX25.Text = "供应商销售查询";
			this.touchLabelX25.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX25.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX25.MouseLeave += this.OnMouseLeave;
			// doubleBufferPanelX2
			this.doubleBufferPanelX2.CanvasColor = SystemColors.Control;
			this.doubleBufferPanelX2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX2.Controls.Add(this.touchLabelX21);
			this.doubleBufferPanelX2.Controls.Add(this.touchLabelX22);
			this.doubleBufferPanelX2.Controls.Add(this.touchLabelX23);
			this.doubleBufferPanelX2.DisabledBackColor = Color.Empty;
			this.doubleBufferPanelX2.Location = new Point(18, 254);
			this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
			this.doubleBufferPanelX2.Padding = new Padding(4);
			this.doubleBufferPanelX2.Size = new Size(300, 130);
			this.doubleBufferPanelX2.Style.Alignment = StringAlignment.Center;
			this.doubleBufferPanelX2.Style.BackColor1.Color = Color.FromArgb(239, 244, 247);
			this.doubleBufferPanelX2.Style.BackColor2.Color = Color.FromArgb(239, 244, 247);
			this.doubleBufferPanelX2.Style.Border = eBorderType.SingleLine;
			this.doubleBufferPanelX2.Style.BorderColor.Color = Color.LightGray;
			this.doubleBufferPanelX2.Style.CornerDiameter = 4;
			this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.doubleBufferPanelX2.Style.GradientAngle = 90;
			this.doubleBufferPanelX2.TabIndex = 33;
			// touchLabelX21
			this.touchLabelX21.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX21.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX21.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX21.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX21.BackgroundStyle.BorderBottomColor = Color.LightGray;
			this.touchLabelX21.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX21.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX21.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX21.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX21.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX21.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX21.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX21.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX21.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX21.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX21.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX21.KeyCode = "";
			this.touchLabelX21.Location = new Point(156, 70);
			this.touchLabelX21.Name = "touchLabelX21";
			this.touchLabelX21.Size = new Size(120, 36);
			this.touchLabelX21.TabIndex = 3;
			this.touchLabelX21.Tag = "采购汇总";
			this.touchLabelX21.Text = "采购汇总";
			this.touchLabelX21.TextAlignment = StringAlignment.Center;
			this.touchLabelX21.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX21.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX21.MouseLeave += this.OnMouseLeave;
			// touchLabelX22
			this.touchLabelX22.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX22.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX22.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX22.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX22.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX22.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX22.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX22.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX22.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX22.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX22.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX22.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX22.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX22.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX22.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX22.KeyCode = "";
			this.touchLabelX22.Location = new Point(19, 70);
			this.touchLabelX22.Name = "touchLabelX22";
			this.touchLabelX22.Size = new Size(120, 36);
			this.touchLabelX22.TabIndex = 2;
			this.touchLabelX22.Tag = "采购明细";
			this.touchLabelX22.Text = "采购明细";
			this.touchLabelX22.TextAlignment = StringAlignment.Center;
			this.touchLabelX22.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX22.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX22.MouseLeave += this.OnMouseLeave;
			// touchLabelX23
			this.touchLabelX23.BackColor = Color.Transparent;
			this.touchLabelX23.BackColor1 = Color.Transparent;
			this.touchLabelX23.BackColor2 = Color.SteelBlue;
			this.touchLabelX23.BackgroundStyle.CornerDiameter = 4;
			this.touchLabelX23.BackgroundStyle.CornerType = eCornerType.Rounded;
			this.touchLabelX23.Dock = DockStyle.Top;
			this.touchLabelX23.Font = new Font("微软雅黑", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX23.ForeColor = Color.FromArgb(74, 179, 253);
			this.touchLabelX23.KeyCode = "";
			this.touchLabelX23.Location = new Point(4, 4);
			this.touchLabelX23.Margin = new Padding(0);
			this.touchLabelX23.Name = "touchLabelX23";
			this.touchLabelX23.PaddingLeft = 76;
			this.touchLabelX23.Size = new Size(292, 47);
			this.touchLabelX23.Symbol = "\uF009";
			this.touchLabelX23.SymbolSize = 15F;
			this.touchLabelX23.TabIndex = 1;
			this.touchLabelX23.Tag = "采购明细";
			this.touchLabelX23.Text = "采购报表";
			this.touchLabelX23.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX23.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX23.MouseLeave += this.OnMouseLeave;
			// doubleBufferPanelX1
			this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
			this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX1.Controls.Add(this.touchLabelX17);
			this.doubleBufferPanelX1.Controls.Add(this.touchLabelX16);
			this.doubleBufferPanelX1.Controls.Add(this.touchLabelX15);
			this.doubleBufferPanelX1.Controls.Add(this.touchLabelX14);
			this.doubleBufferPanelX1.Controls.Add(this.touchLabelX13);
			this.doubleBufferPanelX1.Controls.Add(this.touchLabelX5);
			this.doubleBufferPanelX1.Controls.Add(this.touchLabelX6);
			this.doubleBufferPanelX1.Controls.Add(this.touchLabelX11);
			this.doubleBufferPanelX1.Controls.Add(this.touchLabelX12);
			this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
			this.doubleBufferPanelX1.Location = new Point(351, 35);
			this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
			this.doubleBufferPanelX1.Padding = new Padding(4);
			this.doubleBufferPanelX1.Size = new Size(300, 614);
			this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
			this.doubleBufferPanelX1.Style.BackColor1.Color = Color.FromArgb(239, 244, 247);
			this.doubleBufferPanelX1.Style.BackColor2.Color = Color.FromArgb(239, 244, 247);
			this.doubleBufferPanelX1.Style.Border = eBorderType.SingleLine;
			this.doubleBufferPanelX1.Style.BorderColor.Color = Color.LightGray;
			this.doubleBufferPanelX1.Style.CornerDiameter = 4;
			this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.doubleBufferPanelX1.Style.GradientAngle = 90;
			this.doubleBufferPanelX1.TabIndex = 20;
			// touchLabelX17
			this.touchLabelX17.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX17.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX17.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX17.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX17.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX17.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX17.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX17.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX17.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX17.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX17.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX17.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX17.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX17.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX17.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX17.KeyCode = "";
			this.touchLabelX17.Location = new Point(23, 70);
			this.touchLabelX17.Name = "touchLabelX17";
			this.touchLabelX17.Size = new Size(257, 36);
			this.touchLabelX17.TabIndex = 10;
			this.touchLabelX17.Tag = "促销补差单";
			this.touchLabelX17.Text = "促销补差单";
			this.touchLabelX17.TextAlignment = StringAlignment.Center;
			this.touchLabelX17.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX17.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX17.MouseLeave += this.OnMouseLeave;
			// touchLabelX16
			this.touchLabelX16.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX16.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX16.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX16.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX16.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX16.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX16.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX16.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX16.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX16.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX16.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX16.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX16.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX16.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX16.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX16.KeyCode = "";
			this.touchLabelX16.Location = new Point(23, 476);
			this.touchLabelX16.Name = "touchLabelX16";
			this.touchLabelX16.Size = new Size(257, 36);
			this.touchLabelX16.TabIndex = 9;
			this.touchLabelX16.Tag = "供应商往来账款";
			this.touchLabelX16.Text = "供应商往来账款";
			this.touchLabelX16.TextAlignment = StringAlignment.Center;
			this.touchLabelX16.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX16.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX16.MouseLeave += this.OnMouseLeave;
			// touchLabelX15
			this.touchLabelX15.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX15.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX15.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX15.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX15.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX15.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX15.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX15.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX15.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX15.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX15.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX15.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX15.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX15.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX15.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX15.KeyCode = "";
			this.touchLabelX15.Location = new Point(23, 418);
			this.touchLabelX15.Name = "touchLabelX15";
			this.touchLabelX15.Size = new Size(257, 36);
			this.touchLabelX15.TabIndex = 8;
			this.touchLabelX15.Tag = "供应商结算单";
			this.touchLabelX15.Text = "供应商结算单";
			this.touchLabelX15.TextAlignment = StringAlignment.Center;
			this.touchLabelX15.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX15.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX15.MouseLeave += this.OnMouseLeave;
			// touchLabelX14
			this.touchLabelX14.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX14.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX14.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX14.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX14.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX14.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX14.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX14.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX14.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX14.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX14.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX14.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX14.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX14.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX14.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX14.KeyCode = "";
			this.touchLabelX14.Location = new Point(23, 360);
			this.touchLabelX14.Name = "touchLabelX14";
			this.touchLabelX14.Size = new Size(257, 36);
			this.touchLabelX14.TabIndex = 7;
			this.touchLabelX14.Tag = "供应商预付款单";
			this.touchLabelX14.Text = "供应商预付款单";
			this.touchLabelX14.TextAlignment = StringAlignment.Center;
			this.touchLabelX14.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX14.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX14.MouseLeave += this.OnMouseLeave;
			// touchLabelX13
			this.touchLabelX13.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX13.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX13.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX13.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX13.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX13.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX13.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX13.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX13.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX13.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX13.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX13.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX13.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX13.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX13.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX13.KeyCode = "";
			this.touchLabelX13.Location = new Point(23, 302);
			this.touchLabelX13.Name = "touchLabelX13";
			this.touchLabelX13.Size = new Size(257, 36);
			this.touchLabelX13.TabIndex = 6;
			this.touchLabelX13.Tag = "供应商费用单";
			this.touchLabelX13.Text = "供应商费用单";
			this.touchLabelX13.TextAlignment = StringAlignment.Center;
			this.touchLabelX13.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX13.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX13.MouseLeave += this.OnMouseLeave;
			// touchLabelX5
			this.touchLabelX5.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX5.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX5.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX5.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX5.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX5.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX5.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX5.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX5.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX5.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX5.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX5.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX5.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX5.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX5.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX5.KeyCode = "";
			this.touchLabelX5.Location = new Point(23, 244);
			this.touchLabelX5.Name = "touchLabelX5";
			this.touchLabelX5.Size = new Size(257, 36);
			this.touchLabelX5.TabIndex = 4;
			this.touchLabelX5.Tag = "扣率代销账款单";
			this.touchLabelX5.Text = "扣率代销账款单";
			this.touchLabelX5.TextAlignment = StringAlignment.Center;
			this.touchLabelX5.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX5.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX5.MouseLeave += this.OnMouseLeave;
			// touchLabelX6
			this.touchLabelX6.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX6.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX6.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX6.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX6.BackgroundStyle.BorderBottomColor = Color.LightGray;
			this.touchLabelX6.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX6.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX6.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX6.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX6.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX6.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX6.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX6.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX6.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX6.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX6.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX6.KeyCode = "";
			this.touchLabelX6.Location = new Point(23, 186);
			this.touchLabelX6.Name = "touchLabelX6";
			this.touchLabelX6.Size = new Size(257, 36);
			this.touchLabelX6.TabIndex = 3;
			this.touchLabelX6.Tag = "代销账款单";
			this.touchLabelX6.Text = "代销账款单";
			this.touchLabelX6.TextAlignment = StringAlignment.Center;
			this.touchLabelX6.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX6.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX6.MouseLeave += this.OnMouseLeave;
			// touchLabelX11
			this.touchLabelX11.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX11.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX11.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX11.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX11.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX11.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX11.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX11.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX11.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX11.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX11.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX11.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX11.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX11.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX11.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX11.KeyCode = "";
			this.touchLabelX11.Location = new Point(23, 128);
			this.touchLabelX11.Name = "touchLabelX11";
			this.touchLabelX11.Size = new Size(257, 36);
			this.touchLabelX11.TabIndex = 2;
			this.touchLabelX11.Tag = "联营账款单";
			this.touchLabelX11.Text = "联营账款单";
			this.touchLabelX11.TextAlignment = StringAlignment.Center;
			this.touchLabelX11.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX11.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX11.MouseLeave += this.OnMouseLeave;
			// touchLabelX12
			this.touchLabelX12.BackColor = Color.Transparent;
			this.touchLabelX12.BackColor1 = Color.Transparent;
			this.touchLabelX12.BackColor2 = Color.SteelBlue;
			this.touchLabelX12.BackgroundStyle.CornerDiameter = 4;
			this.touchLabelX12.BackgroundStyle.CornerType = eCornerType.Rounded;
			this.touchLabelX12.Dock = DockStyle.Top;
			this.touchLabelX12.Font = new Font("微软雅黑", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX12.ForeColor = Color.FromArgb(74, 179, 253);
			this.touchLabelX12.KeyCode = "";
			this.touchLabelX12.Location = new Point(4, 4);
			this.touchLabelX12.Margin = new Padding(0);
			this.touchLabelX12.Name = "touchLabelX12";
			this.touchLabelX12.PaddingLeft = 76;
			this.touchLabelX12.Size = new Size(292, 47);
			this.touchLabelX12.Symbol = "\uF009";
			this.touchLabelX12.SymbolSize = 15F;
			this.touchLabelX12.TabIndex = 1;
			this.touchLabelX12.Tag = "联营账款单";
			this.touchLabelX12.Text = "供应商结算";
			this.touchLabelX12.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX12.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX12.MouseLeave += this.OnMouseLeave;
			// doubleBufferPanelX5
			this.doubleBufferPanelX5.CanvasColor = SystemColors.Control;
			this.doubleBufferPanelX5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX5.Controls.Add(this.touchLabelX9);
			this.doubleBufferPanelX5.Controls.Add(this.touchLabelX10);
			this.doubleBufferPanelX5.Controls.Add(this.touchLabelX8);
			this.doubleBufferPanelX5.Controls.Add(this.touchLabelX7);
			this.doubleBufferPanelX5.Controls.Add(this.touchLabelX3);
			this.doubleBufferPanelX5.DisabledBackColor = Color.Empty;
			this.doubleBufferPanelX5.Location = new Point(18, 35);
			this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
			this.doubleBufferPanelX5.Padding = new Padding(4);
			this.doubleBufferPanelX5.Size = new Size(300, 197);
			this.doubleBufferPanelX5.Style.Alignment = StringAlignment.Center;
			this.doubleBufferPanelX5.Style.BackColor1.Color = Color.FromArgb(239, 244, 247);
			this.doubleBufferPanelX5.Style.BackColor2.Color = Color.FromArgb(239, 244, 247);
			this.doubleBufferPanelX5.Style.Border = eBorderType.SingleLine;
			this.doubleBufferPanelX5.Style.BorderColor.Color = Color.LightGray;
			this.doubleBufferPanelX5.Style.CornerDiameter = 4;
			this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.doubleBufferPanelX5.Style.GradientAngle = 90;
			this.doubleBufferPanelX5.TabIndex = 15;
			// touchLabelX9
			this.touchLabelX9.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX9.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX9.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX9.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX9.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX9.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX9.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX9.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX9.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX9.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX9.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX9.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX9.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX9.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX9.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX9.KeyCode = "";
			this.touchLabelX9.Location = new Point(156, 123);
			this.touchLabelX9.Name = "touchLabelX9";
			this.touchLabelX9.Size = new Size(120, 36);
			this.touchLabelX9.TabIndex = 5;
			this.touchLabelX9.Tag = "促销进价单";
			this.touchLabelX9.Text = "促销进价单";
			this.touchLabelX9.TextAlignment = StringAlignment.Center;
			this.touchLabelX9.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX9.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX9.MouseLeave += this.OnMouseLeave;
			// touchLabelX10
			this.touchLabelX10.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX10.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX10.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX10.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX10.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX10.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX10.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX10.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX10.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX10.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX10.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX10.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX10.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX10.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX10.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX10.KeyCode = "";
			this.touchLabelX10.Location = new Point(19, 123);
			this.touchLabelX10.Name = "touchLabelX10";
			this.touchLabelX10.Size = new Size(120, 36);
			this.touchLabelX10.TabIndex = 4;
			this.touchLabelX10.Tag = "采购退货";
			this.touchLabelX10.Text = "采购退货";
			this.touchLabelX10.TextAlignment = StringAlignment.Center;
			this.touchLabelX10.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX10.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX10.MouseLeave += this.OnMouseLeave;
			// touchLabelX8
			this.touchLabelX8.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX8.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX8.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX8.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX8.BackgroundStyle.BorderBottomColor = Color.LightGray;
			this.touchLabelX8.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX8.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX8.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX8.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX8.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX8.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX8.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX8.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX8.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX8.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX8.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX8.KeyCode = "";
			this.touchLabelX8.Location = new Point(156, 70);
			this.touchLabelX8.Name = "touchLabelX8";
			this.touchLabelX8.Size = new Size(120, 36);
			this.touchLabelX8.TabIndex = 3;
			this.touchLabelX8.Tag = "采购入库";
			this.touchLabelX8.Text = "采购入库";
			this.touchLabelX8.TextAlignment = StringAlignment.Center;
			this.touchLabelX8.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX8.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX8.MouseLeave += this.OnMouseLeave;
			// touchLabelX7
			this.touchLabelX7.BackColor = Color.FromArgb(239, 244, 247);
			this.touchLabelX7.BackColor1 = Color.FromArgb(239, 244, 247);
			this.touchLabelX7.BackColor2 = Color.LightSkyBlue;
			this.touchLabelX7.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.touchLabelX7.BackgroundStyle.BorderBottomWidth = 1;
			this.touchLabelX7.BackgroundStyle.BorderColor = Color.LightGray;
			this.touchLabelX7.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
			this.touchLabelX7.BackgroundStyle.BorderLeftWidth = 1;
			this.touchLabelX7.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
			this.touchLabelX7.BackgroundStyle.BorderRightWidth = 1;
			this.touchLabelX7.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.touchLabelX7.BackgroundStyle.BorderTopWidth = 1;
			this.touchLabelX7.BackgroundStyle.CornerType = eCornerType.Square;
			this.touchLabelX7.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX7.ForeColor = Color.FromArgb(37, 76, 118);
			this.touchLabelX7.KeyCode = "";
			this.touchLabelX7.Location = new Point(19, 70);
			this.touchLabelX7.Name = "touchLabelX7";
			this.touchLabelX7.Size = new Size(120, 36);
			this.touchLabelX7.TabIndex = 2;
			this.touchLabelX7.Tag = "采购订单";
			this.touchLabelX7.Text = "采购订单";
			this.touchLabelX7.TextAlignment = StringAlignment.Center;
			this.touchLabelX7.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX7.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX7.MouseLeave += this.OnMouseLeave;
			// touchLabelX3
			this.touchLabelX3.BackColor = Color.Transparent;
			this.touchLabelX3.BackColor1 = Color.Transparent;
			this.touchLabelX3.BackColor2 = Color.SteelBlue;
			this.touchLabelX3.BackgroundStyle.CornerDiameter = 4;
			this.touchLabelX3.BackgroundStyle.CornerType = eCornerType.Rounded;
			this.touchLabelX3.Dock = DockStyle.Top;
			this.touchLabelX3.Font = new Font("微软雅黑", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.touchLabelX3.ForeColor = Color.FromArgb(74, 179, 253);
			this.touchLabelX3.KeyCode = "";
			this.touchLabelX3.Location = new Point(4, 4);
			this.touchLabelX3.Margin = new Padding(0);
			this.touchLabelX3.Name = "touchLabelX3";
			this.touchLabelX3.PaddingLeft = 76;
			this.touchLabelX3.Size = new Size(292, 47);
			this.touchLabelX3.Symbol = "\uF009";
			this.touchLabelX3.SymbolSize = 15F;
			this.touchLabelX3.TabIndex = 1;
			this.touchLabelX3.Tag = "采购订单";
			this.touchLabelX3.Text = "采购单据";
			this.touchLabelX3.TouchClick += this.OnSimpleItemClick;
			this.touchLabelX3.TouchBeforeClick += this.OnBeforeClick;
			this.touchLabelX3.MouseLeave += this.OnMouseLeave;
			// panelContetn
			this.panelContetn.CanvasColor = Color.FromArgb(239, 244, 247);
			this.panelContetn.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.panelContetn.Controls.Add(this.mainPanel);
			this.panelContetn.DisabledBackColor = Color.Empty;
			this.panelContetn.Dock = DockStyle.Fill;
			this.panelContetn.Location = new Point(10, 10);
			this.panelContetn.Name = "panelContetn";
			this.panelContetn.Size = new Size(942, 705);
			this.panelContetn.Style.Alignment = StringAlignment.Center;
			this.panelContetn.Style.BackColor1.Alpha = ((byte)(0));
			this.panelContetn.Style.BackColor1.Color = Color.FromArgb(239, 244, 247);
			this.panelContetn.Style.BackColor2.Alpha = ((byte)(0));
			this.panelContetn.Style.BackColor2.Color = Color.FromArgb(239, 244, 247);
			this.panelContetn.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panelContetn.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panelContetn.Style.GradientAngle = 90;
			this.panelContetn.TabIndex = 9;
			// PurchaseModuleControl
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.panelContetn);
			this.Name = "PurchaseModuleControl";
			this.Padding = new Padding(10);
			this.Size = new Size(962, 725);
			this.mainPanel.ResumeLayout(false);
			this.doubleBufferPanelX3.ResumeLayout(false);
			this.doubleBufferPanelX2.ResumeLayout(false);
			this.doubleBufferPanelX1.ResumeLayout(false);
			this.doubleBufferPanelX5.ResumeLayout(false);
			this.panelContetn.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
