/*
 * Fills a store multi-select combo tree from the cached store list and reads back the checked
 * store IDs. Binding clears the tree first, narrows the list to the logged-in store when the store
 * number is not "0000", and passes a copy of the list to Init.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Payment;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace PELLABEX.Template.Utils
{
    public class ControlExtendUtils
    {
        /// <summary>
        /// 门店多选下拉框绑定
        /// </summary>
        /// <param name="treeView"></param>
        public static void BindMultipleComboxList(comboTree treeView)
        {
            treeView.comboTree1.Nodes.Clear();//清空数据
            //绑定门店数据,添加全部和全部的子级
            List<StoreInfo> list = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.Store, false);
            if (list != null)
            {
                //如果是加盟商显示只显示当前门店
                if (Global.Instance.Authc.StoreNo != "0000")
                {
                    // Keeps only the store whose Id equals the session's StoreId, so at most the
                    // matching entries remain.
                    list = list.FindAll(delegate (StoreInfo x) { return x.Id == Global.Instance.Authc.StoreId; });
                }
                list = ObjectUtils.Copy(list);
                treeView.Init(list);
            }
        }

        /// <summary>
        /// 门店多选下拉框选中的值
        /// </summary>
        /// <param name="treeView"></param>
        public static string GetComboxCheckList(comboTree treeView)
        {
            //获取选中的门店ID
            string ids = "";
            if (treeView.comboTree1.Nodes.Count > 0)
            {
                // Checked IDs are read only from the children of the second top-level node.
                foreach (DevComponents.AdvTree.Node node2 in treeView.comboTree1.Nodes[1].Nodes)
                {
                    if (node2.Checked)
                    {
                        ids += node2.Tag + ",";
                    }
                }
                if (!string.IsNullOrEmpty(ids))
                {
                    // Drops the trailing comma, e.g. "12,15," becomes "12,15".
                    ids = ids.Substring(0, ids.Length - 1);
                }
            }
            // Empty when the tree has no nodes or nothing is checked.
            return ids;
        }
    }
}
