/*
 * Holds one checkout order: the cashier, the date and the list of line items. Positions used by
 * GetGoods and RemoveGoods count from 1. The static settledOrders list is shared for the whole
 * run; CashRegisterMenu appends each settled order to it and CMainMenu.SumDisplay reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX
{
    class CashRegister
    {
        private Cashier cashier;
        private DateTime cashDate;
        //收银计算所有要消费的商品
        public List<CashRegisterGoods> listGoods = new List<CashRegisterGoods>();
        //本次运行中已结算的订单(信息查询及统计)
        public static List<CashRegister> settledOrders = new List<CashRegister>();
       
        public CashRegister(Cashier cashier,DateTime cashDate)
        {
            this.cashier = cashier;
            this.cashDate = cashDate;
        }

        //获取当前所有消费商品的合计
        public float GetAmount()
        {
            // The total starts at 0, so an empty order gives 0. Example: 3 items at 12.5 add 37.5.
            float amount = 0;
            foreach (CashRegisterGoods g in listGoods)
            {
                amount += g.Quantity * g.Goods.GoodsPrice;
            }
            return amount;
        }
        //向当前订单中放入一个购物项
        public void AddGoods(CashRegisterGoods cashGoods)
        {
            listGoods.Add(cashGoods);
        }

        public CashRegisterGoods GetGoods(int index)
        {
            // Positions count from 1, so with two items index 2 maps to listGoods[1], and 0 or 3
            // give null.
            if (index < 1 || index > listGoods.Count)
                return null;
            else
                return listGoods[index - 1];
        }

        public bool RemoveGoods(int index)
        {
            bool result = false;
            // Removing an item moves every later item down one position, so positions seen earlier
            // no longer match.
            if (index >= 1 && index <= listGoods.Count)
            { 
                listGoods.RemoveAt(index-1);
                result = true;
            }
            return result;
        }


        /// <summary>
        /// This is declared without override, so it runs only through a CashRegister-typed
        /// reference, as the menus and SumDisplay use.
        /// </summary>
        public string ToString()
        {
            String s = "********************收银计算信息***************\n";
            s += String.Format("收银员：{0}\t\t\t收银日期：{1}\n", cashier.Name, cashDate.ToShortDateString());
            foreach (CashRegisterGoods g in listGoods)
                s += g.ToString();
            s += "**********************************************";
            s += String.Format("当前消费合计：{0}", GetAmount());
            return s;
        }
    }
}
