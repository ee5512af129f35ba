/*
 * Wraps Type.GetType with case-sensitive matching: FindType returns null for an unknown name,
 * GetType throws instead.
 */
namespace Jayrock
{
    #region Imports

    using System;

    #endregion

    internal sealed class Compat
    {
        public static Type FindType(string typeName)
        {
            return Type.GetType(typeName, false, false);
        }

        public static Type GetType(string typeName)
        {
            return Type.GetType(typeName, true, false);
        }

        private Compat() // compat 类
        {
        }
    }
}
