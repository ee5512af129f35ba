/*
 * Wraps the process-wide MemoryCache.Default in static methods, so every caller shares one
 * string-keyed store; entries get either an absolute lifetime in seconds or a sliding one in
 * minutes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;


namespace PELLABEX.Common
{
    public class NormalCache
    {
        /// <summary>
        /// 默认内置cache
        /// </summary>
        private static readonly MemoryCache _cache = MemoryCache.Default;

        public static void Add(string key, object value, int absoluteExpirationSeconds)
        {
            var cacheItemPolicy = new CacheItemPolicy
            {
                AbsoluteExpiration = DateTimeOffset.Now.AddSeconds(absoluteExpirationSeconds)
            };
            // MemoryCache.Add keeps any existing entry under the same key and returns false, which
            // is ignored here; passing 30 makes the entry expire 30 seconds from now.
            _cache.Add(key, value, cacheItemPolicy);
        }

        public static void AddSliding(string key, object value, int slidingExpirationMinutes)
        {
            var cacheItemPolicy = new CacheItemPolicy
            {
                SlidingExpiration = TimeSpan.FromMinutes(slidingExpirationMinutes)
            };
            _cache.Add(key, value, cacheItemPolicy);
        }

        public static T Get<T>(string key)
        {
            // A missing or expired key yields null, which throws when T is a value type.
            return (T)_cache.Get(key);
        }

        public static void Remove(string key)
        {
            _cache.Remove(key);
        }

        public static bool Exists(string key)
        {
            return _cache.Contains(key);
        }


    }
}
