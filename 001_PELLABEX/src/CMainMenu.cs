/*
 * Runs the console front end. A start menu leads to login, and a successful login stores the
 * cashier in Cashier.currentCashier and opens the main menu. From there the user reaches
 * master-data screens (goods and cashiers), checkout, feedback and statistics over
 * CashRegister.settledOrders. Each menu is a loop that returns to its caller on its "back" choice,
 * so the screens nest on the call stack and leaving one redraws the previous one.
 */
using System;
using System.Linq;

namespace PELLABEX
{
    class CMainMenu
    {
        static void Main(string[] args)
        {
            FirstMenuDisplay();
        }


        private static void  FirstMenuDisplay()
        {
            string userClick = "";
            do
            {
                Console.Clear();
                Console.WriteLine("***************运动商场EPOS系统主界面***************");
                Console.WriteLine("               1:登录系统 ");
                Console.WriteLine("               2:退出系统 ");
                Console.WriteLine("****************************************************");
                Console.Write("请选择，输入数字：");
                userClick = Console.ReadLine();
                // Any input other than "1" or "2" only redraws the menu; "2" ends the loop and
                // prints the farewell.
                if (userClick == "1")
                    LoginDisplay();
            } while (userClick != "2");
            ExitDisplay();
        }

       
        /// <summary>
        /// A new Cashier is built from the typed input and checked by Validate against the cashier
        /// list.
        /// </summary>
        private static void LoginDisplay()
        {
            Console.Clear();
            Console.Write("请输入收银员名：");
            string name = Console.ReadLine();
            Console.Write("请输入密  码：");
            string password = Console.ReadLine();
            Cashier c = new Cashier(name, "", password);
            c.Name = name;
            c.Password = password;
            // On failure the method just returns, and the start menu clears the screen at once, so
            // no failure message stays visible.
            if (c.Validate())
            {
                // CashRegisterMenu's constructor reads this field to stamp each new order with the
                // cashier who logged in.
                Cashier.currentCashier = c;
                MainDisplay();
            }
        }

        private static void ExitDisplay()
        {
            Console.WriteLine("感谢使用运动商场EPOS系统");
        }

        /// <summary>
        /// 系统主界面
        /// </summary>
        public static void MainDisplay()
        {
            // The loop ends only on "5"; unknown input redraws the menu.
            while (true)
            {
                Console.Clear();
                Console.WriteLine("***************运动商场EPOS系统主界面***************");
                Console.WriteLine("*              1:基础信息维护                      *");
                Console.WriteLine("*              2:收银结算                          *");
                Console.WriteLine("*              3:真情回馈                          *");
                Console.WriteLine("*              4:信息查询及统计                    *");
                Console.WriteLine("*              5:返回上级                          *");
                Console.WriteLine("****************************************************");
                Console.Write("请选择，输入数字：");
                string userClick = Console.ReadLine();
                switch (userClick)
                {
                    case "1":BaseInfoDisplay();
                        break;
                    case "2": PosMenuDisplay();
                        break;
                    case "3":GassWordMenu.StartMenu();
                        break;
                    case "4": SumDisplay();
                        break; 
                    case "5":return;
                }
            }
        }

        /// <summary>
        /// 基础信息维护界面
        /// </summary>
        public static void BaseInfoDisplay()
        {
            // Both menu objects are made once per visit to this screen. Building GoodsMenu makes a
            // GoodsBLL, which rereads the goods file at that point.
            GoodsMenu goodsFun = new GoodsMenu();
            CashierMenu cashierFun = new CashierMenu();
            while (true)
            {
                Console.Clear();
                Console.WriteLine("***************运动商场EPOS系统基础信息*************");
                Console.WriteLine("*    1:商品信息添加          2：商品信息修改       *");
                Console.WriteLine("*    3:商品信息删除          4：商品信息查询       *");
                Console.WriteLine("*    5:收银员信息添加        6：收银员信息修改     *");
                Console.WriteLine("*    7:收银员信息删除        8：收银员信息查询     *");
                Console.WriteLine("*    9:返回上级                                    *");
                Console.WriteLine("****************************************************");
                Console.Write("请选择，输入数字：");
                string userClick = Console.ReadLine();
                switch (userClick)
                {
                    case "1": goodsFun.AddMenu();
                        break;
                    case "2":goodsFun.EditMenu();
                        break;
                    case "3":goodsFun.DeleteMenu();
                        break;
                    case "4": goodsFun.QueryMenu();
                        break;
                    case "5": cashierFun.AddMenu();
                        break;
                    case "6": cashierFun.EditMenu();
                        break;
                    case "7": cashierFun.DeleteMenu();
                        break;
                    case "8": cashierFun.QueryMenu();
                        break;
                    case "9": return;
                }
            }
        }
        /// <summary>
        /// 收银结算界面
        /// </summary>
        public static void PosMenuDisplay()
        {
            // A new CashRegisterMenu per visit means each checkout starts with an empty order, the
            // current cashier and the current time.
            CashRegisterMenu cashRegister = new CashRegisterMenu();
            cashRegister.Menu();
        }

        /// <summary>
        /// 查询与统计界面
        /// </summary>
        public static void SumDisplay()
        {
            while (true)
            {
                Console.Clear();
                Console.WriteLine("***************运动商场EPOS系统 查询及统计**********");
                Console.WriteLine("               1:交易信息查询   ");
                Console.WriteLine("               2:商品销售统计 ");
                Console.WriteLine("               3:返回上级 ");
                Console.WriteLine("****************************************************");
                Console.Write("请选择，输入数字：");
                string userClick = Console.ReadLine();
                switch (userClick)
                {
                    case "1":
                        // settledOrders lives only in memory, so this lists only orders settled
                        // during this run and prints nothing when there are none.
                        foreach (CashRegister order in CashRegister.settledOrders)
                            Console.WriteLine(order.ToString());
                        break;
                    case "2":
                        // The items of all orders are flattened and grouped by goods code. The
                        // name comes from the first item, and the totals add quantities and
                        // quantity times price. Example: orders selling code A as 2 at 10 and 3 at
                        // 10 give quantity 5 and amount 50. Items keep the stored Goods object,
                        // and GoodsMenu.EditMenu changes that object in place, so a later price
                        // edit also changes these amounts.
                        foreach (var sold in CashRegister.settledOrders.SelectMany(x => x.listGoods).GroupBy(x => x.Goods.GoodsCode))
                            Console.WriteLine("商品代码:{0}\t\t商品名称：{1}\t\t销售数量:{2}\t\t销售金额:{3}", sold.Key, sold.First().Goods.GoodsName,
                                sold.Sum(x => x.Quantity), sold.Sum(x => x.Quantity * x.Goods.GoodsPrice));
                        break;
                    case "3": return;
                }
                // The pause comes only after a listing, so the output stays on screen until a key
                // is pressed and the loop clears it.
                if (userClick == "1" || userClick == "2")
                {
                    Console.Write("请按任意键返回");
                    Console.ReadKey();
                }
            }
        }

        /// <summary>
        /// 真情回馈
        /// </summary>
        public static void FeedBackDisplay()
        {
            while (true)
            {
                Console.Clear();
                Console.WriteLine("***************运动商场EPOS系统 真情回馈**********");
                Console.WriteLine("               1:智力竞猜活动");
                Console.WriteLine("               2:智力拼图活动");
                Console.WriteLine("               3:返回上级 ");
                Console.WriteLine("****************************************************");
                Console.Write("请选择，输入数字：");
                string userClick = Console.ReadLine();
                // Choices "1" and "2" do nothing, so the menu is redrawn; only "3" leaves.
                switch (userClick)
                {
                    case "1": break;
                    case "2": break;
                    case "3": return;
                }
            }
        }
    }
}
