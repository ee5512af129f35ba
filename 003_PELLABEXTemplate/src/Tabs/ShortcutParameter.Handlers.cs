/*
 * Event handlers for a settings tab that arranges Module tiles into five areas (Shortcut,
 * Function, Pay, Moreover, State), each shown in its own tile panel. The tab keeps shared state:
 * _moduleArea is the active area, _history holds the last clicked tile per area, and _itemPanel is
 * the panel that the buttons act on. RefreshOperateStatus derives that panel and the buttons'
 * label and enabled state from this state. The add/remove and move handlers edit Area and OrderNo
 * on the shared _modules list and save the changed rows inside the global lock and one
 * transaction. When no exception occurs, they then call RefreshUi and broadcast "menu:changed".
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using NPoco;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public partial class ShortcutParameter : AbstractTabItem
    {
        /// <summary>
        /// Builds one State-area Module per pay mode, numbered by ascending pay mode No. Returns an
        /// empty list when lists is null, and returns null after logging if anything throws, so
        /// callers must handle both.
        /// </summary>
        private List<Module> AddRefreshPayStyle(List<PayMode> lists)
        {
            try
            {
                List<Module> result = new List<Module>();
                if (lists != null)
                {
                    // Sorts the caller's list in place, so the caller sees its pay modes reordered
                    // by No after the call.
                    lists.Sort((PayMode x, PayMode y) =>
                    {
                        return x.No.CompareTo(y.No);
                    });
                    // A running counter gives the modules contiguous OrderNo values: three pay
                    // modes get 0, 1 and 2 in ascending No order, which is the numbering the move
                    // handlers index by.
                    int orderNo = 0;
                    foreach (PayMode item in lists)
                    {
                        // Each pay mode gets a 66x66 rounded tile in the shared "OptionGroup", so
                        // checking it unchecks the others in that group. The module is attached to
                        // the tile's Tag further down.
                        MetroTileItem instance = new MetroTileItem();
                        instance.TileStyle.Padding = -2;
                        instance.CheckBehavior = eMetroTileCheckBehavior.WithOptionGroup;
                        instance.Checked = false;
                        instance.OptionGroup = "OptionGroup";
                        instance.TileStyle.Font = Constant.NORMAL_FONT;
                        instance.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                        instance.Text = item.Name;
                        instance.TileStyle.TextColor = ColorTranslator.FromHtml("#444444");
                        instance.TileStyle.BackColor = instance.TileStyle.BackColor2 = ColorTranslator.FromHtml("#E7EAF1");
                        instance.TileStyle.BorderColor = instance.TileStyle.BorderColor2 = instance.TileStyle.BackColor;
                        instance.TileStyle.Class = "MetroTileGroupTitle";
                        instance.TileStyle.CornerType = eCornerType.Rounded;
                        instance.TileStyle.CornerDiameter = 4;
                        instance.TileSize = new Size(66, 66);
                        // The module takes a fresh Id and keeps the pay mode's No in KeyData and
                        // its name as both Name and Alias. Area is State, so the module appears
                        // among the items that can still be added rather than the ones already
                        // placed.
                        Module module = new Module
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Area = ModuleArea.State.ToString(),
                            TenantId = "373001",
                            KeyCode = "支付方式",
                            Name = item.Name,
                            Alias = item.Name,
                            PermissionCode = string.Empty,
                            OrderNo = orderNo++,
                            KeyData = item.No,
                            Shortcut = string.Empty,
                            Color1 = ColorTranslator.ToHtml(Color.White),
                            Color2 = ColorTranslator.ToHtml(Color.White),
                            Color3 = "#00BAB4",
                            Color4 = "#00BAB4",
                            FontSize = ModuleFont.S.Name(),
                            Enable = 1,
                            Icon = string.Empty,
                        };
                        instance.Tag = module;
                        result.Add(module);
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "为新增的支付方式构建module对象发生错误");
                return null;
            }
        }

        /// <summary>
        /// Makes the pressed tile's area the active one and remembers the tile for that area; only
        /// tiles whose Tag is a Module count.
        /// </summary>
        private void OnItemMouseDown(object sender, MouseEventArgs e)
        {
            MetroTileItem item = (MetroTileItem)sender;
            if (item.Tag is Module)
            {
                // If Area does not parse, TryParse writes default(ModuleArea) into _moduleArea, so
                // the tile is filed under that default area.
                Enum.TryParse<ModuleArea>(((Module)item.Tag).Area, out _moduleArea);
                // _history keeps one tile per area, and a later press in the same area overwrites
                // it. RefreshOperateStatus reads this entry to re-check the tile and to choose the
                // panel.
                _history[_moduleArea] = item;
                this.RefreshOperateStatus();
            }
        }

        /// <summary>
        /// Runs the base back behaviour, then shows the settings main menu item in the parent
        /// panel; Parent is cast with as, so a non-DoubleBufferPanelX parent is passed on as null.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<SettingMenuItem>((Parent as DoubleBufferPanelX), MainMenuItem.SETTING, false, null);
        }

        /// <summary>
        /// Saving writes nothing here, because every add, remove and move was already saved when it
        /// happened. It only drops the cached history for MainMenu and switches to the settings
        /// menu.
        /// </summary>
        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            CacheManager.RemoveHistory(MainMenu);
            CacheManager.ShowMainMenuItem<SettingMenuItem>((Parent as DoubleBufferPanelX), MainMenuItem.SETTING, false, null);
        }

        private void OnButtonAddModuleClick(object sender, EventArgs e)
        {
            // Reuses an EditModuleForm that is already open, found by its form name, so repeated
            // clicks do not stack several editors.
            EditModuleForm form = (EditModuleForm)Application.OpenForms["EditModuleForm"];
            if (null == form)
            {
                form = new EditModuleForm();
            }
            // When the overlay reports back, the tab rebuilds its UI so any module added in the
            // editor shows up; the returned data is not used.
            Action<TransparentEventArgs> callback = delegate (TransparentEventArgs args)
            {
                object userData = args.Data;
                RefreshUi();
            };
            TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.3d, callback);
            // The editor's own UI is refreshed with a null argument right after ShowForm is
            // called.
            form.RefreshUi(null);
        }

        /// <summary>
        /// One button both adds and removes, depending on the label RefreshOperateStatus gave it:
        /// "移除" (remove) moves the selected module out to another area, and "添加" (add) moves it in.
        /// In both cases the affected areas are renumbered and saved.
        /// </summary>
        private void OnButtonDeleteClick(object sender, EventArgs e)
        {
            ButtonX button = (ButtonX)sender;
            // failed is only set by the catch, so the refresh and broadcast in finally also run
            // when nothing was selected and nothing changed.
            bool failed = false;
            try
            {
                if (null != _itemPanel && null != _itemPanel.SelectedItems && _itemPanel.SelectedItems.Count > 0)
                {
                    MetroTileItem item = (MetroTileItem)_itemPanel.SelectedItems[0];
                    if (item.Tag is Module)
                    {
                        Module tag = item.Tag as Module;
                        // Edits the module held in _modules with the same Id rather than the
                        // tile's Tag object. If no module with that Id is found, module is null,
                        // the next line throws, and the error is logged without a refresh.
                        Module module = _modules.Find(x => x.Id.Equals(tag.Id));
                        if (button.Text.Trim().Equals("移除"))
                        {
                            // Removal moves the module into the area named by superTabControl1's
                            // selected tab Tag.
                            module.Area = superTabControl1.SelectedTab.Tag.ToString();
                            // Because module is the same object held in _modules, it already
                            // counts in the target list built here and has left its old area's
                            // list.
                            List<Module> shortcutLists = _modules.FindAll(x => x.Area.Equals(module.Area));
                            List<Module> cashierFunctionLits = _modules.FindAll(x => x.Area.Names(ModuleArea.Shortcut));
                            List<Module> stateFuntionLists = _modules.FindAll(x => x.Area.Names(ModuleArea.Function));
                            List<Module> payLists = _modules.FindAll(x => x.Area.Names(ModuleArea.Pay));
                            // Once no module remains in the Pay area, the show_paymode_enable
                            // setting is written as "0".
                            if (payLists.Count == 0)
                            {
                                ConfigUtils.SaveConfig("cashier_parameter_high", "show_paymode_enable", "0");
                            }
                            // Giving the moved module the target list's count puts it last after
                            // sorting. With targets at 0, 1 and 2 plus the moved module, the count
                            // is 4, the module sorts last, and renumbering gives it 3.
                            module.OrderNo = shortcutLists.Count;
                            shortcutLists.Sort((Module x, Module y) =>
                            {
                                return x.OrderNo.CompareTo(y.OrderNo);
                            });
                            cashierFunctionLits.Sort((Module x, Module y) =>
                            {
                                return x.OrderNo.CompareTo(y.OrderNo);
                            });
                            stateFuntionLists.Sort((Module x, Module y) =>
                            {
                                return x.OrderNo.CompareTo(y.OrderNo);
                            });
                            payLists.Sort((Module x, Module y) =>
                            {
                                return x.OrderNo.CompareTo(y.OrderNo);
                            });
                            // The global lock serialises database use with other users of
                            // SyncLock, and all renumbered rows are saved in one transaction.
                            lock (Global.Instance.SyncLock)
                            {
                                using (Database db = Global.Instance.OpenDataBase)
                                {
                                    using (ITransaction transaction = db.GetTransaction())
                                    {
                                        // Every loop rewrites OrderNo as 0..n-1 in sorted order,
                                        // which closes the gap left in the source area. The
                                        // forward and backward handlers rely on this contiguous
                                        // numbering to index by OrderNo.
                                        for (int i = 0; i < shortcutLists.Count; i++)
                                        {
                                            Module m = shortcutLists[i];
                                            m.OrderNo = i;
                                            db.Save(m);
                                        }
                                        for (int i = 0; i < cashierFunctionLits.Count; i++)
                                        {
                                            Module m = cashierFunctionLits[i];
                                            m.OrderNo = i;
                                            db.Save(m);
                                        }
                                        for (int i = 0; i < stateFuntionLists.Count; i++)
                                        {
                                            Module m = stateFuntionLists[i];
                                            m.OrderNo = i;
                                            db.Save(m);
                                        }
                                        for (int i = 0; i < payLists.Count; i++)
                                        {
                                            Module m = payLists[i];
                                            m.OrderNo = i;
                                            db.Save(m);
                                        }
                                        // NPoco commits only on Complete; if a Save throws first,
                                        // disposing the transaction rolls it back, but the OrderNo
                                        // and Area values already changed in memory stay changed.
                                        transaction.Complete();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Adding uses a different tab control, superTabControl, whose selected
                            // tab must carry a non-empty Tag naming the destination area. A null
                            // Tag makes ToString throw, and that is caught and logged.
                            if ("添加".Equals(button.Text.Trim()) && null != superTabControl.SelectedTab && !string.IsNullOrEmpty(superTabControl.SelectedTab.Tag.ToString()))
                            {
                                module.Area = superTabControl.SelectedTab.Tag.ToString();
                                List<Module> shortcutLists = _modules.FindAll(x => x.Area.Equals(module.Area));
                                List<Module> cashierFunctionLits = _modules.FindAll(x => x.Area.Names(ModuleArea.Moreover));
                                List<Module> stateFuntionLists = _modules.FindAll(x => x.Area.Equals(ModuleArea.State.ToString()));
                                // Moving a module into the Pay area turns the show_paymode_enable
                                // setting back on with "1".
                                if (module.Area.Names(ModuleArea.Pay) && shortcutLists.Count > 0)
                                {
                                    ConfigUtils.SaveConfig("cashier_parameter_high", "show_paymode_enable", "1");
                                }
                                // As in removal, the added module takes the target count and lands
                                // last. The Moreover and State lists it may have left are then
                                // renumbered from zero.
                                module.OrderNo = shortcutLists.Count;
                                shortcutLists.Sort((Module x, Module y) =>
                                {
                                    return x.OrderNo.CompareTo(y.OrderNo);
                                });
                                cashierFunctionLits.Sort((Module x, Module y) =>
                                {
                                    return x.OrderNo.CompareTo(y.OrderNo);
                                });
                                stateFuntionLists.Sort((Module x, Module y) =>
                                {
                                    return x.OrderNo.CompareTo(y.OrderNo);
                                });
                                lock (Global.Instance.SyncLock)
                                {
                                    using (Database db = Global.Instance.OpenDataBase)
                                    {
                                        using (ITransaction transaction = db.GetTransaction())
                                        {
                                            // The three renumbering loops save every module in the
                                            // target, Moreover and State lists, not only the
                                            // changed one, so the database matches the in-memory
                                            // order.
                                            for (int i = 0; i < shortcutLists.Count; i++)
                                            {
                                                Module m = shortcutLists[i];
                                                m.OrderNo = i;
                                                db.Save(m);
                                            }
                                            for (int i = 0; i < cashierFunctionLits.Count; i++)
                                            {
                                                Module m = cashierFunctionLits[i];
                                                m.OrderNo = i;
                                                db.Save(m);
                                            }
                                            for (int i = 0; i < stateFuntionLists.Count; i++)
                                            {
                                                Module m = stateFuntionLists[i];
                                                m.OrderNo = i;
                                                db.Save(m);
                                            }
                                            transaction.Complete();
                                        }
                                    }
                                }

                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Marks the attempt as failed so finally skips the refresh and the broadcast;
                // changes already made to _modules in memory are not reverted.
                failed = true;
                LOGGER.Error(ex, "添加或移除模块发生异常");
            }
            finally
            {
                // On success the UI is rebuilt from the updated modules, and other listeners are
                // told that the menu for the current area changed.
                if (!failed)
                {
                    RefreshUi();
                    MsgEvent.Send("menu:changed", _moduleArea, null);
                }
            }
        }

        /// <summary>
        /// Makes the active area's remembered tile checked, selects its panel as _itemPanel, and
        /// unchecks the first selected tile in each of the other four panels. It then labels the
        /// action button and enables the three buttons only when the active panel has a selection.
        /// </summary>
        private void RefreshOperateStatus()
        {
            // With no remembered tile for the area, nothing changes: _itemPanel keeps pointing at
            // the previous area's panel, and the buttons keep their old state.
            if (!_history.ContainsKey(_moduleArea))
            {
                return;
            }
            _history[_moduleArea].Checked = true;
            // Panel mapping is Shortcut to shortcutItemPanel, Function to otherItemPanel, Pay to
            // payModeItemPanel, Moreover to moreItemPanel and State to payStyleItemPanel; any
            // other value only checks the tile.
            switch (_moduleArea)
            {
                case ModuleArea.Shortcut:
                    {
                        _itemPanel = shortcutItemPanel;
                        if (null != otherItemPanel.SelectedItems && otherItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)otherItemPanel.SelectedItems[0]).Checked = false;
                        }
                        if (null != moreItemPanel.SelectedItems && moreItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)moreItemPanel.SelectedItems[0]).Checked = false;
                        }
                        if (null != payModeItemPanel.SelectedItems && payModeItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)payModeItemPanel.SelectedItems[0]).Checked = false;
                        }
                        if (null != payStyleItemPanel.SelectedItems && payStyleItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)payStyleItemPanel.SelectedItems[0]).Checked = false;
                        }
                        bool hasSelection = null != shortcutItemPanel.SelectedItems && shortcutItemPanel.SelectedItems.Count > 0;
                        // Shortcut, Function and Pay hold modules already in use, so the shared
                        // button reads "移除" (remove) here.
                        ButtonDelete.Text = "移除";
                        ButtonDelete.Enabled = hasSelection;
                        ButtonForward.Enabled = hasSelection;
                        ButtonBackward.Enabled = hasSelection;
                        break;
                    }
                case ModuleArea.Function:
                    {
                        _itemPanel = otherItemPanel;
                        if (null != shortcutItemPanel.SelectedItems && shortcutItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)shortcutItemPanel.SelectedItems[0]).Checked = false;
                        }
                        if (null != moreItemPanel.SelectedItems && moreItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)moreItemPanel.SelectedItems[0]).Checked = false;
                        }
                        if (null != payModeItemPanel.SelectedItems && payModeItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)payModeItemPanel.SelectedItems[0]).Checked = false;
                        }
                        if (null != payStyleItemPanel.SelectedItems && payStyleItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)payStyleItemPanel.SelectedItems[0]).Checked = false;
                        }
                        bool hasSelection = null != otherItemPanel.SelectedItems && otherItemPanel.SelectedItems.Count > 0;
                        ButtonDelete.Text = "移除";
                        ButtonDelete.Enabled = hasSelection;
                        ButtonForward.Enabled = hasSelection;
                        ButtonBackward.Enabled = hasSelection;
                        break;
                    }
                case ModuleArea.Pay:
                    {
                        _itemPanel = payModeItemPanel;
                        if (null != shortcutItemPanel.SelectedItems && shortcutItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)shortcutItemPanel.SelectedItems[0]).Checked = false;
                        }
                        if (null != otherItemPanel.SelectedItems && otherItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)otherItemPanel.SelectedItems[0]).Checked = false;
                        }
                        if (null != moreItemPanel.SelectedItems && moreItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)moreItemPanel.SelectedItems[0]).Checked = false;
                        }
                        if (null != payStyleItemPanel.SelectedItems && payStyleItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)payStyleItemPanel.SelectedItems[0]).Checked = false;
                        }
                        bool hasSelection = null != payModeItemPanel.SelectedItems && payModeItemPanel.SelectedItems.Count > 0;
                        ButtonDelete.Text = "移除";
                        ButtonDelete.Enabled = hasSelection;
                        ButtonForward.Enabled = hasSelection;
                        ButtonBackward.Enabled = hasSelection;
                        break;
                    }
                case ModuleArea.Moreover:
                    {
                        _itemPanel = moreItemPanel;
                        if (null != shortcutItemPanel.SelectedItems && shortcutItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)shortcutItemPanel.SelectedItems[0]).Checked = false;
                        }
                        if (null != otherItemPanel.SelectedItems && otherItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)otherItemPanel.SelectedItems[0]).Checked = false;
                        }
                        if (null != payModeItemPanel.SelectedItems && payModeItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)payModeItemPanel.SelectedItems[0]).Checked = false;
                        }
                        if (null != payStyleItemPanel.SelectedItems && payStyleItemPanel.SelectedItems.Count > 0)
                        {
                            ((MetroTileItem)payStyleItemPanel.SelectedItems[0]).Checked = false;
                        }
                        bool hasSelection = null != moreItemPanel.SelectedItems && moreItemPanel.SelectedItems.Count > 0;
                        // Moreover holds modules that are not yet placed, so the button reads "添加"
                        // (add), and OnButtonDeleteClick takes its add branch.
                        ButtonDelete.Text = "添加";
                        ButtonDelete.Enabled = hasSelection;
                        ButtonForward.Enabled = hasSelection;
                        ButtonBackward.Enabled = hasSelection;
                        break;
                    }
                // The State area uses payStyleItemPanel, the panel for pay-mode modules built by
                // AddRefreshPayStyle, and like Moreover it offers "添加".
                case ModuleArea.State:
                    _itemPanel = payStyleItemPanel;
                    if (null != shortcutItemPanel.SelectedItems && shortcutItemPanel.SelectedItems.Count > 0)
                    {
                        ((MetroTileItem)shortcutItemPanel.SelectedItems[0]).Checked = false;
                    }
                    if (null != otherItemPanel.SelectedItems && otherItemPanel.SelectedItems.Count > 0)
                    {
                        ((MetroTileItem)otherItemPanel.SelectedItems[0]).Checked = false;
                    }
                    if (null != moreItemPanel.SelectedItems && moreItemPanel.SelectedItems.Count > 0)
                    {
                        ((MetroTileItem)moreItemPanel.SelectedItems[0]).Checked = false;
                    }
                    if (null != payModeItemPanel.SelectedItems && payModeItemPanel.SelectedItems.Count > 0)
                    {
                        ((MetroTileItem)payModeItemPanel.SelectedItems[0]).Checked = false;
                    }
                    bool hasPayStyleSelection = null != payStyleItemPanel.SelectedItems && payStyleItemPanel.SelectedItems.Count > 0;
                    ButtonDelete.Text = "添加";
                    ButtonDelete.Enabled = hasPayStyleSelection;
                    ButtonForward.Enabled = hasPayStyleSelection;
                    ButtonBackward.Enabled = hasPayStyleSelection;
                    break;
            }
        }

        /// <summary>
        /// Switching tabs changes the active area only when the new tab's Tag holds text. An
        /// unparsable Tag leaves _moduleArea at default(ModuleArea).
        /// </summary>
        private void OnSelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            if (e.NewValue.Tag != null && !string.IsNullOrEmpty(e.NewValue.Tag.ToString()))
            {
                Enum.TryParse<ModuleArea>(e.NewValue.Tag.ToString(), out _moduleArea);
                this.RefreshOperateStatus();
            }
        }

        /// <summary>
        /// Moves the selected module one place earlier within its area by swapping OrderNo with its
        /// neighbour, and saves both rows in one transaction.
        /// </summary>
        private void OnButtonForwardClick(object sender, EventArgs e)
        {
            bool failed = false;
            try
            {
                if (null != _itemPanel && null != _itemPanel.SelectedItems && _itemPanel.SelectedItems.Count > 0)
                {
                    MetroTileItem item = (MetroTileItem)_itemPanel.SelectedItems[0];
                    if (item.Tag is Module)
                    {
                        Module current = item.Tag as Module;
                        // Siblings are matched by exact Area string. Sorting by OrderNo lets index
                        // i hold the module whose OrderNo is i, provided the area is numbered
                        // 0..n-1.
                        List<Module> lists = _modules.FindAll(x => current.Area.Equals(x.Area));
                        lists.Sort((Module x, Module y) =>
                        {
                            return x.OrderNo.CompareTo(y.OrderNo);
                        });
                        // A module already at position 0 is left alone, but finally still
                        // refreshes the UI and broadcasts the change.
                        if (current.OrderNo > 0)
                        {
                            // For a selected OrderNo of 2, the module at index 1 becomes 2 and the
                            // selected one becomes 1. Gaps or duplicates in the numbering would
                            // pick the wrong neighbour or throw.
                            Module previous = lists[current.OrderNo - 1];
                            previous.OrderNo += 1;
                            current.OrderNo -= 1;
                            // These writes only reorder the local list; the swap is persisted by
                            // the two Save calls.
                            lists[previous.OrderNo] = previous;
                            lists[current.OrderNo] = current;
                            lock (Global.Instance.SyncLock)
                            {
                                using (Database db = Global.Instance.OpenDataBase)
                                {
                                    using (ITransaction transaction = db.GetTransaction())
                                    {
                                        db.Save(current);
                                        db.Save(previous);
                                        transaction.Complete();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                failed = true;
                LOGGER.Error(ex, "左移模块发生异常");
            }
            finally
            {
                if (!failed)
                {
                    RefreshUi();
                    MsgEvent.Send("menu:changed", _moduleArea, null);
                }
            }
        }

        /// <summary>
        /// Moves the selected module one place later within its area; this mirrors the forward
        /// handler.
        /// </summary>
        private void OnButtonBackwardClick(object sender, EventArgs e)
        {
            bool failed = false;
            try
            {
                if (null != _itemPanel && null != _itemPanel.SelectedItems && _itemPanel.SelectedItems.Count > 0)
                {
                    MetroTileItem item = (MetroTileItem)_itemPanel.SelectedItems[0];
                    if (item.Tag is Module)
                    {
                        Module current = item.Tag as Module;
                        List<Module> lists = _modules.FindAll(x => current.Area.Equals(x.Area));
                        lists.Sort((Module x, Module y) =>
                        {
                            return x.OrderNo.CompareTo(y.OrderNo);
                        });
                        // In an area of three modules, OrderNo 1 passes because 2 < 3 and swaps
                        // with index 2, while OrderNo 2 fails the check and nothing moves.
                        if (current.OrderNo + 1 < lists.Count)
                        {
                            // The next module drops one place as the selected one rises; in the
                            // example, index 2 becomes 1 and the selected module becomes 2.
                            Module next = lists[current.OrderNo + 1];
                            next.OrderNo -= 1;
                            current.OrderNo += 1;
                            lists[next.OrderNo] = next;
                            lists[current.OrderNo] = current;
                            lock (Global.Instance.SyncLock)
                            {
                                using (Database db = Global.Instance.OpenDataBase)
                                {
                                    using (ITransaction transaction = db.GetTransaction())
                                    {
                                        db.Save(current);
                                        db.Save(next);
                                        transaction.Complete();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                failed = true;
                LOGGER.Error(ex, "右移模块发生异常");
            }
            finally
            {
                if (!failed)
                {
                    RefreshUi();
                    MsgEvent.Send("menu:changed", _moduleArea, null);
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container only when called from Dispose, then lets the
        /// base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
