/*
 * Shows hotkey bindings in four grids, filled by BindUi from the HookKey groups Touch,
 * PayAndSettle, Member and Common, and lets the user edit them. BindUi runs on load and whenever a
 * "malingChange" message arrives. Pressing a key in a grid writes a key name into the active row's
 * "keyCode" cell. superGridControl3 can also build modifier+key combinations through the shared
 * key field, which its KeyUp handler resets. Row cells clear or restore one binding, and the side
 * buttons clear or restore every stored binding directly in the database. Save rejects repeated
 * keys within a grid, writes all rows in one transaction, reloads the HookKey cache and sends
 * change messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;

using DevComponents.DotNetBar.SuperGrid;

namespace PELLABEX.Template.Tabs
{
    public partial class HotKeyParameter : AbstractTabItem
    {
        /// <summary>
        /// Modifier most recently pressed in superGridControl3, or Keys.None.
        /// SuperGridControl3_KeyDown sets it, KeyUp clears it on any key release, and it is read
        /// when building a combination.
        /// </summary>
        private Keys key = Keys.None;

        /// <summary>
        /// Pressing one of these keys records it in key rather than completing a combination.
        /// </summary>
        private readonly List<Keys> commonKeys = new List<Keys>
            { Keys.ControlKey, Keys.Alt, Keys.ShiftKey, Keys.Menu };

        /// <summary>
        /// Pressing any of these leaves the keyCode cell unchanged in both key handlers.
        /// </summary>
        private readonly Keys[] _ignoreKeys = new Keys[]
            { Keys.None, Keys.Capital, Keys.LWin, Keys.RWin, Keys.Tab, Keys.Up, Keys.Down, Keys.Left, Keys.Right, Keys.Home, Keys.End, Keys.Next, Keys.Prior };

        public HotKeyParameter()
        {
            this.InitializeComponent();
            this.controlBox.Text = "热键配置";

            this.controlBox.BackToClick += this.BackToTouchClick;
            this.ButtonSave.TouchClick += this.OnButtonSaveTouchClick;

            // All four grids share one CellClick handler, which acts only on the "clear" and
            // "reset" columns.
            this.superGridControl1.CellClick += this.SuperGridControl1_CellClick;
            this.superGridControl2.CellClick += this.SuperGridControl1_CellClick;

            // superGridControl1 already gets PostRenderRow and KeyDown in InitializeComponent, so
            // only the other grids are wired here.
            this.superGridControl2.PostRenderRow += this.OnGrid1PostRenderRow;
            this.superGridControl2.KeyDown += this.OnKeyDown;

            this.superGridControl4.CellClick += this.SuperGridControl1_CellClick;
            this.superGridControl4.PostRenderRow += this.OnGrid1PostRenderRow;
            this.superGridControl4.KeyDown += this.OnKeyDown;

            // superGridControl3 uses the combination-aware key handler instead of OnKeyDown, and
            // it is the only grid whose KeyUp clears the stored modifier.
            this.superGridControl3.CellClick += this.SuperGridControl1_CellClick;
            this.superGridControl3.PostRenderRow += this.OnGrid1PostRenderRow;
            this.superGridControl3.KeyUp += this.KeyUp;
            this.superGridControl3.KeyDown += this.SuperGridControl3_KeyDown;

            this.RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
            // Save sends "malingChange", so a successful save leads back here and rebinds all four
            // grids.
            MsgEvent.Receive("malingChange", (o, args) => this.BindUi());
        }

        private void SuperGridControl3_KeyDown(object sender, KeyEventArgs e)
        {
            var k = e.KeyCode;
            if (this.commonKeys.Contains(k))
            {
                this.key = k;
            }

            // The grid is taken from ActiveControl rather than sender, so the value goes to the
            // focused grid's active row. With no active row, nothing is written.
            var supergrid = this.ActiveControl as SuperGridControl;
            if (supergrid != null)
            {
                var items = supergrid.PrimaryGrid;
                var item = items.ActiveRow as GridRow;
                if (item != null)
                {
                    var ku = item.Cells["keyCode"];
                    if (!_ignoreKeys.Contains(k))
                    {
                        // KeyValue 66 to 90 plus 65 covers the letters A to Z. Keys.A (65) is
                        // written as "a". Other keys are written only if KeysTransfer.Map has an
                        // entry for their name, so unmapped keys leave the cell as it was.
                        if (e.KeyValue > 64 && e.KeyValue < 91)
                        {
                            ku.Value = k.ToString().ToLower();
                        }
                        else if (KeysTransfer.Map.ContainsKey(k.ToString()))
                        {
                            ku.Value = KeysTransfer.Map[k.ToString()];
                        }
                    }

                    // A non-modifier pressed while a modifier is still held replaces the
                    // single-key value with a combination. For example, Ctrl held and then A gives
                    // Map["ControlKey"] + "+" + Map["A"]. The combination is written only when
                    // both names have an entry in KeysTransfer.Map.
                    if (!this.commonKeys.Contains(k) && !_ignoreKeys.Contains(k) && this.key != Keys.None)
                    {
                        // Cells[0] is the AliasName column. A row whose alias equals
                        // SCAN_MALING_NICK keeps the single-key value written above.
                        if (item.Cells[0].Value.ToString() != ModuleKeyCode.SCAN_MALING_NICK.ToString()
                            && KeysTransfer.Map.ContainsKey(this.key.ToString()) && KeysTransfer.Map.ContainsKey(k.ToString()))
                        {
                            ku.Value = KeysTransfer.Map[this.key.ToString()] + "+" + KeysTransfer.Map[k.ToString()];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any key released in superGridControl3 ends the combination. If Ctrl is released before A
        /// is pressed, only "a" is written.
        /// </summary>
        private void KeyUp(object sender, KeyEventArgs e)
        {
             this.key = Keys.None;
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// Reapplies theme colours to the button panel and to all four grids. It runs at
        /// construction and on each THEME_CHANGE message.
        /// </summary>
        private void RenderingBackColor()
        {
            this.RenderingBtnBackColor(this.rightPanel);
            this.RenderingSuperGird(this.superGridControl1, true);
            this.RenderingSuperGird(this.superGridControl2, true);
            this.RenderingSuperGird(this.superGridControl3, true);
            this.RenderingSuperGird(this.superGridControl4, true);
        }

        private void SuperGridControl1_CellClick(object sender, GridCellClickEventArgs e)
        {
            var name = e.GridCell.GridColumn.Name;
            if (name.Equals("clear"))
            {
                // Only the grid cell changes here. The database is written when Save runs.
                e.GridCell.GridRow.Cells["keyCode"].Value = string.Empty;
            }
            else if (name.Equals("reset"))
            {
                // If the row has no HookKeyItem bound to it, a reset click does nothing.
                var item = e.GridCell.GridRow.DataItem as HookKeyItem;
                if (item != null)
                {
                    e.GridCell.GridRow.Cells["keyCode"].Value = item.DefaultKeyCode;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // BindUi reads the caches, so it is skipped while the control is hosted by the
            // designer.
            if (this.DesignMode)
            {
                return;
            }

            this.BindUi();
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, the settings menu is shown in the parent panel, which the
            // cast expects to be a DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<SettingMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.Setting, false, null);
        }

        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// Groups each grid's rows by KeyCode and fails on any non-empty key used by more than one
        /// row. For example, KeyCodes "a", "a", "", "" give one failing group "a", while the two
        /// blanks pass. Repeats are checked only within a single grid. The grids are checked in
        /// order 1, 2, 3, 4, and the check stops at the first failure with an alert naming the
        /// repeated keys.
        /// </summary>
        private bool SaveBefore()
        {
            // 校验收银界面热键是否重复
            var dataSource = this.superGridControl1.PrimaryGrid.DataSource as List<HookKeyItem>;
            if (dataSource != null)
            {
                var filter = dataSource.GroupBy(x => x.KeyCode).Where(x => !string.IsNullOrEmpty(x.Key) && x.Count() > 1).ToList();
                if (filter != null && filter.Count > 0)
                {
                    string[] keyCodes = filter.Select(x => x.Key).ToArray();
                    var repeatKeyCodes = string.Join(",", keyCodes);
                    DialogForm.ShowAlert(this, "操作提示", string.Format("收银界面热键设置重复：{0}",repeatKeyCodes));
                    return false;
                }
            }

            // 校验收银结账界面热键是否重复
            dataSource = this.superGridControl2.PrimaryGrid.DataSource as List<HookKeyItem>;
            if (dataSource != null)
            {
                var filter = dataSource.GroupBy(x => x.KeyCode).Where(x => !string.IsNullOrEmpty(x.Key) && x.Count() > 1).ToList();
                if (filter != null && filter.Count > 0)
                {
                    string[] keyCodes = filter.Select(x => x.Key).ToArray();
                    var resultKeyCode = string.Join(",", keyCodes);
                    DialogForm.ShowAlert(this, "操作提示", string.Format("收银结账界面热键设置重复：{0}", resultKeyCode));
                    return false;
                }
            }

            // 校验通用热键是否重复
            dataSource = this.superGridControl3.PrimaryGrid.DataSource as List<HookKeyItem>;
            {
                if (dataSource != null)
                {
                    var filter = dataSource.GroupBy(x => x.KeyCode).Where(x => !string.IsNullOrEmpty(x.Key) && x.Count() > 1).ToList();
                    if (filter != null && filter.Count > 0)
                    {
                        string[] keyCodes = filter.Select(x => x.Key).ToArray();
                        var resultKeyCode = string.Join(",", keyCodes);
                        DialogForm.ShowAlert(this, "操作提示", string.Format("通用热键设置重复：{0}", resultKeyCode));
                        return false;
                    }
                }
            }

            // superGridControl4 holds the Member group, hence the member wording in its alert.
            dataSource = this.superGridControl4.PrimaryGrid.DataSource as List<HookKeyItem>;
            {
                if (dataSource != null)
                {
                    var filter = dataSource.GroupBy(x => x.KeyCode).Where(x => !string.IsNullOrEmpty(x.Key) && x.Count() > 1).ToList();
                    if (filter != null && filter.Count > 0)
                    {
                        string[] keyCodes = filter.Select(x => x.Key).ToArray();
                        var resultKeyCode = string.Join(",", keyCodes);
                        DialogForm.ShowAlert(this, "操作提示", string.Format("会员界面热键设置重复：{0}", resultKeyCode));
                        return false;
                    }
                }
            }
            return true;
        }

        public override Tuple<bool, string> Save()
        {
            if (!this.SaveBefore())
            {
                // When validation fails, Save returns at once without touching the database or the
                // cache.
                return new Tuple<bool, string>(false, "验证失败");
            }

            var dataSource1 = this.superGridControl1.PrimaryGrid;
            var dataSource2 = this.superGridControl2.PrimaryGrid;
            var dataSource3 = this.superGridControl3.PrimaryGrid;
            var dataSource4 = this.superGridControl4.PrimaryGrid;

            // The global sync lock is held for the whole transaction. The clear and reset buttons
            // take the same lock for their updates.
            lock (Global.Instance.SyncLock)
            {
                // 这里需要调用DB的方式进行操作
                using (var db = Global.Instance.OpenDataBase)
                {
                    using (var scope = db.GetTransaction())
                    {
                        var list1 = dataSource1.DataSource as List<HookKeyItem>;
                        if (list1 != null)
                        {
                            foreach (var item in list1)
                            {
                                // Every row of every grid is stamped with the current worker's
                                // number and saved, whether it changed or not.
                                item.ModifyUser = Global.Instance.Worker.No;
                                db.Save(item);
                            }
                        }

                        var list2 = dataSource2.DataSource as List<HookKeyItem>;
                        if (list2 != null)
                        {
                            foreach (var item in list2)
                            {
                                item.ModifyUser = Global.Instance.Worker.No;
                                db.Save(item);
                            }
                        }

                        var list3 = dataSource3.DataSource as List<HookKeyItem>;
                        if (list3 != null)
                        {
                            foreach (var item in list3)
                            {
                                item.ModifyUser = Global.Instance.Worker.No;
                                db.Save(item);
                            }
                        }

                        var list4 = dataSource4.DataSource as List<HookKeyItem>;
                        if (list4 != null)
                        {
                            foreach (var item in list4)
                            {
                                item.ModifyUser = Global.Instance.Worker.No;
                                db.Save(item);
                            }
                        }

                        // Complete is reached only after all four lists are saved. An exception
                        // from any db.Save skips it and leaves Save through that exception.
                        scope.Complete();
                    }
                }
            }

            // 重新热加载HookKey到缓存
            HookKey.ReloadHookKey();

            // 发送消息通知产生了变化
            MsgEvent.Send(new MsgEventArgs("malingChange"));
            // The cache is reloaded before these messages are sent, so handlers that read
            // HookKey.Instance, such as this tab's BindUi, get the saved values.
            MsgEvent.Send(new MsgEventArgs("shortcutKeyChange"));

            this.ShowToastNotify(this, "保存成功");
            return new Tuple<bool, string>(true, "保存成功");
        }

        /// <summary>
        /// Loads each group from the HookKey cache and binds it to its grid. Touch rows take
        /// display names from the module cache. PayAndSettle gets extra rows for pay modes that
        /// have no binding yet.
        /// </summary>
        public override void BindUi()
        {
            var data1 = HookKey.Instance.GetHookKeyList(HookKeyGroupEnum.Touch);
            if (data1 != null && data1.Count > 0)
            {
                var moduleFullList = DataCacheManager.GetCacheList<PELLABEX.Entity.Module>(DataCacheEnum.POS_CONFIG_MODULER);
                if (moduleFullList != null && moduleFullList.Count > 0)
                {
                    data1.ForEach(x =>
                    {
                        // A module matches when its KeyCode equals the row's Module. Without a
                        // match, or without a module cache, AliasName stays as loaded. Two
                        // quantity modules are shown as "+" and "-".
                        var mf = moduleFullList.FirstOrDefault(y => y.KeyCode.Equals(x.Module));
                        if (mf != null)
                        {
                            switch (mf.KeyCode)
                            {
                                case "数量加":
                                    x.AliasName = "+";
                                    break;
                                case "数量减":
                                    x.AliasName = "-";
                                    break;
                                default:
                                    x.AliasName = mf.Alias;
                                    break;
                            }
                        }
                    });
                }
            }

            this.superGridControl1.PrimaryGrid.DataSource = data1;

            var data2 = HookKey.Instance.GetHookKeyList(HookKeyGroupEnum.PayAndSettle);
            {
                var items = this.superGridControl2.PrimaryGrid;
                var supplement = new List<HookKeyItem>();
                // Supplement rows are built only when data2 has rows, so AddRange never runs on a
                // null list.
                if (data2 != null && data2.Count > 0)
                {
                    // 读取收银结账支付方式补充
                    var payModes = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.POS_CONFIG_PAY_MODE);
                    if (payModes != null && payModes.Count > 0)
                    {
                        var except = new string[] { "现金", "微信", "支付宝", "银行卡", "储值卡", "抹零", "人民币", "代金券" ,"银联云闪付" };
                        foreach (var payMode in payModes)
                        {
                            // A pay mode gets a row when its name is not in except and no PayMode
                            // or AdditionPayMode row already uses that name as Module. For
                            // example, a pay mode "X" with no row gets a blank KeyCode and uses
                            // its Shortcut as DefaultKeyCode, so the row's reset cell fills in
                            // that shortcut.
                            if (!except.Contains(payMode.Name) && !data2.Exists(x => (x.MenuType == HookKeyTypeEnum.PayMode || x.MenuType == HookKeyTypeEnum.AdditionPayMode) && x.Module.Equals(payMode.Name)))
                            {
                                var name = payMode.Name;
                                supplement.Add(new HookKeyItem
                                {
                                    KeyCode = string.Empty,
                                    MenuType = HookKeyTypeEnum.PayMode,
                                    Group = "收银结账",
                                    Module = name,
                                    DefaultKeyCode = payMode.Shortcut
                                });
                            }
                        }
                    }
                }

                if (supplement.Count > 0)
                {
                    // The new rows join the list that becomes the grid's data source, so Save
                    // passes them to db.Save with the loaded rows.
                    data2.AddRange(supplement);
                }

                items.DataSource = data2;
            }

            var data3 = HookKey.Instance.GetHookKeyList(HookKeyGroupEnum.Common);
            this.superGridControl3.PrimaryGrid.DataSource = data3;

            // 加载会员热键
            var data4 = HookKey.Instance.GetHookKeyList(HookKeyGroupEnum.Member);
            this.superGridControl4.PrimaryGrid.DataSource = data4;
        }

        /// <summary>
        /// Single-key handler for grids 1, 2 and 4. It uses the same letter and map rules as
        /// SuperGridControl3_KeyDown but never combines keys. Pressing Ctrl writes Ctrl's mapped
        /// name if there is one, then A overwrites it with "a".
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            Keys k = e.KeyCode; //按键
            var supergrid = this.ActiveControl as SuperGridControl;
            if (supergrid != null)
            {
                var items = supergrid.PrimaryGrid;
                var item = items.ActiveRow as GridRow;
                if (item != null)
                {
                    var ku = item.Cells["keyCode"];
                    if (!_ignoreKeys.Contains(k))
                    {
                        if (e.KeyValue > 64 && e.KeyValue < 91)
                        {
                            ku.Value = k.ToString().ToLower();
                        }
                        else if (KeysTransfer.Map.ContainsKey(k.ToString()))
                        {
                            ku.Value = KeysTransfer.Map[k.ToString()];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after each row is drawn and sets the text and red colour of the two action cells.
        /// Those columns have no DataPropertyName, so their text comes only from here.
        /// </summary>
        private void OnGrid1PostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            var selectedRow = e.GridRow as GridRow;
            if (selectedRow != null)
            {
                selectedRow.Cells["clear"].Value = "清空";
                selectedRow.Cells["clear"].CellStyles.Default.TextColor = Color.Red;

                selectedRow.Cells["reset"].Value = "恢复默认";
                selectedRow.Cells["reset"].CellStyles.Default.TextColor = Color.Red;
            }
        }

        private void OnButtonClearTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // Nothing happens unless the user confirms.
                if (DialogForm.ShowConfirm(this, "操作提醒", "确认要清除所有热键数据吗？"))
                {
                    lock (Global.Instance.SyncLock)
                    {
                        // 这里需要调用DB的方式进行操作
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var scope = db.GetTransaction())
                            {
                                // One update sets keyCode to empty on every row of pos_hook_key,
                                // covering all groups. The cache is then reloaded and the grids
                                // rebound from it.
                                db.Execute("update pos_hook_key set keyCode = ''");
                                scope.Complete();
                            }
                        }
                    }

                    // 重新热加载HookKey到缓存
                    HookKey.ReloadHookKey();

                    this.ShowToastNotify(this, "清空成功");
                    this.BindUi();
                }
            }
            catch (Exception ex)
            {
                // A failure before the toast is logged and no toast is shown. A failure in BindUi
                // is logged after the toast has already appeared.
                this.LOGGER.Error(ex, "一键清空热键发生异常");
            }
        }

        private void OnButtonResetTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                if (DialogForm.ShowConfirm(this, "操作提醒", "确认要还原所有热键数据吗？"))
                {
                    lock (Global.Instance.SyncLock)
                    {
                        // 这里需要调用DB的方式进行操作
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var scope = db.GetTransaction())
                            {
                                // Copies each row's defaultKeyCode column into keyCode across the
                                // whole table, for all groups at once.
                                db.Execute("update pos_hook_key set keyCode = defaultKeyCode");
                                scope.Complete();
                            }
                        }
                    }

                    // 重新热加载HookKey到缓存
                    HookKey.ReloadHookKey();

                    this.ShowToastNotify(this, "还原成功");
                    this.BindUi();
                }
            }
            catch (Exception ex)
            {
                // As with the clear button, the exception is logged here and does not leave this
                // handler.
                this.LOGGER.Error(ex, "还原默认热键发生异常");
            }
        }
    }
}
