/*
 * Console screens for adding, editing, deleting and looking up cashiers. Each screen reads input,
 * calls its CashierBLL, prints success or failure and waits for a key. The BLL's store is static,
 * so changes made here are seen by every other CashierBLL, including the one used to validate
 * login.
 */
using System;

namespace PELLABEX
{
    class CashierMenu
    {
        BLL.CashierBLL bll = new PELLABEX.BLL.CashierBLL();
        public void AddMenu()
        {
            Console.WriteLine("***************运动商场EPOS系统收银员信息添加**********");
            Console.Write("请输入收银员姓名：");
            string name = Console.ReadLine();
            Console.Write("请输入收银员性别：");
            string gender = Console.ReadLine();
            Console.Write("请输入收银员密码：");
            string password = Console.ReadLine();
            Cashier cashier = new Cashier(name, gender, password);
            // Add fails when the name already exists or when all ten slots are taken.
            bool result = bll.Add(cashier);
            if (result)
            {
                Console.WriteLine("添加收银员信息成功");
            }
            else
            {
                Console.WriteLine("添加收银员信息失败");
            }
            Console.Write("请按任意键继续");
            Console.ReadKey();
        }

        public void EditMenu()
        {
            Console.WriteLine("***************运动商场EPOS系统收银员信息维护**********");
            Console.Write("请输入需要收银员姓名：");
            string name = Console.ReadLine();
            string gender, password;
            // Load returns the stored object itself, so setting Gender and Password below changes
            // the stored entry directly.
            Cashier cashier = bll.Load(name);
            bool flag = false;
            if (cashier != null)
            {
                Console.Write("请输入收银员性别：");
                gender = Console.ReadLine();
                Console.Write("请输入收银员密码：");
                password = Console.ReadLine();
                cashier.Gender = gender;
                cashier.Password = password;
                // The success message does not depend on Update's result.
                bll.Update(cashier);
                flag = true;
            }
            if (flag)
            {
                Console.WriteLine("修改收银员信息成功");
            }
            else
            {
                Console.WriteLine("修改收银员信息失败");
            }
            Console.Write("请按任意键继续");
            Console.ReadKey();
        }

        public void DeleteMenu()
        {
            Console.WriteLine("***************运动商场EPOS系统收银员信息查看**********");
            Console.Write("请输入需要删除商品代码：");
            string code = Console.ReadLine();
            // Delete matches the typed text against cashier names and returns false when none
            // matches.
            bool r = bll.Delete(code);
            if (r)
                Console.WriteLine("删除的收银员信息成功");
            else
                Console.WriteLine("删除的收银员信息失败");
            Console.Write("请按任意键继续");
            Console.ReadKey();
        }

        public void QueryMenu()
        {
            Console.WriteLine("***************运动商场EPOS系统收银员信息查看**********");
            Console.Write("请输入需要查询收银员姓名：");
            string name = Console.ReadLine();
            
                // The lookup needs the exact name; there is no partial match.
                Cashier cashier = bll.Load(name);
                if (cashier != null)
                    Console.WriteLine(cashier.ToString());
                else
                    Console.WriteLine("不存在修改的收银员");
         
            Console.Write("请按任意键继续");
            Console.ReadKey();
        }
      
    }
}
