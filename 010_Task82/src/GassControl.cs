/*
 * Starts ten named threads that all run one routine. Each prints a random number from 1 to 99 and
 * three status lines with its thread name, holding a lock on the instance so each thread's four
 * lines print together, in no fixed thread order.
 */
using System;
using System.Threading;

namespace Task8._2
{
    public class GassControl
    {
        private Random rd = new Random();
        /// <summary>
        /// 创建竞猜的资源文件
        /// </summary>
        private string CreateGassResource()
        {
            // The upper bound is exclusive, so this yields 1 to 99. The shared Random is only
            // reached inside the lock, so no two threads use it at once.
            int ranNumber = rd.Next(1, 100);
            return string.Format("当前竞猜的题目是{0}", ranNumber);
        }


        /// <summary>
        /// 使用线程进入竞猜活动
        /// </summary>
        public void Gass()
        {
            ThreadStart threadStart = new ThreadStart(GassProcess);
            for (int i = 0; i < 10; i++)
            {
                Thread th = new Thread(threadStart);
                th.Name = string.Format("第{0}位竞争者", i + 1);
                th.Start();
            }

        }

        /// <summary>
        /// 竞猜活动开始
        /// </summary>
        private void GassProcess()
        {
            lock (this)
            {
                Console.WriteLine(CreateGassResource());
                Thread t = Thread.CurrentThread;
                Console.WriteLine("{0}开始竞猜", t.Name);
                Console.WriteLine("{0}竞猜中", t.Name);
                Console.WriteLine("{0}竞猜结束", t.Name);
            }

        }
    }
}
