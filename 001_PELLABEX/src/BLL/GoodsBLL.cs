/*
 * Forwards each call unchanged to the file-backed goods store and returns its result.
 */
using System.Collections.Generic;

namespace PELLABEX.BLL
{
    public class GoodsBLL
    {
        /// <summary>
        /// Each GoodsBLL builds its own file store, whose constructor reads GoodsInfo.txt again
        /// into the shared static in-memory list.
        /// </summary>
        PELLABEX.Operation.IGoodsOperation operation = new PELLABEX.FileOperation.GoodsOperation();
        public Goods Load(string goodsCode)
        {
            return operation.Load(goodsCode);
        }

        public List<Goods> Query(string name)
        {
            return operation.Query(name);
          
        }
        public bool Add(Goods g)
        {
            return operation.Add(g);
        }
        public bool Update(Goods g)
        {
            return (operation.Update(g));          
        }
        /// <summary>
        /// Deletes by goods code; false when no goods has that code.
        /// </summary>
        public bool Delete(string goodsCode)
        {
            return operation.Remove(goodsCode);
        }

    }
}
