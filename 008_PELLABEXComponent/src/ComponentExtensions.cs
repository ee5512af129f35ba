using PELLABEX.Common.Utils;

namespace PELLABEX.Component
{
    /// <summary>
    /// The call forms this assembly's code uses on other assemblies' helpers (a deep copy).
    /// Internal, and in the enclosing namespace of this assembly's code, like Core's CoreExtensions.
    /// </summary>
    internal static class ComponentExtensions
    {
        public static T DeepCloneByEmit<T>(this T source)
        {
            return ObjectUtils.DeepCloneByEmit(source);
        }
    }
}
