/*
 * NanUI Formium window, optionally started at a URL, that can open Chromium developer tools in a
 * separate window and disposes its container along with itself.
 */
using Chromium;

using NetDimension.NanUI;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.NUI.Adapter
{
    public class WebForm : Formium
    {
        private IContainer components;

        public WebForm() : base(null)
        {
            InitializeComponent();
        }

        public WebForm(string url) : base(url)
        {
            InitializeComponent();
        }

        virtual public void ShowDevTools()
        {
            // With no parent window, the dev tools open as their own visible, overlapping
            // top-level window at 200,200, sized 720 by 480.
            CfxWindowInfo windowInfo = new CfxWindowInfo()
            {
                Style = WindowStyle.WS_OVERLAPPEDWINDOW | WindowStyle.WS_CLIPCHILDREN | WindowStyle.WS_CLIPSIBLINGS | WindowStyle.WS_VISIBLE,
                ParentWindow = IntPtr.Zero,
                WindowName = "Dev Tools",
                X = 200,
                Y = 200,
                Width = 720,
                Height = 480,
            };

            BrowserWrapper.BrowserHost.ShowDevTools(windowInfo, new CfxClient(), new CfxBrowserSettings(), null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets font-based autoscaling from a 6 by 12 base size and a 477 by 258 client area, with
        /// layout suspended until done.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(477, 258);
            Name = "HtmlForm";
            Text = "HtmlForm";
            ResumeLayout(false);
        }
    }
}
