/*
 * Result codes for a database check. None is 0 and the rest have no initializers, so 正常 is 1 and
 * each following code is one higher, up to 未知错误 at 11. Inserting a member shifts every later
 * value.
 */
using NPoco;
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum DBCheckResEnum
    {
        None = 0,
        [Description("正常")]
        正常,
        [Description("终止检测")]
        终止检测,
        [Description("未配置")]
        未配置,
        [Description("配置错误")]
        配置错误,
        [Description("配置异常")]
        配置异常,
        [Description("连接失败")]
        连接失败,
        [Description("数据库文件不存在")]
        数据库文件不存在,
        [Description("服务文件不存在")]
        服务文件不存在,
        [Description("服务不存在")]
        服务不存在,
        [Description("服务未运行")]
        服务未运行,
        [Description("未知错误")]
        未知错误,
    }
}
