// Stand-in for the FluentScheduler library (not served by the package registry): the job
// interface, a Registry of interval schedules and the JobManager that runs them on timers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace FluentScheduler
{
    /// <summary>A unit of work the scheduler runs; a new instance is made for every run.</summary>
    public interface IJob
    {
        void Execute();
    }

    /// <summary>Holds the schedules set up in a subclass constructor.</summary>
    public class Registry
    {
        internal readonly List<Schedule> Schedules = new List<Schedule>();
        private bool nonReentrantAsDefault;

        /// <summary>Every schedule made after this call skips a run while the previous one is still going.</summary>
        public void NonReentrantAsDefault()
        {
            nonReentrantAsDefault = true;
        }

        public Schedule Schedule<T>() where T : IJob, new()
        {
            var schedule = new Schedule(() => new T().Execute(), typeof(T).Name) { Reentrant = !nonReentrantAsDefault };
            Schedules.Add(schedule);
            return schedule;
        }
    }

    /// <summary>When one job runs: at once, on an interval, or both.</summary>
    public class Schedule
    {
        internal readonly Action Job;
        internal readonly string Name;
        internal bool RunNow;
        internal TimeSpan Interval = Timeout.InfiniteTimeSpan;
        internal bool Reentrant = true;
        private int running;
        private Timer timer;

        internal Schedule(Action job, string name)
        {
            Job = job;
            Name = name;
        }

        public Schedule ToRunNow()
        {
            RunNow = true;
            return this;
        }

        public TimeUnit ToRunEvery(int interval)
        {
            return new TimeUnit(this, interval);
        }

        public TimeUnit AndEvery(int interval)
        {
            return new TimeUnit(this, interval);
        }

        internal void Start()
        {
            var due = RunNow ? TimeSpan.Zero : Interval;
            if (due == Timeout.InfiniteTimeSpan)
            {
                return;
            }
            timer = new Timer(_ => Run(), null, due, Interval);
        }

        internal void Stop()
        {
            timer?.Dispose();
            timer = null;
        }

        private void Run()
        {
            if (Interlocked.Increment(ref running) > 1 && !Reentrant)
            {
                Interlocked.Decrement(ref running);
                return;
            }
            try
            {
                Job();
            }
            catch (Exception ex)
            {
                // A failed run must not bring down the timer thread; the next tick runs again.
                Trace.TraceError("Job {0} failed: {1}", Name, ex);
            }
            finally
            {
                Interlocked.Decrement(ref running);
            }
        }
    }

    /// <summary>The unit of an interval given to ToRunEvery or AndEvery.</summary>
    public class TimeUnit
    {
        private readonly Schedule schedule;
        private readonly int interval;

        internal TimeUnit(Schedule schedule, int interval)
        {
            if (interval <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(interval), "The interval must be positive.");
            }
            this.schedule = schedule;
            this.interval = interval;
        }

        public void Seconds() => schedule.Interval = TimeSpan.FromSeconds(interval);

        public void Minutes() => schedule.Interval = TimeSpan.FromMinutes(interval);

        public void Hours() => schedule.Interval = TimeSpan.FromHours(interval);
    }

    /// <summary>Starts and stops the schedules of the registries it is given.</summary>
    public static class JobManager
    {
        private static readonly object sync = new object();
        private static readonly List<Schedule> schedules = new List<Schedule>();

        public static void Initialize(params Registry[] registries)
        {
            lock (sync)
            {
                foreach (var registry in registries)
                {
                    foreach (var schedule in registry.Schedules)
                    {
                        schedules.Add(schedule);
                        schedule.Start();
                    }
                }
            }
        }

        /// <summary>No run starts after this; runs already going finish on their own.</summary>
        public static void Stop()
        {
            lock (sync)
            {
                foreach (var schedule in schedules)
                {
                    schedule.Stop();
                }
                schedules.Clear();
            }
        }
    }
}
