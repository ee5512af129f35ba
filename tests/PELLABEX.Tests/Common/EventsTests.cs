/*
 * Covers shared utilities: the MsgEvent bus, which matches subjects exactly and removes listeners
 * by handler or by owner; the IdWorkerUtils id generator under parallel load; DynamicJson's
 * IsDefined and array iteration; and TryConvertUtil's fallbacks.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using Xunit;

namespace PELLABEX.Tests.Common
{
    public class EventsTests
    {
        [Fact]
        public void BusDeliversUntilTheListenerIsRemoved()
        {
            // A GUID in the subject keeps listeners from other tests from seeing these messages.
            var subject = "test:" + Guid.NewGuid();
            var received = new List<object>();
            EventHandler<MsgEventArgs> handler = (s, e) => received.Add(e.Data);

            EventsManager.MsgEvent.Receive(subject, handler, null, false);
            MsgEvent.Send(subject, 1);
            // A subject that merely ends with this one is a different subject, so 2 is not
            // delivered; after removal, 3 is not delivered either.
            MsgEvent.Send("other:" + subject, 2);
            MsgEvent.RemoveListener(subject, handler);
            MsgEvent.Send(subject, 3);

            Assert.Equal(new object[] { 1 }, received.ToArray());
        }

        [Fact]
        public void RemovingByOwnerDropsOnlyThatOwnersListeners()
        {
            var subject = "test:" + Guid.NewGuid();
            var owner = new object();
            int a = 0, b = 0;
            MsgEvent.Receive(subject, (s, e) => a++, owner, false);
            MsgEvent.Receive(subject, (s, e) => b++, null, false);

            // A null handler with an owner removes the listeners that owner registered on the
            // subject; the ownerless one still fires once.
            MsgEvent.RemoveListener(subject, null, owner);
            MsgEvent.Send(new MsgEventArgs(subject));

            Assert.Equal(0, a);
            Assert.Equal(1, b);
        }

        [Fact]
        public void IdsAreUniqueUnderThreads()
        {
            var ids = new ConcurrentBag<string>();
            Parallel.For(0, 8, i =>
            {
                for (int n = 0; n < 5000; n++)
                {
                    ids.Add(IdWorkerUtils.Instance.NextId());
                }
            });
            // Eight parallel workers of 5000 ids each give 40000, and all of them must differ.
            Assert.Equal(40000, ids.Distinct().Count());
        }

        [Fact]
        public void DynamicJsonReadsNestedArrays()
        {
            var queue = new ConcurrentQueue<string>();
            dynamic json = DynamicJson.Parse("{\"global\":{\"all\":[\"alter a\",\"alter b\"]}}");
            if (json.IsDefined("global"))
            {
                var global = json["global"];
                Assert.False(global.IsDefined("none"));
                foreach (var sql in global["all"])
                {
                    queue.Enqueue(sql);
                }
            }
            Assert.Equal(new[] { "alter a", "alter b" }, queue.ToArray());
        }

        [Fact]
        public void TryConvertFallsBackToTheDefault()
        {
            // Unparsable, null or DBNull input returns the given default: " 12 " trims to 12, the
            // double 3.4 becomes 3, "1,2x" gives 4, and "-1" as uint gives 0.
            Assert.Equal(5, TryConvertUtil.ToInt("abc", 5));
            Assert.Equal(5, TryConvertUtil.ToInt(null, 5));
            Assert.Equal(12, TryConvertUtil.ToInt(" 12 ", 5));
            Assert.Equal(3, TryConvertUtil.ToInt(3.4d, 0));
            Assert.Equal(-1L, TryConvertUtil.ToLong(DBNull.Value, -1));
            Assert.Equal(1.25m, TryConvertUtil.ToDecimal("1.25"));
            Assert.Equal(4m, TryConvertUtil.ToDecimal("1,2x", 4m));
            Assert.True(TryConvertUtil.ToBool("1"));
            Assert.True(TryConvertUtil.ToBool("maybe", true));
            Assert.Equal(0u, TryConvertUtil.ToUInt("-1"));
            var fallback = new DateTime(2020, 1, 2);
            Assert.Equal(fallback, TryConvertUtil.ToDateTime("not a date", fallback));
            Assert.Equal("", TryConvertUtil.ToString(null, ""));
        }
    }
}
