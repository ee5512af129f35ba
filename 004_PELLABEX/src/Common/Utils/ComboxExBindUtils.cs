/*
 * Binds cached lists to DevComponents combo boxes and builds the product-category tree. A
 * ComboxListParamer names the cache, the target box, an optional leading entry and a selection
 * handler. Each BindListSource overload reads DataCacheManager, optionally filters, and passes the
 * list to BindList. BindList detaches the handler, rebinds, selects the first item and reattaches
 * the handler. The category tree is built recursively from the cached categories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Entity;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 下拉框的绑定参数
    /// </summary>
    public class ComboxListParamer<T>
    {
        /// <summary>
        /// 数据来自哪一项缓存
        /// </summary>
        public DataCacheEnum CacheEnum { get; set; }

        /// <summary>
        /// 下拉框
        /// </summary>
        public ComboBoxEx CmbEx { get; set; }

        /// <summary>
        /// 放在第一项的对象(如“全部门店”)，为空时不加
        /// </summary>
        public T Entity { get; set; }

        /// <summary>
        /// Detached while BindList rebinds and attached again afterwards, so it only fires for
        /// later selection changes.
        /// </summary>
        public EventHandler SelectIndexChanged { get; set; }

        /// <summary>
        /// BindList also falls back to Name and Id when these are set to null or empty.
        /// </summary>
        public string DisplayMember { get; set; } = "Name";

        public string ValueMember { get; set; } = "Id";
    }

    /// <summary>
    /// 把缓存中的资料绑定到下拉框与类别树
    /// </summary>
    public static class ComboxExBindUtils
    {
        /// <summary>
        /// 以列表绑定下拉框：显示 displayMember，取值 valueMember（缺省 Text / Value）
        /// </summary>
        public static void BindDataTable<T>(this ComboBoxEx combo, IList<T> list, string displayMember = "Text", string valueMember = "Value")
        {
            // DataSource is cleared before the members change and assigned last, so the new list
            // is bound with the new display and value members.
            combo.DataSource = null;
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
            combo.DataSource = list;
        }

        /// <summary>
        /// 选中属性 propertyName 的值等于 value 的项；null 与空文本视为相同
        /// </summary>
        public static void SetSelectedItem(this ComboBoxEx combo, string propertyName, object value)
        {
            // Values are compared as text, so 5 matches an item whose property is "5". Items
            // without the property are skipped, and if nothing matches the current selection
            // stays.
            var wanted = Convert.ToString(value) ?? string.Empty;
            for (int i = 0; i < combo.Items.Count; i++)
            {
                var item = combo.Items[i];
                var property = item?.GetType().GetProperty(propertyName);
                if (property == null)
                {
                    continue;
                }
                if ((Convert.ToString(property.GetValue(item, null)) ?? string.Empty) == wanted)
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// 绑定下拉框；reload 为真时重新从本地库读取
        /// </summary>
        public static void BindListSource<T>(this ComboxListParamer<T> param, bool reload = false)
        {
            BindList(param, DataCacheManager.GetCacheList<T>(param.CacheEnum, reload));
        }

        /// <summary>
        /// 绑定下拉框，只取缓存中符合 filter 的项
        /// </summary>
        public static void BindListSource<T>(this ComboxListParamer<T> param, Func<T, bool> filter, bool reload = false)
        {
            BindList(param, DataCacheManager.GetCacheList<T>(param.CacheEnum, reload).Where(filter).ToList());
        }

        /// <summary>
        /// 绑定下拉框(参数中未给下拉框时使用 combo)
        /// </summary>
        public static void BindListSource<T>(this ComboBoxEx combo, ComboxListParamer<T> param, bool reload = false)
        {
            // This mutates param: a box already set in param wins over combo, and later calls with
            // the same param reuse it.
            if (param.CmbEx == null)
            {
                param.CmbEx = combo;
            }
            BindListSource(param, reload);
        }

        /// <summary>
        /// 采购入库单的供应商
        /// </summary>
        public static void BindListSourceByPurchaseReceiptSupplier(ComboxListParamer<Supplier> param, bool reload = false)
        {
            BindList(param, DataCacheManager.GetCacheList<Supplier>(param.CacheEnum, reload));
        }

        private static void BindList<T>(ComboxListParamer<T> param, List<T> source)
        {
            var combo = param.CmbEx;
            // Nothing is bound when no box was supplied.
            if (combo == null)
            {
                return;
            }
            var list = new List<T>();
            // With Entity set, index 0 holds that entry instead of cached data.
            if (param.Entity != null)
            {
                list.Add(param.Entity);
            }
            list.AddRange(source);

            if (param.SelectIndexChanged != null)
            {
                // Removing the handler first also keeps repeated binds from attaching it twice.
                combo.SelectedIndexChanged -= param.SelectIndexChanged;
            }
            combo.DataSource = null;
            combo.DisplayMember = string.IsNullOrEmpty(param.DisplayMember) ? "Name" : param.DisplayMember;
            combo.ValueMember = string.IsNullOrEmpty(param.ValueMember) ? "Id" : param.ValueMember;
            combo.DataSource = list;
            if (list.Count > 0)
            {
                // An empty list leaves SelectedIndex untouched.
                combo.SelectedIndex = 0;
            }
            if (param.SelectIndexChanged != null)
            {
                combo.SelectedIndexChanged += param.SelectIndexChanged;
            }
        }

        /// <summary>
        /// 商品类别树：第一项“全部类别”(Tag 为空)，各节点的 Tag 为 ProductCategory
        /// </summary>
        public static void BindCategoryDataSource(this ComboTree tree)
        {
            tree.Nodes.Clear();
            var root = BuildCategoryNodes();
            tree.Nodes.Add(root);
            tree.SelectedNode = root;
        }

        public static void BindCategoryDataSource(this AdvTree tree)
        {
            tree.Nodes.Clear();
            var root = BuildCategoryNodes();
            tree.Nodes.Add(root);
            tree.SelectedNode = root;
        }

        private static Node BuildCategoryNodes()
        {
            var categories = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.LIST_PRODUCT_CATEGORY)
                .Where(x => x.DeleteFlag == 0).OrderBy(x => x.OrderNo).ThenBy(x => x.Code).ToList();
            // Only ids of non-deleted categories count, so a category whose parent is deleted or
            // missing appears at the top level instead of vanishing.
            var ids = new HashSet<string>(categories.Select(x => x.Id));
            var root = new Node("全部类别");
            root.Expanded = true;
            AddChildren(root, categories, x => string.IsNullOrEmpty(x.ParentId) || x.ParentId == "0" || !ids.Contains(x.ParentId));
            return root;
        }

        private static void AddChildren(Node parent, List<ProductCategory> categories, Func<ProductCategory, bool> isChild)
        {
            foreach (var category in categories.Where(isChild).ToList())
            {
                var node = new Node(category.Name) { Tag = category };
                parent.Nodes.Add(node);
                var id = category.Id;
                // Children are categories whose ParentId is this id; excluding the node itself
                // stops a category that names itself as parent from recursing forever. Children
                // keep the OrderNo then Code order of the list.
                AddChildren(node, categories, x => x.ParentId == id && x.Id != id);
            }
        }
    }
}
