using System;
using System.ComponentModel;

namespace PELLABEX.Core.Helper
{
    public static class EnumHelper
    {
        /// <summary>The code an enum value is sent as: its number, as text.</summary>
        public static string GetKeyCode(Enum value)
        {
            return value == null ? string.Empty : Convert.ToInt64(value).ToString();
        }

        /// <summary>The value's [Description], or its name (the original one, not a caller's alias).</summary>
        public static string GetDescription(Enum value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            var field = value.GetType().GetField(PELLABEX.Entity.EnumName.Name(value));
            var attrs = field == null ? null : (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attrs != null && attrs.Length > 0 ? attrs[0].Description : PELLABEX.Entity.EnumName.Name(value);
        }
    }

    /// <summary>
    /// The scan in progress on a pay or login screen (the scanner feeds it); CancelScan ends it.
    /// </summary>
    public static class ScanCodeLoginHelper
    {
        private static readonly object _lock = new object();
        private static Action _cancel;

        public static bool IsScanning { get; private set; }

        /// <summary>Starts a scan; onCancel runs if it is cancelled.</summary>
        public static void BeginScan(Action onCancel)
        {
            lock (_lock)
            {
                _cancel = onCancel;
                IsScanning = true;
            }
        }

        public static void CancelScan()
        {
            Action cancel;
            lock (_lock)
            {
                cancel = _cancel;
                _cancel = null;
                IsScanning = false;
            }
            cancel?.Invoke();
        }
    }
}
