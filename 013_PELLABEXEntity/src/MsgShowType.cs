namespace PELLABEX.Entity
{
    /// <summary>
    /// 消息显示类型枚举
    /// </summary>
    public enum MsgShowType
    {
        /// <summary>
        /// 0 dialog is the default display form.
        /// </summary>
        dialog = 0,  // 弹窗
        desktopMsg =1,  //桌面消息
        toast = 2, //自动提示
        // 调用方使用的提示方式名：同一方式取原值
        DialogFrom = dialog,
        Toast = toast,
    }
}
