/*
 * Stores cashiers in one static ten-slot array that every CashierBLL instance shares. A cashier
 * added through one instance, such as the one a cashier menu holds, is therefore seen by the new
 * instance that Validate creates at login. Every lookup scans all ten slots, skips empty ones and
 * compares Name with ==. Add refuses a name that is already stored and fails when no slot is free.
 * Delete empties the slot that holds the matched object.
 */
namespace PELLABEX.BLL
{
    public class CashierBLL
    {
        private static Cashier[] cashierColleciton;

        static CashierBLL()
        {
            // The size is fixed at ten; it is never grown, so an eleventh distinct cashier makes
            // Add return false.
            cashierColleciton = new Cashier[10];        
        }
        public Cashier Load(string name)
        {
            for (int i = 0; i < 10;i++ )
            {
                Cashier c = cashierColleciton[i];
                if (c != null && c.Name == name)
                {
                    return c;
                }
            }
            return null;
        }

        public bool Add(Cashier cashier)
        {
            bool r = false;
            if (Load(cashier.Name) == null)
            {
                for (int i = 0; i < 10;i++ )
                {
                    if (cashierColleciton[i] == null)
                    {
                        cashierColleciton[i] = cashier;
                        r = true;
                        break;
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Copies gender and password onto the stored entry matched by name; true when one matched.
        /// </summary>
        public bool Update(Cashier cashier)
        {
            bool r = false;
            // The loop does not stop at the first match, but Add keeps names unique, so at most
            // one entry is changed.
            for (int i = 0; i < 10;i++ )
            {
                Cashier c = cashierColleciton[i];
                if (c != null && c.Name == cashier.Name)
                {
                    // When the argument is the stored object itself, as in CashierMenu.EditMenu,
                    // these copies leave the values as they are.
                    c.Gender = cashier.Gender;
                    c.Password = cashier.Password;
                    r = true;
                }
            }
            return r;
        }
        public bool Delete(string name)
        {
            bool r = false;
            Cashier cashier = Load(name);
            if (cashier != null)
            {
                for (int i = 0; i < 10; i++)
                {
                    // The slots are compared by reference, so only the exact object that Load
                    // found is cleared.
                    if (cashierColleciton[i] == cashier)
                    {
                        cashierColleciton[i] = null;
                        break;
                    }
                }
                r = true;
            }
            return r;
        }

    }
}
