using DevComponents.DotNetBar;
using PELLABEX.Component;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The layout of the shortcut settings page: the title bar, the buttons on the right, and
    /// two tab strips, the areas in use on top (快捷, 其他, 支付) and the areas to take modules
    /// from below (更多, 支付方式). Each tab's Tag is the name of its module area.
    /// </summary>
    partial class ShortcutParameter
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlBox = new ControlBox();
            this.rightPanel = new DoubleBufferPanelX();
            this.ButtonSave = new TouchButtonX();
            this.ButtonAddModule = new ButtonX();
            this.ButtonDelete = new ButtonX();
            this.ButtonForward = new ButtonX();
            this.ButtonBackward = new ButtonX();
            this.mainContainer = new DoubleBufferPanelX();
            this.doubleBufferedTableLayoutPanel1 = new DoubleBufferedTableLayoutPanel();
            this.superTabControl = new SuperTabControl();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.shortcutItemPanel = new ItemPanel();
            this.superTabItem1 = new SuperTabItem();
            this.superTabControlPanel2 = new SuperTabControlPanel();
            this.otherItemPanel = new ItemPanel();
            this.superTabItem2 = new SuperTabItem();
            this.superTabControlPanel4 = new SuperTabControlPanel();
            this.payStyleItemPanel = new ItemPanel();
            this.superTabItem4 = new SuperTabItem();
            this.superTabControl1 = new SuperTabControl();
            this.superTabControlPanel3 = new SuperTabControlPanel();
            this.moreItemPanel = new ItemPanel();
            this.superTabItem3 = new SuperTabItem();
            this.superTabControlPanel5 = new SuperTabControlPanel();
            this.payModeItemPanel = new ItemPanel();
            this.superTabItem5 = new SuperTabItem();
            this.itemPanel1 = new ItemPanel();
            this.SuspendLayout();
            //
            // controlBox
            //
            this.controlBox.Dock = DockStyle.Top;
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new Size(962, 48);
            //
            // rightPanel
            //
            this.rightPanel.Dock = DockStyle.Right;
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new Size(180, 715);
            this.rightPanel.Controls.Add(this.ButtonSave);
            this.rightPanel.Controls.Add(this.ButtonAddModule);
            this.rightPanel.Controls.Add(this.ButtonDelete);
            this.rightPanel.Controls.Add(this.ButtonForward);
            this.rightPanel.Controls.Add(this.ButtonBackward);
            this.ButtonSave.Text = "保存";
            this.ButtonSave.Location = new Point(33, 43);
            this.ButtonSave.Size = new Size(114, 50);
            ConfigureButton(this.ButtonAddModule, "新增", 113);
            ConfigureButton(this.ButtonDelete, "移除", 183);
            ConfigureButton(this.ButtonForward, "前移", 253);
            ConfigureButton(this.ButtonBackward, "后移", 323);
            this.ButtonAddModule.Click += new System.EventHandler(this.OnButtonAddModuleClick);
            this.ButtonDelete.Click += new System.EventHandler(this.OnButtonDeleteClick);
            this.ButtonForward.Click += new System.EventHandler(this.OnButtonForwardClick);
            this.ButtonBackward.Click += new System.EventHandler(this.OnButtonBackwardClick);
            //
            // tabs in use
            //
            ConfigureTab(this.superTabControl, this.superTabControlPanel1, this.superTabItem1, this.shortcutItemPanel, "快捷操作", "快捷");
            ConfigureTab(this.superTabControl, this.superTabControlPanel2, this.superTabItem2, this.otherItemPanel, "其他操作", "其他");
            ConfigureTab(this.superTabControl, this.superTabControlPanel4, this.superTabItem4, this.payStyleItemPanel, "收款区", "支付");
            this.superTabControl.Dock = DockStyle.Fill;
            this.superTabControl.Name = "superTabControl";
            this.superTabControl.SelectedTabChanged += new System.EventHandler<SuperTabStripSelectedTabChangedEventArgs>(this.OnSelectedTabChanged);
            //
            // tabs to take modules from
            //
            ConfigureTab(this.superTabControl1, this.superTabControlPanel3, this.superTabItem3, this.moreItemPanel, "更多操作", "更多");
            ConfigureTab(this.superTabControl1, this.superTabControlPanel5, this.superTabItem5, this.payModeItemPanel, "支付方式", "支付方式");
            this.superTabControl1.Dock = DockStyle.Fill;
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.SelectedTabChanged += new System.EventHandler<SuperTabStripSelectedTabChangedEventArgs>(this.OnSelectedTabChanged);
            //
            // doubleBufferedTableLayoutPanel1
            //
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 1;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.RowCount = 2;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.superTabControl, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.superTabControl1, 0, 1);
            this.doubleBufferedTableLayoutPanel1.Dock = DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            //
            // mainContainer
            //
            this.mainContainer.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.mainContainer.Dock = DockStyle.Fill;
            this.mainContainer.Name = "mainContainer";
            //
            // itemPanel1
            //
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.Visible = false;
            //
            // ShortcutParameter
            //
            this.Controls.Add(this.mainContainer);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.controlBox);
            this.Name = "ShortcutParameter";
            this.Size = new Size(962, 763);
            this.ResumeLayout(false);
        }

        private static void ConfigureButton(ButtonX button, string text, int top)
        {
            button.Text = text;
            button.Location = new Point(33, top);
            button.Size = new Size(114, 50);
            button.Font = new Font("微软雅黑", 12F);
        }

        private static void ConfigureTab(SuperTabControl tabControl, SuperTabControlPanel panel, SuperTabItem tab, ItemPanel itemPanel, string text, string area)
        {
            itemPanel.Dock = DockStyle.Fill;
            itemPanel.Name = area + "ItemPanel";
            panel.Controls.Add(itemPanel);
            panel.Dock = DockStyle.Fill;
            panel.TabItem = tab;
            tab.AttachedControl = panel;
            tab.Text = text;
            tab.Tag = area;
            tabControl.Controls.Add(panel);
            tabControl.Tabs.Add(tab);
        }
    }
}
