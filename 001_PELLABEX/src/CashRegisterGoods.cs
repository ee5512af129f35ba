/*
 * One line of an order: a goods object and its quantity. Both the constructor and the setter throw
 * CashQuantityException for zero or less, so a stored quantity is always at least 1.
 */
namespace PELLABEX
{
    class CashRegisterGoods
    {
        private Goods goods;
        private int quantity;

        public Goods Goods
        {
            get { return goods; }
            set { goods = value; }
        }

        public int Quantity
        {
            get { return quantity; }
            set {
                if (value <= 0)
                    throw new CashQuantityException();
                quantity = value; }
        }

        public CashRegisterGoods(Goods g, int qty)
        {
            goods = g;
            if (qty <= 0)
                throw new CashQuantityException();
            quantity = qty;
        }


        public string ToString()
        {
            string s = "商品代码:{0}\t\t商品名称：{1}\t\t商品单价:{2}\t\t购买数量:{3}\t\t合计金额:{4}\n";
            // The line total is quantity times unit price; for example, 2 at 9.5 gives 19.
            s = string.Format(s, goods.GoodsCode, goods.GoodsName, goods.GoodsPrice, quantity, quantity * goods.GoodsPrice);
            return s;
        }

    }



}
