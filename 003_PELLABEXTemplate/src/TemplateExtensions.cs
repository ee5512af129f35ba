using PELLABEX.Common.Utils;

namespace PELLABEX.Template
{
    /// <summary>
    /// The call forms this assembly's code uses on other assemblies' helpers. Internal, and in
    /// the enclosing namespace of all of this assembly's code, so they are found before any
    /// same-named public helper of another assembly.
    /// </summary>
    internal static class TemplateExtensions
    {
        /// <summary>A deep copy (an order handed to or taken back from a dialog).</summary>
        public static T Copy<T>(this T source)
        {
            return ObjectUtils.Copy(source);
        }
    }
}
