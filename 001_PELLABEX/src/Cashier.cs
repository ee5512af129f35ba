using System;

namespace PELLABEX
{
    public  class Cashier
    {
        /// <summary>
        /// Set at login; read when an order is opened.
        /// </summary>
        public static Cashier currentCashier;
        public Cashier(string name, string gender, string password)
        {
            this.name = name;
            this.gender = gender;
            this.password = password;
            Console.WriteLine("开始初始化收银员类的成员变量，收银员的构造方法调用了。");
        }

        private string name;//收银员名称
           public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string gender;

        public string Gender
        {
            get { return gender; }
            set { gender = value; }
        }
        private string password;

        public string Password
        {
            get { return password; }
            set { password = value; }
        }


        ~Cashier()
        {
            Console.WriteLine("收银员的析构方法被调用了");
        }
        /// <summary>
        /// Name, gender and password, one a line.
        /// </summary>
        public override string ToString()
        {
            return string.Format("收银员姓名:{0}\n收银员性别：{1}\n收银员密码：{2}", name, gender, password);
        }

        /// <summary>
        /// A name in the cashier list needs its stored password; any other name is accepted only as
        /// the built-in pair admin/admin.
        /// </summary>
        public bool Validate()//验证
        {
            bool result = false;
            Cashier stored = new BLL.CashierBLL().Load(name);
            if (stored != null ? stored.Password == password : name == "admin" && password == "admin")
            {
                result = true;            
            }
            Console.WriteLine("类普通成员调用被执行。");
            return result;
        }
    }
}
