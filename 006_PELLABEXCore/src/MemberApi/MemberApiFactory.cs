/*
 * Returns the local cache singleton while offline, otherwise the online member utility singleton.
 */
using PELLABEX.Common;
using PELLABEX.Core.Utils;

namespace PELLABEX.Core.MemberApi
{
    public class MemberApiFactory
    {
        public static AbstractMemberApi GetMemberApi()
        {
            if (!Global.Instance.Online)
            {
                return MemberLocalCacheUtils.Instance;
            }
            return MemberUtils.Instance;
        }
    }
}
