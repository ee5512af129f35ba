/*
 * Console screens for adding, editing, deleting and searching goods through a GoodsBLL. Each
 * screen reads input, calls the BLL, prints the result and waits for a key. Prices are asked for
 * again until they parse as a float.
 */
using System;
using System.Collections.Generic;

namespace PELLABEX
{
    class GoodsMenu
    {
        /// <summary>
        /// Creating the GoodsBLL here rereads GoodsInfo.txt into the shared in-memory store.
        /// </summary>
        BLL.GoodsBLL bll = new PELLABEX.BLL.GoodsBLL();
        public void AddMenu()
        {
            Console.WriteLine("***************运动商场EPOS系统商品信息添加**********");
            Console.Write("请输入商品代码：");
            string code = Console.ReadLine();
            Console.Write("请输入商品名称：");
            string name = Console.ReadLine();
            Console.Write("请输入商品规格：");
            string modul = Console.ReadLine();
            Console.Write("请输入商品单价：");
            // Non-numeric input is rejected and the price is asked for again.
            float price;
            while (!float.TryParse(Console.ReadLine(), out price))
                Console.Write("请输入商品单价：");
            Goods g = new Goods(code, name, modul, price);
            // Add fails when the code already exists; on success one line is appended to the file.
            bool result = bll.Add(g);
            if (result)
            {
                Console.WriteLine("添加商品信息成功");
            }
            else
            {
                Console.WriteLine("添加商品信息失败");
            }
            Console.Write("请按任意键继续");
            Console.ReadKey();
        }

        public void EditMenu()
        {
            Console.WriteLine("***************运动商场EPOS系统商品信息维护**********");
            Console.Write("请输入需要商品代码：");
            string code = Console.ReadLine();
            string name, modul; float price;
            // Load returns the stored object itself, so Accept below changes the in-memory entry
            // before Update is called. Update then puts the same object back and rewrites the
            // file.
            Goods old = bll.Load(code);
            bool flag = false;
            if (old != null)
            {

                Console.Write("请输入修改后商品名称：");
                name = Console.ReadLine();
                Console.Write("请输入修改后商品规格：");
                modul = Console.ReadLine();
                Console.Write("请输入修改后商品单价：");
                while (!float.TryParse(Console.ReadLine(), out price))
                    Console.Write("请输入修改后商品单价：");
                // The old code is kept, so Update can still find the entry by code.
                old.Accept(old.GoodsCode, name, modul, price);
                bll.Update(old);
                flag = true;
            }
            if (flag)
            {
                Console.WriteLine("修改商品信息成功");
            }
            else
            {
                Console.WriteLine("修改商品信息失败");
            }
            Console.Write("请按任意键继续");
            Console.ReadKey();
        }

        public void DeleteMenu()
        {
            Console.WriteLine("***************运动商场EPOS系统商品信息查看**********");
            Console.Write("请输入需要删除商品代码：");
            string code = Console.ReadLine();
            // Delete returns false for an unknown code, but the file is rewritten in either case.
            bool r = bll.Delete(code);
            if (r)
                Console.WriteLine("删除的商品信息成功");
            else
                Console.WriteLine("删除的商品信息失败");
            Console.Write("请按任意键继续");
            Console.ReadKey();
        }

        public void QueryMenu()
        {
            Console.WriteLine("***************运动商场EPOS系统商品信息查看**********");
            Console.Write("请输入需要查询查询名称：");
            string name = Console.ReadLine();
          
                // The match is an ordinal, case-sensitive substring search on the name; empty
                // input lists every goods.
                List<Goods> list = bll.Query(name);
                if (list.Count > 0)
                {
                    foreach (Goods g in list)
                        Console.WriteLine(g.ToString());
                }
                else
                    Console.WriteLine("不存在的商品信息");
           
            Console.Write("请按任意键继续");
            Console.ReadKey();
        }
      
        
    }
}
