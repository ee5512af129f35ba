/*
 * Declares adding, updating, removing, checking, loading by code and querying by name for Goods.
 */
using System;
using System.Collections.Generic;

namespace PELLABEX.Operation
{
    public interface IGoodsOperation
    {
        bool Add(Goods obj);
        bool Update(Goods obj);
        bool Remove(String code);
        bool Exists(String code);
        Goods Load(String code);
        List<Goods> Query(String name);
    }
}
