/*
 * A settings window for editing two service addresses, business and takeaway, that are stored as
 * rows of the Urls table. On load it copies each matching row's Url into its text box. On save it
 * validates both boxes, rewrites the rows inside one database transaction held under
 * Global.Instance.SyncLock, and then calls OpenApiUtils.Instance.Refresh so the new addresses take
 * effect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Component;
using System.Net.NetworkInformation;
using PELLABEX.Core;
using PELLABEX.Entity;
using NPoco;
using PELLABEX.Common;
using System.Timers;
using System.Threading;
using PELLABEX.Common.Utils;
using System.Drawing.Drawing2D;

namespace PELLABEX
{    /// <summary>
     /// 管理中心系统设置
     /// </summary>
    public class SystemSetForm : BaseForm
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();        
        private System.ComponentModel.IContainer components;        
        private TouchLabelX lblPwdTil;
        private TouchLabelX lblNewPwdTil;
        private TouchButtonX btnSave;
        private newTopControl newTopControl1;
        private TouchButtonX touchButtonX1;
        private TextBoxX txtWMServerUrl;
        private TextBoxX txtServerUrl;
        public SystemSetForm()
        {
            // InitializeComponent must run first because it creates newTopControl1. It also sets
            // the designer title "系统配置", which the next line replaces.
            this.InitializeComponent();            
            newTopControl1.Title = "管理设置";
            newTopControl1.CloseClick += OnCloseClick;
            
        }       
               
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);               
            List<Urls> listUrls = null;
            // The connection is disposed before the text boxes are filled, so only the listed rows
            // outlive this block.
            using (var db = Global.Instance.OpenDataBase)
            {
                listUrls = db.Query<Urls>().ToList();
            }
            // When the table is empty, both boxes keep their empty designer text.
            if (listUrls != null && listUrls.Count > 0)
            {
                // The business row is picked through EnumName.Names, while the takeaway row is
                // picked by an exact match on the WaiMai enum name string.
                Urls obj = listUrls.FirstOrDefault(x => PELLABEX.Entity.EnumName.Names(x.ApiType, PELLABEX.Entity.ApiType.BusinessApi));
                txtServerUrl.Text = obj.Url;
                Urls cloudObj = listUrls.FirstOrDefault(x => x.ApiType == PELLABEX.Entity.ApiType.WaiMai.ToString());
                txtWMServerUrl.Text = cloudObj.Url;
            }
        }
       
        #region 按键事件
        //保存服务地址
        private void OnButtonSaveClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // Surrounding whitespace is dropped, so a box holding only spaces counts as empty
                // below.
                var serverUrl = txtServerUrl.Text.Trim();
                var wmServerUrl = txtWMServerUrl.Text.Trim();

                // The business address is checked first, and only the first missing field raises a
                // toast before returning.
                if (string.IsNullOrEmpty(serverUrl))
                {
                    ShowToastNotify(this, "业务服务地址必填", eToastPosition.BottomCenter);
                    return;
                }

                if (string.IsNullOrEmpty(wmServerUrl))
                {
                    ShowToastNotify(this, "外卖服务地址必填", eToastPosition.BottomCenter);
                    return;
                }

                // The shared lock serialises this write with any other code that locks
                // Global.Instance.SyncLock.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var tran = db.GetTransaction())
                        {
                            // Rows are read again inside the transaction, so values loaded in
                            // OnLoad are never written back.
                            var listUrls = db.Query<Urls>().ToList();
                            listUrls.ForEach(x =>
                            {
                                if (PELLABEX.Entity.EnumName.Names(x.ApiType, PELLABEX.Entity.ApiType.BusinessApi))//EPOS核心API
                                {
                                    x.Url = serverUrl;
                                }
                                else if (x.ApiType == PELLABEX.Entity.ApiType.WaiMai.ToString())//外卖API
                                {
                                    x.Url = wmServerUrl;
                                }
                                // Each row is saved, including rows that match neither API type,
                                // which are written back unchanged.
                                db.Save(x);
                            });
                            // Without Complete, disposing the NPoco transaction rolls back every
                            // Save above.
                            tran.Complete();
                        }
                    }
                }
                // Refresh runs only after the commit succeeds, because any exception jumps
                // straight to the catch.
                OpenApiUtils.Instance.Refresh();
                DialogForm.ShowAlert(this, "操作提示", "保存成功");
            }
            catch (Exception exp)
            {
                // Any failure, whether in the database, the lock or Refresh, shows this dialog and
                // logs the exception.
                NewFailDialogForm.ShowAlert(this, "操作失败", "修改服务地址异常");
                LOGGER.Error(exp, "修改服务地址异常");
            }
        }

        // 关闭系统设置窗口
        private void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

       

        /// <summary>
        /// 关闭系统设置窗口
        /// </summary>
        protected override void CloseForm()
        {
            // This override lets the top bar's close event and the base form share one close path.
            this.Close();
        }

        /// <summary>
        /// 测试连接
        /// </summary>
        private void OnTestTouchClick(object sender, TouchButtonXEventArgs e)
        {
        }

        /// <summary>
        /// 测试连接
        /// </summary>
        private bool TestConnection()
        {
            return true;
        }




        #endregion      

        #region 资源释放 

        /// <summary>
        /// The components container is disposed only on explicit disposal and only if it was
        /// created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion        

        #region 组件设计器生成的代码

       

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPwdTil = new PELLABEX.Component.TouchLabelX();
            this.lblNewPwdTil = new PELLABEX.Component.TouchLabelX();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.txtWMServerUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtServerUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // lblPwdTil
            // 
            this.lblPwdTil.BackColor = System.Drawing.Color.Transparent;
            this.lblPwdTil.BackColor1 = System.Drawing.Color.Transparent;
            this.lblPwdTil.BackColor2 = System.Drawing.Color.Tan;
            this.lblPwdTil.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.lblPwdTil.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwdTil.ForeColor = System.Drawing.Color.Gray;
            this.lblPwdTil.KeyCode = "";
            this.lblPwdTil.Location = new System.Drawing.Point(24, 119);
            this.lblPwdTil.Name = "lblPwdTil";
            this.lblPwdTil.Size = new System.Drawing.Size(120, 26);
            this.lblPwdTil.TabIndex = 170;
            this.lblPwdTil.Tag = "pwd";
            this.lblPwdTil.Text = "业务服务地址：";
            // 
            // lblNewPwdTil
            // 
            this.lblNewPwdTil.BackColor = System.Drawing.Color.Transparent;
            this.lblNewPwdTil.BackColor1 = System.Drawing.Color.Transparent;
            this.lblNewPwdTil.BackColor2 = System.Drawing.Color.Tan;
            this.lblNewPwdTil.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.lblNewPwdTil.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNewPwdTil.ForeColor = System.Drawing.Color.Gray;
            this.lblNewPwdTil.KeyCode = "";
            this.lblNewPwdTil.Location = new System.Drawing.Point(26, 192);
            this.lblNewPwdTil.Name = "lblNewPwdTil";
            this.lblNewPwdTil.Size = new System.Drawing.Size(123, 27);
            this.lblNewPwdTil.TabIndex = 172;
            this.lblNewPwdTil.Text = "外卖服务地址：";
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.BackColor2 = System.Drawing.Color.LightGray;
            // 
            // 
            // 
            this.btnSave.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(285, 366);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(177, 50);
            // 
            // 
            // 
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSave.Style.BorderWidth = 2;
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 178;
            this.btnSave.Text = "确定更改";
            this.btnSave.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonSaveClick);
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(500, 66);
            this.newTopControl1.TabIndex = 204;
            this.newTopControl1.Title = "系统配置";
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX1.BackColor2 = System.Drawing.Color.LightGray;
            // 
            // 
            // 
            this.touchButtonX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(29, 366);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(172, 50);
            // 
            // 
            // 
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.touchButtonX1.Style.BorderWidth = 2;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 211;
            this.touchButtonX1.Text = "测试连接";
            this.touchButtonX1.Visible = false;
            this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTestTouchClick);
            // 
            // txtWMServerUrl
            // 
            this.txtWMServerUrl.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtWMServerUrl.Border.Class = "TextBoxBorder";
            this.txtWMServerUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWMServerUrl.Border.PaddingLeft = 130;
            this.txtWMServerUrl.DisabledBackColor = System.Drawing.Color.White;
            this.txtWMServerUrl.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWMServerUrl.ForeColor = System.Drawing.Color.Black;
            this.txtWMServerUrl.Location = new System.Drawing.Point(21, 188);
            this.txtWMServerUrl.Name = "txtWMServerUrl";
            this.txtWMServerUrl.PreventEnterBeep = true;
            this.txtWMServerUrl.Size = new System.Drawing.Size(441, 33);
            this.txtWMServerUrl.TabIndex = 219;
            this.txtWMServerUrl.WatermarkText = "wmapi.xxx.com";
            // 
            // txtServerUrl
            // 
            this.txtServerUrl.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtServerUrl.Border.Class = "TextBoxBorder";
            this.txtServerUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtServerUrl.Border.PaddingLeft = 130;
            this.txtServerUrl.DisabledBackColor = System.Drawing.Color.White;
            this.txtServerUrl.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtServerUrl.ForeColor = System.Drawing.Color.Black;
            this.txtServerUrl.Location = new System.Drawing.Point(21, 115);
            this.txtServerUrl.Name = "txtServerUrl";
            this.txtServerUrl.PreventEnterBeep = true;
            this.txtServerUrl.Size = new System.Drawing.Size(441, 33);
            this.txtServerUrl.TabIndex = 226;
            this.txtServerUrl.WatermarkText = "wmapi.xxx.com";
            // 
            // SystemSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(500, 438);
            this.Controls.Add(this.lblPwdTil);
            this.Controls.Add(this.txtServerUrl);
            this.Controls.Add(this.lblNewPwdTil);
            this.Controls.Add(this.txtWMServerUrl);
            this.Controls.Add(this.touchButtonX1);
            this.Controls.Add(this.newTopControl1);
            this.Controls.Add(this.btnSave);
            this.Name = "SystemSetForm";
            this.Text = "EditModuleForm";
            this.ResumeLayout(false);

        }
        #endregion

    
    }
}
