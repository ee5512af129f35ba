/*
 * NONE is -1, so default(InitType), which is 0, means 清除数据 and not NONE.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Entity;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public enum InitType
    {
        NONE  = -1,
        清除数据 = 0,
        切换租户 = 1,
    }
}
