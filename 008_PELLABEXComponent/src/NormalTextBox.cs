using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Keyboard;
using PELLABEX.Entity;
using System;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    public class NormalTextBox : TextBoxX
    {
        /// <summary>
        /// This delegate hides System.EventHandler inside this class.
        /// </summary>
        public delegate void EventHandler(object sender, EnterEventArg e);//定义委托（类型相当于类）
        /// <summary>
        /// 回车按键
        /// </summary>
        
        public event EventHandler OnEnterClick;//声明一个委托变量（类型相当于在类中声明一个变量）
        /// <summary>
        /// 516 is 0x0204, the Windows WM_RBUTTONDOWN message.
        /// </summary>
        private const int WM_RBUTTONDOWN = 516;
        /// <summary>
        /// 517 is 0x0205, the Windows WM_RBUTTONUP message.
        /// </summary>
        private const int WM_RBUTTONUP = 517;
        /// <summary>
        /// 123 is 0x007B, the Windows WM_CONTEXTMENU message.
        /// </summary>
        private const int WM_CONTEXTMENU = 123;
        #region 屏蔽右击文本框
        /// <summary>
        /// Dropping the right-button-down, right-button-up and context-menu messages stops the context
        /// menu and any selection change a right click would make.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_RBUTTONDOWN || m.Msg == WM_RBUTTONUP || m.Msg == WM_CONTEXTMENU)
            {
                return;
            }
            base.WndProc(ref m);
        }
        #endregion

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            #region 快捷键 和 回车
            //ctrl + a  全选
            if (e.Control && e.KeyCode == Keys.A)
            {
                SelectAll();
            }
            //ctrl + c  复制
            if (e.Control && e.KeyCode == Keys.C)
            {
                // The clipboard gets the selected text on Ctrl+C as well as through the base
                // handler.
                Clipboard.SetDataObject(SelectedText);
            }
            //ctrl + v  粘贴
            if (e.Control && e.KeyCode == Keys.V)
            {
                IDataObject iData = Clipboard.GetDataObject();
                //您可以检测文本数据是否可用于这个 data对象是否可检索。
                bool hasText = iData.GetDataPresent(DataFormats.Text);
            }
            //Enter 事件
            if (e.KeyCode == Keys.Enter && this.OnEnterClick != null)
            {
                // The handler gets the trimmed text, and the key still goes on to the base handler
                // afterwards.
                this.OnEnterClick(this, new EnterEventArg(this.Text.Trim()));//可以添加需要传递的参数
            }
            #endregion
            base.OnKeyDown(e);
        }
        private KeyboardType _keyboardType = KeyboardType.BilliardRoom;

        public KeyboardType Keyboard
        {
            get { return _keyboardType; }
            set
            {
                this._keyboardType = value;
            }
        }
    }
}
