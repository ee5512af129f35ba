/*
 * Runs one checkout. The constructor starts an order stamped with the logged-in cashier and the
 * current time. Menu asks for one item first, then loops over add, edit, remove and settle.
 * Settling prints the order, appends it to CashRegister.settledOrders and returns. The add and
 * edit screens catch their own input errors and print them, and the remove screen checks its input
 * with TryParse, so a bad entry returns to the prompt loop and leaves the order as it was.
 */
using System;

namespace PELLABEX
{
    class CashRegisterMenu
    {
        private CashRegister cashRegister;
        private BLL.GoodsBLL goodsBLL = new PELLABEX.BLL.GoodsBLL();
        public CashRegisterMenu()
        {
            // The time is taken here, when PosMenuDisplay builds the menu, not when the order is
            // settled.
            cashRegister = new CashRegister(Cashier.currentCashier, DateTime.Now);
        }

        public void Menu()
        {
            // The first add runs before the choice prompt, so the order may still be empty if the
            // code is wrong.
            AddMenu();
            while (true)
            {
                Console.Write("选择操作（1：添加；2：修改；3：移除；4：结算）:"); 
                string userClick = Console.ReadLine();
                // Unknown input just asks again.
                switch (userClick)
                {
                    case "1": AddMenu();
                        break;
                    case "2":
                        EditMenu();
                        break;
                    case "3":
                        RemoveMenu();
                        break;
                    case "4":
                        QueryMenu();
                        // The order is appended after it is shown; because each visit builds a new
                        // menu, this order object receives no further items.
                        CashRegister.settledOrders.Add(cashRegister);
                        Console.Write("请按任意键结束");
                        Console.ReadKey();
                        return;
                }
            }
        }

        public void AddMenu()
        {
            try
            {
                int quantity = 0;
                Console.WriteLine("***************运动商场EPOS系统商品信息收银信息**********");
                Console.Write("请输入商品代码：");
                string goodsCode = Console.ReadLine();
                // The lookup uses the exact code in the shared in-memory goods list; null means no
                // such code.
                Goods goods = goodsBLL.Load(goodsCode);
                if (goods == null)
                {
                    Console.WriteLine("输入的商品代码有误 ");
                }
                else
                {
                    Console.Write("请输入购买数量： ");
                    // Non-numeric text makes int.Parse throw FormatException, and a value out of
                    // int range throws OverflowException, which the last catch prints. Either way
                    // no item is added.
                    quantity = int.Parse(Console.ReadLine());
                    // A quantity of zero or less throws here, before AddGoods, so only the message
                    // is printed.
                    CashRegisterGoods g = new CashRegisterGoods(goods, quantity);
                    cashRegister.AddGoods(g);
                }
                Console.WriteLine(cashRegister.ToString());             
                
            }
            catch (FormatException e)
            {
                Console.WriteLine(e);
            }
            catch (CashQuantityException ce)
            {
                Console.WriteLine(ce.Message);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        public void EditMenu()
        {
            try
            {
                int quantity = 0;
                Console.WriteLine("***************运动商场EPOS系统商品信息收银信息**********");
                Console.Write("请输入需要修改的位置：");
                // Items are printed in list order, so the first printed line is position 1.
                int index = int.Parse(Console.ReadLine());
                CashRegisterGoods g = cashRegister.GetGoods(index);
                if (g == null)
                {
                    Console.WriteLine("输入的行号有误  ");
                }
                else
                {
                    Console.WriteLine("请输入修改后购买数量： ");
                    quantity = int.Parse(Console.ReadLine());
                    // The setter rejects zero or less by throwing, which leaves the old quantity
                    // in place.
                    g.Quantity = quantity;
                }
                Console.WriteLine(cashRegister.ToString());

            }
            catch (FormatException e)
            {
                Console.WriteLine(e);
            }
            catch (CashQuantityException ce)
            {
                Console.WriteLine(ce.Message);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// A non-numeric position here is reported as a wrong line number.
        /// </summary>
        public void RemoveMenu()
        {
            int quantity = 0;
            Console.WriteLine("***************运动商场EPOS系统商品信息收银信息**********");
            Console.WriteLine("请输入需要修改的位置：");
            int index;
            // Unlike the add and edit screens, a bad position is handled here without an
            // exception.
            if (!int.TryParse(Console.ReadLine(), out index))
            {
                Console.WriteLine("输入的行号有误  ");
                return;
            }
            // RemoveGoods returns false for a position outside 1..Count, and the order is then
            // unchanged.
            bool flag = cashRegister.RemoveGoods(index);
            if (!flag)
            {
                Console.WriteLine("输入的行号有误  ");
            }
            else
            {                
                Console.WriteLine("删除的记录成功 ");
            }
            Console.WriteLine(cashRegister.ToString());
          
        }

        public void QueryMenu()
        {         
            Console.WriteLine(cashRegister.ToString());
        }

    }
}
