namespace PELLABEX.Model
{
    /// <summary>
    /// Base of NormalCustomer and VIPCustomer: a customer known by a unique code, holding the
    /// points (JF) that each kind adds in its own way.
    /// </summary>
    public abstract class Customer
    {
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private int age;

        public int Age
        {
            get { return age; }
            set { age = value; }
        }

        private int jf;

        /// <summary>
        /// 积分
        /// </summary>
        public int JF
        {
            get { return jf; }
            set { jf = value; }
        }

        public Customer(string code, string name)
        {
            this.code = code;
            this.name = name;
        }

        public Customer(string code, string name, int age)
        {
            this.code = code;
            this.name = name;
            this.age = age;
        }

        /// <summary>
        /// Adds the points earned by a sale of the given amount.
        /// </summary>
        public abstract void AddJF(float saleMoney);
    }
}
