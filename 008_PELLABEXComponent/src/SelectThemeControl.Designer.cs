using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace PELLABEX.Component
{
    partial class SelectThemeControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.doubleBufferedTableLayoutPanel1 = new DoubleBufferedTableLayoutPanel();
            this.touchLabelX3 = new TouchLabelX();
            this.touchLabelX1 = new TouchLabelX();
            this.touchLabelX4 = new TouchLabelX();
            this.touchLabelX2 = new TouchLabelX();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 4;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33112F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            doubleBufferedTableLayoutPanel1.Controls.Add(this.touchLabelX3, 2, 0);
            doubleBufferedTableLayoutPanel1.Controls.Add(this.touchLabelX1, 1, 0);
            doubleBufferedTableLayoutPanel1.Controls.Add(this.touchLabelX4, 0, 0);
            doubleBufferedTableLayoutPanel1.Controls.Add(this.touchLabelX2, 3, 0);
            doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            doubleBufferedTableLayoutPanel1.RowCount = 1;
            doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(376, 73);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            // 
            // touchLabelX3
            // 
            this.touchLabelX3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchLabelX3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchLabelX3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(162)))));
            this.touchLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchLabelX3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.touchLabelX3.ForeColor = System.Drawing.Color.White;
            this.touchLabelX3.KeyCode = "";
            this.touchLabelX3.Location = new System.Drawing.Point(191, 3);
            this.touchLabelX3.Name = "touchLabelX3";
            this.touchLabelX3.Size = new System.Drawing.Size(88, 67);
            this.touchLabelX3.TabIndex = 3;
            this.touchLabelX3.Tag = "绿色主题";
            this.touchLabelX3.Text = "绿色";
            this.touchLabelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX3.TouchClick += new System.EventHandler(OnThemeTouchClick);
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.White;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.White;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.touchLabelX1.ForeColor = System.Drawing.Color.Black;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(97, 3);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(88, 67);
            this.touchLabelX1.TabIndex = 0;
            this.touchLabelX1.Tag = "默认主题白";
            this.touchLabelX1.Text = "白色";
            this.touchLabelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX1.TouchClick += new System.EventHandler(OnThemeTouchClick);
            // 
            // touchLabelX4
            // 
            this.touchLabelX4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(41)))));
            this.touchLabelX4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(41)))));
            this.touchLabelX4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(41)))));
            this.touchLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchLabelX4.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.touchLabelX4.ForeColor = System.Drawing.Color.White;
            this.touchLabelX4.KeyCode = "";
            this.touchLabelX4.Location = new System.Drawing.Point(3, 3);
            this.touchLabelX4.Name = "touchLabelX4";
            this.touchLabelX4.Size = new System.Drawing.Size(88, 67);
            this.touchLabelX4.TabIndex = 5;
            this.touchLabelX4.Tag = "默认主题黑";
            this.touchLabelX4.Text = "黑色";
            this.touchLabelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX4.TouchClick += new System.EventHandler(OnThemeTouchClick);
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(160)))), ((int)(((byte)(57)))));
            this.touchLabelX2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(160)))), ((int)(((byte)(57)))));
            this.touchLabelX2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(124)))), ((int)(((byte)(43)))));
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchLabelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.touchLabelX2.ForeColor = System.Drawing.Color.White;
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(285, 3);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(88, 67);
            this.touchLabelX2.TabIndex = 4;
            this.touchLabelX2.Tag = "橙色主题";
            this.touchLabelX2.Text = "黄色";
            this.touchLabelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX2.TouchClick += new System.EventHandler(OnThemeTouchClick);
            // 
            // SelectThemeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "SelectThemeControl";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.Size = new System.Drawing.Size(376, 81);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private TouchLabelX touchLabelX1;
        private TouchLabelX touchLabelX2;
        private TouchLabelX touchLabelX3;
        private TouchLabelX touchLabelX4;
    }
}
