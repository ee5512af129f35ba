/*
 * Shows a waiting dialog that polls the scale once a second on a worker thread. When the scale
 * reports a stable weight, it closes and raises an OK accept result. RefreshUI tags each polling
 * loop with a generation number taken from pollId. Closing the form or calling RefreshUI again
 * bumps pollId, which ends any older loop at its next check. A user close only hides the form, so
 * the same instance can be polled again later.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template.Forms
{
    public class WeightDelay : Core.BaseForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Generation counter shared by the UI thread and polling tasks. A loop runs only while its
        /// captured id still equals this value.
        /// </summary>
        private int pollId;
        private Component.TouchLabelX touchLabelX1;
        private System.Windows.Forms.PictureBox pictureBox1;
        public WeightDelay()
        {
            InitializeComponent();
           
        }

        #region FormEvent
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Bumped on every closing attempt, even a cancelled one, so polling stops whenever the
            // form is hidden or closed.
            System.Threading.Interlocked.Increment(ref pollId);
            // Only a user close is turned into a hide. Other close reasons let the form close for
            // real.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            Visible = false;
            e.Cancel = true;//隐藏即可,而不关闭
        }

        #region RefreshUI
        public void RefreshUI()
        {
            // Does nothing unless the form is visible with a live handle, so it must be called
            // after the form is shown.
            if (IsDisposed || !IsHandleCreated || !Visible)
                return;
            // Counts passes for the label's Tag template, so the third pass shows 3s.
            int cnt = 0;
            int id = System.Threading.Interlocked.Increment(ref pollId);
            System.Threading.Tasks.Task.Run(() =>
            {
                // Runs on a worker thread. It leaves the loop when the scale reports Stabled, when
                // a step inside the try throws, or when the form is closed or polling restarts.
                while (id == System.Threading.Volatile.Read(ref pollId))
                {
                    Core.Utils.ControlExtensions.UIControlSafeInvoke(this, () => {
                        if (!this.IsDisposed && this.IsHandleCreated)
                        {

                        }
                    });
                    try
                    {
                        cnt++;
                        Core.Utils.ControlExtensions.UIControlSafeInvoke(this, () => {
                            touchLabelX1.Text = string.Format(touchLabelX1.Tag.ToString(), cnt);
                        });
                        // The id is checked again so a loop superseded during this pass does not
                        // close the form.
                        if(Core.Utils.WeightUtils.Instance.Status == Entity.WeightStatusEnum.Stabled && id == System.Threading.Volatile.Read(ref pollId))
                        {
                            // The form is closed on the UI thread before the OK result is raised
                            // from the worker thread.
                            Core.Utils.ControlExtensions.UIControlSafeInvoke(this, () =>
                            {
                                CloseForm();
                            });
                            this.OnAcceptButtonClick(new Core.TransparentEventArgs(Core.TransparentAction.OK, ""));
                            break;
                        }
                       
                    }
                    catch (Exception ex)
                    {
                        // Any failure ends polling without closing the form.
                        LOGGER.Error(ex, "称重状态查询异常");
                        break;
                    }
                    finally
                    {
                        // Runs on every pass, including the one that breaks, so each exit waits
                        // one more second.
                        System.Threading.Thread.Sleep(1000);
                    }
                }
            });//task
        }
        #endregion

        #endregion

        #region ButtonEvent
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Escape follows the same path as the close picture.
                OnCloseClick(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected void OnCloseClick(object sender, EventArgs e)
        {
            this.UIControlSafeInvoke(() =>
            {
                CloseForm();
            }, false, false);
        }

        //重写Form关闭方法
        protected override void CloseForm()
        {
            // Closes the owning form first, then this one, which goes through OnFormClosing.
            if (this.Owner != null) this.Owner.Close();
            Close();
        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox2;
        private Component.DoubleBufferPanelX doubleBufferPanelX1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.doubleBufferPanelX1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.touchLabelX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.touchLabelX1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            // 
            // 
            // 
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX1.ForeColor = System.Drawing.Color.White;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(5, 85);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(253, 44);
            this.touchLabelX1.TabIndex = 0;
            this.touchLabelX1.Tag = "等待电子秤稳定......{0}s";
            this.touchLabelX1.Text = "等待电子秤稳定......1s";
            this.touchLabelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX1.WordWrap = true;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.pictureBox2);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX1.Controls.Add(this.pictureBox1);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(262, 136);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.CornerDiameter = 4;
            this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 3;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pictureBox2.BackgroundImage = global::PELLABEX.Template.Properties.Resources.关闭2;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(245, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 15);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(OnCloseClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pictureBox1.Image = global::PELLABEX.Template.Properties.Resources.loading;
            this.pictureBox1.Location = new System.Drawing.Point(119, 39);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // WeightDelay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(187)))), ((int)(((byte)(193)))));
            this.ClientSize = new System.Drawing.Size(262, 136);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "WeightDelay";
            this.Text = "WeightDelay";
            this.doubleBufferPanelX1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
