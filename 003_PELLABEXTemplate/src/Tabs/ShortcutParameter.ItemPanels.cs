/*
 * Builds the tile buttons for the other, more, pay style and pay mode shortcut panels, and keeps
 * the pay-method modules in the database in step with the pay modes flagged for front use. Each
 * builder clears its panel, filters the shared _modules list by area, sorts by OrderNo and
 * renumbers from 0. It wraps each module in a radio-style tile that carries the module in its Tag,
 * then points the _history entry for that area at the rebuilt tile with the remembered module Id.
 * AddPayStyleData instead creates new modules from the pay mode table, merges codes 04, 05 and 09
 * into one tile, and saves the new modules in a transaction. UpdateModules works out which
 * pay-method modules to add, delete or rename, applies all of it in one transaction under
 * Global.Instance.SyncLock, then asks the module cache for a fresh list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NPoco;

namespace PELLABEX.Template.Tabs
{
    public partial class ShortcutParameter : AbstractTabItem
    {
        /// <summary>
        /// Create center item button layout.
        /// </summary>
        private void BuilderOtherItemPanel()
        {
            // Clearing first lets the method be called again to rebuild the panel; without it a
            // second call would append another full set of tiles.
            this.otherItemPanel.Items.Clear();
            ItemContainer itemContainer = new ItemContainer();
            // MultiLine lets tiles wrap onto further rows when they do not fit the panel width,
            // with one pixel between neighbouring tiles.
            itemContainer.MultiLine = true;
            itemContainer.ItemSpacing = 1;
            // FindAll returns a new list, but its elements are the same Module objects held in
            // _modules, so the OrderNo renumbering below also changes the shared entries. Only
            // modules whose Area passes Names(ModuleArea.ORTHER) are kept.
            List<PELLABEX.Entity.Module> modules = _modules.FindAll(delegate (PELLABEX.Entity.Module x)
            {
                return x.Area.Names(ModuleArea.ORTHER);
            });
            // List.Sort is not stable, so modules with equal OrderNo may come out in either order;
            // the renumbering below then fixes whichever order resulted.
            modules.Sort(delegate (PELLABEX.Entity.Module x, PELLABEX.Entity.Module y)
            {
                return x.OrderNo.CompareTo(y.OrderNo);
            });
            // Renumbering closes gaps and ties: stored OrderNo values 5, 2 and 9 sort to 2, 5, 9
            // and are rewritten as 0, 1 and 2.
            int orderNo = 0;
            foreach (PELLABEX.Entity.Module module in modules)
            {
                MetroTileItem item = new MetroTileItem();
                item.TileStyle.Padding = 3 - 5;
                // With RadioButton check behaviour and the shared OptionGroup name, checking one
                // tile unchecks the others in that group; every tile starts unchecked.
                item.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                item.Checked = false;
                item.OptionGroup = "OptionGroup";
                item.TileStyle.Font = Constant.NORMAL_FONT;
                item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                // Two key codes get special rendering; every other module shows its Alias, or its
                // Name when Alias is null or empty.
                switch (module.KeyCode)
                {
                    case "数量加":
                        // With no alias, or an alias equal to the plus sign, the tile shows the
                        // symbol centred instead of text; any other alias is shown as plain text.
                        if (String.IsNullOrEmpty(module.Alias) || "➕".Equals(module.Alias))
                        {
                            item.Text = string.Empty;
                            item.Symbol = "\uf067";
                            item.SymbolSize = 0;
                            item.ImageIndent = new System.Drawing.Point(0, 0);
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
                        }
                        else
                        {
                            item.Text = module.Alias;
                        }
                        break;
                    // Same rule as the case above, with the minus sign and its own symbol.
                    case "数量减":
                        if (String.IsNullOrEmpty(module.Alias) || "➖".Equals(module.Alias))
                        {
                            item.Text = string.Empty;
                            item.Symbol = "\uf068";
                            item.SymbolSize = 0;
                            item.ImageIndent = new System.Drawing.Point(0, 0);
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
                        }
                        else
                        {
                            item.Text = module.Alias;
                        }
                        break;
                    default:
                        // Example: Alias "" with Name "X" shows "X"; Alias "Y" shows "Y" whatever
                        // the Name is.
                        item.Text = string.IsNullOrEmpty(module.Alias) ? module.Name : module.Alias;
                        break;
                }
                // Colours are fixed for every tile and not read from the module's Color1 to
                // Color4; the border colours copy the background so no separate border shows.
                item.TileStyle.TextColor = ColorTranslator.FromHtml("#444444");
                item.TileStyle.BackColor = item.TileStyle.BackColor2 = ColorTranslator.FromHtml("#E7EAF1");
                item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = item.TileStyle.BackColor;
                item.TileStyle.Class = "MetroTileGroupTitle";
                item.TileStyle.CornerType = eCornerType.Rounded;
                item.TileStyle.CornerDiameter = 4;
                // Every tile is 66 by 66 pixels regardless of how long its text is.
                item.TileSize = new System.Drawing.Size(66, 66);
                // OrderNo is written after the sort so the stored order matches the on-screen
                // position. The Module is kept in Tag, which is how the history lookup below, and
                // any handler reading Tag, ties a tile back to its module.
                module.OrderNo = orderNo++;
                item.Tag = module;

                // When the area has no remembered tile yet, the first tile built becomes it. On a
                // rebuild, the stored tile belongs to the previous build, which has already been
                // cleared from the panel. It is replaced by the new tile whose module Id matches.
                // If no module matches, the old tile stays stored.
                if (!_history.ContainsKey(ModuleArea.ORTHER))
                {
                    _history[ModuleArea.ORTHER] = item;
                }
                else
                {
                    // Only a Module tag can be compared; a stored tile whose Tag is anything else
                    // keeps its place.
                    if (_history[ModuleArea.ORTHER].Tag != null && _history[ModuleArea.ORTHER].Tag is Module)
                    {
                        Module his = _history[ModuleArea.ORTHER].Tag as Module;
                        if (his != null && his.Id.Equals(module.Id))
                        {
                            _history[ModuleArea.ORTHER] = item;
                        }
                    }
                }
                // Tiles are new objects on every build, so this handler is attached once per tile
                // even when the panel is rebuilt many times.
                item.MouseDown += OnItemMouseDown;
                itemContainer.SubItems.Add(item);
            }
            // All tiles go in as one container, then Invalidate queues a repaint so the new tiles
            // show.
            this.otherItemPanel.Items.Add(itemContainer);
            this.otherItemPanel.Invalidate();
        }

        /// <summary>
        /// Create center item button layout.
        /// </summary>
        private void BuilderMoreItemPanel()
        {
            // Same build as the other-area panel, but for ModuleArea.MORE, writing into
            // moreItemPanel and its own _history slot. A change to tile styling has to be made in
            // each builder separately.
            this.moreItemPanel.Items.Clear();
            ItemContainer itemContainer = new ItemContainer();
            itemContainer.MultiLine = true;
            itemContainer.ItemSpacing = 1;
            List<PELLABEX.Entity.Module> modules = _modules.FindAll(delegate (PELLABEX.Entity.Module x)
            {
                // Only modules passing the MORE filter are renumbered here, so the OrderNo values
                // of other areas stay as their own builders left them.
                return x.Area.Names(ModuleArea.MORE);
            });
            modules.Sort(delegate (PELLABEX.Entity.Module x, PELLABEX.Entity.Module y)
            {
                return x.OrderNo.CompareTo(y.OrderNo);
            });
            int orderNo = 0;
            foreach (PELLABEX.Entity.Module module in modules)
            {
                MetroTileItem item = new MetroTileItem();
                item.TileStyle.Padding = 3 - 5;
                item.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                item.Checked = false;
                item.OptionGroup = "OptionGroup";
                item.TileStyle.Font = Constant.NORMAL_FONT;
                item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                switch (module.KeyCode)
                {
                    case "数量加":
                        if (String.IsNullOrEmpty(module.Alias) || "➕".Equals(module.Alias))
                        {
                            item.Text = string.Empty;
                            item.Symbol = "\uf067";
                            item.SymbolSize = 0;
                            item.ImageIndent = new System.Drawing.Point(0, 0);
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
                        }
                        else
                        {
                            item.Text = module.Alias;
                        }
                        break;
                    case "数量减":
                        if (String.IsNullOrEmpty(module.Alias) || "➖".Equals(module.Alias))
                        {
                            item.Text = string.Empty;
                            item.Symbol = "\uf068";
                            item.SymbolSize = 0;
                            item.ImageIndent = new System.Drawing.Point(0, 0);
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
                        }
                        else
                        {
                            item.Text = module.Alias;
                        }
                        break;
                    default:
                        item.Text = string.IsNullOrEmpty(module.Alias) ? module.Name : module.Alias;
                        break;
                }
                item.TileStyle.TextColor = ColorTranslator.FromHtml("#444444");
                item.TileStyle.BackColor = item.TileStyle.BackColor2 = ColorTranslator.FromHtml("#E7EAF1");
                item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = item.TileStyle.BackColor;
                item.TileStyle.Class = "MetroTileGroupTitle";
                item.TileStyle.CornerType = eCornerType.Rounded;
                item.TileStyle.CornerDiameter = 4;
                item.TileSize = new System.Drawing.Size(66, 66);
                // The counter restarts at 0 in each builder, so modules in different panels can
                // share the same OrderNo.
                module.OrderNo = orderNo++;
                item.Tag = module;

                // The MORE slot in _history is independent of the other areas, so each panel
                // remembers its own tile.
                if (!_history.ContainsKey(ModuleArea.MORE))
                { 
                    _history[ModuleArea.MORE] = item;
                }
                else
                {
                    if (_history[ModuleArea.MORE].Tag != null && _history[ModuleArea.MORE].Tag is Module)
                    {
                        Module his = _history[ModuleArea.MORE].Tag as Module;
                        if (his != null && his.Id.Equals(module.Id))
                        {
                            _history[ModuleArea.MORE] = item;
                        }
                    }
                }

                item.MouseDown += OnItemMouseDown;
                itemContainer.SubItems.Add(item);
            }
            this.moreItemPanel.Items.Add(itemContainer);
            this.moreItemPanel.Invalidate();
          
        }

        /// <summary>
        /// Create center item button layout.
        /// </summary>
        private void BuilderPayStyleItemPanel()
        {
            // Fills payStyleItemPanel from modules already in _modules. AddPayStyleData also fills
            // this same panel, from the pay mode table, so whichever runs last decides what the
            // panel shows.
            this.payStyleItemPanel.Items.Clear();
            ItemContainer itemContainer = new ItemContainer();
            itemContainer.MultiLine = true;
            itemContainer.ItemSpacing = 1;
            List<PELLABEX.Entity.Module> modules = _modules.FindAll(delegate (PELLABEX.Entity.Module x)
            {
                // Only modules passing the PAYSTYLE filter are shown and renumbered.
                return x.Area.Names(ModuleArea.PAYSTYLE);
            });
            modules.Sort(delegate (PELLABEX.Entity.Module x, PELLABEX.Entity.Module y)
            {
                return x.OrderNo.CompareTo(y.OrderNo);
            });
            int orderNo = 0;
            foreach (PELLABEX.Entity.Module module in modules)
            {
                MetroTileItem item = new MetroTileItem();
                item.TileStyle.Padding = 3 - 5;
                item.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                item.Checked = false;
                item.OptionGroup = "OptionGroup";
                item.TileStyle.Font = Constant.NORMAL_FONT;
                item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                switch (module.KeyCode)
                {
                    case "数量加":
                        if (String.IsNullOrEmpty(module.Alias) || "➕".Equals(module.Alias))
                        {
                            item.Text = string.Empty;
                            item.Symbol = "\uf067";
                            item.SymbolSize = 0;
                            item.ImageIndent = new System.Drawing.Point(0, 0);
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
                        }
                        else
                        {
                            item.Text = module.Alias;
                        }
                        break;
                    case "数量减":
                        if (String.IsNullOrEmpty(module.Alias) || "➖".Equals(module.Alias))
                        {
                            item.Text = string.Empty;
                            item.Symbol = "\uf068";
                            item.SymbolSize = 0;
                            item.ImageIndent = new System.Drawing.Point(0, 0);
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
                        }
                        else
                        {
                            item.Text = module.Alias;
                        }
                        break;
                    default:
                        item.Text = string.IsNullOrEmpty(module.Alias) ? module.Name : module.Alias;
                        break;
                }
                item.TileStyle.TextColor = ColorTranslator.FromHtml("#444444");
                item.TileStyle.BackColor = item.TileStyle.BackColor2 = ColorTranslator.FromHtml("#E7EAF1");
                item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = item.TileStyle.BackColor;
                item.TileStyle.Class = "MetroTileGroupTitle";
                item.TileStyle.CornerType = eCornerType.Rounded;
                item.TileStyle.CornerDiameter = 4;
                item.TileSize = new System.Drawing.Size(66, 66);
                module.OrderNo = orderNo++;
                item.Tag = module;

                // This PAYSTYLE slot is the same one AddPayStyleData updates, so either method can
                // leave the remembered tile pointing at its own tiles.
                if (!_history.ContainsKey(ModuleArea.PAYSTYLE))
                {
                    _history[ModuleArea.PAYSTYLE] = item;
                }
                else
                {
                    if (_history[ModuleArea.PAYSTYLE].Tag != null && _history[ModuleArea.PAYSTYLE].Tag is Module)
                    {
                        Module his = _history[ModuleArea.PAYSTYLE].Tag as Module;
                        if (his != null && his.Id.Equals(module.Id))
                        {
                            _history[ModuleArea.PAYSTYLE] = item;
                        }
                    }
                }
                item.MouseDown += OnItemMouseDown;
                itemContainer.SubItems.Add(item);
            }
            this.payStyleItemPanel.Items.Add(itemContainer);
            this.payStyleItemPanel.Invalidate();
        }

        /// <summary>
        /// Create center item button layout.
        /// </summary>
        private void BuilderPayModeItemPanel()
        {
            // Same build again, for ModuleArea.PAYMODE into payModeItemPanel.
            this.payModeItemPanel.Items.Clear();
            ItemContainer itemContainer = new ItemContainer();
            itemContainer.MultiLine = true;
            itemContainer.ItemSpacing = 1;
            List<PELLABEX.Entity.Module> modules = _modules.FindAll(delegate (PELLABEX.Entity.Module x)
            {
                // Only modules passing the PAYMODE filter are shown and renumbered.
                return x.Area.Names(ModuleArea.PAYMODE);
            });
            modules.Sort(delegate (PELLABEX.Entity.Module x, PELLABEX.Entity.Module y)
            {
                return x.OrderNo.CompareTo(y.OrderNo);
            });
            int orderNo = 0;
            foreach (PELLABEX.Entity.Module module in modules)
            {
                MetroTileItem item = new MetroTileItem();
                item.TileStyle.Padding = 3 - 5;
                item.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                item.Checked = false;
                item.OptionGroup = "OptionGroup";
                item.TileStyle.Font = Constant.NORMAL_FONT;
                item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                switch (module.KeyCode)
                {
                    case "数量加":
                        if (String.IsNullOrEmpty(module.Alias) || "➕".Equals(module.Alias))
                        {
                            item.Text = string.Empty;
                            item.Symbol = "\uf067";
                            item.SymbolSize = 0;
                            item.ImageIndent = new System.Drawing.Point(0, 0);
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
                        }
                        else
                        {
                            item.Text = module.Alias;
                        }
                        break;
                    case "数量减":
                        if (String.IsNullOrEmpty(module.Alias) || "➖".Equals(module.Alias))
                        {
                            item.Text = string.Empty;
                            item.Symbol = "\uf068";
                            item.SymbolSize = 0;
                            item.ImageIndent = new System.Drawing.Point(0, 0);
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
                        }
                        else
                        {
                            item.Text = module.Alias;
                        }
                        break;
                    default:
                        item.Text = string.IsNullOrEmpty(module.Alias) ? module.Name : module.Alias;
                        break;
                }
                item.TileStyle.TextColor = ColorTranslator.FromHtml("#444444");
                item.TileStyle.BackColor = item.TileStyle.BackColor2 = ColorTranslator.FromHtml("#E7EAF1");
                item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = item.TileStyle.BackColor;
                item.TileStyle.Class = "MetroTileGroupTitle";
                item.TileStyle.CornerType = eCornerType.Rounded;
                item.TileStyle.CornerDiameter = 4;
                item.TileSize = new System.Drawing.Size(66, 66);
                module.OrderNo = orderNo++;
                item.Tag = module;

                // The PAYMODE slot in _history is updated only by this builder.
                if (!_history.ContainsKey(ModuleArea.PAYMODE))
                {
                    _history[ModuleArea.PAYMODE] = item;
                }
                else
                {
                    if (_history[ModuleArea.PAYMODE].Tag != null && _history[ModuleArea.PAYMODE].Tag is Module)
                    {
                        Module his = _history[ModuleArea.PAYMODE].Tag as Module;
                        if (his != null && his.Id.Equals(module.Id))
                        {
                            _history[ModuleArea.PAYMODE] = item;
                        }
                    }
                }
                item.MouseDown += OnItemMouseDown;
                itemContainer.SubItems.Add(item);
            }
            this.payModeItemPanel.Items.Add(itemContainer);
            this.payModeItemPanel.Invalidate();
        }


        //  添加支付方式数据
        private void AddPayStyleData()
        {
            // Builds the pay style panel from the pay mode table instead of from _modules,
            // creating and saving a Module record for each tile shown.
            payStyleItemPanel.Items.Clear();
            ItemContainer itemContainer = new ItemContainer();

            itemContainer.MultiLine = true;
            itemContainer.ItemSpacing = 1;

            List<PayMode> payModes = null;
            // The connection is disposed right after the read; the save below opens a fresh one
            // under the lock.
            using (Database d = Global.Instance.OpenDataBase)
            {
                //  only front pay mode
                payModes = d.Fetch<PayMode>("where frontFlag = 1 order by no");
            }

            // If the fetch yields null, nothing is saved and the panel receives an empty
            // container.
            if (payModes != null)
            {
                // The query already orders by no. This sort repeats that order in memory,
                // comparing No as strings.
                payModes.Sort(delegate (PayMode x, PayMode y)
                {
                    return x.No.CompareTo(y.No);
                });
                // orderNo advances for every pay mode, including skipped ones. Codes 01, 04, 05,
                // 09 and 10 give OrderNo 0 for 01, 1 for the merged tile and 4 for 10, because 05
                // and 09 still use up 2 and 3.
                int orderNo = 0;
                // scanModule holds the first module created for code 04, 05 or 09; once it is set,
                // later codes from that trio are skipped.
                Module scanModule = null;

                List<PELLABEX.Entity.Module> newModules = new List<PELLABEX.Entity.Module>();
                foreach (PayMode pay in payModes)
                {
                    // isJump true means the tile is neither added to the panel nor saved.
                    bool isJump = false;
                    MetroTileItem item = new MetroTileItem();
                    item.TileStyle.Padding = 3 - 5;
                    item.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                    item.Checked = false;
                    item.OptionGroup = "OptionGroup";
                    item.TileStyle.Font = Constant.NORMAL_FONT;
                    item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    item.Text = pay.Name;
                    item.TileStyle.TextColor = ColorTranslator.FromHtml("#444444");
                    item.TileStyle.BackColor = item.TileStyle.BackColor2 = ColorTranslator.FromHtml("#E7EAF1");
                    item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = item.TileStyle.BackColor;
                    item.TileStyle.Class = "MetroTileGroupTitle";
                    item.TileStyle.CornerType = eCornerType.Rounded;
                    item.TileStyle.CornerDiameter = 4;
                    item.TileSize = new System.Drawing.Size(66, 66);

                    // Each pass creates a new Module with a fresh Id from IdWorkerUtils. KeyData
                    // holds the pay mode's No, which is how UpdateModules later matches the module
                    // to its pay mode.
                    Module m = new Module();
                    m.Id = IdWorkerUtils.Instance.NextId();
                    m.Area = ModuleArea.PAYSTYLE.Name();
                    m.TenantId = "373001";
                    // UpdateModules selects pay-method modules by this key code, so changing it
                    // here would hide these records from that sync.
                    m.KeyCode = "支付方式";
                    m.Name = pay.Name;
                    m.Alias = pay.Name;
                    m.PermissionCode = string.Empty;
                    m.OrderNo = orderNo++;
                    m.KeyData = pay.No;
                    m.Shortcut = string.Empty;
                    // These colours and the font size go only into the saved record; the tile
                    // itself uses the fixed grey style set above.
                    m.Color1 = ColorTranslator.ToHtml(Color.White);
                    m.Color2 = ColorTranslator.ToHtml(Color.White);
                    m.Color3 = "#00BAB4";
                    m.Color4 = "#00BAB4";
                    m.FontSize = ModuleFont.SMALL.Name();
                    m.Enable = 1;
                    m.Icon = string.Empty;
                    item.Tag = m;

                    // The three codes share one tile. The first of them met in No order becomes
                    // that tile, renamed "扫码支付" with KeyData "040509", the three codes joined.
                    if (pay.No == "04" || pay.No == "05" || pay.No == "09")
                    {
                        if (scanModule == null)
                        {
                            m.Name = "扫码支付";
                            m.Alias = "扫码支付";
                            m.KeyData = "040509";
                            item.Tag = m;
                            isJump = false;
                            scanModule = m;
                        }
                        else
                        {
                            isJump = true;
                        }
                    }

                    if (!isJump)
                    {
                        newModules.Add(m);
                        // The history check compares against the Id just generated, so it points
                        // at this tile only when the stored module has that same Id.
                        if (!_history.ContainsKey(ModuleArea.PAYSTYLE))
                        {
                            _history[ModuleArea.PAYSTYLE] = item;
                        }
                        else
                        {
                            if (_history[ModuleArea.PAYSTYLE].Tag != null && _history[ModuleArea.PAYSTYLE].Tag is Module)
                            {
                                Module his = _history[ModuleArea.PAYSTYLE].Tag as Module;
                                if (his != null && his.Id.Equals(m.Id))
                                {
                                    _history[ModuleArea.PAYSTYLE] = item;
                                }
                            }
                        }
                        item.MouseDown += OnItemMouseDown;
                        itemContainer.SubItems.Add(item);
                    }
                }

                // Saves run under Global.Instance.SyncLock in one transaction. If a Save throws
                // before Complete, disposing the transaction rolls the batch back, and the
                // exception leaves the method before the cleared panel is refilled.
                lock (Global.Instance.SyncLock)
                {
                    using (Database d = Global.Instance.OpenDataBase)
                    {
                        using (ITransaction transaction = d.GetTransaction())
                        {
                            foreach (Module m in newModules)
                            {
                                d.Save(m);
                            }
                            transaction.Complete();
                        }
                    }
                } 
            }
            // The container is added even when payModes was null, so the panel ends up empty
            // rather than showing the old tiles.
            payStyleItemPanel.Items.Add(itemContainer);
            payStyleItemPanel.Invalidate();
        }


        //  更新快捷功能菜单信息
        private void UpdateModules()
        {
            // Any failure is logged and swallowed, so the caller gets no signal. An uncompleted
            // transaction is rolled back when it is disposed.
            try
            {
                //  支付方式
                List<Module> payModules = _modules.FindAll(x => x.KeyCode == "支付方式");
                //  前台支付方式
                List<PayMode> payModes = null;
                // Reads the front pay modes with the same filter and order as AddPayStyleData,
                // outside the lock.
                using (Database d = Global.Instance.OpenDataBase)
                {
                    payModes = d.Fetch<PayMode>("where frontFlag = 1 order by no");
                }

                // payModeDels collects KeyData values whose modules will be deleted; payModeAdds
                // collects pay modes that have no module yet.
                List<string> payModeDels = new List<string>();

                List<PayMode> payModeAdds = new List<PayMode>();

                // FindAll never returns null, so this only guards payModes. When that is null, the
                // whole sync is skipped, including the cache reload.
                if (payModes != null && payModules != null)
                {
                    foreach (Module item in payModules)
                    {
                        bool isNext = false;
                        // The merged module is kept while at least one of 04, 05 or 09 is still a
                        // front pay mode; isNext then skips the delete test.
                        if (item.KeyData == "040509")
                        {
                            if (payModes.Exists(x => x.No == "04" || x.No == "05" || x.No == "09"))
                            {
                                isNext = true;
                            }
                            else
                            {
                                isNext = false;
                            }
                        }

                        // Example: modules with KeyData 01, 040509 and 07 checked against pay
                        // modes 01 and 05 delete only 07. If 05 were also gone, 040509 would match
                        // no No and be deleted too.
                        if (!isNext && !payModes.Exists(x => x.No == item.KeyData))
                        {
                            payModeDels.Add(item.KeyData);
                        }
                    }

                    foreach (PayMode pay in payModes)
                    {
                        bool isNext = false;
                        // No code from the trio is added while a merged module exists. Without
                        // one, each of 04, 05 and 09 that lacks its own module is added
                        // separately.
                        if (pay.No == "04" || pay.No == "05" || pay.No == "09")
                        {
                            if (payModules.Exists(x => x.KeyData == "040509"))
                            {
                                isNext = true;
                            }
                            else
                            {
                                isNext = false;
                            }
                        }

                        // Example: pay modes 01 and 10 checked against a module with KeyData 01
                        // add only 10.
                        if (!isNext && !payModules.Exists(x => x.KeyData == pay.No))
                        {
                            payModeAdds.Add(pay);
                        }
                    }

                    List<string> payModeUpds = new List<string>();
                    // payModeUpds lists non-merged modules whose Name or Alias matches no current
                    // pay mode name, as happens after a pay mode is renamed.
                    foreach (Module upd in payModules)
                    {
                        bool isNext = false;
                        if (upd.KeyData == "040509")
                        {
                            isNext = true;
                        }

                        if (!isNext)
                        {
                            // Either mismatch counts: a module with Name "A" and Alias "B" is
                            // listed unless both "A" and "B" are names of some front pay mode.
                            if (!payModes.Exists(x => x.Name == upd.Name) || !payModes.Exists(x => x.Name == upd.Alias))
                            {
                                payModeUpds.Add(upd.KeyData);
                            }
                        }
                    }

                    // The SET clause copies the pay mode name into both name and alias for every
                    // module row whose keydata equals some pos_pay_mode no, whatever its
                    // frontFlag. The keys in payModeUpds only decide whether it runs, not which
                    // rows it touches.
                    string sql = @"SET name = (select name from pos_pay_mode where pos_pay_mode.no = pos_module.keydata limit 1),alias = (select name from pos_pay_mode where pos_pay_mode.no = pos_module.keydata limit 1) where exists(select * from pos_pay_mode where pos_pay_mode.no = pos_module.keydata);";
                    // Adds, deletes and the rename run in one transaction under SyncLock, so they
                    // commit together or, on an exception, not at all.
                    lock (Global.Instance.SyncLock)
                    {
                        using (Database d = Global.Instance.OpenDataBase)
                        using (ITransaction transaction = d.GetTransaction())
                        {
                            // AddRefreshPayStyle turns the pay modes into modules; a null result
                            // saves nothing.
                            if (payModeAdds.Count > 0)
                            {
                                //  add new pay mode module
                                List<Module> news = AddRefreshPayStyle(payModeAdds);
                                if (news != null)
                                {
                                    foreach (Module n in news)
                                    {
                                        d.Save(n);
                                    }
                                    
                                }
                            }

                            // The keys go in as one list parameter for the in clause. Every Module
                            // row with one of those KeyData values is removed, whatever its key
                            // code.
                            if (payModeDels.Count > 0)
                            {
                                //  del module
                                d.Delete<Module>("where keydata in (@0)", payModeDels);
                            }

                            // The prepared SET clause is applied to the Module table only when at
                            // least one module was listed above.
                            if (payModeUpds.Count > 0)
                            {
                                //  update 
                                d.Update<Module>(sql);

                            }
                            // Complete marks the transaction to commit when it is disposed at the
                            // end of the using block.
                            transaction.Complete();
                        }
                    }

                    // Runs after the transaction block has ended, so the changes are committed
                    // before the module cache is asked again; _modules itself is not changed here.
                    DataCacheManager.GetCacheList<Module>(DataCacheEnum.MODULE_INFO, true);
                }
            }
            catch (Exception e)
            {
                // The message is logged together with the exception; nothing is rethrown.
                LOGGER.Error(e, "更新菜单信息发生错误");
            }
        }

    }
}
