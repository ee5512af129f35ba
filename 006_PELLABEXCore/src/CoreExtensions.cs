using System;

namespace PELLABEX.Core
{
    /// <summary>
    /// The call forms this assembly's code uses on other assemblies' helpers: number conversions.
    /// Internal, and in the enclosing namespace of all of this assembly's code, so they are
    /// found before any same-named public helper of another assembly.
    /// </summary>
    internal static class CoreExtensions
    {
        public static float ToFloat(this decimal value)
        {
            return (float)value;
        }

        public static float ToFloat(this int value)
        {
            return value;
        }
    }
}
