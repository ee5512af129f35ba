/*
 * Checks and decodes numeric price-label barcodes against a DiscountLabelRule. The two-digit
 * prefix picks the discount, special-price or fresh type. The length and trailing check digit are
 * then verified, fixed five-digit segments become decimal values, and the digits left before the
 * check digit become the product barcode. The short TryParse overload calls the detailed one,
 * which stops at the first failed check and reports it as a DiscountLabelParseError. The checks
 * run in this order: rule enabled, digits only, prefix, length, checksum. Any exception is
 * reported as InvalidFormat with a null result.
 */
using System;
using PELLABEX.Common;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 折扣码解析结果
    /// </summary>
    public class DiscountLabelParseResult
    {
        /// <summary>
        /// 标签类型：1=折扣码，2=特价码，3=生鲜码
        /// </summary>
        public DiscountLabelType LabelType { get; set; }

        /// <summary>
        /// 折扣率（折扣码/生鲜码，如0.85表示85折）
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// 特价金额（特价码/生鲜码，单位：元）
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 重量（生鲜码，单位：克）
        /// </summary>
        public int WeightGram { get; set; }

        /// <summary>
        /// 重量（生鲜码，单位：公斤）
        /// </summary>
        public decimal WeightKg { get; set; }

        /// <summary>
        /// 原始商品条码（去掉折扣码前缀的部分）
        /// </summary>
        public string ProductBarCode { get; set; }
    }

    /// <summary>
    /// 折扣码解析错误原因
    /// </summary>
    public enum DiscountLabelParseError
    {
        /// <summary>
        /// Stays None only when TryParse succeeds; each failure path sets exactly one of the other
        /// values.
        /// </summary>
        None = 0,
        InvalidFormat = 1,
        NotEnabled = 2,
        PrefixMismatch = 3,
        TypeDisabled = 4,
        LengthTooShort = 5,
        ChecksumFailed = 6
    }

    /// <summary>
    /// 折扣码解析工具类
    /// </summary>
    public static class DiscountLabelCodeUtil
    {
        private const int MIN_LENGTH_COMMON = 9;      // 2 + 5 + 1 + 1(最小原始码)
        private const int MIN_LENGTH_FRESH = 19;      // 2 + 5 + 5 + 5 + 1 + 1(最小原始码)
        private const int PREFIX_LENGTH = 2;
        private const int SEGMENT_LENGTH = 5;

        /// <summary>
        /// 尝试解析折扣码（使用规则）
        /// </summary>
        public static bool TryParse(string barcode, DiscountLabelRule rule, out DiscountLabelParseResult result)
        {
            DiscountLabelParseError error;
            return TryParse(barcode, rule, out result, out error);
        }

        /// <summary>
        /// 尝试解析折扣码（使用规则，返回详细错误信息）
        /// </summary>
        public static bool TryParse(string barcode, DiscountLabelRule rule, out DiscountLabelParseResult result, out DiscountLabelParseError error)
        {
            result = null;
            error = DiscountLabelParseError.None;

            try
            {
                // Enable must be exactly 1. A null rule or any other value rejects the code before
                // the barcode is inspected.
                if (rule == null || rule.Enable != 1)
                {
                    error = DiscountLabelParseError.NotEnabled;
                    return false;
                }

                // This makes the two-character Substring below safe. IsAllDigits accepts only
                // ASCII '0'–'9', so every later int.Parse sees plain digits.
                if (string.IsNullOrEmpty(barcode) || barcode.Length < PREFIX_LENGTH || !IsAllDigits(barcode))
                {
                    error = DiscountLabelParseError.InvalidFormat;
                    return false;
                }

                DiscountLabelType labelType;
                // TryMatchLabelType sets error itself (TypeDisabled or PrefixMismatch), so nothing
                // is assigned here.
                if (!TryMatchLabelType(barcode.Substring(0, PREFIX_LENGTH), rule, out labelType, out error))
                {
                    return false;
                }

                // Length is checked before the checksum, so a code that is too short reports
                // LengthTooShort even if its check digit is also wrong.
                int minLength = labelType == DiscountLabelType.Fresh ? MIN_LENGTH_FRESH : MIN_LENGTH_COMMON;
                if (barcode.Length < minLength)
                {
                    error = DiscountLabelParseError.LengthTooShort;
                    return false;
                }

                // 校验位校验：除最后一位外的所有数字从右到左交替乘3和1
                string digitsForCheck = barcode.Substring(0, barcode.Length - 1);
                // Example: for the digits "12345", CalculateCheckDigit works right to left: 5*3 +
                // 4 + 3*3 + 2 + 1*3 = 33, which gives (10 - 3) % 10 = 7. So "123457" passes the
                // check.
                int checkDigit = barcode[barcode.Length - 1] - '0';
                if (CalculateCheckDigit(digitsForCheck) != checkDigit)
                {
                    error = DiscountLabelParseError.ChecksumFailed;
                    return false;
                }

                // 生鲜码:2位前缀 + 5位折扣 + 5位金额 + 5位重量 + 原始商品码 + 1位校验
                if (labelType == DiscountLabelType.Fresh)
                {
                    // Segments start at offsets 2, 7 and 12. For example, "08500" becomes a
                    // Discount of 0.85, "01299" an Amount of 12.99, and "00500" 500 g or 0.5 kg.
                    // Five digits cap each raw value at 99999, and no range check limits the
                    // discount.
                    int discountValue = int.Parse(barcode.Substring(2, SEGMENT_LENGTH));
                    int amountValue = int.Parse(barcode.Substring(7, SEGMENT_LENGTH));
                    int weightValue = int.Parse(barcode.Substring(12, SEGMENT_LENGTH));
                    // MIN_LENGTH_FRESH makes sure at least one product digit lies between offset
                    // 17 and the check digit.
                    string productBarCode = barcode.Substring(17, barcode.Length - 17 - 1);

                    result = new DiscountLabelParseResult();
                    result.LabelType = DiscountLabelType.Fresh;
                    result.Discount = discountValue / 10000.0m;
                    result.Amount = amountValue / 100.0m;
                    result.WeightGram = weightValue;
                    result.WeightKg = weightValue / 1000.0m;
                    result.ProductBarCode = productBarCode;
                    return true;
                }

                // 特价码: 2位前缀 + 5位金额 + 原始商品码 + 1位校验
                if (labelType == DiscountLabelType.Special)
                {
                    // For special codes, Discount and the weights keep their default of 0, so
                    // callers must look at LabelType to know which fields hold data.
                    int amountValue = int.Parse(barcode.Substring(2, SEGMENT_LENGTH));
                    string productBarCode = barcode.Substring(7, barcode.Length - 7 - 1);
                    result = new DiscountLabelParseResult();
                    result.LabelType = DiscountLabelType.Special;
                    result.Amount = amountValue / 100.0m;
                    result.ProductBarCode = productBarCode;
                    return true;
                }

                // 折扣码: 2位前缀 + 5位折扣 + 原始商品码 + 1位校验
                int discountRaw = int.Parse(barcode.Substring(2, SEGMENT_LENGTH));
                string productBarCodeDiscount = barcode.Substring(7, barcode.Length - 7 - 1);
                result = new DiscountLabelParseResult();
                result.LabelType = DiscountLabelType.Discount;
                result.Discount = discountRaw / 10000.0m;
                result.ProductBarCode = productBarCodeDiscount;
                return true;
            }
            catch (Exception)
            {
                result = null;
                error = DiscountLabelParseError.InvalidFormat;
                return false;
            }
        }

        /// <summary>
        /// 计算校验位（对除校验位外的所有数字从右到左交替乘3和1，求和，
        /// 校验位 = (10 - 和%10)%10）
        /// </summary>
        public static int CalculateCheckDigit(string digits)
        {
            int sum = 0;
            bool multiplyBy3 = true;
            // The weight 3 applies first to the rightmost input digit, which is the one just left
            // of the check digit. An empty input gives a sum of 0 and a result of 0.
            for (int i = digits.Length - 1; i >= 0; i--)
            {
                int digit = digits[i] - '0';
                sum += multiplyBy3 ? digit * 3 : digit;
                multiplyBy3 = !multiplyBy3;
            }
            // The outer % 10 turns a sum ending in 0 into check digit 0 instead of 10.
            return (10 - sum % 10) % 10;
        }

        /// <summary>
        /// 根据前缀匹配折扣/特价/生鲜码规则（前缀匹配但类型未启用返回TypeDisabled，均不匹配返回PrefixMismatch）
        /// </summary>
        private static bool TryMatchLabelType(string prefix, DiscountLabelRule rule, out DiscountLabelType labelType, out DiscountLabelParseError error)
        {
            // This default is never used on failure, because the caller returns as soon as this
            // method returns false.
            labelType = DiscountLabelType.Discount;
            error = DiscountLabelParseError.None;
            bool prefixMatchAny = false;

            // 优先匹配折扣码
            if (rule.PrefixDiscount == prefix)
            {
                prefixMatchAny = true;
                if (rule.EnableDiscount == 1)
                {
                    labelType = DiscountLabelType.Discount;
                    return true;
                }
            }

            // 再匹配特价码
            if (rule.PrefixSpecial == prefix)
            {
                prefixMatchAny = true;
                if (rule.EnableSpecial == 1)
                {
                    labelType = DiscountLabelType.Special;
                    return true;
                }
            }

            // 最后匹配生鲜码
            if (rule.PrefixFresh == prefix)
            {
                prefixMatchAny = true;
                if (rule.EnableFresh == 1)
                {
                    labelType = DiscountLabelType.Fresh;
                    return true;
                }
            }

            // TypeDisabled means at least one type had this prefix but none of those types was
            // enabled.
            error = prefixMatchAny ? DiscountLabelParseError.TypeDisabled : DiscountLabelParseError.PrefixMismatch;
            return false;
        }

        /// <summary>
        /// 判断字符串是否全为数字
        /// </summary>
        private static bool IsAllDigits(string value)
        {
            foreach (char c in value)
            {
                if (c < '0' || c > '9') return false;
            }
            // An empty string returns false, although TryParse has already rejected empty input.
            return value.Length > 0;
        }
    }
}
