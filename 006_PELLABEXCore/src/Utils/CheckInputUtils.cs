using System.Globalization;

namespace PELLABEX.Core.Utils
{
    public static class CheckInputUtils
    {
        /// <summary>
        /// Whether text is a number with at most intDigits integer digits and decDigits decimals,
        /// lying between min and max.
        /// </summary>
        public static bool CheckDecimalValue(string text, int intDigits, int decDigits, decimal min, decimal max)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }
            if (!decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out var value))
            {
                return false;
            }
            var parts = text.Trim().TrimStart('-', '+').Split('.');
            if (parts[0].Length > intDigits || (parts.Length > 1 && parts[1].Length > decDigits))
            {
                return false;
            }
            return value >= min && value <= max;
        }
    }
}
