/*
 * Keeps one control instance per screen type and switches which one fills a DoubleBufferPanelX
 * host. The CacheMenuItem methods look up or create that instance by full type name in _cache, and
 * _history remembers the screen each MainMenuItem last showed, which Show prefers over the
 * instance it is given. Show and the ShowOtherItem overloads add the screen to the panel hidden if
 * needed, make it visible, bring it to the front and call Reload(args). When a Chromium screen is
 * requested but the runtime is absent or not enabled, a ChromiumMenuItem is shown instead, with a
 * tuple naming the host, menu entry and requested type.
 */
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.NUI.Adapter;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template
{
    /// <summary>
    /// 菜单元素缓存管理
    /// </summary>
    public static class CacheManager
    {

        /// <summary>
        /// Keyed by full type name, so each screen type has at most one cached instance; entries
        /// leave only through RemoveTabItemCache and the disposed-cashier eviction in
        /// ShowMainMenuItem.
        /// </summary>
        private static Dictionary<string, AbstractTabItem> _cache = new Dictionary<string, AbstractTabItem>();
        /// <summary>
        /// Last screen shown for each menu entry; Show reuses it instead of the instance it is
        /// handed, and every ShowOtherItem call overwrites it.
        /// </summary>
        private static Dictionary<MainMenuItem, AbstractTabItem> _history = new Dictionary<MainMenuItem, AbstractTabItem>();

        /// <summary>
        /// 记录一个菜单加载的tab元素以支持快速加载
        /// </summary>
        /// <param name="item"></param>
        /// <param name="tabItem"></param>
        public static void AddHistory(MainMenuItem item, AbstractTabItem tabItem)
        {
            // Indexer assignment replaces an earlier entry for the same menu item instead of
            // throwing as Add would.
            _history[item] = tabItem;
        }
        public static AbstractTabItem GetHistory(MainMenuItem item)
        {
            if (_history.ContainsKey(item))
            {
                return _history[item];
            }
            // Null tells Show that the menu entry has no remembered screen yet.
            return null;
        }
        public static void RemoveHistory(MainMenuItem item)
        {
            // Removing a menu item that has no entry does nothing.
            if (_history.ContainsKey(item))
            {
                _history.Remove(item);
            }
        }
        /// <summary>
        /// 切换主菜单项
        /// </summary>
        /// <param name="container"></param>
        /// <param name="item"></param>
        /// <param name="isChromium"></param>
        /// <param name="args"></param>
        public static AbstractTabItem ShowMainMenuItem<T>(DoubleBufferPanelX container, MainMenuItem item, bool isChromium = false, object args = null) where T : AbstractTabItem
        {
            AbstractTabItem tabItem = null;
            // The runtime check runs on every call, but its result only matters when isChromium is
            // true.
            bool isExistChromiumDll = ChromiumStartupSettings.IsRuntimeExists();
            // First fallback, for a missing runtime: the caller's args are replaced by a tuple of
            // container, requested menu item and typeof(T), and the ChromiumMenuItem is registered
            // under CashierPayment rather than item.
            if (isChromium && !isExistChromiumDll)
            {
                Type type = typeof(T);
                args = new Tuple<DoubleBufferPanelX, MainMenuItem, Type>(container, item, type);
                tabItem = CacheMenuItem<ChromiumMenuItem>(args);
                return Show<T>(container, MainMenuItem.CashierPayment, tabItem, args);
            }
            else if (isChromium && isExistChromiumDll && !Global.Instance.ChromiumRuntime)
            {
                Type type = typeof(T);
                args = new Tuple<DoubleBufferPanelX, MainMenuItem, Type>(container, item, type);
                tabItem = CacheMenuItem<ChromiumMenuItem>(args);
                return Show<T>(container, MainMenuItem.CashierPayment, tabItem, args);
            }
            // Normal path: the single cached instance of T, created on first use.
            tabItem = CacheMenuItem<T>() as AbstractTabItem;
            // A disposed cashier screen cannot be shown again. The key is rebuilt as
            // "PELLABEX.Template.Tabs." plus the control Name, so eviction only happens when that
            // matches the type's full name. Otherwise the same disposed instance comes back.
            if (item == MainMenuItem.CashierNormal && tabItem.IsDisposed == true)
            {
                string cacheKey = "PELLABEX.Template.Tabs." + tabItem.Name;
                if (_cache.ContainsKey(cacheKey))
                {
                    _cache.Remove(cacheKey);
                }
                // With the key gone, this creates a fresh T and adds it to _cache under its full
                // name.
                tabItem = CacheMenuItem<T>() as AbstractTabItem;
            }
            // Show may still display a different instance if _history already holds one for item.
            return Show<T>(container, item, tabItem, args);
        }

        /// <summary>
        /// Disposes and forgets cached screens whose full type name matches one of the given types;
        /// types without a cached instance are ignored.
        /// </summary>
        public static void RemoveTabItemCache(params Type[] abstractTabItemTypes)
        {
            List<string> removeKeys = new List<string>();
            // Keys are copied first so entries can be set to null inside the loop; the actual
            // removal waits for the second loop.
            foreach (var tab in _cache.Keys.ToList())
            {
                if (abstractTabItemTypes.FirstOrDefault(t => t.FullName == tab) != null)
                {
                    // Detached only when the parent is a DoubleBufferPanelX, so that panel no
                    // longer holds the disposed control.
                    if (_cache[tab].Parent != null && _cache[tab].Parent is DoubleBufferPanelX)
                        _cache[tab].Parent.Controls.Remove(_cache[tab]);
                    _cache[tab].Dispose();
                    _cache[tab] = null;
                    removeKeys.Add(tab);
                }
            }

            foreach (var key in removeKeys)
            {
                _cache.Remove(key);
            }
        }
        /// <summary>
        /// Returns the cached T docked to fill and hidden, leaving it to the caller to show it. On
        /// a miss T needs a public parameterless constructor, because Activator.CreateInstance
        /// builds it.
        /// </summary>
        public static T CacheMenuItem<T>(object args = null) where T : AbstractTabItem
        {
            var type = typeof(T);
            var instance = default(T);
            if (_cache.ContainsKey(type.FullName))
            {
                // Hidden again even if it is on screen; callers set Visible to true themselves.
                instance = _cache[type.FullName] as T;
                instance.Dock = DockStyle.Fill;
                instance.Visible = false;
            }
            else
            {
                instance = (T)Activator.CreateInstance(type);
                instance.Dock = DockStyle.Fill;
                instance.Visible = false;
                _cache.Add(type.FullName, instance);
            }
            return instance;
        }

        /// <summary>
        /// The screen that was last reloaded by Show. It is unloaded before the next one reloads.
        /// The ShowOtherItem overloads also set it.
        /// </summary>
        private static AbstractTabItem _currentTabItem = null;

        /// <summary>
        /// Same lookup as CacheMenuItem&lt;T&gt; for a type known only at run time; on a miss, a
        /// type that is not an AbstractTabItem fails the cast and throws.
        /// </summary>
        public static AbstractTabItem CacheMenuItemForType(Type entityType, object args = null)
        {
            AbstractTabItem instance = null;
            if (_cache.ContainsKey(entityType.FullName))
            {
                instance = _cache[entityType.FullName];
                instance.Dock = DockStyle.Fill;
                instance.Visible = false;
            }
            else
            {
                instance = (AbstractTabItem)Activator.CreateInstance(entityType);
                instance.Dock = DockStyle.Fill;
                instance.Visible = false;
                _cache.Add(entityType.FullName, instance);
            }
            return instance;
        }
        /// <summary>
        /// Shared display step; it returns the screen actually shown, which is the history screen
        /// rather than instance when item has history.
        /// </summary>
        private static AbstractTabItem Show<T>(DoubleBufferPanelX container, MainMenuItem item, AbstractTabItem instance, object args = null) where T : AbstractTabItem
        {

            // When the menu entry already has a screen, that screen is the one made visible. It
            // also becomes _currentTabItem and is the one reloaded below.
            AbstractTabItem history = CacheManager.GetHistory(item);
            if (history != null)
            {
                instance = history;
                history.MainMenu = item;
                if (!container.Controls.Contains(history))
                {
                    history.Visible = false;
                    container.Controls.Add(history);//current history
                }
                history.Visible = true;
                history.BringToFront();
            }
            else
            {
                instance.MainMenu = item;
                // Names of the cashier screens sharing the container; a screen with one of these
                // Names is added on this path only when item is CashierNormal.
                string[] cachecontrolnames = new string[] { "CashierMenuItem",
                    "CashierBlendMenuItem",
                    "CashierScanMenuItem",
                    "CashierMenuItem",
                    "CashierUnattendedMenuItem"};
                if (!container.Controls.Contains(instance) && !cachecontrolnames.Contains<string>(instance.Name))
                {
                    instance.Visible = false;
                    container.Controls.Add(instance);//new instance
                }
                else if (item == MainMenuItem.CashierNormal)
                {
                    //销售的移除缓存的，放最前面,但是之前缓存的势必加载了材料，所以 重新处理下
                    for (int i = 0; i < cachecontrolnames.Length; i++)
                    {
                        // Every other cashier screen in the container is disposed and removed. Its
                        // _cache entry stays behind as a disposed control, which is what the
                        // IsDisposed check in ShowMainMenuItem catches.
                        if (cachecontrolnames[i] != instance.Name && container.Controls.ContainsKey(cachecontrolnames[i]))
                        {
                            container.Controls[cachecontrolnames[i]].Dispose();
                            container.Controls.RemoveByKey(cachecontrolnames[i]);
                        }
                    }
                    if (!container.Controls.ContainsKey(instance.Name))
                    {
                        instance.Visible = false;
                        container.Controls.Add(instance);//new instance
                    }
                }

                instance.Visible = true;
                instance.BringToFront();

                // Recorded only for screens without history; the history branch already maps item
                // to this screen.
                AddHistory(item, instance);
            }

            // The previous screen is unloaded before the new one reloads; if the history screen is
            // also the current one, it is unloaded and then reloaded.
            if (_currentTabItem != null)
            {
                _currentTabItem.Unload();
            }
            _currentTabItem = instance;
            instance.Reload(args);
            return instance;
        }

        /// <summary>
        ///  重定向到其它tabItem
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="container"></param>
        /// <param name="item"></param>
        /// <param name="entityType"></param>
        public static AbstractTabItem Redirect<T>(DoubleBufferPanelX container, MainMenuItem item, Type entityType) where T : AbstractTabItem
        {

            // This resolves to the private Type overload, not CacheMenuItem<T>, and the screen is
            // shown under item with null args.
            AbstractTabItem redirectInstance = CacheMenuItem(entityType) as AbstractTabItem;
            return Show<T>(container, item, redirectInstance);
        }

        /// <summary>
        /// Same lookup and creation as CacheMenuItemForType.
        /// </summary>
        private static AbstractTabItem CacheMenuItem(Type entityType, object args = null)
        {
            AbstractTabItem instance = null;
            if (_cache.ContainsKey(entityType.FullName))
            {
                instance = _cache[entityType.FullName];
                instance.Dock = DockStyle.Fill;
                instance.Visible = false;
            }
            else
            {
                instance = (AbstractTabItem)Activator.CreateInstance(entityType);
                instance.Dock = DockStyle.Fill;
                instance.Visible = false;
                _cache.Add(entityType.FullName, instance);
            }
            return instance;
        }

        public static AbstractTabItem ShowOtherItem<T>(AbstractTabItem tabItem, MainMenuItem backTo, bool isChromium, object args = null) where T : AbstractTabItem
        {
            // The screen being left is unloaded here, not _currentTabItem; on the Chromium path
            // Show also unloads _currentTabItem.
            tabItem.Unload();
            DoubleBufferPanelX panel = tabItem.Parent as DoubleBufferPanelX;
            bool isExistChromiumDll = ChromiumStartupSettings.IsRuntimeExists();
            // Both Chromium fallbacks of ShowMainMenuItem merged into one test.
            if (isChromium && (!isExistChromiumDll || !Global.Instance.ChromiumRuntime))
            {
                args = new Tuple<DoubleBufferPanelX, MainMenuItem, Type>(panel, backTo, typeof(T));
                ChromiumMenuItem tabChromiumItem = CacheMenuItem<ChromiumMenuItem>(args);
                return Show<T>(panel, MainMenuItem.CashierPayment, tabChromiumItem, args);
            }
            int back = (int)backTo;
            T instance = CacheMenuItem<T>();
            // Codes of 100 or more are divided by 100 with integer division, so 305 gives 3 and
            // 1200 gives 12; codes below 100 are kept as they are.
            MainMenuItem item = back < 100 ? (MainMenuItem)back : (MainMenuItem)(back / 100);
            instance.MainMenu = item;
            // Set before Reload so the next Show unloads this screen; _history is not read here,
            // so the cached T is the one shown.
            _currentTabItem = instance;
            if (!panel.Controls.Contains(instance))
            {
                instance.Visible = false;
                panel.Controls.Add(instance);
            }
            instance.Visible = true;
            instance.BringToFront();
            instance.Reload(args);
            // History is written under the mapped item, not under backTo.
            AddHistory(item, instance);
            return instance;

        }

        /// <summary>
        /// Extension form with no Chromium fallback; the unload, mapping and display steps are the
        /// same.
        /// </summary>
        public static T ShowOtherItem<T>(this AbstractTabItem tabItem, MainMenuItem backTo, object args = null) where T : AbstractTabItem
        {
            int back = (int)backTo;
            tabItem.Unload();
            DoubleBufferPanelX panel = tabItem.Parent as DoubleBufferPanelX;
            T instance = CacheMenuItem<T>();
            MainMenuItem item = back < 100 ? (MainMenuItem)back : (MainMenuItem)(back / 100);
            instance.MainMenu = item;
            _currentTabItem = instance;
            if (!panel.Controls.Contains(instance))
            {
                instance.Visible = false;
                panel.Controls.Add(instance);
            }
            instance.Visible = true;
            instance.BringToFront();
            instance.Reload(args);
            AddHistory(item, instance);
            return instance;
        }

        public static AbstractTabItem ShowOtherItem(AbstractTabItem tabItem, MainMenuItem item, Type backToType, object args = null)
        {
            // Only types whose direct base class is AbstractTabItem are accepted; a deeper
            // subclass returns null before anything is unloaded.
            if (backToType.BaseType != typeof(AbstractTabItem))
            {
                return null;
            }
            tabItem.Unload();
            DoubleBufferPanelX panel = tabItem.Parent as DoubleBufferPanelX;
            AbstractTabItem instance = CacheMenuItemForType(backToType, null);
            // item is used as given, without the division by 100.
            instance.MainMenu = item;
            _currentTabItem = instance;
            if (!panel.Controls.Contains(instance))
            {
                instance.Visible = false;
                panel.Controls.Add(instance);
            }
            instance.Visible = true;
            instance.BringToFront();
            instance.Reload(args);
            AddHistory(item, instance);
            return instance;
        }
        /// <summary>
        /// Shows T under the menu entry item currently has; with no bool argument this calls the
        /// extension overload, so Reload receives null.
        /// </summary>
        public static T ShowOtherItem<T>(AbstractTabItem item) where T : AbstractTabItem
        {
            return ShowOtherItem<T>(item, item.MainMenu);
        }
    }
}
