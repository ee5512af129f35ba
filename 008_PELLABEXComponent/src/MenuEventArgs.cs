/*
 * Holds the details of one menu selection as read-only fields: the sender, an index, a key code,
 * key data and the chosen module. The permission code is copied from that module when the object
 * is built.
 */
using System;

namespace PELLABEX.Component
{
    /// <summary>
    /// 平板类别 事件参数
    /// </summary>
    public class MenuEventArgs : EventArgs
    {
        #region 参数
        public readonly object Target;
        public readonly int Index;
        public readonly string KeyCode;
        public readonly object KeyData;
        public readonly string PermissionCode;
        public readonly PELLABEX.Entity.Module Module;
        #endregion 参数

        #region 构造
        public MenuEventArgs(object sender, int index, string keyCode, object keyData, PELLABEX.Entity.Module module)
        {
            this.Target = sender;
            this.Index = index;
            this.KeyCode = keyCode;
            this.KeyData = keyData;
            this.Module = module;
            // A null module gives an empty permission code rather than null, so readers need no
            // null check. A later change to the module does not reach this copied value.
            this.PermissionCode = null == module ? string.Empty : module.PermissionCode;
        }
        #endregion 构造
    }
}
