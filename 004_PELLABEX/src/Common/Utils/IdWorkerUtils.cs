/*
 * Generates 64-bit numeric ids, returned as decimal strings, from one instance per process. Each
 * id packs the milliseconds since a fixed epoch, a 10-bit worker number taken from the machine
 * name, and a 12-bit counter within the millisecond. Instance creates the object lazily under one
 * lock, and NextId serializes every caller on a second lock so the counter and the last timestamp
 * stay consistent.
 */
using System;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 唯一编号：毫秒时间 + 机器号 + 毫秒内序号(雪花算法)
    /// </summary>
    public class IdWorkerUtils
    {
        private const long Twepoch = 1288834974657L;
        private const int WorkerIdBits = 10;
        private const int SequenceBits = 12;
        /// <summary>
        /// Only the low 12 bits are set, which is 4095, so the masked counter wraps from 4095 back
        /// to 0.
        /// </summary>
        private const long SequenceMask = -1L ^ (-1L << SequenceBits);

        private static readonly object _lock = new object();
        private static IdWorkerUtils _instance = null;

        public static IdWorkerUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            // The hash of the machine name is reduced modulo 1024 to fit the 10
                            // worker bits.
                            _instance = new IdWorkerUtils(Math.Abs(Environment.MachineName.GetHashCode()) % (1 << WorkerIdBits));
                        }
                    }
                }
                return _instance;
            }
        }

        private readonly long _workerId;
        private long _sequence = 0L;
        private long _lastTimestamp = -1L;
        private readonly object _sync = new object();

        private IdWorkerUtils(long workerId)
        {
            _workerId = workerId;
        }

        private static long CurrentMillis()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }

        public string NextId()
        {
            lock (_sync)
            {
                var timestamp = CurrentMillis();
                if (timestamp < _lastTimestamp)
                {
                    // The clock went back: keep issuing from the last time used.
                    timestamp = _lastTimestamp;
                }
                if (timestamp == _lastTimestamp)
                {
                    _sequence = (_sequence + 1) & SequenceMask;
                    // The counter wrapped after 4096 ids in one millisecond, so this spins until
                    // the clock moves past the last timestamp and the next id starts a new
                    // millisecond at sequence 0.
                    if (_sequence == 0)
                    {
                        while ((timestamp = CurrentMillis()) <= _lastTimestamp)
                        {
                        }
                    }
                }
                else
                {
                    _sequence = 0L;
                }
                _lastTimestamp = timestamp;
                // Example: offset 1, worker 3 and sequence 5 give (1 << 22) + (3 << 12) + 5 =
                // 4194304 + 12288 + 5 = 4206597.
                var id = ((timestamp - Twepoch) << (WorkerIdBits + SequenceBits)) | (_workerId << SequenceBits) | _sequence;
                return id.ToString();
            }
        }
    }
}
