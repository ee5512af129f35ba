/*
 * Thrown by CashRegisterGoods for a quantity of zero or less.
 */
using System;

namespace PELLABEX
{
    public class CashQuantityException:System.ApplicationException
    {
        public CashQuantityException():base("销售数据必须大于0")
        {
        
        }
    }
}
