/*
 * Declares the cashier store contract: add, update, remove, existence check, load, and search by
 * name.
 */
using System.Collections.Generic;

namespace PELLABEX.Operation
{
    public interface ICashierOperation
    {
        bool Add(Cashier obj);
        bool Update(Cashier obj);
        bool Remove(string code);
        bool Exists(string code);
        Cashier Load(string code);
        List<Cashier> Query(string name);
    }
}
