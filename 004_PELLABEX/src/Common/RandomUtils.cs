/*
 * Produces short identifiers: a time-plus-random serial number, a base-62 form of a decimal number
 * that must fit in 16 characters, and one lazily built instance per type, all kept in static state
 * shared across threads.
 */
using System;
using System.Collections.Concurrent;
using System.Numerics;
using System.Threading;

namespace PELLABEX.Common
{
    /// <summary>
    /// 流水号：时间(到毫秒) + 4 位随机数
    /// </summary>
    public class RandomUtils
    {
        /// <summary>
        /// Each thread gets its own Random, seeded from a new Guid's hash, so concurrent callers
        /// never share one instance.
        /// </summary>
        private static readonly ThreadLocal<Random> _random = new ThreadLocal<Random>(() => new Random(Guid.NewGuid().GetHashCode()));

        public static string CreateSerialNo()
        {
            // The result is 17 characters of local time plus 4 zero-padded digits, 21 in all; a
            // draw of 7 is appended as 0007.
            return DateTime.Now.ToString("yyyyMMddHHmmssfff") + _random.Value.Next(0, 10000).ToString("0000");
        }
    }

    /// <summary>
    /// 把数字单号压缩为最多 16 位的 62 进制文本(0-9A-Za-z)
    /// </summary>
    public class NumberCompressor
    {
        private const string DIGITS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";

        public static string CompressTo16Base62(string number)
        {
            BigInteger value;
            // Leading zeros are lost in parsing, so "007" encodes as "7"; negative values are
            // rejected by the sign check.
            if (string.IsNullOrEmpty(number) || !BigInteger.TryParse(number, out value) || value.Sign < 0)
            {
                throw new ArgumentException("单号必须是数字", "number");
            }
            var chars = new System.Text.StringBuilder();
            do
            {
                // Digits are taken least significant first and inserted at the front: 12345 leaves
                // remainders 7, 13, 3, giving "3D7"; input 0 still yields "0" because the loop
                // body runs once.
                chars.Insert(0, DIGITS[(int)(value % 62)]);
                value /= 62;
            } while (value > 0);
            if (chars.Length > 16)
            {
                throw new ArgumentException("单号太长，不能压缩到 16 位", "number");
            }
            return chars.ToString();
        }
    }

    /// <summary>
    /// 按类型创建唯一实例(可调用非公开的无参构造)
    /// </summary>
    public class SingletonCreator
    {
        private static readonly ConcurrentDictionary<Type, Lazy<object>> _instances = new ConcurrentDictionary<Type, Lazy<object>>();

        public static T CreatorInstance<T>() where T : class
        {
            // Only the stored Lazy is ever evaluated, so the constructor, private ones included,
            // runs at most once per type even when two threads race in GetOrAdd.
            return (T)_instances.GetOrAdd(typeof(T), t => new Lazy<object>(() => Activator.CreateInstance(t, true))).Value;
        }
    }
}
