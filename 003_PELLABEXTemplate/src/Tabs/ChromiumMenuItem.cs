/*
 * Shows a page that centres a panel, fills it with the control exposed by
 * ChromiumRuntime.Instance, and starts that control's download when neither the global flag nor
 * the disk check reports the runtime present. The back button on the control box hides the page
 * after base handling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs {
  public class ChromiumMenuItem : AbstractTabItem {
    public ChromiumMenuItem() {
      InitializeComponent();
      // Routes the control box's back request to the override below, so the page hides itself.
      controlBox.BackToClick += BackToTouchClick;
    }

    /// <summary>
    /// Leaves this page for the screen that opened it, which stays in the panel beneath.
    /// </summary>
    public override void BackToTouchClick(object sender, EventArgs e) {
      base.BackToTouchClick(sender, e);
      Visible = false;
    }

    /// <summary>
    /// Re-centres the container from the page's current size on every reload; a 962x725 page with a
    /// 550x400 container gives (206, 162), since integer division drops the half.
    /// </summary>
    public override void Reload(object args = null) {
      mainContainer.Location = new Point(
        (Width - mainContainer.Width) / 2,
        (Height - mainContainer.Height) / 2);

      // Embed the chromium browser panel.
      var chromiumPanel = Component.ChromiumRuntime.Instance.ChromiumRuntimeControl;
      chromiumPanel.Dock = DockStyle.Fill;
      // Clearing first leaves the browser control as the container's only child across repeated
      // reloads.
      mainContainer.Controls.Clear();
      mainContainer.Controls.Add(chromiumPanel);
      mainContainer.Invalidate();

      var binDir = NUI.Adapter.ChromiumStartupSettings.IsRuntimeExists();

      // A download starts only when both checks are false.
      if (!Common.Global.Instance.ChromiumRuntime && !binDir) {
        Action<Tuple<bool>> onDownload = new Action<Tuple<bool>>(arg => {
          bool success = arg.Item1;
        });

        chromiumPanel.StartDownload(onDownload);
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Window Designer Generated Code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.mainContainer = new PELLABEX.Component.DoubleBufferPanelX(); this.SuspendLayout();
      this.controlBox = new PELLABEX.Component.ControlBox();
      // 
      // controlBox
      // 
      this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.controlBox.Height = 48;
      this.controlBox.Name = "controlBox";
      this.controlBox.Text = "浏览器组件";
      // 
      // mainContainer
      // 
      this.mainContainer.CanvasColor = System.Drawing.SystemColors.Control;
      this.mainContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
      this.mainContainer.DisabledBackColor = System.Drawing.Color.Empty;
      this.mainContainer.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.mainContainer.Location = new System.Drawing.Point(180, 146);
      this.mainContainer.Name = "mainContainer";
      this.mainContainer.Size = new System.Drawing.Size(550, 400);
      this.mainContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.mainContainer.Style.BackColor1.Alpha = ((byte)(0));
      this.mainContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
      this.mainContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.mainContainer.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
      this.mainContainer.Style.GradientAngle = 90;
      this.mainContainer.TabIndex = 8;
      // 
      // ChromiumMenuItem
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.mainContainer);
      this.Controls.Add(this.controlBox);
      this.Name = "ChromiumMenuItem";
      this.Size = new System.Drawing.Size(962, 725);
      this.ResumeLayout(false);

    }

    private IContainer components;
    private Component.DoubleBufferPanelX mainContainer;
    private Component.ControlBox controlBox;
    #endregion
  }
}
