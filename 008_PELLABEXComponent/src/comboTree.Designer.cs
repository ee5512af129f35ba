using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    public class comboTree : UserControl
    {
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            Init(storeInfos);
        }
        #region 组件设计器生成的代码
        List<StoreInfo> storeInfos = new List<StoreInfo>();
        private int chooseCount = 0;
        private System.ComponentModel.IContainer components;
        public comboTree(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            DoubleBuffered = true;
        }
        /// <summary>
        /// 以缓存中的门店初始化多选下拉
        /// </summary>
        public void BindMultipleComboxList()
        {
            Init(DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.Store) ?? new List<StoreInfo>());
        }

        /// <summary>
        /// 勾选门店的Id，以逗号分隔；未勾选时为空文本
        /// </summary>
        public string GetComboxCheckList()
        {
            if (comboTree1.Nodes.Count < 2)
            {
                return string.Empty;
            }
            var ids = new List<string>();
            foreach (Node node in comboTree1.Nodes[1].Nodes)
            {
                if (node.Checked && node.Tag != null)
                {
                    ids.Add(node.Tag.ToString());
                }
            }
            return string.Join(",", ids);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="storeInfoList"></param>
        public void Init(List<StoreInfo> storeInfoList)
        {
            storeInfos = storeInfoList;
            chooseCount = 0;
            var emptyColor = Color.Transparent;
            ElementStyle elementStyle = new ElementStyle
            {
                BackColor = emptyColor,
                BorderColor = emptyColor,
            };
            //
            // 先加载文字
            //
            comboTree1.Nodes.Clear();
            comboTree1.Nodes.Add(new Node
            {
                Text = "已选择0项",
                Style = elementStyle,
                StyleMouseOver = elementStyle,
                StyleSelected = elementStyle
            });
            //
            // 加载默认区域
            //
            comboTree1.Nodes.Add(new Node
            {
                Text = "默认区域",
                Expanded = true,
                Style = elementStyle,
                StyleMouseOver = elementStyle,
                StyleSelected = elementStyle
            });

            //
            // 加载下拉列表
            //
            for (int i = 0; i < storeInfoList.Count; i++)
            {
                comboTree1.Nodes[1].Nodes.Add(new Node
                {
                    Text = storeInfoList[i].Name,
                    Tag = storeInfoList[i].Id,
                    CheckBoxVisible = true,
                    Style = new ElementStyle()
                    {
                        BorderColor = emptyColor
                    },
                    StyleMouseOver = elementStyle,
                    StyleSelected = elementStyle
                });
                comboTree1.Nodes[1].Nodes[i].NodeMouseDown += Child_NodeMouseDown;
            }

            // 加载默认区域选项
            comboTree1.Nodes[1].CheckBoxVisible = true;
            comboTree1.Nodes[1].NodeMouseDown += Parent_NodeMouseDown;
            comboTree1.SelectedNode = comboTree1.Nodes[0];
            comboTree1.SelectedIndexChanged += comboTree11_SelectedIndexChanged;
            comboTree1.SelectionClosesPopup = false;
            comboTree1.PopupClose += ComboTree1_PopupClose;

        }

        private void ComboTree1_PopupClose(object sender, EventArgs e)
        {
            comboTree1.SelectedIndex = 0;
        }

        /// <summary>
        /// 鼠标按下，选择大门店
        /// </summary>
        private void Parent_NodeMouseDown(object sender, MouseEventArgs e)
        {
            var curNode = sender as Node;
            curNode.Checked = !curNode.Checked;
            foreach (var item in curNode.Nodes)
            {
                var node = item as Node;
                if (node != null)
                    node.Checked = curNode.Checked;
            }
            chooseCount = curNode.Checked ? curNode.Nodes.Count : 0;
            comboTree1.SelectedIndex = 0;
        }

        /// <summary>
        /// 鼠标按下，选择小门店
        /// </summary>
        private void Child_NodeMouseDown(object sender, MouseEventArgs e)
        {
            var curNode = sender as Node;
            curNode.Checked = !curNode.Checked;
            chooseCount += curNode.Checked ? 1 : -1;
            if (chooseCount > 0)
            {
                comboTree1.Nodes[1].Checked = true;
            }
        }

        /// <summary>
        /// 文本变化事件
        /// </summary>
        private void comboTree11_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboTree1.Nodes.Count > 0)
            {
                comboTree1.Nodes[0].Text = $"已选择{chooseCount}项";
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboTree1 = new DevComponents.DotNetBar.Controls.ComboTree();
            this.SuspendLayout();
            // 
            // comboTree1
            // 
            this.comboTree1.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.comboTree1.BackgroundStyle.Class = "TextBoxBorder";
            this.comboTree1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.comboTree1.ButtonDropDown.Visible = true;
            this.comboTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboTree1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.comboTree1.Location = new System.Drawing.Point(0, 0);
            this.comboTree1.Name = "comboTree1";
            this.comboTree1.Size = new System.Drawing.Size(147, 26);
            this.comboTree1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.comboTree1.TabIndex = 0;
            // 
            // comboTree
            // 
            this.Controls.Add(this.comboTree1);
            this.Name = "comboTree";
            this.Size = new System.Drawing.Size(147, 26);
            this.ResumeLayout(false);

        }
        #endregion
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        public DevComponents.DotNetBar.Controls.ComboTree comboTree1;
    }
}
