namespace PELLABEX.Component
{
    partial class FullKeyboardForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable1 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            ThreeDRenderer threeDRenderer1 = new ThreeDRenderer();
            this.fullKeyboardControl1 = new FullKeyboardControl();
            this.SuspendLayout();
            // 
            // fullKeyboardControl1
            // 
            virtualKeyboardColorTable1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            virtualKeyboardColorTable1.DarkKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.DownKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            virtualKeyboardColorTable1.DownTextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.KeysColor = System.Drawing.Color.LightGray;
            virtualKeyboardColorTable1.LightKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.PressedKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            virtualKeyboardColorTable1.TextColor = System.Drawing.Color.Black;
            virtualKeyboardColorTable1.ToggleTextColor = System.Drawing.Color.DarkRed;
            virtualKeyboardColorTable1.TopBarTextColor = System.Drawing.Color.Black;
            this.fullKeyboardControl1.ColorTable = virtualKeyboardColorTable1;
            this.fullKeyboardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fullKeyboardControl1.IsTopBarVisible = false;
            this.fullKeyboardControl1.Location = new System.Drawing.Point(0, 0);
            this.fullKeyboardControl1.Name = "fullKeyboardControl1";
            threeDRenderer1.ColorTable = virtualKeyboardColorTable1;
            this.fullKeyboardControl1.Renderer = threeDRenderer1;
            this.fullKeyboardControl1.Size = new System.Drawing.Size(600, 300);
            this.fullKeyboardControl1.TabIndex = 0;
            this.fullKeyboardControl1.Text = "fullKeyboardControl1";
            // 
            // FullKeyboardForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.fullKeyboardControl1);
            this.Name = "FullKeyboardForm";
            this.Text = "FullKeyboardForm";
            this.ResumeLayout(false);

        }

        #endregion

        private FullKeyboardControl fullKeyboardControl1;
    }
}
