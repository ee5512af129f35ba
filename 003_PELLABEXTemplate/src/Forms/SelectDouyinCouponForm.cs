/*
 * Shows a dialog that lists coupon rows with checkboxes and returns the rows the user keeps
 * ticked. BindUi fills the grid from a list of long pairs. Each row gets the same coupon's value,
 * name and type, keeps its pair in Tag, and starts checked. Confirming gathers the Tag of every
 * checked row and passes the list to OnAcceptButtonClick with a CONFRIM action; the close button,
 * cancel button and Escape pass a CANCAL action with no list. Each exit calls CloseForm first,
 * which unregisters the keyboard hook and closes the owner form too.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 选择抖音券窗体
    /// </summary>
    public class SelectDouyinCouponForm : BaseForm
    {

        public static bool dialogFinished = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 控件

        private DoubleBufferPanelX doubleBufferPanelX1;
        private ReportGrid reportGrid1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn4;

        private DoubleBufferPanelX doubleBufferPanelX2;

        private TouchButtonX btnCancel;
        private TouchButtonX btnAccept;
        private TouchButtonX touchButtonX2;
        private TouchButtonX touchButtonX3;

        private newTopControl newTopControl1;
        private TouchLabelX touchLabelX1;
        private GridColumn gridColumn5;
        #endregion


        /// <summary>
        /// The top bar's close click is routed to the same cancel path as the cancel button and
        /// Escape.
        /// </summary>
        public SelectDouyinCouponForm()
        {
            InitializeComponent();

            //只需设置显示文字
            this.newTopControl1.Title = "选择抖音券";


            this.newTopControl1.CloseClick += new System.EventHandler(this.OnTopCloseClick);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
                return;

            // Each handler is removed before it is added, so loading twice does not attach it
            // twice; removing a handler that was never attached does nothing in C#.
            this.reportGrid1.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(this.OnOrderGridPostRenderRow);
            this.reportGrid1.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(this.OnOrderGridPostRenderRow);

            this.reportGrid1.RowActivated -= new EventHandler<GridRowActivatedEventArgs>(this.GridControlRowActivated);
            this.reportGrid1.RowActivated += new EventHandler<GridRowActivatedEventArgs>(this.GridControlRowActivated);

            this.reportGrid1.RowClick -= new EventHandler<GridRowClickEventArgs>(this.OnReportRowClick);
            this.reportGrid1.RowClick += new EventHandler<GridRowClickEventArgs>(this.OnReportRowClick);

            //接收主题色改变的消息
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);

            this.RenderingBackColor();

            // Unregistering first leaves only one hook for this form's message key, even if it was
            // registered earlier.
            this.UnRegisterHook();
            this.RegisterHook();
        }

        /// <summary>
        /// Moves the selection highlight from the old active row to the new one; if no new row is
        /// active, the selection is left unchanged.
        /// </summary>
        private void GridControlRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            if (e.NewActiveRow != null)
            {
                GridPanel grid = e.GridPanel;
                grid.SetSelected(e.OldActiveRow, false);
                grid.SetSelected(e.NewActiveRow, true);
                grid.SetActiveRow(e.NewActiveRow);
            }
        }

        //接收更换皮肤色的消息，刷新界面背景颜色
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        //按当前皮肤色来渲染界面
        private void RenderingBackColor()
        {
            // Colors come from the skin configuration for the current theme. They are reapplied
            // whenever the theme-change message arrives.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ORDERPAY_FORM, "back_trans_color");
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ORDERPAY_FORM, "top_back_color");

            this.btnAccept.Style.ForeColor.Color = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ORDERPAY_FORM, "font_white_color");
            this.btnAccept.BackColor1 = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ORDERPAY_FORM, "btn_accept_color");
            this.btnAccept.BackColor2 = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ORDERPAY_FORM, "btn_accept_color2");
            this.btnAccept.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ORDERPAY_FORM, "btn_accept_color");
            this.btnAccept.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ORDERPAY_FORM, "btn_accept_color2");
        }


        /// <summary>
        /// A click on any part of a row toggles its check. Setting Cancel stops the grid's own
        /// click handling, so the toggle is the only effect.
        /// </summary>
        private void OnReportRowClick(object sender, GridRowClickEventArgs e)
        {

            GridContainer row = e.GridRow;
            row.Checked = !row.Checked;

            e.Cancel = true;
            return;
        }

        /// <summary>
        /// Draws a dotted dark-gray line under each data row; rows that are not GridRow, such as
        /// headers, are skipped.
        /// </summary>
        private void OnOrderGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow grdatarow = e.GridRow as GridRow;
            if (grdatarow != null)
            {
                Rectangle currentRowFirstCellRect = grdatarow.FirstVisibleCell.ContentBounds;
                Rectangle currentRowLastCellRect = grdatarow.LastVisibleCell.ContentBounds;
                using (Pen pen = new Pen(Color.DarkGray))
                {
                    pen.DashStyle = DashStyle.Dot;
                    // The line sits at the bottom of the last cell's content plus the post-detail
                    // height. It runs from x = 0 to the first cell's left edge plus the grid
                    // width, so with left 40 and width 769 it ends at 809.
                    e.Graphics.DrawLine(pen, new Point(0,
                        currentRowLastCellRect.Bottom + grdatarow.EffectivePostDetailRowHeight),
                        new Point(currentRowFirstCellRect.Left + this.reportGrid1.Width,
                        currentRowLastCellRect.Bottom + grdatarow.EffectivePostDetailRowHeight));
                }
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindUi(List<Tuple<long, long>> detailList, ElecCoupon elecCoupon)
        {
            try
            {

                GridPanel panel = this.reportGrid1.PrimaryGrid;
                // Rows are cleared before the null check, so null or empty input leaves an empty
                // grid.
                panel.Rows.Clear();
                if (detailList == null || detailList.Count == 0)
                {
                    return;
                }

                List<GridRow> gridRows = new List<GridRow>();


                detailList.ForEach(x =>
                {
                    // A null coupon adds no rows, even when detailList has entries.
                    if (elecCoupon != null )
                    {
                        // Cells follow the column order: number (Item1), value, name, type label.
                        // Type 1 gets the first label and any other value gets the second. Item2
                        // is not shown; it only travels in Tag.
                        GridRow gr = new GridRow(x.Item1, elecCoupon.DiscountValue, elecCoupon.Name, elecCoupon.DiscountType == 1 ? "代金券" : "折扣券")
                        {
                            Tag = x,
                            Checked = true
                        };
                        gridRows.Add(gr);
                    }
                });


                if (gridRows.Count > 0)
                {
                    // Rows are added in one batch after they are built, so an exception while
                    // building leaves the grid empty.
                    panel.Rows.AddRange(gridRows);
                }

            }
            catch (Exception e)
            {
                // Exceptions are logged, not rethrown, so the caller gets no signal that loading
                // failed.
                LOGGER.Error(e, "加载抖音券异常");
            }

        }
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CANCAL));
        }
        /// <summary>
        /// Closes the owner form along with this one. The hook is unregistered first so key
        /// handling stops with the form.
        /// </summary>
        protected override void CloseForm()
        {
            this.UnRegisterHook();
            if (this.Owner != null)
                this.Owner.Close();
            this.Close();
        }

        private void OnCloseTouchClick(object sender, TouchButtonXEventArgs e)
        {
            CloseForm();
            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CANCAL));
        }
        /// <summary>
        /// Checks every row; F1 calls this directly with null arguments, which the body never
        /// reads.
        /// </summary>
        private void OnSelectAllTouchClick(object sender, TouchButtonXEventArgs e)
        {
            foreach (GridRow gridRow in this.reportGrid1.PrimaryGrid.Rows)
            {
                gridRow.Checked = true;
            }

        }

        private void OnSelectNoneTouchClick(object sender, TouchButtonXEventArgs e)
        {
            foreach (GridRow gridRow in this.reportGrid1.PrimaryGrid.Rows)
            {
                gridRow.Checked = false;
            }
        }

        /// <summary>
        /// Collects checked rows in grid order; rows whose Tag is not a pair of longs are skipped.
        /// With three rows and the second unchecked, the list holds the first and third pairs. When
        /// nothing is checked, CONFRIM is still sent, with an empty list.
        /// </summary>
        private void OnConfrimTouchClick(object sender, TouchButtonXEventArgs e)
        {
            GridPanel panel = this.reportGrid1.PrimaryGrid;
            List<Tuple<long, long>> list = new List<Tuple<long, long>>();
            foreach (GridRow gridRow in panel.Rows)
            {
                if (gridRow.Checked)
                {
                    Tuple<long, long> tag = gridRow.Tag as Tuple<long, long>;
                    if (tag != null)
                    {
                        list.Add(tag);
                    }
                }
            }
            CloseForm();
            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CONFRIM, null, list));
        }

        //方向键
        public override void RegisterHook(string msg = null)
        {
            // The default key is the title text. Register and unregister must use the same key to
            // pair up.
            if (string.IsNullOrEmpty(msg))
                msg = "选择抖音券";

            KeyboardUtils.Instance.RegisterHook(new KeyEventHandler(this.AppHookKeyDown), msg);
        }

        public override void UnRegisterHook(string msg = null)
        {
            if (string.IsNullOrEmpty(msg))
                msg = "选择抖音券";

            KeyboardUtils.Instance.UnRegisterHook(new KeyEventHandler(this.AppHookKeyDown), msg);
        }

        protected override void AppHookKeyDown(object sender, KeyEventArgs e)
        {
            // Base handling runs before the keys below.
            base.AppHookKeyDown(sender, e);
            switch (e.KeyData)
            {
                //上下
                case Keys.Up:
                // Up and Down only move focus to the grid, which then handles the row navigation
                // itself.
                case Keys.Down:
                    {
                        this.reportGrid1.Focus();
                        this.ActiveControl = this.reportGrid1;
                        break;
                    }
                // Space toggles the check of the active row; with no active row it only focuses
                // the grid.
                case Keys.Space:
                    {
                        this.ActiveControl = this.reportGrid1;
                        GridRow row = this.reportGrid1.PrimaryGrid.ActiveRow as GridRow;
                        if (row != null)
                        {
                            row.Checked = !row.Checked;
                        }
                    }
                    break;
                case Keys.F1:
                    {
                        this.OnSelectAllTouchClick(null, null);
                        break;
                    }
                // Does the same as the select-none button, written inline.
                case Keys.F2:
                    {
                        foreach (GridRow gridRow in this.reportGrid1.PrimaryGrid.Rows)
                        {
                            gridRow.Checked = false;
                        }
                        break;
                    }
                // Enter confirms exactly like the confirm button; Escape below cancels like the
                // cancel button.
                case Keys.Return:
                    {
                        this.OnConfrimTouchClick(null, null);
                        break;
                    }
                case Keys.Escape:
                    {
                        this.CloseForm();
                        this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CANCAL));
                        break;
                    }
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard disposal of designer components, then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        /// <summary>
        /// The top bar is 66 high, and the grid is docked below it at y = 66 with height 393,
        /// ending at 459. The 49-high button panel starts at 466, leaving a 7-pixel gap. The grid
        /// shows checkboxes, disallows editing and selects whole rows.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background22 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background23 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background24 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background25 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background26 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.reportGrid1 = new PELLABEX.Component.ReportGrid();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.touchButtonX3 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.doubleBufferPanelX1.Controls.Add(this.reportGrid1);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX2);
            this.doubleBufferPanelX1.Controls.Add(this.newTopControl1);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(769, 515);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 0;
            // 
            // reportGrid1
            // 
            this.reportGrid1.BackColor = System.Drawing.Color.White;
            this.reportGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportGrid1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid1.ForeColor = System.Drawing.Color.Black;
            this.reportGrid1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid1.Location = new System.Drawing.Point(0, 66);
            this.reportGrid1.Name = "reportGrid1";
            // 
            // 
            // 
            this.reportGrid1.PrimaryGrid.AllowEdit = false;
            this.reportGrid1.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid1.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid1.PrimaryGrid.Caption.Visible = false;
            this.reportGrid1.PrimaryGrid.CheckBoxes = true;
            this.reportGrid1.PrimaryGrid.CheckBoxSize = new System.Drawing.Size(20, 20);
            this.reportGrid1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid1.PrimaryGrid.DefaultRowHeight = 50;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background6;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background7;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background8;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background9.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background9.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background9;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background10;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background11;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background12;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background13;
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background14;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background15;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background16;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background17;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background18;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background19;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background20.Color1 = System.Drawing.Color.White;
            background20.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background20;
            background21.Color1 = System.Drawing.Color.White;
            background21.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background21;
            background22.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background22.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background22;
            background23.Color1 = System.Drawing.Color.White;
            background23.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background23;
            background24.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background24.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background24;
            background25.Color1 = System.Drawing.Color.White;
            background25.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background25;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background26.Color1 = System.Drawing.Color.White;
            background26.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background26;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid1.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid1.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid1.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid1.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid1.Size = new System.Drawing.Size(769, 393);
            this.reportGrid1.TabIndex = 13;
            this.reportGrid1.Text = "reportGrid1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn5.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn5.DataPropertyName = "";
            this.gridColumn5.HeaderText = "券号";
            this.gridColumn5.Name = "no";
            this.gridColumn5.Width = 250;
            // 
            // gridColumn1
            // 
            this.gridColumn1.HeaderText = "面值";
            this.gridColumn1.Name = "barCode";
            this.gridColumn1.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.HeaderText = "券名称";
            this.gridColumn2.Name = "name";
            this.gridColumn2.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn4.HeaderText = "券类型";
            this.gridColumn4.Name = "salePrice";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.doubleBufferPanelX2.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX2.Controls.Add(this.touchButtonX3);
            this.doubleBufferPanelX2.Controls.Add(this.touchButtonX2);
            this.doubleBufferPanelX2.Controls.Add(this.btnCancel);
            this.doubleBufferPanelX2.Controls.Add(this.btnAccept);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 466);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(769, 49);
            // 
            // 
            // 
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 1;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Tan;
            // 
            // 
            // 
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(239, 7);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(178, 37);
            this.touchLabelX1.TabIndex = 44;
            this.touchLabelX1.Text = "按↑↓方向键选择赠送礼品 \r\n空格键确认或取消选择 ";
            // 
            // touchButtonX3
            // 
            this.touchButtonX3.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX3.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.KeyCode = "";
            this.touchButtonX3.Location = new System.Drawing.Point(121, 6);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.Size = new System.Drawing.Size(105, 37);
            // 
            // 
            // 
            this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.touchButtonX3.Style.CornerDiameter = 4;
            this.touchButtonX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX3.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 31;
            this.touchButtonX3.Text = "全不选(F2)";
            this.touchButtonX3.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnSelectNoneTouchClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX2.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "";
            this.touchButtonX2.Location = new System.Drawing.Point(7, 6);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Size = new System.Drawing.Size(105, 37);
            // 
            // 
            // 
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 27;
            this.touchButtonX2.Text = "全选(F1)";
            this.touchButtonX2.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnSelectAllTouchClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(539, 6);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(87, 37);
            // 
            // 
            // 
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "取  消";
            this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCloseTouchClick);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.BackColor2 = System.Drawing.Color.LightGray;
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(433, 6);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(87, 37);
            // 
            // 
            // 
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.btnAccept.Style.BorderWidth = 0;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 22;
            this.btnAccept.Text = "确  定";
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnConfrimTouchClick);
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(769, 66);
            this.newTopControl1.TabIndex = 287;
            this.newTopControl1.Title = "选择抖音券";
            // 
            // SelectDouyinCouponForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 515);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "SelectDouyinCouponForm";
            this.Text = "SelectGiftProductForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
