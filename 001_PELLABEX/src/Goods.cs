/*
 * Plain data for one goods: code, name, module and price. The parameterless constructor sets empty
 * strings and 0. Accept overwrites all four fields on the same object, which GoodsMenu.EditMenu
 * uses to change a stored entry in place.
 */
using System;

namespace PELLABEX
{
    public  class Goods
    {
        private string goodsCode;

        /// <summary>
        /// 商品的唯一代码
        /// </summary>
        public string GoodsCode
        {
            get { return goodsCode; }
            set { goodsCode = value; }
        }

        private string goodsName;

        /// <summary>
        /// 商品的名称
        /// </summary>
        public string GoodsName
        {
            get { return goodsName; }
            set { goodsName = value; }
        }
        private string goodsModule;

        /// <summary>
        /// 商品的规格
        /// </summary>
        public string GoodsModule
        {
            get { return goodsModule; }
            set { goodsModule = value; }
        }

        private float goodsPrice;

        /// <summary>
        /// 商品的销售单价
        /// </summary>
        public float GoodsPrice
        {
            get { return goodsPrice; }
            set { goodsPrice = value; }
        }

        /// <summary>
        /// Empty strings rather than null let name searches call Contains without a null check.
        /// </summary>
        public Goods()
        {
            goodsCode = "";
            goodsName = "";
            goodsModule = "";
            goodsPrice = 0;
        }

        public Goods(string code,string name,string module,float price)
        {
            goodsCode = code;
            goodsName = name;
            goodsModule = module;
            goodsPrice = price;
        }

        /// <summary>
        /// The finalizer runs at an unspecified time when the garbage collector reclaims the
        /// object, so this message may appear late or not at all before exit.
        /// </summary>
        ~Goods()
        {
            Console.WriteLine("析构方法被调用了");        
        }

        public void Accept(string code, string name, string module, float price)
        { 
            goodsCode = code;
            goodsName = name;
            goodsModule = module;
            goodsPrice = price;
        }

        /// <summary>
        /// This is declared without override, so it runs only through a Goods-typed reference, as
        /// GoodsMenu.QueryMenu uses.
        /// </summary>
        public string ToString()
        {
            string r = "商品代码：{0}\n商品名称：{1}\n商品规格:{2}\n商品单价:{3}";
            r = string.Format(r, goodsCode, goodsName, goodsModule, goodsPrice);
            return r;
        }


    }
}
