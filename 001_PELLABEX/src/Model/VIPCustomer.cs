/*
 * Customer with a level and contact text, whose AddJF adds one fifth of the truncated sale money
 * to JF.
 */
namespace PELLABEX.Model
{
    public class VIPCustomer : Customer
    {
        private int vipLevel;

        public int VipLevel
        {
            get { return vipLevel; }
            set { vipLevel = value; }
        }

        private string contactInfo;

        public string ContactInfo
        {
            get { return contactInfo; }
            set { contactInfo = value; }
        }


        public override void AddJF(float saleMoney)
        {
            // Example: 24.9 truncates to 24, and 24 / 5 adds 4.
            JF += (int)saleMoney / 5;
        }

        public VIPCustomer(string code,string name,int level,string contact)
            : base(code,name)
        {
            vipLevel = level;
            contactInfo = contact;
        }

        /// <summary>
        /// This constructor does not set contactInfo, so it keeps its default of null.
        /// </summary>
        public VIPCustomer(string code, string name,int age, int level)
            : base(code, name,age)
        {
            vipLevel = level;
        }
    
    }
}
