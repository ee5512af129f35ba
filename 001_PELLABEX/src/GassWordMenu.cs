using System;

namespace PELLABEX
{
    /// <summary>
    /// 真情回馈: the word-guessing game of GassWordBLL, timed by the GassControl countdown.
    /// </summary>
    class GassWordMenu
    {
        /// <summary>
        /// Repeats category then game until a choice other than P, M or H (AcceptCategory gives 0).
        /// </summary>
        public static void StartMenu()
        {
            while (true)
            {
                Console.Clear();
                // A fresh game each round, as GassWordBLL never resets its counters.
                BLL.GassWordBLL bll = new PELLABEX.BLL.GassWordBLL();
                if (bll.AcceptCategory() == 0)
                    return;
                BLL.GassWordBLL.marks = 0;
                BLL.GassControl control = new PELLABEX.BLL.GassControl();
                bll.StartGame();
                control.AbortThread();
                Console.ResetColor();
                Console.Write("请按任意键继续");
                Console.ReadKey();
            }
        }
    }
}
