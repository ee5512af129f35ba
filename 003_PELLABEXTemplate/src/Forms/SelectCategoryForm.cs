/*
 * Lets the user pick product categories from a tree and lists the matching categories in a grid,
 * where each row's display flag can be toggled. Confirming saves every category back to the
 * database. On load the cached category list becomes categorys and is built into a tree under a
 * synthetic root. Clicking a node gathers its code and all descendant codes into _codes, and
 * DoQuery filters categorys by those codes or by the search keyword and binds the result to the
 * grid. _codes is shared by the tree click, the recursive walk and the query, and DoQuery empties
 * it after each successful bind. Theme colors are applied in the constructor and again whenever a
 * theme-change message arrives.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;
using NPoco;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 选择大类窗体
    /// </summary>
    public partial class SelectCategoryForm : PELLABEX.Core.BaseForm
    {
        /// <summary>
        /// 勾选的条件
        /// </summary>
        List<string> _codes = new List<string>();

        /// <summary>
        /// 勾选高亮显示的类别节点Id
        /// </summary>
        private string _checkId = string.Empty;

        /// <summary>
        /// 大类列表
        /// </summary>
        List<PELLABEX.Entity.ProductCategory> categorys = new List<PELLABEX.Entity.ProductCategory>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SelectCategoryForm()
        {
            // The controls must exist before RenderingBackColor restyles them, so
            // InitializeComponent runs first.
            InitializeComponent();

            RenderingBackColor();

            // The custom button inside the keyword box opens or closes the on-screen keyboard for
            // that box.
            txtKeyword.ButtonCustomClick += OnTxtKeyBoardClick;

            //监听主题皮肤改变
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Reuses a keyboard form already open under the name FullKeyboardInputForm and creates one
        /// only if none is found, so repeated clicks toggle a single instance: a visible keyboard
        /// is closed, a hidden one is opened with the box's current text.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var checkBoxX = sender as TextBoxX;
            if (checkBoxX != null)
            {
                var keyboard = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (keyboard == null)
                    keyboard = new FullKeyboardInputForm();

                if (keyboard.VisibleStatus)
                    keyboard.CloseFullKeyboard();
                else
                {
                    // Whatever the keyboard returns replaces the whole text box content.
                    Action<string> callback = x => checkBoxX.Text = x;
                    keyboard.ShowFullKeyboard(this, checkBoxX, callback, checkBoxX.Text);
                }
            }
        }

        /// <summary>
        /// 主题皮肤上色
        /// </summary>
        public void RenderingBackColor()
        {
            //确定
            metroTileItem9.TileStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "btn_accept_color");
            metroTileItem9.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "btn_accept_color2");
            // The confirm tile's borders become transparent, so only its themed two-tone
            // background shows.
            metroTileItem9.TileStyle.BorderColor = metroTileItem9.TileStyle.BorderColor2 = Color.Transparent;
            //取消
            metroTileItem10.TileStyle.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "btn_cancel_fore_color");
            metroTileItem10.TileStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "btn_cancel_color");
            metroTileItem10.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "btn_cancel_color2");
            metroTileItem10.TileStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "btn_cancel_border_color");
            // The close tile keeps a solid border drawn in the themed border color.
            metroTileItem10.TileStyle.Border = eStyleBorderType.Solid;


            //搜索栏
            touchButtonX2.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "font_white_color");
            touchButtonX2.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "btn_other_color");
            touchButtonX2.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "btn_other_color2");
            // The search button has no border and relies on its themed gradient.
            touchButtonX2.Style.Border = eBorderType.None;

            //Tree
            treeCategory.NodeStyleSelected = new ElementStyle()
            {
                BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "btn_other_color"),
                BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "btn_other_color2"),
                BorderColor = Color.Transparent,
                BorderColor2 = Color.Transparent,
                Border = eStyleBorderType.None
            };

            // Selected cells get no border, so a selected node shows only the themed node
            // background.
            treeCategory.CellStyleSelected = new ElementStyle()
            {
                Border = eStyleBorderType.None
            };

            // The grid styling is part of the theme, so it is reapplied here; this method also
            // runs on every theme change.
            this.RenderingSuperGird(superGridControl1);
        }

        /// <summary>
        /// Runs on Constant.THEME_CHANGE messages and recolors the controls without reloading any
        /// data.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// 事件：加载窗体
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //设计器模式下不执行
            if (DesignMode) return;

            // categorys is replaced by the cached list. The empty selection list means every tree
            // node starts unchecked.
            categorys = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory);
            BindCategoryDataSource(treeCategory, categorys, new List<string>());
            RenderingSuperGird(superGridControl1);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        protected override void CloseForm()
        {
            // When the form has an owner, the owner is closed as well, before this form closes.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        //事件：关闭界面
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            // Uses the same close path as Escape and the close tile.
            CloseForm();
        }

        /// <summary>
        /// 绑定下拉树组件
        /// </summary>
        /// <param name="tree">树控件</param>
        /// <param name="dataSource">类别数据源</param>
        /// <param name="selectList">已选择列表</param>
        protected void BindCategoryDataSource(AdvTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Old nodes are cleared first. The rebuild sits between BeginUpdate and EndUpdate, so
            // the tree repaints once, after ExpandAll has opened every level.
            tree.Nodes.Clear();
            tree.BeginUpdate();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
            tree.ExpandAll();
            tree.EndUpdate(true);
        }

        /// <summary>
        /// 绑定下拉树组件
        /// </summary>
        /// <param name="tree">树控件</param>
        /// <param name="parentId">父节点</param>
        /// <param name="dataSource">类别数据源</param>
        /// <param name="selectList">已选择列表</param>
        /// <param name="parent">父节点</param>
        private void BuilderCategoryNode(AdvTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            // A null source is treated as empty, so only the root node is built.
            if (dataSource == null) dataSource = new List<ProductCategory>();
            // An empty parentId marks the top call. It creates the untagged root "全部品类" and
            // attaches beneath it every category whose ParentId is null or empty.
            if (string.IsNullOrEmpty(parentId))
            {
                Node node = new Node()
                {
                    Text = "全部品类",
                    CheckBoxVisible = false,
                    CheckBoxThreeState = false,
                    CheckBoxStyle = eCheckBoxStyle.CheckBox,
                    ExpandVisibility = eNodeExpandVisibility.Auto,
                    Checked = false,
                };
                tree.Nodes.Add(node);
                node.NodeClick += Node_NodeClick;
                foreach (ProductCategory entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    Node node1 = new Node()
                    {
                        Text = string.Format("{0}", entity.Name),
                        CheckBoxVisible = false,
                        CheckBoxThreeState = false,
                        CheckBoxStyle = eCheckBoxStyle.CheckBox,
                        ExpandVisibility = eNodeExpandVisibility.Auto,
                    };

                    // A node is checked only when its Id appears in selectList. Checkboxes are
                    // hidden, so this state is not shown.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node1.Checked = true;
                    }
                    else
                    {
                        node1.Checked = false;
                    }
                    node1.Tag = entity;
                    // Children are built before node1 joins the root, so each subtree is complete
                    // when it is attached.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node1);
                    node.Nodes.Add(node1);
                    node1.NodeClick += Node_NodeClick;
                }
            }
            else
            {
                // Deeper levels match children by exact ParentId equality. A category is reached
                // only from its parent, so one whose ParentId names no existing Id never appears
                // in the tree.
                foreach (ProductCategory entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    Node node = new Node()
                    {
                        Text = string.Format("{0}", entity.Name),
                        CheckBoxThreeState = false,
                        CheckBoxStyle = eCheckBoxStyle.CheckBox,
                        ExpandVisibility = eNodeExpandVisibility.Auto,
                        CheckBoxVisible = false,
                    };

                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    node.Tag = entity;
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    node.NodeClick += Node_NodeClick;
                    parent.Nodes.Add(node);
                }
            }

            // Every call, recursive ones included, ends by simulating a click on the root once it
            // exists. That rebinds the grid with all codes under the root. e is passed as null
            // because the handler never reads it.
            if (tree.Nodes.Count > 0)
            {
                Node_NodeClick(tree.Nodes[0], null);
            }
        }


        /// <summary>
        /// 事件：按键事件
        /// </summary>
        /// <param name="msg">消息</param>
        /// <param name="keyData">键值</param>
        /// <returns>true/false</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter reruns the query from any focused control, and Escape closes the form. In both
            // cases the key still goes on to the base handler.
            if (keyData == Keys.Enter)
            {

                DoQuery();
            }
            else if (keyData == Keys.Escape)
            {

                CloseForm();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 下拉选项事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Node_NodeClick(object sender, EventArgs e)
        {
            // The code list is rebuilt from scratch on every click. The root has no Tag, so
            // clicking it collects only its descendants, which is every category in the tree.
            // Example: clicking category 01 with children 0101 and 0102 gives _codes = {01, 0101,
            // 0102}.
            _codes.Clear();
            Node node = sender as Node;

            if (node.Tag != null)
            {
                _codes.Add((node.Tag as ProductCategory).Code);
            }

            DeepNodes(node.Nodes);
            DoQuery();
        }

        /// <summary>
        /// 统计下级子节点下
        /// </summary>
        /// <param name="nodes">树节点</param>
        private void DeepNodes(NodeCollection nodes)
        {
            // Depth-first walk that adds each descendant's code once. A node without a
            // ProductCategory Tag is skipped together with its whole subtree.
            if (nodes != null)
            {
                foreach (var item in nodes)
                {
                    Node node = item as Node;
                    if (node != null)
                    {
                        ProductCategory entity = node.Tag as ProductCategory;
                        if (entity != null)
                        {
                            if (!_codes.Contains(entity.Code))
                            {
                                _codes.Add(entity.Code);
                            }
                            DeepNodes(node.Nodes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        /// <param name="checkId"></param>
        /// <param name="keyword"></param>
        public void RefreshUi(string checkId, string keyword = null)
        {
            // Only stores the id and, when a keyword is given, prefills the search box. No query
            // runs until the user searches or clicks a node.
            _checkId = checkId;
            if (!string.IsNullOrEmpty(keyword))
            {
                txtKeyword.Text = keyword;
            }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        private void DoQuery()
        {
            var gridPanel = superGridControl1.PrimaryGrid;

            try
            {
                string keyword = txtKeyword.Text;
                // With an empty keyword and no collected codes, the grid is bound to this list,
                // which holds the same cached instances as categorys.
                List<ProductCategory> entities = categorys?.ToList();

                // A keyword takes priority over the tree selection. It matches Name or Code by
                // case-sensitive substring, sorts the matches by Code in descending order and
                // clears the tree's checked nodes.
                if (!string.IsNullOrEmpty(keyword))
                {
                    treeCategory.CheckedNodes.Clear();
                    entities = categorys
                       .Where(x => (x.Name.Contains(keyword) || x.Code.Contains(keyword)))
                       .OrderByDescending(x => x.Code).ToList();
                }
                else
                {
                    // With no keyword, the collected codes narrow the list. With neither a keyword
                    // nor codes, the full copied list is shown.
                    if (_codes.Any())
                    {
                        entities = categorys.Where(x => _codes.Contains(x.Code)).ToList();
                    }
                }

                gridPanel.DataSource = entities;
                // _codes is emptied after binding. A later Enter or search with an empty box
                // therefore shows every category until another node click fills it again.
                _codes.Clear();
            }
            catch (Exception ex)
            {
                // On failure the grid is emptied, the error is logged and an alert is shown.
                // Nothing is rethrown.
                gridPanel.DataSource = null;
                LOGGER.Error(ex, "查询盘点商品列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询盘点商品列表异常");
            }

        }

        /// <summary>
        /// 事件：切换类别的显示勾选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGridCellClick(object sender, GridCellClickEventArgs e)
        {
            // A click on any cell of a row flips column 0, the Visiable flag, because that column
            // cannot be edited directly. The cell must hold a bool for the cast to succeed.
            GridRow gridRow = e.GridCell.GridRow;

            object val = gridRow[0].Value;
            gridRow[0].Value = !(bool)val;
        }

        /// <summary>
        /// 事件：底部按钮功能
        /// </summary>
        /// <param name="sender">按钮对象</param>
        /// <param name="e">参数</param>
        private void OnBottomFuncItemClick(object sender, EventArgs e)
        {
            // Tiles are told apart by their Tag text, which the designer sets to match their
            // captions.
            var tileItem = sender as MetroTileItem;
            if (tileItem != null)
            {
                var tag = tileItem.Tag as string;
                switch (tag)
                {
                    case "确定":
                        using (Database db = Global.Instance.OpenDataBase)
                        using (ITransaction transaction = db.GetTransaction())
                        {
                            // Every entry in categorys is written back inside one transaction, not
                            // only the rows currently shown. The grid rows wrap these same
                            // instances, so the toggled Visiable flags are among the saved values.
                            categorys?.ForEach(x =>
                            {
                                db.Update(x);
                            });
                            // If an update throws, Complete is never reached and the transaction
                            // is disposed uncommitted. The exception then leaves this handler, so
                            // no message is sent and the form stays open.
                            transaction.Complete();
                        }

                        //功能：整颗商品树刷新
                        MsgEvent.Send("hotSellingProduct:change", null, null);
                        // The change message above goes out only after the commit. The form then
                        // closes together with any owner.
                        CloseForm();
                        break;
                    case "关闭":
                        CloseForm();
                        break;
                }
            }
        }

        /// <summary>
        /// 批量操作处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectMergeItemClick(object sender, EventArgs e)
        {
            // Unlike the bottom tiles, these menu items are dispatched on their Name. Each action
            // sets or flips column 0 on every row in the primary grid.
            ButtonItem button = sender as ButtonItem;
            if (button != null)
            {
                string name = button.Name;
                switch (name)
                {
                    case "selectAll": //全选
                        foreach (var item in superGridControl1.PrimaryGrid.Rows)
                        {
                            GridRow row = item as GridRow;
                            row[0].Value = true;
                        }
                        break;
                    case "selectReverse": //反选

                        foreach (var item in superGridControl1.PrimaryGrid.Rows)
                        {
                            GridRow row = item as GridRow;

                            // Reversing requires each row's column 0 to hold a bool.
                            object val = row[0].Value;
                            row[0].Value = !(bool)val;
                        }
                        break;
                    case "unSelectAll": //全不选
                        foreach (var item in superGridControl1.PrimaryGrid.Rows)
                        {
                            GridRow row = item as GridRow;
                            row[0].Value = false;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The search button runs the same query as the Enter key.
        /// </summary>
        private void touchButtonX2_Click(object sender, EventArgs e)
        {
            DoQuery();
        }
    }
}
