using System.Collections;

namespace PELLABEX.Core.Utils
{
    public static class ListExtend
    {
        public static bool IsNullOrEmpty(this IEnumerable list)
        {
            if (list == null)
            {
                return true;
            }
            var enumerator = list.GetEnumerator();
            return !enumerator.MoveNext();
        }
    }
}
