/*
 * Builds and draws parts of the sales-flow product detail report tab. A recursive method turns a
 * flat list of product categories into nested nodes under one "all categories" root in a combo
 * tree, and marks as checked each category whose Id is in a given list. A row post-render handler
 * draws a light grey line under each grid row. A scroll handler copies reportGrid2's new scroll
 * value to reportGrid1's horizontal offset, the back handler reopens the business main menu, and
 * Dispose releases the designer components.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using NPoco;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 销售流水报表-商品明细
    /// </summary>
    public partial class SalesFlowProduct : Tabs.AbstractTabItem
    {
        /// <summary>
        /// 构建商品品类树节点
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            // A null list is treated as empty, so the top-level call then adds only the root node.
            if (dataSource == null) {
                dataSource = new List<ProductCategory>();
            }

            // An empty parentId marks the top-level call; recursive calls always pass a category
            // Id, and the parent node only in the else branch.
            if (string.IsNullOrEmpty(parentId)) {
                Node root = new Node();
                root.Text = "全部品类";
                root.CheckBoxVisible = false;
                root.CheckBoxThreeState = false;
                root.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                root.ExpandVisibility = eNodeExpandVisibility.Auto;
                root.CheckBoxVisible = false;
                root.Checked = false;
                tree.Nodes.Add(root);

                // Categories whose ParentId is null or empty form the first level under the root.
                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    Node node = new Node();
                    node.Text = entity.Name;
                    node.CheckBoxVisible = false;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;

                    // Selection matches Ids by case-sensitive string equality.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    node.Tag = entity;
                    // Recursion runs depth-first, so each node's whole subtree is built before the
                    // node is added to the root.
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    root.Nodes.Add(node);
                }
            }
            else
            {
                // Children are found by comparing each category's ParentId with the current
                // parentId.
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    Node node = new Node();
                    node.Text = entity.Name;
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;

                    if (selectList.Exists(x => x.Equals(entity.Id))) {
                        node.Checked = true;
                    }
                    else {
                        node.Checked = false;
                    }
                    node.Tag = entity;
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    // The parent here is the node the caller created one level up.
                    parent.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// 报表行后绘制
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Rows that are not GridRow instances get no line.
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                Rectangle firstVisibleCellBounds = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle lastVisibleCellBounds = gridRow.LastVisibleCell.ContentBounds;

                Pen dashedLinepen = new Pen(Color.LightGray);
                dashedLinepen.DashStyle = DashStyle.Solid;

                // The line runs from the left of the first visible cell to the grid's right edge,
                // at the bottom of the last visible cell plus the post-detail height; a bottom of
                // 40 and a height of 5 draw it at y = 45.
                e.Graphics.DrawLine(dashedLinepen, 
                    new Point(firstVisibleCellBounds.Left, lastVisibleCellBounds.Bottom + gridRow.EffectivePostDetailRowHeight), 
                    new Point(gridRow.SuperGrid.Right, lastVisibleCellBounds.Bottom + gridRow.EffectivePostDetailRowHeight));

                // A new pen is created and disposed for each row drawn.
                dashedLinepen.Dispose();
            }
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<Tabs.BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.Business, false, null);
        }

        private void reportGrid2_Scroll(object sender, GridScrollEventArgs e)
        {
            // Update repaints reportGrid1 at once, so both grids scroll together.
            this.reportGrid1.HScrollOffset = e.ScrollEventArgs.NewValue;
            this.reportGrid1.Update();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
