/*
 * Lets the user choose product categories by ticking a TransScale box on each row, then passes the
 * ticked Id-to-Name map back when confirm is pressed. RefreshUi loads the working list categorys,
 * builds the category tree from ParentId links and pre-ticks the Ids given as JSON keys. Clicking
 * a tree node gathers that node's code and every descendant code into _codes, then runs DoQuery.
 * DoQuery binds a keyword match, the gathered codes or the whole list to the grid. Grid clicks and
 * the select menu flip column 0, and the bottom tiles confirm or close, both ending in CloseForm.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 商品类别选择窗体
    /// </summary>
    public partial class SelectProductCategoryForm : BaseForm
    {
        /// <summary>
        /// Category codes gathered by the last tree node click. DoQuery filters by them only when
        /// the keyword box is empty, and clears them after each successful bind, so a later search
        /// with an empty box shows the whole list.
        /// </summary>
        private List<string> _codes = new List<string>();
        private string _checkId = string.Empty;

        /// <summary>
        /// Working list behind both the grid and confirm: TransScale flags set on these objects, by
        /// RefreshUi or by grid ticks, are what confirm reports. It is replaced on each RefreshUi
        /// call.
        /// </summary>
        private List<ProductCategory> categorys = new List<ProductCategory>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SelectProductCategoryForm()
        {
            // InitializeComponent must run first because RenderingBackColor writes to the controls
            // it creates.
            InitializeComponent();
            this.RenderingBackColor();
            txtKeyword.ButtonCustomClick += OnTxtKeyBoardClick;
            //订阅消息处理事件，处理换肤后的界面背景色更换
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Toggles the on-screen keyboard for the keyword box. An already open
        /// FullKeyboardInputForm is reused, and if it is showing, this click only closes it.
        /// Otherwise it opens with the current text, and the callback writes the typed text back
        /// into the box.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, System.EventArgs e)
        {
            var txt = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (txt != null)
            {
                var keyform = (FullKeyboardInputForm)System.Windows.Forms.Application.OpenForms["FullKeyboardInputForm"];
                if (keyform == null)
                    keyform = new FullKeyboardInputForm();
                if (keyform.VisibleStatus)
                {
                    keyform.CloseFullKeyboard();
                    return;
                }
                Action<string> del = (args) =>
                {
                    txt.Text = (string)args;
                };
                keyform.ShowFullKeyboard(this, txt, del, txt.Text);
            }
        }

        /// <summary>
        /// 根据主题配置渲染界面色调
        /// </summary>
        public void RenderingBackColor()
        {
            //设置底部工具栏
            this.metroTileItem9.TileStyle.BackColor =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DialogForm, "btn_accept_color");
            this.metroTileItem9.TileStyle.BackColor2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DialogForm, "btn_accept_color2");
            // The accept tile gets transparent borders so only its themed fill shows, while the
            // cancel tile below keeps a solid themed border.
            this.metroTileItem9.TileStyle.BorderColor = this.metroTileItem9.TileStyle.BorderColor2 = Color.Transparent;

            this.metroTileItem10.TileStyle.TextColor =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DialogForm, "btn_cancel_fore_color");
            this.metroTileItem10.TileStyle.BackColor =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DialogForm, "btn_cancel_color");
            this.metroTileItem10.TileStyle.BackColor2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DialogForm, "btn_cancel_color2");
            this.metroTileItem10.TileStyle.BorderColor =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DialogForm, "btn_cancel_border_color");
            this.metroTileItem10.TileStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;

            this.touchButtonX2.Style.ForeColor.Color =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DialogForm, "font_white_color");
            this.touchButtonX2.BackColor1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DialogForm, "btn_other_color");
            this.touchButtonX2.BackColor2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DialogForm, "btn_other_color2");
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.None;

            // New ElementStyle objects are built on each call, so a theme change replaces the
            // selected-node look instead of editing the earlier style.
            this.treeCategory.NodeStyleSelected = new ElementStyle
            {
                BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DialogForm, "btn_other_color"),
                BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DialogForm, "btn_other_color2"),
                BorderColor = Color.Transparent,
                BorderColor2 = Color.Transparent,
                Border = DevComponents.DotNetBar.eStyleBorderType.None
            };
            this.treeCategory.CellStyleSelected = new ElementStyle
            {
                Border = DevComponents.DotNetBar.eStyleBorderType.None
            };


            // 渲染网格控件
            base.RenderingSuperGird(this.superGridControl1);
        }

        /// <summary>
        /// Runs on THEME_CHANGE messages subscribed in the constructor and reapplies every themed
        /// colour without reloading any data.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// OnLoad事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        protected override void CloseForm()
        {
            // The owner, when there is one, is closed before this form. Confirm, close, Escape and
            // OnTopCloseClick all end here.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 返回上级菜单按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// 绑定ADTree树形控件
        /// </summary>
        /// <param name="tree">控件实例</param>
        /// <param name="dataSource">商品类别数据集合</param>
        /// <param name="selectList">已选择商品类别树</param>
        protected void BindCategoryDataSource(AdvTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Nodes are cleared before BeginUpdate, and the build and ExpandAll run inside the
            // update block, so the tree redraws once at EndUpdate.
            tree.Nodes.Clear();
            tree.BeginUpdate();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
            tree.ExpandAll();
            tree.EndUpdate();
        }

        /// <summary>
        /// Recursive builder. An empty parentId marks the top call, which adds the 全部品类 root and
        /// puts the categories with no ParentId below it. Any other parentId adds the categories
        /// whose ParentId equals it under parent. Each category node carries its ProductCategory in
        /// Tag, which Node_NodeClick and DeepNodes read; the root has no Tag. Example: A with no
        /// parent and B with ParentId equal to A.Id give root, then A, then B.
        /// </summary>
        private void BuilderCategoryNode(AdvTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            // A null source is treated as empty, which leaves only the root node.
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
            if (string.IsNullOrEmpty(parentId))
            {
                var node = new Node();

                node.Text = "全部品类";
                node.CheckBoxVisible = false;
                node.CheckBoxThreeState = false;
                node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                node.ExpandVisibility = eNodeExpandVisibility.Auto;
                node.CheckBoxVisible = false;
                node.Checked = false;
                tree.Nodes.Add(node);
                node.NodeClick += this.Node_NodeClick;
                foreach (var item in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    var subNode = new Node();
                    subNode.Text = string.Format("{0}", item.Name);
                    subNode.CheckBoxVisible = false;
                    subNode.CheckBoxThreeState = false;
                    subNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    subNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                    subNode.CheckBoxVisible = false;
                    // Checked shows whether the Id is in selectList. RefreshUi passes an empty
                    // list, so every node starts unchecked.
                    if (selectList.Exists(x => x.Equals(item.Id)))
                    {
                        subNode.Checked = true;
                    }
                    else
                    {
                        subNode.Checked = false;
                    }
                    subNode.Tag = item;
                    // Children are attached to subNode before subNode itself joins the tree, so
                    // the build goes depth first.
                    BuilderCategoryNode(tree, item.Id, dataSource, selectList, subNode);
                    node.Nodes.Add(subNode);
                    subNode.NodeClick += this.Node_NodeClick;
                }
            }
            else
            {
                // parentId.Equals returns false for a null ParentId, so only exact child matches
                // are taken here.
                foreach (var item in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    var subNode = new Node();

                    subNode.Text = string.Format("{0}", item.Name);
                    subNode.CheckBoxVisible = true;
                    subNode.CheckBoxThreeState = false;
                    subNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    subNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                    subNode.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(item.Id)))
                    {
                        subNode.Checked = true;
                    }
                    else
                    {
                        subNode.Checked = false;
                    }
                    subNode.Tag = item;
                    BuilderCategoryNode(tree, item.Id, dataSource, selectList, subNode);
                    subNode.NodeClick += this.Node_NodeClick;
                    parent.Nodes.Add(subNode);
                }
            }
            // This runs at the end of every call, including each recursive one, and each time it
            // clicks the root node. That loads the categories found under the root into the grid;
            // only the last run, at the end of the top call, sees the complete tree.
            if (tree.Nodes.Count > 0)
            {
                Node_NodeClick(tree.Nodes[0], null);
            }
        }

        /// <summary>
        /// 处理回车按键事件
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter runs the query and Escape closes the form. In both cases the key still goes to
            // the base handler, and its result is returned.
            if (keyData == Keys.Return)
            {
                this.DoQuery();
            }
            else if (keyData == Keys.Escape)
            {
                this.CloseForm();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 选择树节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Node_NodeClick(object sender, EventArgs e)
        {
            // Codes are rebuilt from scratch on each click. The root adds no code of its own
            // because its Tag is null, but it gathers every category below it; a category node
            // adds its own code and then all descendant codes.
            this._codes.Clear();
            var currentNode = sender as Node;
            //加入自身节点
            if (currentNode.Tag != null)
            {
                _codes.Add((currentNode.Tag as ProductCategory).Code);
            }
            //获取其子节点类别
            DeepNodes(currentNode.Nodes);

            this.DoQuery();
        }

        /// <summary>
        /// 递归获取分类下所有子节点
        /// </summary>
        /// <param name="nodes"></param>
        private void DeepNodes(NodeCollection nodes)
        {
            // Only nodes whose Tag is a ProductCategory are added and descended into, and the
            // Contains check keeps a code from being listed twice.
            if (nodes != null)
            {
                foreach (var item in nodes)
                {
                    var node = item as Node;
                    if (node != null)
                    {
                        var model = node.Tag as ProductCategory;
                        if (model != null)
                        {
                            if (!_codes.Contains(model.Code))
                            {
                                _codes.Add(model.Code);
                            }
                            DeepNodes(node.Nodes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 实际显示类别数据
        /// </summary>
        public void RefreshUi(string filterCategorys)
        {
            // The list comes from the category cache through DeepCloneByEmit and is bound to the
            // tree with no pre-checked Ids.
            categorys = ObjectUtils.DeepCloneByEmit(DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.CategoryCache));
            this.BindCategoryDataSource(this.treeCategory, this.categorys, new List<string>());
            //渲染网格控件
            this.RenderingSuperGird(this.superGridControl1);

            // filterCategorys is a JSON object whose keys are matched against category Id, and its
            // values are ignored. Example: {"12":"Fruit"} sets TransScale on the category with Id
            // 12. Empty or whitespace input leaves every flag as it was loaded.
            if (!string.IsNullOrWhiteSpace(filterCategorys))
            {
                //首次是否下传开关
                Dictionary<string, string> dyResult;
                dyResult = JsonUtils.Deserialize<Dictionary<string, string>>(filterCategorys);
                if (dyResult != null && dyResult.Count > 0)
                {
                    var filterCategoryIds = dyResult.Select(s => s.Key).ToList();
                    var filterCategoryModels = this.categorys.FindAll(f => filterCategoryIds.Contains(f.Id));
                    if (filterCategoryModels != null && filterCategoryModels.Count > 0)
                    {
                        filterCategoryModels.ForEach(f => f.TransScale = true);
                    }
                }
            }
        }

        /// <summary>
        /// 根据数据过滤条件集合查询
        /// </summary>
        private void DoQuery()
        {
            var superGrid = this.superGridControl1.PrimaryGrid;
            try
            {
                string keyword = txtKeyword.Text;
                // The unfiltered list is a new list over the objects in categorys, so ticks made
                // on these rows reach them. The two filtered branches below bind the objects in
                // categorys themselves, and confirm reads TransScale from categorys.
                var result = this.categorys.ToList();
                // A non-empty keyword takes priority over tree codes. It matches Name or Code by
                // case-sensitive substring, sorts by Code descending and clears the tree's checked
                // nodes. Example: keyword 01 matches codes 0101 and 1001, and 1001 is listed
                // first.
                if (!string.IsNullOrEmpty(keyword))
                {
                    this.treeCategory.CheckedNodes.Clear();
                    result = this.categorys.Where(x => x.Name.Contains(keyword) || x.Code.Contains(keyword)).OrderByDescending(x => x.Code).ToList();
                }
                else if (_codes.Any())
                {
                    result = this.categorys.Where(x => _codes.Contains(x.Code)).ToList();
                }
                superGrid.DataSource = result;
                _codes.Clear();
            }
            catch (Exception ex)
            {
                // Any exception clears the grid, is logged and is shown to the user. In that case
                // _codes is not cleared.
                superGrid.DataSource = null;
                LOGGER.Error(ex, "查询商品类别列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询商品类别列表异常");
            }
        }

        /// <summary>
        /// DataGridView单元格单机事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGridCellClick(object sender, GridCellClickEventArgs e)
        {
            // A click on any cell flips column 0, the TransScale column because it was added
            // first, so clicking the code or name cell also ticks the row.
            var gridRow = e.GridCell.GridRow as GridRow;
            var flag = gridRow[0].Value;
            gridRow[0].Value = !((bool)flag);
        }

        /// <summary>
        /// 底部美化按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBottomFuncItemClick(object sender, EventArgs e)
        {
            var item = sender as DevComponents.DotNetBar.Metro.MetroTileItem;
            if (item != null)
            {
                var barKey = item.Tag as string;
                // Tiles are matched by the Tag text set in the designer, so these case strings
                // must equal those Tag values exactly.
                switch (barKey)
                {
                    case "确定":
                        {
                            // The map holds every category in categorys with TransScale set, not
                            // only the rows now shown, keyed by Id with Name as the value.
                            // ToDictionary throws if two ticked categories share an Id.
                            this.OnAcceptButtonClick(new TransparentEventArgs(
                                        TransparentAction.RefreshProductCategoryData, "",
                                        categorys.FindAll(f => f.TransScale).ToDictionary(s => s.Id, v => v.Name)));
                            this.CloseForm();
                            break;
                        }
                    case "关闭":
                        {
                            this.CloseForm();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// 批量按钮点击事件（批量设置）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectMergeItemClick(object sender, EventArgs e)
        {
            // Items are matched by Name, not by Tag. Each case sets column 0 only on rows now in
            // the grid, so categories that are filtered out keep their flags.
            if (sender is ButtonItem)
            {
                switch ((sender as ButtonItem).Name)
                {
                    case "selectAll":
                        {
                            foreach (GridRow item in this.superGridControl1.PrimaryGrid.Rows)
                            {
                                item[0].Value = true;
                            }
                            break;
                        }
                    case "selectReverse":
                        {
                            foreach (GridRow item in this.superGridControl1.PrimaryGrid.Rows)
                            {
                                var flag = item[0].Value;
                                item[0].Value = !((bool)flag);
                            }
                            break;
                        }
                    case "unSelectAll":
                        {
                            foreach (GridRow item in this.superGridControl1.PrimaryGrid.Rows)
                            {
                                item[0].Value = false;
                            }
                            break;
                        }
                }
            }
        }

        private void touchButtonX2_Click(object sender, EventArgs e)
        {
            // The search button runs the same query as the Enter key.
            DoQuery();
        }
    }
}
