/*
 * Builds two equal blue buttons side by side. A press of either calls DownloadControlAction with
 * that button's number, and the control holds no other state.
 */
using PELLABEX.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// The drop-down of the title bar's download button: 下载数据 hands DownloadControlAction 0,
    /// 下载图片 hands it 1.
    /// </summary>
    [ToolboxItem(true)]
    public class SelectDownloadControl : BaseControl
    {
        private TouchButtonX btnData;
        private TouchButtonX btnPicture;

        /// <summary>
        /// Called with 0 for the data download and 1 for the goods pictures.
        /// </summary>
        public Action<int> DownloadControlAction { get; set; }

        public SelectDownloadControl()
        {
            btnData = NewButton("下载数据", new Point(8, 18));
            btnPicture = NewButton("下载图片", new Point(120, 18));
            // With no DownloadControlAction set, a press does nothing.
            btnData.TouchClick += (s, e) => DownloadControlAction?.Invoke(0);
            btnPicture.TouchClick += (s, e) => DownloadControlAction?.Invoke(1);
            Controls.Add(btnData);
            Controls.Add(btnPicture);
            BackColor = Color.White;
            // 233 by 81 fits both buttons: the second ends at 120 + 104 = 224 across, and both end
            // at 18 + 44 = 62 down.
            Size = new Size(233, 81);
        }

        /// <summary>
        /// Each button is 104 by 44, with white text on blue. Placed at x 8 and 120, they leave an
        /// 8-pixel gap (8 + 104 = 112).
        /// </summary>
        private static TouchButtonX NewButton(string text, Point location)
        {
            var button = new TouchButtonX
            {
                Text = text,
                Location = location,
                Size = new Size(104, 44),
                Font = new Font("微软雅黑", 11F)
            };
            button.Style.BackColor1.Color = button.Style.BackColor2.Color = Color.FromArgb(74, 179, 253);
            button.Style.ForeColor.Color = Color.White;
            return button;
        }
    }
}
