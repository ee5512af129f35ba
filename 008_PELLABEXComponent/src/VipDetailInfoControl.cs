/*
 * A panel derived from BaseControl. Its designer setup gives it a 625 by 544 size with
 * AutoScaleMode None and adds no child controls.
 */
using System;

using System.ComponentModel;

namespace PELLABEX.Component
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Metro;
    using DevComponents.DotNetBar.SuperGrid;
    using PELLABEX.Common;
    using PELLABEX.Common.Utils;
    using PELLABEX.Core;
    using PELLABEX.Entity;
    using NPoco;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 会员详细信息面板（内 tab 访）
    /// </summary>
    public partial class VipDetailInfoControl : BaseControl
    {
        /// <summary>
        /// InitializeComponent suspends layout, sets the name and size, then resumes layout without
        /// forcing a layout pass.
        /// </summary>
        public VipDetailInfoControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
        }

        private void OnTopCloseClick(object sender, EventArgs e)
        {
        }

        private void OnCloseTouchClick(object sender, TouchButtonXEventArgs e)
        {
        }
    }
}
