/*
 * In-memory goods store backed by a static list that every instance shares. Codes stay unique
 * because Add checks Exists, which uses Load's linear scan on the exact code. Update replaces the
 * list slot of the matching entry with the given object. Query returns a new list of the goods
 * whose name contains the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.MemoryOperation
{
    public class GoodsOperation:PELLABEX.Operation.IGoodsOperation
    {
        private static List<Goods> list = new List<Goods>();
        public  bool Add(Goods obj)
        {
            bool r = false;
            if (!Exists(obj.GoodsCode))
            {
                list.Add(obj);
                r = true;
            }
            return r;
        }

       public  bool Update(Goods obj)
        {
            bool r = false;
            Goods g = Load(obj.GoodsCode);
            if (g!=null)
            {
                // IndexOf compares by reference here, since Goods does not override Equals, so it
                // finds the slot of the object Load returned.
                list[list.IndexOf(g)] = obj;
                r = true;
            }
            return r;
        }

        public bool Remove(string code)
        {
            bool r = false;
            Goods g = Load(code);
            if (g!=null)
            {
                list.Remove(g);
                r = true;
            }
            return r;
        }


        public  bool Exists(string code)
        {
            if (Load(code) == null)
                return false;
            else
                return true;
        }


        public Goods Load(string code)
        {
            foreach (Goods g in list)
            {
                if (g.GoodsCode == code)
                    return g;
            }
            return null;
        }

      
        public  List<Goods> Query(string name)
        {
            List<Goods> r = new List<Goods>();
            foreach (Goods g in list)
            {
                if (g.GoodsName.Contains(name))
                    r.Add(g);
            }
            return r;
        }
      
    }
}
