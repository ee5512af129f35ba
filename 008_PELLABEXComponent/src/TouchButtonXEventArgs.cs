using System;

namespace PELLABEX.Component
{
    /// <summary>
    /// 按键 事件参数
    /// </summary>
    public class TouchButtonXEventArgs : EventArgs
    {
        #region 参数
        /// <summary>
        /// 按键值
        /// </summary>
        private readonly string _value;
        #endregion 参数

        #region 构造
        /// <summary>
        /// 初始化按键事件参数
        /// </summary>
        /// <param name="value">按键值</param>
        public TouchButtonXEventArgs(string value)
        {
            // Holds the key code of the control that raised the event; it is never changed after
            // construction.
            this._value = value;
        }
        #endregion 构造

        #region 属性
        public string Value { get { return this._value; } }
        #endregion 属性
    }
}
