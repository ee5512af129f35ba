namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// 控制终端机动作
    /// </summary>
    public class ControlRequest
    {
        /// <summary>
        /// opr操作数1：向小；2：向上；3：向下；4：向左；5：向右；6：按确认；7：按取消
        /// </summary>
        public int opr { get; set; }
    }
}
