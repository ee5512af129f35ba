/*
 * Keeps customers in a per-instance List, so each CustomerBLL starts empty and nothing is saved.
 * Codes stay unique because Add checks Exists, which goes through Load's linear scan on Code.
 * Query returns a new list of the customers whose Name contains the given text; an empty string
 * matches every customer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.BLL
{
    public class CustomerBLL
    {
        private List<Model.Customer> list = new List<PELLABEX.Model.Customer>();

        public bool Add(Model.Customer obj)
        {
            bool r = false;
            if (!Exists(obj.Code))
            {
                list.Add(obj);
                r = true;
            }
            return r;
        }


        public Model.Customer Load(string code)
        {
            foreach (Model.Customer c in list)
            {
                if (c.Code == code)
                    return c;
            }
            return null;
        }

        public bool Exists(string code)
        {
            if (Load(code) != null)
                return true;
            else
                return false;
        }


        public bool Remove(string code)
        {
            bool r = false;
            Model.Customer c = Load(code);
            if (c != null)
            {
                // List.Remove drops the first occurrence of this exact object, which is the one
                // Load returned.
                list.Remove(c);
                r = true;
            }
            return r;
        }

        public List<PELLABEX.Model.Customer> Query(string name)
        {
            List<Model.Customer> r = new List<PELLABEX.Model.Customer>();
            foreach (Model.Customer c in list)
            {
                if (c.Name.Contains(name))
                    r.Add(c);
            }
            return r;
        }


    }
}
