/*
 * Customer whose AddJF adds one tenth of the truncated sale money to JF.
 */
namespace PELLABEX.Model
{
    public class NormalCustomer : Customer
    { 
        public NormalCustomer(string code,string name)
            : base(code, name)
        { 
        
        }

        public NormalCustomer(string code, string name,int age)
            : base(code, name, age)
        { 
        
        }

        public override void AddJF(float saleMoney)
        {
            // The cast applies before the division, and integer division drops the rest: 99.9
            // becomes 99, and 99 / 10 adds 9.
            JF += (int)saleMoney / 10;
        }
    }
}
