/*
 * Keeps one tab page per report type in a static dictionary keyed by the type's full name, so each
 * page is built once and reused. ShowItem gets or creates the page through CacheMenuItem, adds it
 * to the container only the first time, then shows it, brings it to the front and reloads it with
 * the arguments. RemoveCache disposes a page and drops its entry, so the next request builds a new
 * one.
 */
using PELLABEX.Component;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 统计报表缓存页面管理
    /// </summary>
    public static class ReportCacheManager
    {
        static Dictionary<string, AbstractTabItem> _cache = new Dictionary<string, AbstractTabItem>();

        public static void RemoveCache(Type type)
        {
            var name = type.FullName;
            // Does nothing for a type that was never cached.
            if (_cache.ContainsKey(name))
            {
                _cache[name].Dispose();
                _cache[name] = null;
                _cache.Remove(name);
            }
        }

        public static T CacheMenuItem<T>() where T : AbstractTabItem
        {
            var type = typeof(T);
            T item = null;
            if (_cache.ContainsKey(type.FullName))
            {
                item = _cache[type.FullName] as T;
                item.Dock = DockStyle.Fill;
                item.Visible = false;
            }
            else
            {
                // T needs a public parameterless constructor, or CreateInstance throws and nothing
                // is cached.
                item = (T)Activator.CreateInstance(type);
                item.Dock = DockStyle.Fill;
                item.Visible = false;
                _cache.Add(type.FullName, item);
            }
            return item;
        }

        public static T ShowItem<T>(DoubleBufferPanelX container, object args = null) where T : AbstractTabItem
        {
            var item = CacheMenuItem<T>();
            // The page stays in the container after the first call, so later calls only show it
            // and reload it.
            if (!container.Controls.Contains(item))
            {
                item.Visible = false;
                container.Controls.Add(item);
            }
            item.Visible = true;
            item.BringToFront();
            item.Reload(args);
            return item;
        }
    }
}
