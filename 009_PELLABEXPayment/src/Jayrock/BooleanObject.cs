/*
 * Box returns one of two shared objects, so every boxed true from it is the same reference.
 */
namespace Jayrock
{
    #region Imports

    using System;

    #endregion

    //
    // Box/unbox bit struct to minimize allocation at runtime.
    //

    internal sealed class BooleanObject
    {
        public static readonly object True = true;
        public static readonly object False = false;

        public static object Box(bool value)
        {
            return value ? True : False;
        }

        /// <summary>
        /// Throws so no instance can exist.
        /// </summary>
        private BooleanObject() { throw new NotSupportedException(); }
    }
}
